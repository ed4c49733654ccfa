using System.Xml;
using System.Xml.Serialization;

namespace ReaderStarDT
{
    public class BasePointLeveGML
    {
        [XmlElement(ElementName = "statut", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public Statut Statut { get; set; }

        [XmlElement(ElementName = "valideDe", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public string ValideDe { get; set; }

        [XmlElement(ElementName = "valideJusque", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public string ValideJusque { get; set; }

        [XmlElement(ElementName = "positionVerticale", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public string PositionVerticale { get; set; }

        [XmlElement(ElementName = "miseAJour", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public string MiseAJour { get; set; }

        [XmlElement(ElementName = "dimension", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public double Dimension { get; set; }

        [XmlElement(ElementName = "idAffleurant", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public string IdAffleurant { get; set; }
        
        [XmlElement(ElementName = "identifiant", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public string Identifiant { get; set; }

        [XmlElement(ElementName = "code", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public string Code { get; set; }

        [XmlElement(ElementName = "precisionXY", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public string PrecisionXY { get; set; }

        [XmlElement(ElementName = "precisionZ", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public string PrecisionZ { get; set; }

        [XmlElement(ElementName = "XYschematique", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public bool XYschematique { get; set; }

        [XmlElement(ElementName = "visibleSurface", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public bool VisibleSurface { get; set; }

        [XmlElement(ElementName = "caracteristiques", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public string Caracteristiques { get; set; }

        [XmlElement(ElementName = "sensible", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public bool Sensible { get; set; }
    }

    [XmlRoot(ElementName = "member", Namespace = "http://cnig.gouv.fr/star-dt/core")]
    public class Member
    {
        [XmlElement(ElementName = "ReseauUtilite", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public ReseauUtiliteGML ReseauUtilite { get; set; }

        [XmlElement(ElementName = "Accessoire", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public AccessoireGML Accessoire { get; set; }

        [XmlElement(ElementName = "BatimentTechnique", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public BatimentTechniqueGML BatimentTechnique { get; set; }

        [XmlElement(ElementName = "CableElectrique", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public CableElectriqueGML CableElectrique { get; set; }

        [XmlElement(ElementName = "CableTelecommunication", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public CableTelecommunicationGML CableTelecommunication { get; set; }

        [XmlElement(ElementName = "Coffret", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public CoffretGML Coffret { get; set; }

        [XmlElement(ElementName = "Pylone", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public PyloneGML Pylone { get; set; }

        [XmlElement(ElementName = "Cote", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public CoteGML Cote { get; set; }

        [XmlElement(ElementName = "Fourreau", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public FourreauGML Fourreau { get; set; }

        [XmlElement(ElementName = "Galerie", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public GalerieGML Galerie { get; set; }

        [XmlElement(ElementName = "ProtectionMecanique", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public ProtectionMecaniqueGML ProtectionMecanique { get; set; }

        [XmlElement(ElementName = "NappeCable", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public NappeCableGML NappeCable { get; set; }

        [XmlElement(ElementName = "PerimetreParticulier", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public PerimetreParticulierGML PerimetreParticulier { get; set; }

        [XmlElement(ElementName = "PointLeveOuvrageReseau", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public PointLeveOuvrageReseauGML PointLeveOuvrageReseau { get; set; }

        [XmlElement(ElementName = "Poteau", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public PoteauGML Poteau { get; set; }

        [XmlElement(ElementName = "RegardNonVisitable", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public RegardNonVisitableGML RegardNonVisitable { get; set; }

        [XmlElement(ElementName = "RegardVisitable", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public RegardVisitableGML RegardVisitable { get; set; }

        [XmlElement(ElementName = "CanalisationHydrocarbureChimique", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public CanalisationHydrocarbureChimiqueGML CanalisationHydrocarbureChimique { get; set; }

        [XmlElement(ElementName = "AutreCable", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public AutreCableGML AutreCable { get; set; }

        [XmlElement(ElementName = "CanalisationAssainissementPluviale", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public CanalisationAssainissementPluvialeGML CanalisationAssainissementPluviale { get; set; }

        [XmlElement(ElementName = "CanalisationThermique", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public CanalisationThermiqueGML CanalisationThermique { get; set; }

        [XmlElement(ElementName = "CanalisationEau", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public CanalisationEauGML CanalisationEau { get; set; }

        [XmlElement(ElementName = "AutreCanalisation", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public AutreCanalisationGML AutreCanalisation { get; set; }

        [XmlElement(ElementName = "OuvrageEnTechniqueAlternative", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public OuvrageEnTechniqueAlternativeGML OuvrageEnTechniqueAlternative { get; set; }

        public TypeMembre TypeMembre
        {
            get
            {
                if (CanalisationHydrocarbureChimique != null)
                {
                    return TypeMembre.CanalisationHydrocarbureChimique;
                } 
                else if (ReseauUtilite != null)
                {
                    return TypeMembre.ReseauUtilite;
                }
                else if (Accessoire != null)
                {
                    return TypeMembre.Accessoire;
                }
                else if (BatimentTechnique != null)
                {
                    return TypeMembre.BatimentTechnique;
                }
                else if (CableElectrique != null)
                {
                    return TypeMembre.CableElectrique;
                }
                else if (CableTelecommunication != null)
                {
                    return TypeMembre.CableTelecommunication;
                }
                else if (Coffret != null)
                {
                    return TypeMembre.Coffret;
                }
                else if (Cote != null)
                {
                    return TypeMembre.Cote;
                }
                else if (Fourreau != null)
                {
                    return TypeMembre.Fourreau;
                }
                else if (Galerie != null)
                {
                    return TypeMembre.Galerie;
                }
                else if (PerimetreParticulier != null)
                {
                    return TypeMembre.PerimetreParticulier;
                }
                else if (RegardNonVisitable != null)
                {
                    return TypeMembre.RegardNonVisitable;
                }
                else if (RegardVisitable != null)
                {
                    return TypeMembre.RegardVisitable;
                }
                else if (Poteau != null)
                {
                    return TypeMembre.Poteau;
                }
                else if (Pylone != null)
                {
                    return TypeMembre.Pylone;
                }
                else if (AutreCable != null)
                {
                    return TypeMembre.AutreCable;
                }
                else if (CanalisationAssainissementPluviale != null)
                {
                    return TypeMembre.CanalisationAssainissementPluviale;
                }
                else if (CanalisationThermique != null)
                {
                    return TypeMembre.CanalisationThermique;
                }
                else if (NappeCable != null)
                {
                    return TypeMembre.NappeCable;
                }
                else if (ProtectionMecanique != null)
                {
                    return TypeMembre.ProtectionMecanique;
                }
                else if (CanalisationEau != null)
                {
                    return TypeMembre.CanalisationEau;
                }
                else if (AutreCanalisation != null)
                {
                    return TypeMembre.AutreCanalisation;
                }
                else if (OuvrageEnTechniqueAlternative != null)
                {
                    return TypeMembre.OuvrageEnTechniqueAlternative;
                }
                else if (PointLeveOuvrageReseau != null)
                {
                    return TypeMembre.PointLeveOuvrageReseau;
                }

                return TypeMembre.Aucun;
            }
        }
    }

    [XmlRoot(ElementName = "pression", Namespace = "http://cnig.gouv.fr/star-dt/core")]
    public class Pression
    {

        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        [XmlText]
        public string Text { get; set; }
    }
}

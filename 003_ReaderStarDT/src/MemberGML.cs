/*
 * Declares the classes that XmlSerializer fills from elements in the Mapping.NamespaceStarDT
 * namespace. BasePointLeveGML holds the scalar child elements of a point record, Member holds one
 * optional property per element kind, and Pression pairs a text value with a uom attribute. The
 * serializer matches each property by element name and namespace. Elements that are absent leave
 * reference properties null and value-type properties at their defaults. Member.TypeMembre then
 * reads which child was filled by checking for null in a fixed order.
 */
using System.Xml;
using System.Xml.Serialization;

namespace ReaderStarDT
{
    /// <summary>
    /// Flat holder for one point record's child elements. It has no logic, so its values are
    /// exactly what the serializer read, or defaults for elements that were missing.
    /// </summary>
    public class BasePointLeveGML
    {
        /// <summary>
        /// Statut is mapped as a nested type rather than a string. A missing statut element leaves
        /// it null, so callers must check before reading it.
        /// </summary>
        [XmlElement(ElementName = "statut", Namespace = Mapping.NamespaceStarDT)]
        public Statut Statut { get; set; }

        /// <summary>
        /// The validity bounds stay as raw strings, so any text is accepted here and no date
        /// parsing or range check happens during deserialization.
        /// </summary>
        [XmlElement(ElementName = "valideDe", Namespace = Mapping.NamespaceStarDT)]
        public string ValideDe { get; set; }

        [XmlElement(ElementName = "valideJusque", Namespace = Mapping.NamespaceStarDT)]
        public string ValideJusque { get; set; }

        [XmlElement(ElementName = "positionVerticale", Namespace = Mapping.NamespaceStarDT)]
        public string PositionVerticale { get; set; }

        [XmlElement(ElementName = "miseAJour", Namespace = Mapping.NamespaceStarDT)]
        public string MiseAJour { get; set; }

        /// <summary>
        /// Because Dimension is a double, the serializer parses it with invariant XML number rules.
        /// "1.5" is read as 1.5, while "1,5" or empty text makes deserialization throw. A missing
        /// element leaves it at 0, which cannot be told apart from an explicit 0.
        /// </summary>
        [XmlElement(ElementName = "dimension", Namespace = Mapping.NamespaceStarDT)]
        public double Dimension { get; set; }

        [XmlElement(ElementName = "idAffleurant", Namespace = Mapping.NamespaceStarDT)]
        public string IdAffleurant { get; set; }
        
        [XmlElement(ElementName = "identifiant", Namespace = Mapping.NamespaceStarDT)]
        public string Identifiant { get; set; }

        [XmlElement(ElementName = "code", Namespace = Mapping.NamespaceStarDT)]
        public string Code { get; set; }

        [XmlElement(ElementName = "precisionXY", Namespace = Mapping.NamespaceStarDT)]
        public string PrecisionXY { get; set; }

        [XmlElement(ElementName = "precisionZ", Namespace = Mapping.NamespaceStarDT)]
        public string PrecisionZ { get; set; }

        /// <summary>
        /// The bool properties accept the XML boolean forms "true", "false", "1" and "0". Other
        /// text makes deserialization fail, and a missing element reads as false.
        /// </summary>
        [XmlElement(ElementName = "XYschematique", Namespace = Mapping.NamespaceStarDT)]
        public bool XYschematique { get; set; }

        [XmlElement(ElementName = "visibleSurface", Namespace = Mapping.NamespaceStarDT)]
        public bool VisibleSurface { get; set; }

        /// <summary>
        /// Caracteristiques is kept as a single string, so any nested markup inside this element is
        /// not mapped by this property.
        /// </summary>
        [XmlElement(ElementName = "caracteristiques", Namespace = Mapping.NamespaceStarDT)]
        public string Caracteristiques { get; set; }

        [XmlElement(ElementName = "sensible", Namespace = Mapping.NamespaceStarDT)]
        public bool Sensible { get; set; }
    }

    /// <summary>
    /// XmlRoot applies only when a Member is deserialized as the document root. When Member is
    /// nested in another type, the containing property's attribute supplies the element name
    /// instead.
    /// </summary>
    [XmlRoot(ElementName = "member", Namespace = Mapping.NamespaceStarDT)]
    public class Member
    {
        /// <summary>
        /// Each property below maps one element kind. Only the properties whose elements appear in
        /// the member element are set, and the others stay null. TypeMembre depends on that null
        /// state to classify the member.
        /// </summary>
        [XmlElement(ElementName = "ReseauUtilite", Namespace = Mapping.NamespaceStarDT)]
        public ReseauUtiliteGML ReseauUtilite { get; set; }

        [XmlElement(ElementName = "Accessoire", Namespace = Mapping.NamespaceStarDT)]
        public AccessoireGML Accessoire { get; set; }

        [XmlElement(ElementName = "BatimentTechnique", Namespace = Mapping.NamespaceStarDT)]
        public BatimentTechniqueGML BatimentTechnique { get; set; }

        [XmlElement(ElementName = "CableElectrique", Namespace = Mapping.NamespaceStarDT)]
        public CableElectriqueGML CableElectrique { get; set; }

        [XmlElement(ElementName = "CableTelecommunication", Namespace = Mapping.NamespaceStarDT)]
        public CableTelecommunicationGML CableTelecommunication { get; set; }

        [XmlElement(ElementName = "Coffret", Namespace = Mapping.NamespaceStarDT)]
        public CoffretGML Coffret { get; set; }

        [XmlElement(ElementName = "Pylone", Namespace = Mapping.NamespaceStarDT)]
        public PyloneGML Pylone { get; set; }

        [XmlElement(ElementName = "Cote", Namespace = Mapping.NamespaceStarDT)]
        public CoteGML Cote { get; set; }

        [XmlElement(ElementName = "Fourreau", Namespace = Mapping.NamespaceStarDT)]
        public FourreauGML Fourreau { get; set; }

        [XmlElement(ElementName = "Galerie", Namespace = Mapping.NamespaceStarDT)]
        public GalerieGML Galerie { get; set; }

        [XmlElement(ElementName = "ProtectionMecanique", Namespace = Mapping.NamespaceStarDT)]
        public ProtectionMecaniqueGML ProtectionMecanique { get; set; }

        [XmlElement(ElementName = "NappeCable", Namespace = Mapping.NamespaceStarDT)]
        public NappeCableGML NappeCable { get; set; }

        [XmlElement(ElementName = "PerimetreParticulier", Namespace = Mapping.NamespaceStarDT)]
        public PerimetreParticulierGML PerimetreParticulier { get; set; }

        [XmlElement(ElementName = "PointLeveOuvrageReseau", Namespace = Mapping.NamespaceStarDT)]
        public PointLeveOuvrageReseauGML PointLeveOuvrageReseau { get; set; }

        [XmlElement(ElementName = "Poteau", Namespace = Mapping.NamespaceStarDT)]
        public PoteauGML Poteau { get; set; }

        [XmlElement(ElementName = "RegardNonVisitable", Namespace = Mapping.NamespaceStarDT)]
        public RegardNonVisitableGML RegardNonVisitable { get; set; }

        [XmlElement(ElementName = "RegardVisitable", Namespace = Mapping.NamespaceStarDT)]
        public RegardVisitableGML RegardVisitable { get; set; }

        [XmlElement(ElementName = "CanalisationHydrocarbureChimique", Namespace = Mapping.NamespaceStarDT)]
        public CanalisationHydrocarbureChimiqueGML CanalisationHydrocarbureChimique { get; set; }

        [XmlElement(ElementName = "AutreCable", Namespace = Mapping.NamespaceStarDT)]
        public AutreCableGML AutreCable { get; set; }

        [XmlElement(ElementName = "CanalisationAssainissementPluviale", Namespace = Mapping.NamespaceStarDT)]
        public CanalisationAssainissementPluvialeGML CanalisationAssainissementPluviale { get; set; }

        [XmlElement(ElementName = "CanalisationThermique", Namespace = Mapping.NamespaceStarDT)]
        public CanalisationThermiqueGML CanalisationThermique { get; set; }

        [XmlElement(ElementName = "CanalisationEau", Namespace = Mapping.NamespaceStarDT)]
        public CanalisationEauGML CanalisationEau { get; set; }

        [XmlElement(ElementName = "AutreCanalisation", Namespace = Mapping.NamespaceStarDT)]
        public AutreCanalisationGML AutreCanalisation { get; set; }

        [XmlElement(ElementName = "OuvrageEnTechniqueAlternative", Namespace = Mapping.NamespaceStarDT)]
        public OuvrageEnTechniqueAlternativeGML OuvrageEnTechniqueAlternative { get; set; }

        /// <summary>
        /// Computed on every read and not serialized, because it has only a getter. It returns the
        /// enum value of the first non-null child in the check order below. That order differs from
        /// the declaration order above, so when several children are set, the earlier check wins.
        /// For example, a member with both Coffret and Pylone filled reports Coffret, because
        /// Coffret is tested first.
        /// </summary>
        public TypeMembre TypeMembre
        {
            get
            {
                // CanalisationHydrocarbureChimique is tested before every other kind, including
                // ReseauUtilite. A member carrying it is classified as such whatever else it
                // holds.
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

                // Reached when every property is null, for example an empty member element or one
                // whose child name matches none of the mapped elements. Such unknown children are
                // skipped by the serializer rather than failing.
                return TypeMembre.Aucun;
            }
        }
    }

    /// <summary>
    /// Pressure value with its unit. Both are kept as strings, so no numeric or unit validation
    /// happens during deserialization.
    /// </summary>
    [XmlRoot(ElementName = "pression", Namespace = Mapping.NamespaceStarDT)]
    public class Pression
    {

        /// <summary>
        /// No namespace is given for this attribute, so it is matched as an unqualified attribute.
        /// For &lt;pression uom="bar"&gt;10&lt;/pression&gt;, Uom is "bar".
        /// </summary>
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        /// <summary>
        /// XmlText captures the element's character content, so in the same example Text is "10".
        /// Empty content yields an empty or null string, not an error.
        /// </summary>
        [XmlText]
        public string Text { get; set; }
    }
}

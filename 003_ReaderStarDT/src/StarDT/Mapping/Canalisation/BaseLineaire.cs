/*
 * Maps one parsed GML member of a linear network type onto three plain objects: a Troncon with
 * geometry and section attributes, an Ouvrage with status and dates, and an ElementReseau with
 * identity and precision fields. The constructor creates those objects and then runs
 * InitBaseLineaire, which picks the GML part that matches the member's TypeMembre and copies its
 * fields. Subclasses chain to this constructor before their own Init method, so the base fields
 * are already filled when they read their own part of the same Member.
 */
using System;
using System.Runtime.InteropServices;


namespace ReaderStarDT.StarDT.Mapping
{
    /// <summary>
    /// Class BaseLineaire
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("e3f71d83-caaf-409a-ade8-fb74796cdf2b")]
    public class BaseLineaire
    {
        #region Variables

        /// <summary>
        /// The member passed to the constructor, kept so GetMembre can return it; InitBaseLineaire
        /// stores it before reading anything else.
        /// </summary>
        private Member _Membre;

        #endregion

        #region Propriétés

        /// <summary>
        /// Type de l'élément
        /// </summary>
        public TypeMembre TypeElm { get; set; }

        /// <summary>
        /// Troncon
        /// </summary>
        public Troncon Troncon { get; set; }

        /// <summary>
        /// Ouvrage
        /// </summary>
        public Ouvrage Ouvrage { get; set; }

        /// <summary>
        /// ElementReseau
        /// </summary>
        public ElementReseau ElementReseau { get; set; }

        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur par membre
        /// </summary>
        /// <param name="membre"></param>
        public BaseLineaire(Member membre)
        {
            // The three holders are created before InitBaseLineaire runs because it writes into
            // them; when the member type has no matching part they remain freshly built.
            Troncon = new Troncon();
            Ouvrage = new Ouvrage();
            ElementReseau = new ElementReseau();

            InitBaseLineaire(membre);
        }
        #endregion

        #region Méthodes

        /// <summary>
        /// Accesseur au membre
        /// </summary>
        /// <returns></returns>
        public virtual Member GetMembre()
        {
            return _Membre;
        }

        /// <summary>
        /// Méthode d'initialisation par synchronisation
        /// </summary>
        /// <param name="membre"></param>
        private void InitBaseLineaire(Member membre)
        {
           
            _Membre = membre;
            // Stays null for TypeMembre.Aucun and for any type not listed in the switch, in which
            // case only _Membre and TypeElm are set and the rest of the mapping is skipped.
            BaseLineaireGML param = null;

            TypeElm = membre.TypeMembre;
            // Each listed type reads its own property of the Member, each assignable to
            // BaseLineaireGML, so the code after the switch handles them all alike.
            switch (membre.TypeMembre)
            {
                case TypeMembre.Aucun:
                    break;
                case TypeMembre.CanalisationHydrocarbureChimique:
                    param = membre.CanalisationHydrocarbureChimique;
                    break;
                case TypeMembre.CableElectrique:
                    param = membre.CableElectrique;
                    break;
                case TypeMembre.CableTelecommunication:
                    param = membre.CableTelecommunication;
                    break;
                case TypeMembre.Fourreau:
                    param = membre.Fourreau;
                    break;
                case TypeMembre.Galerie:
                    param = membre.Galerie;
                    break;
                case TypeMembre.CanalisationAssainissementPluviale:
                    param = membre.CanalisationAssainissementPluviale;
                    break;
                case TypeMembre.CanalisationThermique:
                    param = membre.CanalisationThermique;
                    break;
                case TypeMembre.NappeCable:
                    param = membre.NappeCable;
                    break;
                case TypeMembre.ProtectionMecanique:
                    param = membre.ProtectionMecanique;
                    break;
                case TypeMembre.AutreCable:
                    param = membre.AutreCable;
                    break;
                case TypeMembre.CanalisationEau:
                    param = membre.CanalisationEau;
                    break;
                case TypeMembre.AutreCanalisation:
                    param = membre.AutreCanalisation;
                    break;
                case TypeMembre.OuvrageEnTechniqueAlternative:
                    param = membre.OuvrageEnTechniqueAlternative;
                    break;
            }

            if (param != null)
            {

                //Geometry
                if (param.Geometrie != null)
                {
                    if(param.Geometrie.LineString != null)
                    {
                        // Only a LineString geometry is mapped: its position list becomes
                        // coordinates, then the SRS dimension, SRS name and id are set on the
                        // result, an id that is not a valid GUID becoming Guid.Empty. The line is
                        // appended to Troncon.LstLineString, so at most one entry is added here.
                        var lst = OutilsGeom.GetGeometryCana(param.Geometrie.LineString.PosList, param.Geometrie.LineString.SrsDimension);
                        lst.Geometry.SrsDimension = Outils.ConvertToInt(param.Geometrie.LineString.SrsDimension);
                        lst.Geometry.SrsName = param.Geometrie.LineString.SrsName;
                        lst.Geometry.Id = Guid.TryParse(param.Geometrie.LineString.Id, out Guid id) ? id : Guid.Empty;
                        Troncon.LstLineString.Add(lst);
                    }
                }
                    

                //TypeElement
                if (param.ObjetTypeElement != null)
                    if (param.ObjetTypeElement != null && !string.IsNullOrEmpty(param.ObjetTypeElement.Href))
                    {
                        // The enum name is the text after the last slash, e.g. "a/b/c" gives "c";
                        // with no slash LastIndexOf returns -1, so the whole href is used, and an
                        // href ending in a slash yields an empty string that the next check skips.
                        string strTypeElement = param.ObjetTypeElement.Href.Substring(param.ObjetTypeElement.Href.LastIndexOf("/") + 1);
                        if (!string.IsNullOrEmpty(strTypeElement))
                            Troncon.TypeElement = Outils.ConvertToEnum<TypeElement>(strTypeElement);
                    }

                //DispositifProtection
                if (param.DispositifProtection != null && !string.IsNullOrEmpty(param.DispositifProtection.Href))
                {
                    // Same last-segment rule, converted with the INSPIRE/StarDT replacement helper
                    // and appended to the protection list rather than assigned.
                    string strDispositifProtection = param.DispositifProtection.Href.Substring(param.DispositifProtection.Href.LastIndexOf("/") + 1);
                    if (!string.IsNullOrEmpty(strDispositifProtection))
                        Troncon.DispositifProtection.Add(Outils.ConvertToEnumWithReplaceInspireStarDT
                            <WarningTypeValue>(strDispositifProtection));
                }
                // Depths, and the height below, are converted only when their text is present;
                // otherwise the Troncon keeps the value it already had.
                if (param.ProfondeurMinReg != null && !string.IsNullOrEmpty(param.ProfondeurMinReg.Text)) Troncon.ProfondeurMinReg = Outils.ConvertToDouble(param.ProfondeurMinReg.Text);
                if (param.ProfondeurMinNonReg != null && !string.IsNullOrEmpty(param.ProfondeurMinNonReg.Text)) Troncon.ProfondeurMinNonReg = Outils.ConvertToDouble(param.ProfondeurMinNonReg.Text);
                // The material stays a string: the last href segment, or an empty string when the
                // href is empty; it is left untouched when the Materiau element is missing.
                if (param.Materiau != null)
                    Troncon.Materiau = !string.IsNullOrEmpty(param.Materiau.Href)
                        ? param.Materiau.Href.Substring(param.Materiau.Href.LastIndexOf("/") + 1)
                        : string.Empty;
                Troncon.Hierarchie = param.Hierarchie;
                Troncon.Commentaire = param.Commentaire;
                if (param.HauteurMinReg != null && !string.IsNullOrEmpty(param.HauteurMinReg.Text)) Troncon.HauteurMinReg = Outils.ConvertToDouble(param.HauteurMinReg.Text);
                // Converted with no presence check, so a missing value gives whatever
                // Outils.ConvertToBool returns for it.
                Troncon.ExemptionIC = Outils.ConvertToBool(param.ExemptionIC);

                ElementReseau.Identifiant = param.Identifiant;
                ElementReseau.Code = param.Code;
                ElementReseau.PrecisionXY = param.PrecisionXY;
                ElementReseau.PrecisionZ = param.PrecisionZ;
                ElementReseau.XYSchematique = param.XYschematique;
                ElementReseau.VisibleSurface = param.VisibleSurface;
                ElementReseau.Sensible = param.Sensible;

                // Status starts as EnumUnknown, so a missing or empty href leaves it unknown;
                // otherwise the last segment is lowercased before conversion, e.g. "x/Abc" becomes
                // "abc".
                Ouvrage.Statut = ConditionOfFacilityValue.EnumUnknown;
                if (param.Statut != null && !string.IsNullOrEmpty(param.Statut.Href))
                    Ouvrage.Statut = Outils.ConvertToEnumWithReplaceInspireStarDT<ConditionOfFacilityValue>
                        (param.Statut.Href.Substring(param.Statut.Href.LastIndexOf("/") + 1).ToLowerInvariant());
                // The three dates go through Outils.ConvertToDate with no presence check.
                Ouvrage.ValideDe = Outils.ConvertToDate(param.ValideDe);
                Ouvrage.ValideJusque = Outils.ConvertToDate(param.ValideJusque);
                Ouvrage.PositionVerticale = param.PositionVerticale;
                Ouvrage.MiseAJour = Outils.ConvertToDate(param.MiseAJour);
                Ouvrage.Dimension = param.Dimension;
                Ouvrage.Caracteristique = param.Caracteristiques;
            }

        }
        #endregion

    }
}

/*
 * Wraps a container-type member (Poteau, Coffret, BatimentTechnique, RegardVisitable,
 * RegardNonVisitable or Pylone) and copies its shared fields into four sub-objects. Conteneur
 * receives the point and material, ElementReseau the identification and precision, Ouvrage the
 * status, dates and dimensions, and Affleurant the outcrop id. The constructor creates the
 * sub-objects, then InitBaseConteneur picks the typed sub-element of the Member by TypeMembre. The
 * Member itself is kept and returned by GetMembre for export.
 */
using System;

namespace ReaderStarDT.StarDT.Mapping
{
    /// <summary>
    /// Ouvrage situé dans une structure connexe (Batiment, Coffret, Logement, Poteau, Ouvrage en technique alternative, PerimetreParticulier, Pylone).
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.Guid("ed9c818c-5c75-4a7a-bd4b-558538fa1def")]
    public class BaseConteneur
    {
        #region Attributs
        /// <summary>
        /// Kept so GetMembre can hand the same object back to ReaderStartDT.WriteGml.
        /// </summary>
        private Member _Membre;
        #endregion

        #region Property
        /// <summary>
        /// Type d’élément STAR-DT.
        /// </summary>
        public TypeMembre TypeElm { get; set; }

        /// <summary>
        /// Détails de la structure conteneur.
        /// </summary>
        public Conteneur Conteneur { get; set; }

        public ElementReseau ElementReseau { get; set; }

        public Ouvrage Ouvrage { get; set; }

        public Affleurant Affleurant { get; set; }
        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="membre"></param>
        public BaseConteneur(Member membre)
        {
            // Sub-objects are created before init so they are never null, even for a type the
            // switch does not handle.
            this.Conteneur = new StarDT.Mapping.Conteneur();
            this.ElementReseau = new StarDT.Mapping.ElementReseau();
            this.Ouvrage = new StarDT.Mapping.Ouvrage();
            this.Affleurant = new StarDT.Mapping.Affleurant();
            InitBaseConteneur(membre);
        }

        

        #endregion

        #region Methodes
        /// <summary>
        /// Retourne le membre courrant à la serialisation
        /// </summary>
        /// <returns></returns>
        public virtual Member GetMembre()
        {
            return _Membre;
        }

        /// <summary>
        /// Only the six types in the switch supply a source element. For any other type, dao stays
        /// null and only TypeElm and the stored Member are set.
        /// </summary>
        private void InitBaseConteneur(Member membre)
        {
            _Membre = membre;
            BasePonctuelGML dao = null;
            TypeElm = membre.TypeMembre;

            switch (membre.TypeMembre) 
            {
                case TypeMembre.Aucun:
                    break; 
                case TypeMembre.Poteau:
                    dao = membre.Poteau;
                    break;
                case TypeMembre.Coffret:
                    dao = membre.Coffret;
                    break;
                case TypeMembre.BatimentTechnique:
                    dao = membre.BatimentTechnique;
                    break;
                case TypeMembre.RegardNonVisitable:
                    dao = membre.RegardNonVisitable;
                    break;
                case TypeMembre.RegardVisitable:
                    dao = membre.RegardVisitable;
                    break;
                case TypeMembre.Pylone:
                    dao = membre.Pylone;
                    break;
                default:
                    break; 
            }
            if (dao != null)
            {
                // The point is built only when the geometry has one. Otherwise
                // Conteneur.PointCoord keeps whatever the Conteneur constructor gave it.
                if (dao.Geometrie.Point != null)
                {
                    var pt = StarDT.Mapping.OutilsGeom.GetGeometryPoint(dao.Geometrie.Point.Pos, dao.Geometrie.Point.SrsDimension);
                    // The dimension and SRS name are copied onto the geometry after
                    // GetGeometryPoint, which received the dimension only as text.
                    pt.Geometry.SrsDimension = Outils.ConvertToInt(dao.Geometrie.Point.SrsDimension);
                    pt.Geometry.SrsName = dao.Geometrie.Point.SrsName;
                    // An id that is not a valid GUID, including a missing one, becomes Guid.Empty
                    // instead of throwing.
                    pt.Geometry.Id = Guid.TryParse(dao.Geometrie.Point.Id, out Guid id) ?
                                                              id :
                                                              Guid.Empty;
                    this.Conteneur.PointCoord = pt;
                }

                if (dao.Materiau !=null)
                    this.Conteneur.Materiau = !string.IsNullOrEmpty(dao.Materiau.Href) ? dao.Materiau.Href.Substring(dao.Materiau.Href.LastIndexOf("/") + 1) : string.Empty;

                // These values are copied as they come, without conversion.
                this.Affleurant.IdAffleurant = dao.IdAffleurant;
                this.ElementReseau.Identifiant = dao.Identifiant;
                this.ElementReseau.Code = dao.Code;
                this.ElementReseau.PrecisionXY = dao.PrecisionXY;
                this.ElementReseau.PrecisionZ = dao.PrecisionZ;
                this.ElementReseau.XYSchematique = dao.XYschematique;
                this.ElementReseau.VisibleSurface = dao.VisibleSurface;
                this.ElementReseau.Sensible = dao.Sensible;

                // EnumUnknown is the fallback when the status link is missing or empty; otherwise
                // the last path segment of the href is converted.
                this.Ouvrage.Statut = ConditionOfFacilityValue.EnumUnknown;
                if (dao.Statut != null && !string.IsNullOrEmpty(dao.Statut.Href))
                    this.Ouvrage.Statut = Outils.ConvertToEnumWithReplaceInspireStarDT<ConditionOfFacilityValue>(dao.Statut.Href.Substring(dao.Statut.Href.LastIndexOf("/") + 1));

                // Dates go through Outils.ConvertToDate; the remaining Ouvrage fields are plain
                // copies.
                this.Ouvrage.ValideDe = Outils.ConvertToDate(dao.ValideDe);
                this.Ouvrage.ValideJusque = Outils.ConvertToDate(dao.ValideJusque);
                this.Ouvrage.PositionVerticale = dao.PositionVerticale;
                this.Ouvrage.MiseAJour = Outils.ConvertToDate(dao.MiseAJour);
                this.Ouvrage.Dimension = dao.Dimension;
                this.Ouvrage.Caracteristique = dao.Caracteristiques;

            }

        }
        #endregion

    }
}

/*
 * Wraps a network node member and copies its position, identification and status fields into
 * NoeudReseau, ElementReseau and Ouvrage, keeping the original Member for export.
 * InitBaseNoeudReseau always reads the Accessoire sub-element, whatever the TypeMembre, so only
 * members carrying that element get their fields filled in. NoeudReseau is a small holder whose
 * constructor gives it a non-null PointCoord.
 */
using System;
using System.Xml.Serialization;

namespace ReaderStarDT.StarDT.Mapping

{  /// <summary>
   /// Géométrie des noeuds de réseau : jonction d’éléments réseau, changement de direction, d’attribut ou d’accessoire.
   /// 
   /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.Guid("E213345B-FBD4-431E-9969-922C01F10BFB")]
    public class BaseNoeudReseau // Géométrie des noeuds de réseau : jonction d’éléments réseau, changement de direction, d’attribut ou d’accessoire.
    {
        #region Attributs
        /// <summary>
        /// Returned unchanged by GetMembre.
        /// </summary>
        private Member _Membre;
        #endregion

        #region Property

        /// <summary>
        /// Type d’élément STAR-DT.
        /// </summary>
        public TypeMembre TypeElm { get; set; }

        /// <summary>
        /// Géométrie d'un noeud de réseau.
        /// </summary>
        /// 
        public NoeudReseau NoeudReseau { get; set; }

        public ElementReseau ElementReseau { get; set; }

        public Ouvrage Ouvrage { get; set; }

        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur pour l'import d'un object STAR-DT
        /// </summary>
        /// <param name="membre"></param>
        public BaseNoeudReseau(Member membre)
        {
            // Created before init so callers get non-null sub-objects even when the member has no
            // Accessoire element.
            this.NoeudReseau = new StarDT.Mapping.NoeudReseau();
            this.ElementReseau = new StarDT.Mapping.ElementReseau();
            this.Ouvrage = new StarDT.Mapping.Ouvrage();
            InitBaseNoeudReseau(membre);
        }

        #endregion

        #region Methodes
        /// <summary>
        /// Retourne le membre courrant à la serialisation
        /// </summary>
        /// <returns></returns>
        public virtual Member  GetMembre()
        {
            return _Membre;
        }
        private void InitBaseNoeudReseau(Member membre)
        {
            // The Member is stored before the null check, so GetMembre returns it even when
            // nothing else is filled in.
            _Membre = membre;
            // Unlike BaseConteneur, there is no switch on the type here: the Accessoire element is
            // always the source.
            var dao = membre.Accessoire;
            TypeElm = membre.TypeMembre;
            if (dao != null)
            {
                if (dao.Geometrie.Point != null)
                {
                    // The parsed point replaces the default PointCoord from the NoeudReseau
                    // constructor, and the dimension and SRS name are then copied onto its
                    // geometry.
                    var pt = StarDT.Mapping.OutilsGeom.GetGeometryPoint(dao.Geometrie.Point.Pos, dao.Geometrie.Point.SrsDimension);
                    pt.Geometry.SrsDimension = Outils.ConvertToInt(dao.Geometrie.Point.SrsDimension);
                    pt.Geometry.SrsName = dao.Geometrie.Point.SrsName;
                    // An id that is missing or not a valid GUID becomes Guid.Empty.
                    pt.Geometry.Id = Guid.TryParse(dao.Geometrie.Point.Id, out Guid id) ?
                                                          id :
                                                          Guid.Empty;
                    this.NoeudReseau.PointCoord = pt;
                }

                this.ElementReseau.Identifiant = dao.Identifiant;
                this.ElementReseau.Code = dao.Code;
                this.ElementReseau.PrecisionXY = dao.PrecisionXY;
                this.ElementReseau.PrecisionZ = dao.PrecisionZ;
                this.ElementReseau.XYSchematique = dao.XYschematique;
                this.ElementReseau.VisibleSurface = dao.VisibleSurface;
                this.ElementReseau.Sensible = dao.Sensible;

                // Falls back to EnumUnknown when the status href is absent or empty. Otherwise the
                // segment after the last slash is converted, so a/b/c gives c.
                this.Ouvrage.Statut = ConditionOfFacilityValue.EnumUnknown;
                if (dao.Statut != null && !string.IsNullOrEmpty(dao.Statut.Href))
                    this.Ouvrage.Statut = Outils.ConvertToEnumWithReplaceInspireStarDT<ConditionOfFacilityValue>(dao.Statut.Href.Substring(dao.Statut.Href.LastIndexOf("/") + 1));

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

    /// <summary>
    /// Géométrie d'un noeud de réseau.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.Guid("F53C47BD-5C0B-4878-8687-41761284ED5B")]
    public class NoeudReseau
    {
        #region Property
        /// <summary>
        /// Position du noeud de réseau.
        /// </summary>
        public PointCoord PointCoord { get; set; }

        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur pour création d'un object STAR-DT
        /// </summary>
        /// 
        public NoeudReseau()
        {
            // Gives every node a PointCoord until InitBaseNoeudReseau replaces it with the parsed
            // point.
            this.PointCoord = new PointCoord();
        }


        #endregion

    }
}

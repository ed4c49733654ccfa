using System;

namespace ReaderStarDT.StarDT.Mapping
{
    /// <summary>
    /// Points levés par le producteur du réseau, dans l’objectif d’un travail de corrélation du plan réseau avec d’autres informations topographiques.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.Guid("2AB4EB9F-A4F9-4EDA-88EA-7313FF6B94FF")]
    public class BasePointLeve
    {
        #region Attributs
        private Member _Membre;
        #endregion

        #region Property
        /// <summary>
        /// Horodatage d’acquisition du point d’origine TIN.
        /// </summary>
        public DateTime Horodatage { get; set; }

        /// <summary>
        /// Numéro d’identification du point d’origine TIN.
        /// <para>null si non renseigné.</para>
        /// </summary>
        public string NumeroPoint { get; set; }

        /// <summary>
        /// Intitulé du producteur du point d’origine TIN : service, entreprise, etc.
        /// </summary>
        public string Producteur { get; set; }

        /// <summary>
        /// Précision planimétrique du point d’origine TIN selon le standard CNIG « point levé », exprimée en mètre.
        /// </summary>
        public int PrecisionXY { get; set; }

        /// <summary>
        /// Précision altimétrique du point d’origine TIN selon le standard CNIG « point levé », exprimée en mètre.
        /// </summary>
        public int PrecisionZ { get; set; }

        /// <summary>
        /// Coordonnées du point.
        /// </summary>
        public PointCoord Point { get; set; }

        /// <summary>
        /// Type d’élément STAR-DT.
        /// </summary>
        public TypeMembre TypeElm { get; set; }

        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="membre"></param>
        public BasePointLeve(Member membre)
        {
            // The member is stored before Init runs, so GetMembre returns it even when the member
            // holds no point levé.
            _Membre = membre;
            // Placeholder until a parsed point replaces it; it stays in place when the geometry
            // has no Point.
            this.Point = new PointCoord();
            InitBasePointLeve(membre);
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

        private void InitBasePointLeve(Member membre)
        {
            var dao = membre.PointLeveOuvrageReseau;
            TypeElm = membre.TypeMembre;
            if (dao != null)
            {
                if (dao.Geometrie.Point != null)
                {
                    // Geometrie is dereferenced without a check; only its Point is tested for
                    // null.
                    var pt = StarDT.Mapping.OutilsGeom.GetGeometryPoint(dao.Geometrie.Point.Pos, dao.Geometrie.Point.SrsDimension);
                    pt.Geometry.SrsDimension = Outils.ConvertToInt(dao.Geometrie.Point.SrsDimension);
                    pt.Geometry.SrsName = dao.Geometrie.Point.SrsName;
                    pt.Geometry.Id = Guid.TryParse(dao.Geometrie.Point.Id, out Guid id) ?
                                                        id :
                                                        Guid.Empty;
                    this.Point = pt;
                }

                // Converted even when the text is absent, so the result depends on how
                // ConvertToDate handles a null or empty value.
                this.Horodatage = Outils.ConvertToDate(dao.Horodatage);

                // NumeroPoint stays null when absent or empty, as documented.
                if (dao.NumeroPoint != null && !string.IsNullOrEmpty(dao.NumeroPoint))
                    this.NumeroPoint = dao.NumeroPoint;

                // Both precisions stay 0 when their text is absent or empty.
                if (dao.PrecisionXY != null && !string.IsNullOrEmpty(dao.PrecisionXY))
                    this.PrecisionXY = Outils.ConvertToInt(dao.PrecisionXY);

                if (dao.PrecisionZ != null && !string.IsNullOrEmpty(dao.PrecisionZ))
                    this.PrecisionZ = Outils.ConvertToInt(dao.PrecisionZ);

                if (dao.Producteur != null && !string.IsNullOrEmpty(dao.Producteur))
                    this.Producteur = dao.Producteur;


            }

        }
        #endregion
    }
}

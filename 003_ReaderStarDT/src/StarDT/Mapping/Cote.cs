/*
 * Maps a parsed Cote member into a label, a detail, a type, a rotation angle and a location. The
 * constructor only calls InitCote, which keeps the member, copies the text fields, parses the type
 * and angle, and then builds either a point or a line list depending on the type. GetMembre writes
 * the current AngleRotation back into the member's text before returning it, so a changed angle
 * shows up in the member.
 */
using System;
using System.Collections.Generic;

namespace ReaderStarDT.StarDT.Mapping
{
    /// <summary>
    /// Classe du membre Cote
    /// </summary>
    public class Cote
    {
        #region Variables

        /// <summary>
        /// The member given to the constructor; GetMembre updates and returns this same object.
        /// </summary>
        private Member _Membre;

        #endregion

        #region Propriétés

        /// <summary>
        /// Etiquette du Cote
        /// </summary>
        public string Etiquette { get; set; }

        /// <summary>
        /// Détail du Cote
        /// </summary>
        public string Detail { get; set; }

        /// <summary>
        /// Type du Cote
        /// </summary>
        public TypeDeCote TypeCote { get; set; }

        /// <summary>
        /// Angle de rotation
        /// </summary>
        public double AngleRotation { get; set; }

        public List<LineString> LstLineString { get; set; }
        public PointCoord PointCoord { get; set; }

        #endregion

        #region Constructeur

        public Cote(Member member)
        {
            InitCote(member);
        }
        #endregion

        #region Méthodes

        /// <summary>
        /// Accesseur au membre
        /// </summary>
        /// <returns></returns>
        public virtual Member GetMembre()
        {
            // The write-back uses the invariant culture, so 12.5 gives "12.5" with a dot. It only
            // happens when the member already has an AngleRotation element, and the member must
            // have a Cote part.
            if (_Membre.Cote.AngleRotation != null) _Membre.Cote.AngleRotation.Text = AngleRotation.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return _Membre;
        }

        /// <summary>
        /// Méthode d'initialisation par synchronisation
        /// </summary>
        /// <param name="member"></param>
        private void InitCote(Member member)
        {
            _Membre = member;
            CoteGML param = member.Cote;
            Etiquette = param.Etiquette;
            Detail = param.Detail;

            // TypeCote keeps its enum default when the href is missing or empty, and that value
            // decides the switch below.
            if (param.TypeCote != null && !string.IsNullOrEmpty(param.TypeCote.Href))
            {
                TypeCote = Outils.ParseTypeCote(param.TypeCote.Href);
            }

            if (param.AngleRotation != null && !string.IsNullOrEmpty(param.AngleRotation.Text)) AngleRotation = Outils.ConvertToDouble(param.AngleRotation.Text);


            // Ouvrage builds a PointCoord, while Position and Troncon build a one-line list; the
            // property not chosen stays null, and any other type returns with both null. A missing
            // localisation still leaves an empty PointCoord or an empty list in place.
            switch (TypeCote)
            {
                case TypeDeCote.Ouvrage:
                    PointCoord = new PointCoord();
                    if (param.Localisation != null && param.Localisation.Point != null)
                    {
                        var pt = OutilsGeom.GetGeometryPoint(param.Localisation.Point.Pos, param.Localisation.Point.SrsDimension);
                        pt.Geometry.SrsDimension = Outils.ConvertToInt(param.Localisation.Point.SrsDimension);
                        pt.Geometry.SrsName = param.Localisation.Point.SrsName;
                        pt.Geometry.Id = Guid.TryParse(param.Localisation.Point.Id, out Guid id) ? id : Guid.Empty;
                        PointCoord = pt;
                    }

                    break;
                case TypeDeCote.Position:
                case TypeDeCote.Troncon:
                    LstLineString = new List<LineString>();
                    if (param.Localisation != null && param.Localisation.LineString != null)
                    {
                        var lst = OutilsGeom.GetGeometryCana(param.Localisation.LineString.PosList, param.Localisation.LineString.SrsDimension);
                        lst.Geometry.SrsDimension = Outils.ConvertToInt(param.Localisation.LineString.SrsDimension);
                        lst.Geometry.SrsName = param.Localisation.LineString.SrsName;
                        lst.Geometry.Id = Guid.TryParse(param.Localisation.LineString.Id, out Guid id) ? id : Guid.Empty;
                        LstLineString.Add(lst);
                    }

                    break;
                default:
                    return;
            }


        }
        #endregion
    }
}

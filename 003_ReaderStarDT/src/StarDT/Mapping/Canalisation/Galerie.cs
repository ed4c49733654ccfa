/*
 * Maps a gallery member: after the BaseLineaire mapping, its own part supplies height, width and
 * number of works.
 */
using System.Runtime.InteropServices;


namespace ReaderStarDT.StarDT.Mapping
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("67658fbf-1964-4785-84ab-7e3a4257ee97")]
    public class Galerie : BaseLineaire
    {
        public Hauteur Hauteur { get; set; }
        public Largeur Largeur { get; set; }
        public int NombreOuvrages { get; set; }

        #region Constructeur

        /// <summary>
        /// Constructeur par membre
        /// </summary>
        /// <param name="member"></param>
        public Galerie(Member member) : base(member)
        {
            InitGalerie(member);
        }
        #endregion

        #region Méthodes
        /// <summary>
        /// Méthode d'initialisation par synchronisation
        /// </summary>
        /// <param name="member"></param>
        private void InitGalerie(Member member)
        {
            var param = member.Galerie;
            // Height and width are assigned only when present, so absent ones stay null; the
            // source objects are assigned as they are, with no conversion.
            if (param.hauteur != null) Hauteur = param.hauteur;
            if (param.largeur != null) Largeur = param.largeur;
            // The count is taken directly, with no conversion.
            NombreOuvrages = param.nombreOuvrages;
        }

        public override Member GetMembre()
        {
            return base.GetMembre();
        }
        #endregion
    }
}

/*
 * Maps a cable layer member: after the BaseLineaire mapping, its own part supplies the width and
 * the number of works.
 */
using System.Runtime.InteropServices;


namespace ReaderStarDT.StarDT.Mapping
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("63d1c699-604f-4952-a5a9-ab7031029c33")]
    public class NappeCable : BaseLineaire
    {

        public Largeur Largeur { get; set; }
        public int NombreOuvrages { get; set; }

        #region Constructeur

        /// <summary>
        /// Constructeur par membre
        /// </summary>
        /// <param name="member"></param>
        public NappeCable(Member member) : base(member)
        {
            InitNappeCable(member);
        }
        #endregion

        #region Méthodes
        /// <summary>
        /// Méthode d'initialisation par synchronisation
        /// </summary>
        /// <param name="member"></param>
        private void InitNappeCable(Member member)
        {
            var param = member.NappeCable;
            // Width is assigned only when present, otherwise it stays null; the count is taken as
            // is.
            if (param.Largeur != null) Largeur = param.Largeur;
            NombreOuvrages = param.NombreOuvrages;
        }

        /// <summary>
        /// Defers to the base member accessor.
        /// </summary>
        public override Member GetMembre()
        {
            return base.GetMembre();
        }
        #endregion
    }
}

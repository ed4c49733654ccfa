/*
 * Maps a duct member: after the BaseLineaire mapping, its own part supplies the number of works it
 * holds.
 */
using System.Runtime.InteropServices;


namespace ReaderStarDT.StarDT.Mapping
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("0ebbfb71-28a9-423d-817a-224d743c63ef")]
    public class Fourreau : BaseLineaire
    {
        public int NombreOuvrages { get; set; }

        #region Constructeur

        /// <summary>
        /// Constructeur par membre
        /// </summary>
        /// <param name="member"></param>
        public Fourreau(Member member) : base(member)
        {
            InitFourreau(member);
        }
        #endregion

        #region Méthodes
        /// <summary>
        /// Méthode d'initialisation par synchronisation
        /// </summary>
        /// <param name="member"></param>
        private void InitFourreau(Member member)
        {
            var param = member.Fourreau;
            // The source value goes through Outils.ConvertToInt rather than being assigned
            // directly.
            NombreOuvrages = Outils.ConvertToInt(param.NombreOuvrages);
        }

        public override Member GetMembre()
        {
            return base.GetMembre();
        }
        #endregion
    }
}

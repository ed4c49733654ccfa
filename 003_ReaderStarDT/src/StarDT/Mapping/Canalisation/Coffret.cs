/*
 * Maps a box member on top of BaseConteneur, whose constructor runs first, adding its function as
 * a string read from the member's Coffret part.
 */
using System.Runtime.InteropServices;


namespace ReaderStarDT.StarDT.Mapping
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("82623207-34bf-440b-8924-4d94697fceb3")]
    public class Coffret : BaseConteneur
    {
        /// <summary>
        /// Fonction du coffret
        /// </summary>
        public string Fonction { get; set; }

        #region Constructeur
        /// <summary>
        /// Constructeur par membre
        /// </summary>
        /// <param name="membre"></param>
        public Coffret(Member membre) : base(membre)
        {
            InitCoffret(membre);
        }
        #endregion

        #region Méthodes
        /// <summary>
        /// Méthode d'initialisation par synchronisation
        /// </summary>
        /// <param name="membre"></param>
        private void InitCoffret(Member membre)
        {
            var param = membre.Coffret;
            if (param != null)
            {
                // Fonction stays null unless the source string is non-empty, and the string is
                // kept as is, with no href parsing.
                if (param.Fonction != null && !string.IsNullOrEmpty(param.Fonction)) Fonction = param.Fonction;
            }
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

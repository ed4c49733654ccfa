using System;
using System.Runtime.InteropServices;


namespace ReaderStarDT.StarDT.Mapping
{
    /// <summary>
    /// Class Poteau
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("f60e2893-dc4d-4fb1-93d4-42db2cab1d67")]
    public class Poteau : BaseConteneur
    {
        /// <summary>
        /// La hauteur du poteau
        /// </summary>
        public double HauteurPoteau { get; set; }

        #region Constructeur
        /// <summary>
        /// Constructeur par membre
        /// </summary>
        /// <param name="membre"></param>
        public Poteau(Member membre) : base (membre)
        {
            InitPoteau(membre);
        }
        #endregion

        #region Méthodes
        /// <summary>
        /// Méthode d'initialisation par synchronisation
        /// </summary>
        /// <param name="membre"></param>
        private void InitPoteau(Member membre)
        {
            var param = membre.Poteau;
            if (param != null)
            {
                // HauteurPoteau stays 0 when the element or its text is missing. A height of 0
                // therefore looks the same as an absent height.
                if (param.HauteurPoteau != null && !string.IsNullOrEmpty(param.HauteurPoteau.Text)) HauteurPoteau = Outils.ConvertToDouble(param.HauteurPoteau.Text);
            }
        }

        public override Member GetMembre()
        {
            return base.GetMembre();
        }
        #endregion
    }
}

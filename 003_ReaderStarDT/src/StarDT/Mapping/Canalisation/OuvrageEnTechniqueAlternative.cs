/*
 * Maps an alternative-technique work: after the BaseLineaire mapping, its own part supplies the
 * nature, kept as a string taken from an href.
 */
using System.Runtime.InteropServices;


namespace ReaderStarDT.StarDT.Mapping
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("fc61618a-e5b0-4a33-9d21-1a6c05fae07c")]
    public class OuvrageEnTechniqueAlternative : BaseLineaire
    {
        public string Nature { get; set; }

        #region Constructeur

        /// <summary>
        /// Constructeur par membre
        /// </summary>
        /// <param name="membre"></param>
        public OuvrageEnTechniqueAlternative(Member membre) : base(membre)
        {
            InitOuvrageEnTechniqueAlternative(membre);
        }
        #endregion

        #region Méthodes
        /// <summary>
        /// Méthode d'initialisation par synchronisation
        /// </summary>
        /// <param name="membre"></param>
        private void InitOuvrageEnTechniqueAlternative(Member membre)
        {
            var param = membre.OuvrageEnTechniqueAlternative;
            if (param != null)
            {
                if (param.Nature != null && !string.IsNullOrEmpty(param.Nature.Href))
                {
                    // The final character is removed before the text after the last slash is
                    // taken, so "a/b/" gives "b"; Nature stays null when the href is missing or
                    // empty.
                    string strWithoutLastSlash = param.Nature.Href.Remove(param.Nature.Href.Length - 1);
                    Nature = strWithoutLastSlash.Substring(strWithoutLastSlash.LastIndexOf("/") + 1);
                }
            }
        }

        public override Member GetMembre()
        {
            return base.GetMembre();
        }
        #endregion
    }
}

/*
 * Maps a surveyed point of a network work on top of BasePointLeve, adding the survey type parsed
 * from an href and the survey value as a number. Both are read from the member's
 * PointLeveOuvrageReseau part after the base constructor has run.
 */
using System.Runtime.InteropServices;


namespace ReaderStarDT.StarDT.Mapping
{
    /// <summary>
    /// Class PointLeveOuvrageReseau
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("c97313e3-ca0a-4418-bb4d-7392eb7b11aa")]
    public class PointLeveOuvrageReseau : BasePointLeve
    {
        #region Variable

        /// <summary>
        /// Le type du leve : Concepteur ou Récolement
        /// </summary>
        public LeveTypeValue TypeLeve { get; set; }

        /// <summary>
        /// Le levé
        /// </summary>
        public double Leve { get; set; }

        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur par membre
        /// </summary>
        /// <param name="membre"></param>
        public PointLeveOuvrageReseau(Member membre) : base(membre)
        {
            InitPointLeveOuvrageReseau(membre);
        }
        #endregion

        #region Méthodes

        /// <summary>
        /// Méthode d'initialisation par synchronisation
        /// </summary>
        /// <param name="membre"></param>
        private void InitPointLeveOuvrageReseau(Member membre)
        {
            var param  = membre.PointLeveOuvrageReseau;
            if(param != null)
            {
                // TypeLeve is not reset first, so without an href it keeps the enum default; when
                // present, the full href goes to Outils.ParseTypeLeve.
                if (param.TypeLeve != null && !string.IsNullOrEmpty(param.TypeLeve.Href))
                {
                    TypeLeve = Outils.ParseTypeLeve(param.TypeLeve.Href);
                }

                if (param.Leve != null && !string.IsNullOrEmpty(param.Leve.Text))
                {
                    // Leve stays 0 when its text is missing or empty.
                    Leve = Outils.ConvertToDouble(param.Leve.Text);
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

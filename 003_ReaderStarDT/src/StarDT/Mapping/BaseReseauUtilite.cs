using System;

namespace ReaderStarDT.StarDT.Mapping
{
    /// <summary>
    /// Base d'un réseau utilitaire STAR-DT.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.Guid("04B6C2F3-FD40-43F7-B555-5EFE8BB343CE")]
    public class BaseReseauUtilite
    {
        #region Attributs
        private Member _Membre;
        #endregion

        #region Property
        /// <summary>
        /// Type d’élément STAR-DT.
        /// </summary>
        public TypeMembre TypeElm { get; set; }

        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur
        /// </summary>
        public BaseReseauUtilite(Member membre)
        {
            InitBaseReseauUtilite(membre);
        }

        /// <summary>
        /// Called from the constructor and public, so it can be called again to rebind the
        /// instance. That replaces the member returned by GetMembre. TypeElm is not assigned here
        /// and keeps whatever value it already holds.
        /// </summary>
        public void InitBaseReseauUtilite(Member membre)
        {
            _Membre = membre;
            var dao = membre.ReseauUtilite;
            if (dao!=null)
            {

            }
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
        #endregion

    }
}

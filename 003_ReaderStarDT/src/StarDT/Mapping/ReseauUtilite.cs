/*
 * Adds Nom, Theme, Mention, Responsable and ProfondeurStandard to BaseReseauUtilite, read from the
 * ReseauUtilite sub-element of the Member.
 */
using System;

namespace ReaderStarDT.StarDT.Mapping
{
    /// <summary>
    /// Réseau utilitaire.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.Guid("5314C38A-598B-4B99-BEFA-5F308C2D74BB")]
    public class ReseauUtilite : BaseReseauUtilite
    {

        #region Property

        public string Nom { get; set; }

        public string Theme { get; set; }

        public string Mention { get; set; }

        public string Responsable { get; set; }

        public double ProfondeurStandard { get; set; }

        #endregion

        #region Constructeur

        public ReseauUtilite(Member membre) : base(membre)
        {
            InitReseauUtilite(membre);
        }

        private void InitReseauUtilite(Member membre)
        {
            // The base constructor has already run this; calling it again stores the same Member a
            // second time.
            InitBaseReseauUtilite(membre);
            // Requires the Member to carry a ReseauUtilite element; ReaderStartDT builds this
            // class only for ReseauUtilite members.
            var dao = membre.ReseauUtilite;
            // Each text is copied only when it is non-empty, so a missing or empty value leaves
            // the property null.
            if (dao.Nom != null && !string.IsNullOrEmpty(dao.Nom))
                this.Nom = dao.Nom;
            if (dao.Theme != null && !string.IsNullOrEmpty(dao.Theme))
                this.Theme = dao.Theme;
            if (dao.Mention != null && !string.IsNullOrEmpty(dao.Mention))
                this.Mention = dao.Mention;
            if (dao.Responsable != null && !string.IsNullOrEmpty(dao.Responsable))
                this.Responsable = dao.Responsable;
            // ProfondeurStandard stays 0 when the element is absent or its text is empty.
            if (dao.ProfondeurStandard != null && !string.IsNullOrEmpty(dao.ProfondeurStandard.Text))
                this.ProfondeurStandard = Outils.ConvertToDouble(dao.ProfondeurStandard.Text);
        }

        #endregion

        #region Methodes

        public override Member  GetMembre()
        {
            return base.GetMembre();
        }

        #endregion

    }
}

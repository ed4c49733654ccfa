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
            InitBaseReseauUtilite(membre);
            var dao = membre.ReseauUtilite;
            if (dao.Nom != null && !string.IsNullOrEmpty(dao.Nom.ToString()))
                this.Nom = dao.Nom.ToString();
            if (dao.Theme != null && !string.IsNullOrEmpty(dao.Theme.ToString()))
                this.Theme = dao.Theme.ToString();
            if (dao.Mention != null && !string.IsNullOrEmpty(dao.Mention.ToString()))
                this.Mention = dao.Mention.ToString();
            if (dao.Responsable != null && !string.IsNullOrEmpty(dao.Responsable.ToString()))
                this.Responsable = dao.Responsable.ToString();
            if (dao.ProfondeurStandard != null && !string.IsNullOrEmpty(dao.ProfondeurStandard.Text))
                this.ProfondeurStandard = Outils.ConvertToDouble(dao.ProfondeurStandard.Text);
        }

        #endregion

        #region Methodes

        public override Member  GetMembre()
        {
            Member membre = base.GetMembre();

            return membre;
        }

        #endregion

    }
}

using System;

namespace ReaderStarDT.StarDT.Mapping
{
    /// <summary>
    /// Canalisation de réseau : toute canalisation non répertorié.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.Guid("d0609be4-9c1f-45c2-b5af-ae8182696109")]
    public class AutreCanalisation: BaseLineaire
    {
        #region Property
       

        /// <summary>
        /// Produit particulier transporté.
        /// </summary>
        public string ProduitTransporte { get; set; }

        /// <summary>
        /// Pression maximale de service de l’équipement.
        /// <para>0 si non renseigné.</para>
        /// <para>Exprimé en bar.</para>
        /// </summary>
        public double Pression { get; set; }



        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="membre"></param>
        public AutreCanalisation(Member membre) : base(membre)
        {
            // The base constructor runs first; this only adds the fields specific to this network
            // type.
            InitAutreCanalisation(membre);
        }

        private void InitAutreCanalisation(Member membre)
        {

            var dao = membre.AutreCanalisation;
            if (dao != null)
            {
                // Pression stays 0 when the element is absent or empty, which matches the
                // documented "0 si non renseigné".
                if (dao.Pression != null && !string.IsNullOrEmpty(dao.Pression.Text))
                    this.Pression = Outils.ConvertToDouble(dao.Pression.Text);

                // ProduitTransporte stays null when the element is absent or its text is empty.
                if (dao.ProduitTransporte != null && !string.IsNullOrEmpty(dao.ProduitTransporte.Text))
                    this.ProduitTransporte = dao.ProduitTransporte.Text;

            }

        }

        /// <summary>
        /// Renvoi la représentation en GML de l'objet
        /// </summary>
        /// <returns></returns>
        public override Member GetMembre()
        {
            return base.GetMembre();
        }

      
        #endregion


    }
}

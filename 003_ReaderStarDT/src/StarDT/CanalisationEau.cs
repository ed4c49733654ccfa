using System;
using System.Runtime.InteropServices;

namespace ReaderStarDT.StarDT

{
    /// <summary>
    /// Réseau transportant de l'eau potable. Il peut s’agir d’une conduite d’adduction (adduction d’eau potable), d’un branchement ou d’une conduite de distribution (distribution d’eau potable).
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("e8ec87a3-12fc-4bf0-96b7-b68fb328ce9c")]
    public class CanalisationEau : Mapping.BaseLineaire
    {
        #region Property
        /// <summary>
        /// Type d’utilisation de l’eau : potable, eaux brutes, etc.
        /// </summary>
        public WaterTypeValue TypeCanalisation { get; set; }

        /// <summary>
        /// Direction principale de l’écoulement dans la canalisation : Un cas par canalisation.
        /// </summary>
        public EcoulementTypeValue Ecoulement { get; set; }

        /// <summary>
        /// Type de départ de la branche.
        /// </summary>
        public string TypeDepart { get; set; }

        #endregion

        #region Constructeur

        /// <summary>
        /// The base constructor runs first, so the shared linear fields are filled before the
        /// water-specific ones below.
        /// </summary>
        public CanalisationEau(Member membre) : base(membre)
        {
            InitCanalisationEau(membre);
        }

        private void InitCanalisationEau(Member membre)
        {
            var dao = membre.CanalisationEau;
            if (dao != null)
            {

                // Starts as EnumUnknown so a missing or empty href still leaves a defined value.
                TypeCanalisation = WaterTypeValue.EnumUnknown;
                // Only the last path segment of the href is converted: "a/b/c" gives "c". With no
                // "/", LastIndexOf returns -1 and the whole href is used.
                if (dao.TypeCanalisationEau != null && !string.IsNullOrEmpty(dao.TypeCanalisationEau.Href))
                    TypeCanalisation = Outils.ConvertToEnumWithReplaceInspireStarDT<WaterTypeValue>(dao.TypeCanalisationEau.Href.Substring(dao.TypeCanalisationEau.Href.LastIndexOf("/") + 1));

                Ecoulement = EcoulementTypeValue.EnumUnknown;
                if (dao.Ecoulement != null && !string.IsNullOrEmpty(dao.Ecoulement.Href))
                {
                    // Unlike the other codes, the whole href is passed, not just its last segment.
                    Ecoulement = Outils.ParseEcoulement(dao.Ecoulement.Href); 
                }

                // TypeDepart stays null when the element is absent and becomes empty when the href
                // is empty.
                if (dao.TypeDepart != null)
                    TypeDepart = !string.IsNullOrEmpty(dao.TypeDepart.Href) ? dao.TypeDepart.Href.Substring(dao.TypeDepart.Href.LastIndexOf("/") + 1) : string.Empty;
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

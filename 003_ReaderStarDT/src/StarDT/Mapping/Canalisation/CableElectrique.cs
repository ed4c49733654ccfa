/*
 * Maps an electric cable member: the BaseLineaire mapping runs first, then InitCableElectrique
 * reads the member's CableElectrique part for cable function, voltage class and regime. Each of
 * the three enums is set to EnumUnknown before it is parsed, so a missing or empty source value
 * leaves it unknown.
 */
using System.Runtime.InteropServices;


namespace ReaderStarDT.StarDT.Mapping
{
    /// <summary>
    /// Class Câble Électrique
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("f261aed7-d28a-4cf7-989e-ea5e1235b905")]
    public class CableElectrique : BaseLineaire
    {
        #region Propriétés

        /// <summary>
        /// Fonction du câble
        /// </summary>
        public FonctionCableElectriqueValue FonctionCable { get; set; }

        /// <summary>
        /// Classe de tension
        /// </summary>
        public ClasseTensionValue ClasseTension { get; set; }

        /// <summary>
        /// Régime
        /// </summary>
        public RegimeValue Regime { get; set; }
        #endregion


        /// <summary>
        /// Constructeur par membre
        /// </summary>
        /// <param name="member"></param>
        public CableElectrique(Member member) : base(member)
        {
            InitCableElectrique(member);
        }

        /// <summary>
        /// The function is parsed from the full href by Outils.ParseFonctionCable, whereas voltage
        /// class and regime are plain strings converted by enum name.
        /// </summary>
        private void InitCableElectrique(Member member)
        {
            var param = member.CableElectrique;
            FonctionCable = FonctionCableElectriqueValue.EnumUnknown;
            if (param.FonctionCable != null && !string.IsNullOrEmpty(param.FonctionCable.Href))
            {
                FonctionCable = Outils.ParseFonctionCable(param.FonctionCable.Href);
            }

            ClasseTension = ClasseTensionValue.EnumUnknown;
            if (!string.IsNullOrEmpty(param.ClasseTension)) ClasseTension = Outils.ConvertToEnum<ClasseTensionValue>(param.ClasseTension);

            Regime = RegimeValue.EnumUnknown;
            if (!string.IsNullOrEmpty(param.Regime)) Regime = Outils.ConvertToEnum<RegimeValue>(param.Regime);
        }

        /// <summary>
        /// Defers to the base accessor, which returns the member given to the constructor.
        /// </summary>
        public override Member GetMembre()
        {
            return base.GetMembre();
        }
    }
}

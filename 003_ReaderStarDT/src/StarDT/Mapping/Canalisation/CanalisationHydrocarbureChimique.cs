/*
 * Maps a hydrocarbon or chemical pipe member: after the BaseLineaire mapping, its own part
 * supplies the fluid type, temperature class and pressure. Only the fluid type is reset to
 * EnumUnknown first; the temperature class and pressure keep their defaults, the enum default and
 * 0, when their source is absent.
 */
using System.Runtime.InteropServices;

namespace ReaderStarDT.StarDT.Mapping
{

    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("8c704ba4-dc61-4d90-b476-bf540d4ed81d")]
    public class CanalisationHydrocarbureChimique : BaseLineaire
    {
        public OilGasChemicalsProductTypeValue TypeFluide { get; set; }
        public ClasseTemperature ClasseTemperature { get; set; }
        public double Pression { get; set; }

        #region Constructeur

        /// <summary>
        /// Constructeur par membre
        /// </summary>
        /// <param name="member"></param>
        public CanalisationHydrocarbureChimique(Member member) : base(member)
        {
            InitCanalisationHydrocarbureChimique(member);
        }
        #endregion

        #region Méthodes
        /// <summary>
        /// Méthode d'initialisation par synchronisation
        /// </summary>
        /// <param name="member"></param>
        private void InitCanalisationHydrocarbureChimique(Member member)
        {
            var param = member.CanalisationHydrocarbureChimique;
            if(param !=null)
            {
                TypeFluide = OilGasChemicalsProductTypeValue.EnumUnknown;
                if (param.TypeFluide != null && !string.IsNullOrEmpty(param.TypeFluide.Href))
                {
                    //On enlève le dernier slash
                    string strFluideWithoutLastSlash = param.TypeFluide.Href.Remove(param.TypeFluide.Href.Length - 1);
                    // The href's final character is removed before the last segment is taken, so
                    // "a/b/" becomes "a/b" and gives "b"; a one-character href becomes empty and
                    // leaves the fluid type unknown.
                    if (!string.IsNullOrEmpty(strFluideWithoutLastSlash))
                        TypeFluide = Outils.ConvertToEnumWithReplaceInspireStarDT<OilGasChemicalsProductTypeValue>
                            (strFluideWithoutLastSlash.Substring(strFluideWithoutLastSlash.LastIndexOf("/") + 1));
                }
                
                if (param.ClasseTemperature != null && !string.IsNullOrEmpty(param.ClasseTemperature.Href))
                {
                    // Parsed from the full href by Outils.ParseClasseTemperature.
                    ClasseTemperature = Outils.ParseClasseTemperature(param.ClasseTemperature.Href);
                }
                    
                // Pressure text is converted with Outils.ConvertToDouble only when present.
                if (param.Pression != null && !string.IsNullOrEmpty(param.Pression.Text)) Pression = Outils.ConvertToDouble(param.Pression.Text);
            }
        }

        public override Member GetMembre()
        {
            return base.GetMembre();
        }
        #endregion
    }
}

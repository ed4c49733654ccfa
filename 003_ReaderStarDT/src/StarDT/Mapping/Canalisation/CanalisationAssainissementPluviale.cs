/*
 * Maps a sewer or storm-water pipe member: the BaseLineaire mapping runs first, then the member's
 * own part supplies the water type and the flow type. Both are reset to EnumUnknown when that part
 * exists, so a missing or empty href leaves them unknown; without the part both keep the enum
 * default.
 */
using System.Runtime.InteropServices;

namespace ReaderStarDT.StarDT.Mapping
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("a777a594-bd89-4615-be18-e761e463f066")]
    public class CanalisationAssainissementPluviale : BaseLineaire
    {
        /// <summary>
        /// Propriété Type assainissement
        /// </summary>
        public SewerWaterTypeValue TypeAssainissement { get; set; }

        /// <summary>
        /// Propriété Type écoulement 
        /// </summary>
        public EcoulementTypeValue Ecoulement { get; set; }
        
        #region Constructeur

        /// <summary>
        /// Constructeur par membre
        /// </summary>
        /// <param name="membre"></param>
        public CanalisationAssainissementPluviale(Member membre) : base(membre)
        {
            InitCanalisationAssainissementPluviale(membre);
        }
        #endregion

        #region Méthodes
        /// <summary>
        /// Méthode d'initialisation par synchronisation
        /// </summary>
        /// <param name="membre"></param>
        private void InitCanalisationAssainissementPluviale(Member membre)
        {
            var param = membre.CanalisationAssainissementPluviale;
            if (param != null)
            {
                TypeAssainissement = SewerWaterTypeValue.EnumUnknown;
                // The water type is the text after the last slash of the href, e.g. "a/b/c" gives
                // "c", converted by the INSPIRE/StarDT replacement helper.
                if (param.TypeAssainissement != null && !string.IsNullOrEmpty(param.TypeAssainissement.Href)) 
                    TypeAssainissement = Outils.ConvertToEnumWithReplaceInspireStarDT<SewerWaterTypeValue>(
                        param.TypeAssainissement.Href.Substring(param.TypeAssainissement.Href.LastIndexOf("/") + 1));

                Ecoulement = EcoulementTypeValue.EnumUnknown;
                if (param.Ecoulement != null && !string.IsNullOrEmpty(param.Ecoulement.Href))
                {
                    // The flow type is parsed from the full href by Outils.ParseEcoulement.
                    Ecoulement = Outils.ParseEcoulement(param.Ecoulement.Href);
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

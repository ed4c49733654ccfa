/*
 * Condition states of a facility, each with a French Description text; EnumUnknown is -1, so
 * functional through decommissioned take the values 0 to 4.
 */
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Etat de l’installation
    /// </summary>
    [Description("État de l'équipement")]
    [DefaultValue(ConditionOfFacilityValue.EnumUnknown)]
	public enum ConditionOfFacilityValue
    {
        /// <summary>
        /// A field of this type left unassigned holds 0, which is functional; the DefaultValue
        /// attribute only records EnumUnknown as metadata.
        /// </summary>
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("opérationnel")]
		functional,

        [Description("en projet")]
		projected,

        [Description("en cours de construction")]
		underConstruction,

        [Description("en cessation d’activité")]
		disused,

        [Description("déclassé")]
		decommissioned
    }
}

/*
 * Protection for the toe of an embankment: geotextile 0, inconnu 1, autre 2. inconnu has the same
 * Description "Inconnu" as EnumUnknown at -1.
 */
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Protection pied de talus
    /// </summary>
    [DefaultValue(ProtectionPiedTalus.EnumUnknown)]
	public enum ProtectionPiedTalus
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("Géotextile")]
        geotextile,
        [Description("Inconnu")]
        inconnu,
		[Description("Autre")]
		autre
    }
}

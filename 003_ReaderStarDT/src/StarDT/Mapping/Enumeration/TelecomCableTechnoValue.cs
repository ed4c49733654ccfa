/*
 * Telecom cable technology, copper (0) or fibre (1), with EnumUnknown at -1 recorded as the
 * declared default.
 */
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Technologie du câble Télécom
    /// </summary>
    [DefaultValue(TelecomCableTechnoValue.EnumUnknown)]
	public enum TelecomCableTechnoValue
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("Cuivre")]
        cuivre,
        [Description("Fibre")]
		fibre
    }
}

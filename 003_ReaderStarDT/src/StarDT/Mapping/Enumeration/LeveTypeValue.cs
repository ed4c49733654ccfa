/*
 * Kinds of surveyed point data: generatrix load, generatrix altitude and fluid altitude. They take
 * the values 0 to 2, with EnumUnknown at -1 as the declared default.
 */
using System;
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Type de donnée de point levé
    /// </summary>
    [DefaultValue(LeveTypeValue.EnumUnknown)]
	public enum LeveTypeValue
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("Charge generatrice")]
        ChargeGeneratrice,
        [Description("Altitude generatrice")]
        AltitudeGeneratrice,
		[Description("Altitude fluide")]
		AltitudeFluide
    }
}

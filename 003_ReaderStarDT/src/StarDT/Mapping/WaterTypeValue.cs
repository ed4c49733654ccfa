/*
 * Water types: potable 0, raw 1, salt 2, treated 3, with EnumUnknown at -1 as the declared default
 * and a French Description on each.
 */
using System;
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Type d'eaux potables
    /// </summary>
    [Description("Type d'eaux")]
    [DefaultValue(WaterTypeValue.EnumUnknown)]
	public enum WaterTypeValue
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("potable")]
        potable,
        [Description("brute")]
        raw,
        [Description("salée")]
        salt,
		[Description("traitée")]
		treated
    }
}

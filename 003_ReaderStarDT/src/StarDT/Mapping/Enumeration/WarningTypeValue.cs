/*
 * Warning device types: net 0, tape 1, concretePaving 2, each labelled in French through its
 * Description, with EnumUnknown at -1.
 */
using System;
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Type d'avertissement
    /// </summary>
    [Description("Type d'avertissement")]
    [DefaultValue(WarningTypeValue.EnumUnknown)]
	public enum WarningTypeValue
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("filet")]
        net,
        [Description("ruban")]
        tape,
		[Description("pavage en béton")]
		concretePaving
    }
}

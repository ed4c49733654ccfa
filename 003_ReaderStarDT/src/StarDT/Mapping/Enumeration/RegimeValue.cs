using System;
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Type de régime de la l’installation
    /// </summary>
    [DefaultValue(RegimeValue.EnumUnknown)]
	public enum RegimeValue
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        /// <summary>
        /// Value 0, so an unset field reads monophase, not EnumUnknown.
        /// </summary>
        [Description("Monophase")]
        monophase,
        [Description("Triphase")]
        triphase,
		[Description("Continu")]
		continu
    }
}

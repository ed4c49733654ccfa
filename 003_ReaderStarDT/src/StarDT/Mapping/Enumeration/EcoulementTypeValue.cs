/*
 * Flow types for a pipe: gravity under load, free-surface gravity and pressurised. They are
 * numbered 0 to 2 after EnumUnknown at -1, and each has a French Description.
 */
using System;
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Type d'écoulement
    /// </summary>
    [DefaultValue(EcoulementTypeValue.EnumUnknown)]
	public enum EcoulementTypeValue
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("En charge gravité")]
        enChargeGravite,
        [Description("Gravitaire surface libre")]
        gravitaireSurfaceLibre,
        [Description("En charge pressurisation")]
		enChargePressurisation
    }
}

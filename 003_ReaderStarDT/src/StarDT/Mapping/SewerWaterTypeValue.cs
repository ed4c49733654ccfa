/*
 * Sewer water types: combined 0, reclaimed 1, sanitary 2, storm 3, after EnumUnknown at -1. The
 * Description gives the French label, for example "eau de réseau pluvial" for storm.
 */
using System;
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Type d'eaux usées
    /// </summary>
    [Description("Type d'eaux usées")]
    [DefaultValue(SewerWaterTypeValue.EnumUnknown)]
	public enum SewerWaterTypeValue
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("eau de réseau unitaire")]
        combined,
        [Description("eau récupérée")]
        reclaimed,
        [Description("eau usée")]
        sanitary,
        [Description("eau de réseau pluvial")]
		storm
    }
}

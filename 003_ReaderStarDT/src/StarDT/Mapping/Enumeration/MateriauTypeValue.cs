/*
 * Pipe and structure materials, ordered alphabetically by name from ABS to wood and numbered 0 to
 * 23 after EnumUnknown at -1. Each Description repeats the member name rather than giving a French
 * label.
 */
using System;
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Type de matériau
    /// </summary>
    [DefaultValue(MateriauTypeValue.EnumUnknown)]
	public enum MateriauTypeValue
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("ABS")]
        ABS,
        [Description("asbestos")]
        asbestos,
        [Description("blackIron")]
        blackIron,
        [Description("blackSteel")]
        blackSteel,
        [Description("castIron")]
        castIron,
        [Description("clay")]
        clay,
        [Description("compositeConcrete")]
        compositeConcrete,
        [Description("concrete")]
        concrete,
        [Description("CPVC")]
        CPVC,
        [Description("FRP")]
        FRP,
        [Description("galvanizedSteel")]
        galvanizedSteel,
        [Description("masonry")]
        masonry,
        /// <summary>
        /// other is 12 and is placed by its name, so it sits in the middle of the list rather than
        /// at the end.
        /// </summary>
        [Description("other")]
        other,
        [Description("PB")]
        PB,
        [Description("PE")]
        PE,
        [Description("PEX")]
        PEX,
        [Description("PP")]
        PP,
        [Description("prestressedReinforcedConcrete")]
        prestressedReinforcedConcrete,
        /// <summary>
        /// PVC is 18 and CPVC is 8; they are separate values.
        /// </summary>
        [Description("PVC")]
        PVC,
        [Description("reinforcedConcrete")]
        reinforcedConcrete,
        [Description("RPMP")]
        RPMP,
        [Description("steel")]
        steel,
        [Description("terracota")]
        terracota,
		/// <summary>
		/// wood is 23, the highest value.
		/// </summary>
		[Description("wood")]
		wood
    }
}

/*
 * Accessory kinds on a network, from delivery point to hydrant, each with a French Description.
 */
using System;
using System.ComponentModel;
namespace ReaderStarDT
{
    /// <summary>
    /// Type d'accessoire
    /// </summary>
    [DefaultValue(TypeAccessoireValue.EnumUnknown)]
	public enum TypeAccessoireValue
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("Point de livraison")]
        deliveryPoint,
        [Description(" Point lumineux")]
        streetLight,
        [Description("Transformateur")]
        transformer,
        [Description("Boite de jonction")]
        junctionBox,
        [Description("Remontée aéro-souterraine")]
        ras,
        [Description("Vanne")]
		valve,

        /// <summary>
        /// systemValve is 6; the values 7 and 8 are unused because hydrant is fixed at 9.
        /// </summary>
        [Description("Vanne système")]
        systemValve,

        [Description("Hydrant")]
        hydrant = 9
    }
}

using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Fonction de l’élément <<Câble électrique>>dans le réseau de la Cie concernée
    /// correspond à l’attribut function de l’ physicalNetwork
    /// </summary>
    [DefaultValue(FonctionCableElectriqueValue.EnumUnknown)]
	public enum FonctionCableElectriqueValue
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        /// <summary>
        /// Starts at 0, so an unset field reads transportEnergie, not EnumUnknown.
        /// </summary>
        [Description("Transport énergie")]
        transportEnergie,
        [Description("Distribution énergie")]
        distributionEnergie,
        [Description("Protection cathodique")]
        protectionCathodique,
        [Description("Mise a la terre")]
        miseTerre,
		/// <summary>
		/// Value 4, unlike StructureOuvrage and TypeOuvrage, where autre is 0.
		/// </summary>
		[Description("autre")]
		autre
    }
}

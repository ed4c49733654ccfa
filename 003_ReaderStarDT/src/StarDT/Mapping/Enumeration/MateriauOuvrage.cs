using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Fonction qui correspond aux variables possibles du champs Matériau de l'element Ouvrage de protection
    /// </summary>
    [DefaultValue(MateriauOuvrage.EnumUnknown)]
	public enum MateriauOuvrage
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("Remblais")]
        remblais = 0,

        /// <summary>
        /// Value 1 is left unused. Casting 1 gives a value that Enum.IsDefined rejects.
        /// </summary>
        [Description("Palplanches")]
        palplanches = 2,
        [Description("Gabion")]
        gabion = 3,
        [Description("Enrochement")]
        enrochement = 4,
		[Description("Autre")]
		autre = 5,


    }
}

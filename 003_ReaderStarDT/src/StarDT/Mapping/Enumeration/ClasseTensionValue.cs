/*
 * Voltage classes TBT to HTB take the values 0 to 3; inconnu is 4 and has the same Description
 * "Inconnu" as EnumUnknown at -1.
 */
using System.ComponentModel;

namespace ReaderStarDT
{
	/// <summary>
	/// Classe de tension
	/// </summary>
	[DefaultValue(ClasseTensionValue.EnumUnknown)]
	public enum ClasseTensionValue
	{
		[Description("Inconnu")]
		EnumUnknown = -1,

		[Description("TBT")]
		TBT,
		[Description("BT")]
		BT,
		[Description("HTA")]
		HTA,
		[Description("HTB")]
		HTB,
		[Description("Inconnu")]
		inconnu
	}
}

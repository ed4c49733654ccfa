/*
 * Type of protection work: autre 0, batardeaux 1, drainage 2, muret 3, perret 4, after EnumUnknown
 * at -1, each with a French Description.
 */
using System;
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Type de l’ouvrage de protection
    /// </summary>
    [DefaultValue(TypeOuvrage.EnumUnknown)]
	public enum TypeOuvrage
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("Autre")]
        autre,

        [Description("Batardeaux")]
        batardeaux,

        [Description("Drainage")]
        drainage,

        [Description("Muret")]
        muret,

        [Description("Perret")]
		perret
    }
}

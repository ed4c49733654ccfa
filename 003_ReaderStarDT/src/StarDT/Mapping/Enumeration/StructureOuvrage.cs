/*
 * Structure of a protection work: autre 0, geniecivil 1, remblais 2, with EnumUnknown at -1 named
 * as the default through DefaultValue.
 */
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Structure de l’ouvrage de protection
    /// </summary>
    [DefaultValue(StructureOuvrage.EnumUnknown)]
	public enum StructureOuvrage
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("Autre")]
        autre,

        [Description("Génie civil")]
        geniecivil,
        [Description("Remblais")]
		remblais

    }
}

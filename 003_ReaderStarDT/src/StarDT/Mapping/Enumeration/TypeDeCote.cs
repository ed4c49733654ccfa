/*
 * Kinds of dimension (Cote) element. etiquette, fleche and ligne are fixed at 0 to 2, and the
 * later members continue implicitly, from LigneAttache at 3 through Troncon at 6.
 */
using System;
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Type de l'élément Cote
    /// </summary>
    [DefaultValue(TypeDeCote.EnumUnknown)]
	public enum TypeDeCote
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("Etiquette")]
        etiquette = 0,
        [Description("Flêche")]
        fleche = 1,
        [Description("Ligne")]
        ligne = 2,
		[Description("Ligne attache")]
		LigneAttache,
		[Description("Ouvrage")]
		Ouvrage,
		[Description("Position")]
		Position,
		[Description("Tronçon")]
		Troncon
    }
}

/*
 * Network element category: collecte 0, distribution 1, prive 2, transport 3, with EnumUnknown at
 * -1. The Description gives the capitalised French label.
 */
using System;
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Type de l'élément dans le réseau d'électricité
    /// </summary>
    [DefaultValue(TypeElement.EnumUnknown)]
	public enum TypeElement
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("Collecte")]
        collecte,
        [Description("Distribution")]
        distribution,
        [Description("Prive")]
        prive,
		[Description("Transport")]
		transport
    }
}

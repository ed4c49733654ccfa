/*
 * Temperature classes for below 110, 110 to 180 and above 180, explicitly numbered 0 to 2, with
 * EnumUnknown at -1.
 */
using System.ComponentModel;
namespace ReaderStarDT.StarDT.Mapping
{
    public enum ClasseTemperature
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("Inférieur 110")]
        inf110 = 0,
        [Description("De 110 à 180")]
        de110a180 = 1,
        [Description("Supérieur 180")]
        plus180 = 2
    }
}

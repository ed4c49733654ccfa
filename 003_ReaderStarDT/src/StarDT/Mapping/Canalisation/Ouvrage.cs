/*
 * Holds the status, validity dates, vertical position, update date, dimension and characteristics
 * of a work, filled by the BaseLineaire mapping and exposed to COM.
 */
using System.Runtime.InteropServices;


namespace ReaderStarDT.StarDT.Mapping
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("bed96918-ebf8-4414-95d2-7f7fe954401f")]
    public class Ouvrage
    {
        public ConditionOfFacilityValue Statut { get; set; }
        public System.DateTime ValideDe { get; set; }
        public System.DateTime ValideJusque { get; set; }
        public string PositionVerticale { get; set; }
        public System.DateTime MiseAJour { get; set; }
        public double Dimension { get; set; }
        public string Caracteristique { get; set; }
    }
}

using System.Runtime.InteropServices;

namespace ReaderStarDT.StarDT.Mapping
{
    /// <summary>
    /// Exposed to COM under a fixed GUID, with an AutoDual interface laid out in member order.
    /// Reordering these properties shifts the dispatch identifiers that compiled clients rely on.
    /// The three flags default to false.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("B96ADC1D-3910-4D1F-AEB5-F659298361F1")]
    public class ElementReseau
    {
        /// <summary>
        /// Identifiant de l'element
        /// </summary>
        public string Identifiant{ get; set; }

        /// <summary>
        /// Code de l'element
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Précision XY
        /// </summary>
        public string PrecisionXY { get; set; }

        /// <summary>
        /// Précision Z
        /// </summary>
        public string PrecisionZ { get; set; }

        /// <summary>
        /// Bool : x y schematique
        /// </summary>
        public bool XYSchematique { get; set; }

        /// <summary>
        /// Bool visible en surface
        /// </summary>
        public bool VisibleSurface { get; set; }

        /// <summary>
        /// Bool se trouve dans une zone sensible
        /// </summary>
        public bool Sensible { get; set; }
    }
}

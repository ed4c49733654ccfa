using System.Runtime.InteropServices;


namespace ReaderStarDT.StarDT.Mapping
{
    /// <summary>
    /// Class Conteneur
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("3f470309-83ff-4c9d-94b0-902c79f1b5c3")]
    public class Conteneur
    {
        #region Propriétés

        /// <summary>
        /// Géométrie
        /// </summary>
        public PointCoord PointCoord { get; set; }

        /// <summary>
        /// Matériau
        /// </summary>
        public string Materiau { get; set; }

        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        public Conteneur()
        {
            // Created up front so callers can fill coordinates on a new instance directly, though
            // the public setter can still assign null.
            PointCoord = new PointCoord();
        }

        #endregion

    }
}

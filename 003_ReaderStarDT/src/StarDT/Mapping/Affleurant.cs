/*
 * Holds only an identifier string for an affleurant, exposed to COM with an automatic dual class
 * interface and a fixed GUID.
 */
using System.Runtime.InteropServices;

namespace ReaderStarDT.StarDT.Mapping
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("9957a42e-8e8c-45ed-a62f-233f4caefba0")]
    public class Affleurant
    {
        #region Propriétée

        /// <summary>
        /// Identifiant de l'affleurant
        /// </summary>
        public string IdAffleurant { get; set; }

        #endregion

    }
}

/*
 * Maps an other-cable member using only the BaseLineaire mapping, which reads the member's
 * AutreCable part under TypeMembre.AutreCable. This type adds no fields of its own.
 */
using System.Runtime.InteropServices;

namespace ReaderStarDT.StarDT.Mapping
{
    /// <summary>
    /// Class Autre cables
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("d49be632-f276-4f71-94ae-b89b798ce390")]
    public class AutreCable : BaseLineaire
    {
        #region Constructeur
        /// <summary>
        /// Constructeur par membre
        /// </summary>
        /// <param name="member"></param>
        public AutreCable(Member member) : base(member)
        {
        }
        #endregion

        #region Méthodes

        /// <summary>
        /// Defers to BaseLineaire.GetMembre, which returns the member given to the constructor.
        /// </summary>
        public override Member GetMembre()
        {
            return base.GetMembre();
        }
        #endregion
    }
}

/*
 * Maps a mechanical protection member: after the BaseLineaire mapping, its own part supplies the
 * number of works.
 */
using System.Runtime.InteropServices;

namespace ReaderStarDT.StarDT.Mapping
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("ce0d3c32-7320-46d3-8041-0393e3a16a65")]
    public class ProtectionMecanique : BaseLineaire
    {
        public int NombreOuvrages { get; set; }

        public ProtectionMecanique(Member member) : base(member)
        {
            InitProtectionMecanique(member);
        }
        private void InitProtectionMecanique(Member member)
        {
            var param = member.ProtectionMecanique;
            // The count is taken directly from the source, with no conversion.
            NombreOuvrages = param.nombreOuvrages;
        }
        public override Member GetMembre()
        {
            return base.GetMembre();
        }
    }
}

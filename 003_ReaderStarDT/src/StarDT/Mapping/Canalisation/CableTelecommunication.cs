/*
 * Maps a telecom cable member: after the BaseLineaire mapping, the CableTelecommunication part of
 * the same member supplies the cable technology, parsed from its href by Outils.ParseTechnoCable.
 */
using System.Runtime.InteropServices;


namespace ReaderStarDT.StarDT.Mapping
{
    /// <summary>
    /// Class Cable de télécommunication
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("3fc688fe-1ade-4170-b1d6-fb05cf77b4e5")]
    public class CableTelecommunication : BaseLineaire
    {
        /// <summary>
        /// Propriété Technologie du cable
        /// </summary>
        public TelecomCableTechnoValue TechnoCable { get; set; }

        #region Constructeur
        /// <summary>
        /// Constructeur par membre
        /// </summary>
        /// <param name="member"></param>
        public CableTelecommunication(Member member) : base(member)
        {
            InitCableTelecommunication(member);
        }
        #endregion

        #region Méthodes
        /// <summary>
        /// Méthode d'initialisation par synchronisation
        /// </summary>
        /// <param name="member"></param>
        private void InitCableTelecommunication(Member member)
        {
            var param = member.CableTelecommunication;
            // When the member has no telecom part, TechnoCable is never assigned and keeps the
            // enum's default value rather than EnumUnknown.
            if (param != null)
            {
                // EnumUnknown remains when the technology href is missing or empty.
                TechnoCable = TelecomCableTechnoValue.EnumUnknown;
                if (param.TechnoCable != null && !string.IsNullOrEmpty(param.TechnoCable.Href))
                {
                    TechnoCable = Outils.ParseTechnoCable(param.TechnoCable.Href);
                }
            }
        }
        public override Member GetMembre()
        {
            return base.GetMembre();
        }
        #endregion
    }

}

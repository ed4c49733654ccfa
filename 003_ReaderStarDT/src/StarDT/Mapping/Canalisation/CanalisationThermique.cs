/*
 * Maps a thermal pipe member: after the BaseLineaire mapping, its own part supplies the fluid type
 * and temperature as strings and the pressure as a number.
 */
using System.Runtime.InteropServices;


namespace ReaderStarDT.StarDT.Mapping
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("4a656df8-b73f-47a9-b0f5-0ea687545d7b")]
    public class CanalisationThermique : BaseLineaire
    {
        public string TypeFluide { get; set; }
        public string Temperature { get; set; }
        public double Pression { get; set; }

        #region Constructeur

        /// <summary>
        /// Constructeur par membre
        /// </summary>
        /// <param name="membre"></param>
        public CanalisationThermique(Member membre) : base(membre)
        {
            InitCanalisationThermique(membre);
        }
        #endregion

        #region Méthodes
        /// <summary>
        /// Méthode d'initialisation par synchronisation
        /// </summary>
        /// <param name="member"></param>
        private void InitCanalisationThermique(Member member)
        {
            var param = member.CanalisationThermique;
            // Without a thermal part, all three properties keep their defaults.
            if(param != null)
            {
                // The fluid type is assigned as given, even when null; temperature stays null and
                // pressure stays 0 when their text is missing or empty.
                TypeFluide = param.TypeFluide;
                if (param.Temperature != null && !string.IsNullOrEmpty(param.Temperature.Text)) Temperature = param.Temperature.Text;
                if (param.Pression != null && !string.IsNullOrEmpty(param.Pression.Text)) Pression = Outils.ConvertToDouble(param.Pression.Text);
            }
        }

        public override Member GetMembre()
        {
            return base.GetMembre();
        }
        #endregion
    }
}

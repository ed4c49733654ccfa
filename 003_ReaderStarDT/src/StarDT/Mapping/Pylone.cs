/*
 * Pylon container. The BaseConteneur constructor reads the shared member data first, then
 * InitPylone copies the pylon height from membre.Pylone. The height stays 0 when the block, its
 * height element or the element's text is missing or empty.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ReaderStarDT.StarDT.Mapping
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("feb3f89e-178c-4331-97e3-1ea8062ea4d5")]
	public class Pylone : BaseConteneur
	{

		public double HauteurPylone { get; set; }

		public Pylone(Member membre)
			: base(membre)
		{
			InitPylone(membre);
		}
		private void InitPylone(Member membre)
		{
			PyloneGML pyloneGML = membre.Pylone;

			if (pyloneGML != null)
			{
				if (pyloneGML.HauteurPylone != null && !string.IsNullOrEmpty(pyloneGML.HauteurPylone.Text))
					HauteurPylone = Outils.ConvertToDouble(pyloneGML.HauteurPylone.Text);
			}
		}

		/// <summary>
		/// Fonction qui permet de récupérer un membre à partir du Point Ponctuel
		/// </summary>
		/// <returns></returns>
		public override Member GetMembre()
		{
			return base.GetMembre();
		}
	
	}
}

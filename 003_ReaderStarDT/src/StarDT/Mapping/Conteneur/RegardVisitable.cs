/*
 * Visitable manhole container. The BaseConteneur constructor first processes the shared member
 * data, then InitRegardVisitable reads membre.RegardVisitable for the function text and the blind
 * flag. GML values that are missing or empty leave Fonction null and Borgne false.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ReaderStarDT.StarDT.Mapping
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("c60ac4b1-da2a-4ad0-ab57-473790ae445c")]
	public class RegardVisitable : BaseConteneur
	{

		public string Fonction { get; set; }
		public bool Borgne { get; set; }

		public RegardVisitable(Member membre)
			: base(membre)
		{
			InitRegardVisitable(membre);
		}
		private void InitRegardVisitable(Member membre)
		{

			RegardVisitableGML regardVisitable = membre.RegardVisitable;

			if (regardVisitable != null)
			{
				if (regardVisitable.Fonction != null && !string.IsNullOrEmpty(regardVisitable.Fonction))
					Fonction = regardVisitable.Fonction;

				// Borgne is set only from non-empty text, through Outils.ConvertToBool.
				if (regardVisitable.Borgne != null && !string.IsNullOrEmpty(regardVisitable.Borgne))
					Borgne = Outils.ConvertToBool(regardVisitable.Borgne);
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

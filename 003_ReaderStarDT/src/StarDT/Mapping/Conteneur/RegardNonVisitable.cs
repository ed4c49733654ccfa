/*
 * Non-visitable manhole container. The BaseConteneur constructor first processes the shared member
 * data, then InitRegardNonVisitable reads membre.RegardNonVisitable for the function text and the
 * blind flag. GML values that are missing or empty leave Fonction null and Borgne false.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ReaderStarDT.StarDT.Mapping
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("6feae009-f876-4111-8237-fe451651e8b1")]
	public class RegardNonVisitable : BaseConteneur
	{

		public string Fonction { get; set; }
		public bool Borgne { get; set; }

		public RegardNonVisitable(Member membre)
			: base(membre)
		{
			InitRegardNonVisitable(membre);
		}
		private void InitRegardNonVisitable(Member membre)
		{

			// The block read here has the RegardVisitableGML type, the same type RegardVisitable
			// reads.
			RegardVisitableGML regardNonVisitable = membre.RegardNonVisitable;

			if (regardNonVisitable != null)
			{
				if (regardNonVisitable.Fonction != null && !string.IsNullOrEmpty(regardNonVisitable.Fonction))
					Fonction = regardNonVisitable.Fonction;

				// Borgne is set only from non-empty text, through Outils.ConvertToBool.
				if (regardNonVisitable.Borgne != null && !string.IsNullOrEmpty(regardNonVisitable.Borgne))
					Borgne = Outils.ConvertToBool(regardNonVisitable.Borgne);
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

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ReaderStarDT.StarDT.Mapping
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("60e50480-c7a8-4ec6-9cc0-c4c78af6f96d")]
	public class Troncon
	{
		public Troncon()
		{
			this.DispositifProtection = new List<WarningTypeValue>();
			LstLineString = new List<LineString>();
		}
		public List<LineString> LstLineString { get; set; }
		/// <summary>
		/// Type de l'élément OC_TypeElement
		/// </summary>
		public TypeElement TypeElement { get; set; }

		/// <summary>
		/// Tableaux de signalisation. OC_TableauSignalisation tableauSignalisation[1..*]
		/// </summary>
		public List<WarningTypeValue> DispositifProtection { get; set; }

		/// <summary>
		/// Profondeur minimale de localisation : La plus petite profondeur à laquelle une installation est localisée;
		/// c'est à dire la profondeur minimale pour laquelle on estimer le rayon d'incertitude de la position planimétrique donnée.
		/// 																																																																				OC_ProfondeurMinimaleDeLocalisation profondeurMinimaleDeLocalisation[0..1]
		/// </summary>
		public double ProfondeurMinReg { get; set; }
		/// <summary>
		/// Matériau qui caractérise le revêtement du sol en surface si l’installation est en tranchée.
		/// Si l’installation n’est pas enterrée ce champ doit valoir <<Aérien>>.
		/// 																																																																				OC_RevetementSol revetementSol[0..1]
		/// </summary>
		public string Materiau { get; set; }

		/// <summary>
		/// Fonction qui permet de récupérer le commentaire associé à l’objet réel“De l’élément ouvrage de réseau.
		/// Indique les commentaires concernant la canalisation.
		/// 																																																																				OC_OuvrageReseau commentaire[0..1]
		/// </summary>
		public string Commentaire { get; set; }

		/// <summary>
		/// Fonction qui correspond à l’Indication de la hauteur minimale de localisation, c’est à dire la plus grande hauteur à laquelle une installation est localisée ;
		/// c’est à dire la hauteur minimale pour laquelle on estimer le rayon d’incertitude de la position planimétrique donnée.
		/// 																																																																				OC_HauteurMinimaleDeLocalisation hauteurMinimaleDeLocalisation[0..1]
		/// </summary>
		public double HauteurMinReg { get; set; }

		/// <summary>Fonction qui correspond à la Profondeur minimale de localisation de la partie non-réglementaire du Regard</summary>
		public double ProfondeurMinNonReg { get; set; }

		/// <summary>Fonction qui correspond au champs Hierarchie</summary>
		public String Hierarchie { get; set; }

		/// <summary>Fonction qui correspond à l’exemption IC</summary>
		public bool ExemptionIC { get; set; }
		public bool GetLineStringAt(int indice, out LineString lineString)
		{
			if (LstLineString != null)
			{
				if (indice >= 0 && indice < LstLineString.Count)
				{
					lineString = LstLineString[indice];
					return true;
				}
			}

			lineString = null;

			return false;
		}

		public int GetSizeOfLinestring()
		{
			int size = 0;
			if (this.LstLineString?.Count != null)
			{
				size = (int)this.LstLineString?.Count;
			}

			return size;
		}

	}
}

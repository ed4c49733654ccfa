using System;
using System.Runtime.InteropServices;
using ReaderStarDT.StarDT.Mapping;
namespace ReaderStarDT
{
    /// <summary>
    /// The GUID fixes the COM identity of this interface. Changing it, or reordering its members,
    /// breaks clients built against the exported type library.
    /// </summary>
    [Guid("02078D4E-7D55-4A41-BAF1-E1C98AEBE982")]
    public interface ICOM_ImportStarDT
    {
        /// <summary>
        /// Fonction qui permet de lire le fichier GML donné en parametre
        /// </summary>
        bool ReadGML();
        /// <summary>
        /// COM has no overloading, so the type library exports this overload under a decorated
        /// name.
        /// </summary>
        bool ReadGML(string filename);
        
        bool GetArrayOfPointLeve(out BasePointLeve[] array, out int size);
        bool GetArrayOfConteneur(out BaseConteneur[] array, out int size);
        bool GetArrayOfLineaire(out BaseLineaire[] array, out int size);
        
        /// <summary>Fonction qui permet de récupérer la BaseLineaire a l'indice donne en parametre</summary>
        bool GetLineaireAt(int indice, out BaseLineaire linear);
        
        /// <summary>Fonction qui permet de récupérer la BaseConteneur a l'indice donne en parametre</summary>
        bool GetPonctualAt(int indice, out BaseConteneur punctual);
        
        /// <summary>Fonction qui permet de récupérer le BasePointLeve a l'indice donne en parametre</summary>
        bool GetPointLeveAt(int indice, out BasePointLeve pointLeve);
        int GetSizeOfPointLeve();
        int GetSizeOfLinear();
       
        /// <summary>Fonction qui permet de recuperer la longueur du tableau de conteneur</summary>
        int GetSizeOfPunctual();
        int GetSizeOfNoeud();

		/// <summary>
		/// New members go after the existing ones so earlier slots stay in place.
		/// </summary>
		bool GetNoeudAt(int indice, out BaseNoeudReseau noeud);
		bool GetReseauUtilite(out BaseReseauUtilite reseau);
	}
}

using System;
using ReaderStarDT.StarDT.Mapping;

namespace ReaderStarDT.Example
{
    /// <summary>
    /// Exemple : fait la part de l'hôte COM qui appelle normalement la DLL.
    /// Usage : ReaderStarDT.Example.exe [fichier.gml [sortie.gml]]
    /// </summary>
    class Program
    {
        /// <summary>
        /// STAThread is required because ReadGML without an argument opens a Windows Forms file
        /// dialog, which needs a single-threaded apartment.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            ICOM_ImportStarDT import = new COM_ImportStarDT();
            // With no argument the user picks the file in a dialog. The result is true only when
            // at least one list received an element.
            bool lu = args.Length > 0 ? import.ReadGML(args[0]) : import.ReadGML();
            Console.WriteLine("Lecture : " + lu);

            #region Linéaires
            Console.WriteLine("Linéaires : " + import.GetSizeOfLinear());
            BaseLineaire lineaire;
            // The loop runs until GetLineaireAt returns false for an index, so the count printed
            // above does not bound it.
            for (int i = 0; import.GetLineaireAt(i, out lineaire); i++)
            {
                StarDT.Mapping.LineString ligne;
                // Stays null when the section has no first line string or that line has no first
                // coordinate. Afficher then prints "-".
                Coord coord = null;
                if (lineaire.Troncon.GetLineStringAt(0, out ligne)) ligne.GetCoordAt(0, out coord);
                Afficher(lineaire.TypeElm, lineaire.ElementReseau.Identifiant, coord);
            }
            #endregion

            #region Ponctuels, points levés, noeuds
            Console.WriteLine("Ponctuels : " + import.GetSizeOfPunctual());
            BaseConteneur ponctuel;
            for (int i = 0; import.GetPonctualAt(i, out ponctuel); i++)
                Afficher(ponctuel.TypeElm, ponctuel.ElementReseau.Identifiant, ponctuel.Conteneur.PointCoord.Coord);

            Console.WriteLine("Points levés : " + import.GetSizeOfPointLeve());
            BasePointLeve pointLeve;
            for (int i = 0; import.GetPointLeveAt(i, out pointLeve); i++)
                Afficher(pointLeve.TypeElm, pointLeve.NumeroPoint, pointLeve.Point.Coord);

            Console.WriteLine("Noeuds : " + import.GetSizeOfNoeud());
            BaseNoeudReseau noeud;
            for (int i = 0; import.GetNoeudAt(i, out noeud); i++)
                Afficher(noeud.TypeElm, noeud.ElementReseau.Identifiant, noeud.NoeudReseau.PointCoord.Coord);

            BaseReseauUtilite reseau;
            if (import.GetReseauUtilite(out reseau))
                Console.WriteLine("Réseau utilité : " + ((ReseauUtilite)reseau).Nom);
            #endregion

            #region Export
            if (args.Length > 1)
            {
                // The export reads args[0] again through DLLStarDT rather than reusing the import
                // object filled above.
                if (!DLLStarDT.ReadGML(args[0])) return 1;
                ReponseGML reponse = DLLStarDT.ReaderStarDtWindows.WriteGml(args[1]);
                Console.WriteLine("Export " + args[1] + " : " + reponse.Statut + " " + reponse.Error);
                // Exit code is 0 only when the export status is OK.
                return reponse.Statut == StatutReponse.OK ? 0 : 1;
            }
            #endregion
            return lu ? 0 : 1;
        }

        static void Afficher(TypeMembre type, string identifiant, Coord coord)
        {
            // InvariantCulture keeps a dot as the decimal separator whatever the machine culture,
            // e.g. X = 1.5 prints as "1.5", not "1,5".
            Console.WriteLine("  {0} {1} {2}", type, identifiant,
                coord == null ? "-" : string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0} {1} {2})", coord.X, coord.Y, coord.Z));
        }
    }
}

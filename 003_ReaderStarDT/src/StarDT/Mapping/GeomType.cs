/*
 * Parses GML coordinate text into coordinate objects and defines the geometry holders used by the
 * mapping classes. OutilsGeom splits a whitespace-separated position string and groups the numbers
 * in pairs or triples, producing a LineString with every complete tuple or a PointCoord with one.
 * The callers then fill the GeometryStarDT attached to the result with the SRS dimension, SRS name
 * and id. LineString and PointCoord create their Geometry and coordinate storage in their
 * constructors, so neither is null right after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace ReaderStarDT.StarDT.Mapping
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("A26202AC-2A66-4F48-835F-CC820D48DB34")]
    public static class OutilsGeom
    {
        /// <summary>
        /// Builds one Coord per complete tuple, with Z set to 0 in two dimensions. With dimension
        /// "2" and "1 2 3 4 5", i=0 gives (1,2), i=2 gives (3,4), and the lone 5 is dropped because
        /// i+1 is not below 5. A dimension string containing neither "2" nor "3" gives an empty
        /// list. Both arguments must be non-null, since Split and Contains are called on them.
        /// </summary>
        public static LineString GetGeometryCana(string geometry, string dimensionCoord)
        {
            LineString lineString = new LineString();
            string[] tstr = geometry.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // The dimension is matched by substring, and "2" is tested before "3".
            if (dimensionCoord.Contains("2"))
            {
                for (int i = 0; i < tstr.Count(); i++)
                {
                    if (i + 1 < tstr.Count())
                    {
                        if (i % 2 == 0)
                        {
                            lineString.LstCoord.Add(new Coord { X = Outils.ConvertToDouble(tstr[i]), Y = Outils.ConvertToDouble(tstr[i + 1]), Z = 0 });
                        }
                    }

                }
            }
            else if (dimensionCoord.Contains("3"))
            {
                // Triples start at indices 0, 3, 6 and so on: "1 2 3 4 5 6" gives (1,2,3) and
                // (4,5,6), and a trailing incomplete triple is ignored.
                for(int i = 0; i < tstr.Count(); i++)
                {
                    if (i + 2 < tstr.Count())
                    {
                        if (i % 3 == 0)
                        {
                            lineString.LstCoord.Add(new Coord { X = Outils.ConvertToDouble(tstr[i]), Y = Outils.ConvertToDouble(tstr[i+1]), Z = Outils.ConvertToDouble(tstr[i + 2])  });
                        }
                    }
                }
            }

            return lineString;
        }

        /// <summary>
        /// Same parsing as GetGeometryCana, but each complete tuple overwrites point.Coord, so the
        /// last one wins: "1 2 3 4" in two dimensions gives (3,4). With no complete tuple, the
        /// Coord built by the PointCoord constructor stays, with X, Y and Z at 0.
        /// </summary>
        public static PointCoord GetGeometryPoint(string geometry, string dimensionCoord)
        {
            PointCoord point = new PointCoord();
            string[] tstr = geometry.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);


            if(dimensionCoord.Contains("2"))
            {
                for (int i = 0; i < tstr.Count(); i++)
                {
                    if (i + 1 < tstr.Count())
                    {
                        if (i % 2 == 0)
                        {
                            point.Coord = new Coord { X = Outils.ConvertToDouble(tstr[i]), Y = Outils.ConvertToDouble(tstr[i + 1]), Z = 0 };
                        }
                    }

                }
            }
            else if(dimensionCoord.Contains("3"))
            {
                for (int i = 0; i < tstr.Count(); i++)
                {
                    if (i + 2 < tstr.Count())
                    {
                        if (i % 3 == 0)
                        {
                            point.Coord = new Coord { X = Outils.ConvertToDouble(tstr[i]), Y = Outils.ConvertToDouble(tstr[i + 1]), Z = Outils.ConvertToDouble(tstr[i + 2]) };
                        }
                    }
                }
            }

            return point;
        }
    }
    /// <summary>
    /// Class Linestring
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("6FF3376C-EE7F-4D84-BBB6-78316EE5A21A")]
    public class LineString
    {
        #region Propriétées

        /// <summary>
        /// Geometry infos
        /// </summary>
        public GeometryStarDT Geometry { get; set; }

        /// <summary>
        /// Liste des coordonnées
        /// </summary>
        public List<Coord> LstCoord { get; set; }

        #endregion

        #region Constructeur
        public LineString()
        {
            // Both members are created here, so GetGeometryCana can add coordinates right after
            // construction.
            Geometry = new GeometryStarDT();
            LstCoord = new List<Coord>();
        }

        #endregion

        #region Methode
        /// <summary>
        /// Retourne un point
        /// </summary>
        /// <param name="indice"></param>
        /// <param name="coord"></param>
        /// <returns></returns>
        public bool GetCoordAt(int indice, out Coord coord)
        {
            // Returns false with coord null when the list is null or indice is at or past Count.
            // indice must be zero or more, as a negative value goes straight to the List indexer,
            // which throws.
            if (LstCoord != null)
            {
                if (indice < LstCoord.Count)
                {
                    coord = LstCoord[indice];
                    return true;
                }
            }
            coord = null;
            return false;
        }

        /// <summary>
        /// Récupère le nombre de coordonnée
        /// </summary>
        /// <returns>int</returns>
        public int GetSizeOfCoord()
        {
            // Gives 0 when LstCoord is null, otherwise its count.
            int iSize = 0;
            var count = LstCoord?.Count;
            if(count != null)
            {
                iSize = count.Value;
            }
            return iSize;
        }
        #endregion
    }

    /// <summary>
    /// Class PointCoord
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("1EB377C7-86F3-410D-9655-E9B734200090")]
    public class PointCoord
    {
        #region Propriétées

        /// <summary>
        /// Geometry infos
        /// </summary>
        public GeometryStarDT Geometry { get; set; }

        /// <summary>
        /// Coordonnée du point
        /// </summary>
        public Coord Coord { get; set; }

        #endregion

        #region Constructeur
        public PointCoord()
        {
            // A default Coord exists from the start, so GetGeometryPoint returns a usable point
            // even when it parses no tuple.
            Geometry = new GeometryStarDT();
            Coord = new Coord();
        }

        #endregion
    }

    /// <summary>
    /// Class ItemGeometry
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("9AE59C31-18B8-4D34-A77E-E9FFFAC19082")]
    public class GeometryStarDT
    {
        /// <summary>
        /// Id de la géometrie
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Srs name
        /// </summary>
        public string SrsName { get; set; }

        /// <summary>
        /// SrsDimension
        /// </summary>
        public int SrsDimension { get; set; }
    }

    /// <summary>
    /// Class Coordonnée
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("4237D032-DF39-4C4F-B1A8-8F1A1FB7201C")]
    public class Coord
    {
        /// <summary>
        /// X
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Y
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// Z
        /// </summary>
        public double Z { get; set; }
    }
}

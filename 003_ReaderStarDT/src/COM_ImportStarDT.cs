/*
 * Exposes a single ReaderStartDT to COM clients. A caller first loads a GML file through one of
 * the ReadGML overloads, then reads the results: the punctual containers, linear objects, survey
 * points and network nodes, plus the utility network. Each list can be taken as a whole array, or
 * as a count followed by index-based lookups. The reader field is the only state, so every query
 * reflects the most recent read. ClassInterfaceType.None means COM clients reach the members only
 * through ICOM_ImportStarDT, and the fixed Guid gives the class a stable CLSID.
 */
using ReaderStarDT.StarDT.Mapping;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace ReaderStarDT
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2EA66B74-1917-491D-9B64-92683C8D7955")]
    public class COM_ImportStarDT : ICOM_ImportStarDT
    {
        /// <summary>
        /// Created once per COM object and reused by every ReadGML call, so a second read runs on
        /// the same reader instance rather than a fresh one.
        /// </summary>
        private ReaderStartDT reader = new ReaderStartDT();
        /// <summary>
        /// ToArray copies the list, so the array handed to the caller is detached from the reader's
        /// list; the result is true only when at least one element was copied.
        /// </summary>
        public bool GetArrayOfConteneur(out BaseConteneur[] array, out int size)
        {
            array = reader?.LstPunctualStarDT?.ToArray();
            size = array.Length;
            return size > 0;
        }

        public bool GetArrayOfLineaire(out BaseLineaire[] array, out int size)
        {
            array = reader?.LstLinearStarDT?.ToArray();
            size = array.Length;
            return size > 0;
        }
        public bool GetArrayOfPointLeve(out BasePointLeve[] array, out int size)
        {
            array = reader?.LstSurveyPoint?.ToArray();
            size = array.Length;
            return size > 0;
        }
        /// <summary>
        /// Meant to be paired with GetSizeOfLinear: a caller loops indice from 0 to size-1. A
        /// missing reader or list, or an indice at or past Count, gives false with a null out
        /// value; for example, with 3 elements, indice 3 returns false.
        /// </summary>
        public bool GetLineaireAt(int indice, out BaseLineaire linear)
        {
            if (reader != null && reader.LstLinearStarDT != null)
            {
                List<BaseLineaire> list = reader.LstLinearStarDT;

                if (indice < list.Count)
                {
                    linear = list[indice];
                    return true;
                }
            }

            linear = null;
            return false;
        }
        public bool GetPonctualAt(int indice, out BaseConteneur punctual)
        {
            if (reader != null && reader.LstPunctualStarDT != null)
            {
                List<BaseConteneur> list = reader.LstPunctualStarDT;

                if (indice < list.Count)
                {
                    punctual = list[indice];
                    return true;
                }
            }

            punctual = null;
            return false;
        }

        public bool GetPointLeveAt(int indice, out BasePointLeve pointLeve)
        {
            if (reader != null && reader.LstSurveyPoint != null)
            {
                List<BasePointLeve> list = reader.LstSurveyPoint;

                if (indice < list.Count)
                {
                    pointLeve = list[indice];
                    return true;
                }
            }

            pointLeve = null;
            return false;
        }
        /// <summary>
        /// The null-conditional chain yields a null int? when the reader or the list is absent;
        /// that is mapped to 0, so "no list" and "empty list" both report 0.
        /// </summary>
        public int GetSizeOfPointLeve()
        {
            int res = 0;
            var value = reader?.LstSurveyPoint?.Count;
            if (value.HasValue) res = value.Value;
            return res;
        }
        public int GetSizeOfLinear()
        {
            int res = 0;
            var value = reader?.LstLinearStarDT?.Count;
            if (value.HasValue) res = value.Value;
            return res;
        }
        public int GetSizeOfPunctual()
        {
            int res = 0;
            var value = reader?.LstPunctualStarDT?.Count;
            if (value.HasValue) res = value.Value;
            return res;
        }

        /// <summary>
        /// Node counterpart of the size getters, to be used with GetNoeudAt for index-based
        /// iteration.
        /// </summary>
        public int GetSizeOfNoeud()
        {
            int res = 0;
            var value = reader?.LstNodeStarDT?.Count;
            if (value.HasValue) res = value.Value;
            return res;
        }

        public bool GetNoeudAt(int indice, out BaseNoeudReseau noeud)
        {
            if (reader != null && reader.LstNodeStarDT != null)
            {
                List<BaseNoeudReseau> list = reader.LstNodeStarDT;

                if (indice < list.Count)
                {
                    noeud = list[indice];
                    return true;
                }
            }

            noeud = null;
            return false;
        }
        /// <summary>
        /// Hands back the reader's utility network object itself; false with null when the reader
        /// has none.
        /// </summary>
        public bool GetReseauUtilite(out BaseReseauUtilite reseau)
        {
            if (reader != null && reader.ReseauUtilite != null)
            {
                reseau = reader.ReseauUtilite;
                return true;
            }

            reseau = null;
            return false;
        }

        /// <summary>
        /// Lets reader.GetFileGml supply the path; if that fails nothing is read. Success is judged
        /// by whether any of the four lists holds an item, so a read that produced nothing counts
        /// as a failure.
        /// </summary>
        public bool ReadGML()
        {
            if (!reader.GetFileGml()) return false;
            reader.ReadGml();
            return reader.LstLinearStarDT.Count > 0 || reader.LstPunctualStarDT.Count > 0 || reader.LstSurveyPoint.Count > 0 || reader.LstNodeStarDT.Count > 0;


        }


        /// <summary>
        /// PathGML must be set before ReadGml, which reads from that property; a false from ReadGml
        /// stops early, otherwise the same any-list-non-empty test decides.
        /// </summary>
        public bool ReadGML(string filename)
        {
            reader.PathGML = filename;
            if (!reader.ReadGml()) return false;
            return reader.LstLinearStarDT.Count > 0 || reader.LstPunctualStarDT.Count > 0 || reader.LstSurveyPoint.Count > 0 || reader.LstNodeStarDT.Count > 0;

        }
    }
}

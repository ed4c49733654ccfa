/*
 * Static entry point over one process-wide ReaderStartDT. ReadGML loads a file into
 * ReaderStarDtWindows, and each GetArrayOf method copies one of its lists (punctual containers,
 * linear objects, survey points, network nodes or Cote items) into a new array. Because the reader
 * is static, every caller shares it, and a later ReadGML changes what all the getters return.
 */
using ReaderStarDT.StarDT.Mapping;

namespace ReaderStarDT
{
    public static class DLLStarDT
    {
        /// <summary>
        /// Public and assignable, which is why each getter checks it for null before use.
        /// </summary>
        public static ReaderStartDT ReaderStarDtWindows = new ReaderStartDT();

        /// <summary>
        /// Any exception raised while setting the path or reading is swallowed and reported as
        /// false, so a caller cannot tell a parse error from an empty result.
        /// </summary>
        public static bool ReadGML(string cheminGML)
        {
            bool res = false;
            try
            {
                ReaderStarDtWindows.PathGML = cheminGML;
                res = ReaderStarDtWindows.ReadGml();
            }
            catch
            {
            }
            return res;
        }

        /// <summary>
        /// The out values start as null and 0, so a missing reader or list gives false with a null
        /// array; an empty list gives an empty array, size 0 and false.
        /// </summary>
        public static bool GetArrayOfConteneur(out BaseConteneur[] array, out int size)
        {
            size = 0;
            array = null;
            if (ReaderStarDtWindows != null && ReaderStarDtWindows.LstPunctualStarDT != null)
            {
                array = ReaderStarDtWindows.LstPunctualStarDT.ToArray();
                size = array.Length;
            }
            return size > 0;
        }

        public static bool GetArrayOfLineaire(out BaseLineaire[] array, out int size)
        {
            size = 0;
            array = null;
            if (ReaderStarDtWindows != null && ReaderStarDtWindows.LstLinearStarDT != null)
            {
                array = ReaderStarDtWindows.LstLinearStarDT.ToArray();
                size = array.Length;
            }
            return size > 0;
        }

        public static bool GetArrayOfPointLeve(out BasePointLeve[] array, out int size)
        {
            size = 0;
            array = null;
            if (ReaderStarDtWindows != null && ReaderStarDtWindows.LstSurveyPoint != null)
            {
                array = ReaderStarDtWindows.LstSurveyPoint.ToArray();
                size = array.Length;
            }
            return size > 0;
        }

        public static bool GetArrayOfNoeudReseau(out BaseNoeudReseau[] array, out int size)
        {
            size = 0;
            array = null;
            if (ReaderStarDtWindows != null && ReaderStarDtWindows.LstNodeStarDT != null)
            {
                array = ReaderStarDtWindows.LstNodeStarDT.ToArray();
                size = array.Length;
            }
            return size > 0;
        }

        /// <summary>
        /// Same pattern for the Cote list, which only this static class exposes.
        /// </summary>
        public static bool GetArrayOfCote(out Cote[] array, out int size)
        {
            size = 0;
            array = null;
            if (ReaderStarDtWindows != null && ReaderStarDtWindows.LstCoteStarDT != null)
            {
                array = ReaderStarDtWindows.LstCoteStarDT.ToArray();
                size = array.Length;
            }
            return size > 0;
        }
    }
}

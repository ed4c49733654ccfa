/*
 * Holds namespace URIs and their prefixes as constants, so serialization attributes can use them
 * at compile time.
 */
namespace ReaderStarDT
{
    public class Mapping
    {
        public const string PrefixeNamespaceStarDT = "star-dt";
        public const string NamespaceStarDT = "http://cnig.gouv.fr/star-dt/core";
        public const string PrefixeNamespaceXsi = "xsi";
        public const string NamespaceXsi = "http://www.w3.org/2001/XMLSchema-instance";
        public const string PrefixeNamespaceGML = "gml";
        public const string NamespaceGML = "http://www.opengis.net/gml/3.2";
    }
}

/*
 * Holds a feature's geometry as one of three GML shapes; XmlSerializer sets only the property
 * whose child element is present and leaves the others null.
 */
using System.Xml.Serialization;

namespace ReaderStarDT
{
    [XmlRoot(ElementName = "geometrie", Namespace = Mapping.NamespaceStarDT)]
    public class Geometrie
    {
        [XmlElement(ElementName = "Point", Namespace = Mapping.NamespaceGML)]
        public PointGML Point { get; set; }

        [XmlElement(ElementName = "LineString", Namespace = Mapping.NamespaceGML)]
        public LineString LineString { get; set; }

        [XmlElement(ElementName = "Surface", Namespace = Mapping.NamespaceGML)]
        public SurfaceGML Surface { get; set; }
    }
}

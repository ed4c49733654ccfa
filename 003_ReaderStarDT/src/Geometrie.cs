using System.Xml.Serialization;

namespace ReaderStarDT
{
    [XmlRoot(ElementName = "geometrie", Namespace = "http://cnig.gouv.fr/star-dt/core")]
    public class Geometrie
    {
        [XmlElement(ElementName = "Point", Namespace = "http://www.opengis.net/gml/3.2")]
        public PointGML Point { get; set; }

        [XmlElement(ElementName = "LineString", Namespace = "http://www.opengis.net/gml/3.2")]
        public LineString LineString { get; set; }

        [XmlElement(ElementName = "Surface", Namespace = "http://www.opengis.net/gml/3.2")]
        public SurfaceGML Surface { get; set; }
    }
}

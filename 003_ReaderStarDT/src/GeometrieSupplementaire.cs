using System.Collections.Generic;
using System.Xml.Serialization;

namespace ReaderStarDT
{
    [XmlRoot(ElementName = "surface2D", Namespace = "http://cnig.gouv.fr/star-dt/core")]
    public class Surface2D
    {
        [XmlElement(ElementName = "Surface", Namespace = "http://www.opengis.net/gml/3.2")]
        public SurfaceGML Surface { get; set; }
    }

    [XmlRoot(ElementName = "GeometrieSupplementaire", Namespace = "http://cnig.gouv.fr/star-dt/core")]
    public class GeometrieSupplementaire
    {
        [XmlElement(ElementName = "surface2D", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public Surface2D Surface2D { get; set; }

        [XmlElement(ElementName = "precisionXY", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public string PrecisionXY { get; set; }

        [XmlElement(ElementName = "precisionZ", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public string PrecisionZ { get; set; }

        [XmlElement(ElementName = "ligne2.5D", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public List<Ligne25D> Ligne25D { get; set; }

        [XmlElement(ElementName = "commentaire", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public string Commentaire { get; set; }
    }

    [XmlRoot(ElementName = "geometrieSupplementaire", Namespace = "http://cnig.gouv.fr/star-dt/core")]
    public class geometrieSupplementaire
    {
        [XmlElement(ElementName = "GeometrieSupplementaire", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public GeometrieSupplementaire GeometrieSupplementaire { get; set; }
    }
}

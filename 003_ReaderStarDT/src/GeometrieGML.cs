using System.Xml.Schema;
using System.Xml.Serialization;

namespace ReaderStarDT
{
    [XmlRoot(ElementName = "Point", Namespace = Mapping.NamespaceGML)]
    public class PointGML
    {
        /// <summary>
        /// pos is kept as the raw text of the position. No coordinate parsing happens during
        /// deserialization.
        /// </summary>
        [XmlElement(ElementName = "pos", Namespace = Mapping.NamespaceGML)]
        public string Pos { get; set; }

        [XmlAttribute(AttributeName = "srsDimension")]
        public string SrsDimension { get; set; }

        [XmlAttribute(AttributeName = "srsName")]
        public string SrsName { get; set; }

        /// <summary>
        /// gml:id is namespace-qualified, hence Form Qualified. An unqualified id attribute would
        /// not bind to this property.
        /// </summary>
        [XmlAttribute(AttributeName = "id", Namespace = Mapping.NamespaceGML, Form = XmlSchemaForm.Qualified)]
        public string Id { get; set; }
    }

    /// <summary>
    /// LineString GML, à ne pas confondre avec StarDT.Mapping.LineString.
    /// </summary>
    [XmlRoot(ElementName = "LineString", Namespace = Mapping.NamespaceGML)]
    public class LineString
    {
        /// <summary>
        /// posList holds every position of the line in one raw string, srsDimension values per
        /// position.
        /// </summary>
        [XmlElement(ElementName = "posList", Namespace = Mapping.NamespaceGML)]
        public string PosList { get; set; }

        [XmlAttribute(AttributeName = "srsDimension")]
        public string SrsDimension { get; set; }

        [XmlAttribute(AttributeName = "srsName")]
        public string SrsName { get; set; }

        [XmlAttribute(AttributeName = "id", Namespace = Mapping.NamespaceGML, Form = XmlSchemaForm.Qualified)]
        public string Id { get; set; }
    }

    /// <summary>
    /// Having no members, any content inside Surface is dropped on read and not written back on
    /// export.
    /// </summary>
    [XmlRoot(ElementName = "Surface", Namespace = Mapping.NamespaceGML)]
    public class SurfaceGML
    {
    }

    /// <summary>
    /// Empty as well, so the content of ligne2.5D elements is not kept.
    /// </summary>
    [XmlRoot(ElementName = "ligne2.5D", Namespace = Mapping.NamespaceStarDT)]
    public class Ligne25D
    {
    }
}

/*
 * Reads a temperature element for XmlSerializer, keeping its uom attribute and its text value as
 * unparsed strings.
 */
using System.Xml.Serialization;

namespace ReaderStarDT
{
    [XmlRoot(ElementName = "temperature", Namespace = Mapping.NamespaceStarDT)]
    public class Temperature
    {
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        [XmlText]
        public string Text { get; set; }
    }
}

using System.Xml.Serialization;

namespace ReaderStarDT
{
    [XmlRoot(ElementName = "temperature", Namespace = "http://cnig.gouv.fr/star-dt/core")]
    public class Temperature
    {
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        [XmlText]
        public string Text { get; set; }
    }
}

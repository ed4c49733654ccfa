using System.Xml.Serialization;

namespace ReaderStarDT
{
    [XmlRoot(ElementName = "typeElement", Namespace = Mapping.NamespaceStarDT)]
    public class ClasseTypeElement
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    [XmlRoot(ElementName = "dispositifProtection", Namespace = Mapping.NamespaceStarDT)]
    public class DispositifProtection
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    [XmlRoot(ElementName = "profondeurMinReg", Namespace = Mapping.NamespaceStarDT)]
    public class ProfondeurMinReg
    {
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    [XmlRoot(ElementName = "profondeurMinNonReg", Namespace = Mapping.NamespaceStarDT)]
    public class ProfondeurMinNonReg
    {
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    [XmlRoot(ElementName = "materiau", Namespace = Mapping.NamespaceStarDT)]
    public class Materiau
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    [XmlRoot(ElementName = "hauteurMinReg", Namespace = Mapping.NamespaceStarDT)]
    public class HauteurMinReg
    {
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    public class HauteurPylone
    {
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        [XmlText]
        public string Text { get; set; }
    }
}

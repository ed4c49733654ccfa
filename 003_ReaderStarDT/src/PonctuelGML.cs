using System.Xml.Serialization;

namespace ReaderStarDT
{
    /// <summary>
    /// Inside Member, the property's XmlElement name decides the element. This XmlRoot only applies
    /// when the class is serialized alone.
    /// </summary>
    [XmlRoot(ElementName = "Accessoire", Namespace = Mapping.NamespaceStarDT)]
    public class AccessoireGML : BasePonctuelGML
    {
        [XmlElement(ElementName = "typeAccessoire", Namespace = Mapping.NamespaceStarDT)]
        public TypeAccessoire TypeAccessoire { get; set; }
    }

    [XmlRoot(ElementName = "BatimentTechnique", Namespace = Mapping.NamespaceStarDT)]
    public class BatimentTechniqueGML : BasePonctuelGML
    {
    }

    [XmlRoot(ElementName = "Coffret", Namespace = Mapping.NamespaceStarDT)]
    public class CoffretGML : BasePonctuelGML
    {
        /// <summary>
        /// fonction is a raw string, so any value is accepted.
        /// </summary>
        [XmlElement(ElementName = "fonction", Namespace = Mapping.NamespaceStarDT)]
        public string Fonction { get; set; }
    }

    [XmlRoot(ElementName = "Poteau", Namespace = Mapping.NamespaceStarDT)]
    public class PoteauGML : BasePonctuelGML
    {
        [XmlElement(ElementName = "hauteurPoteau", Namespace = Mapping.NamespaceStarDT)]
        public HauteurPoteau HauteurPoteau { get; set; }
    }

    [XmlRoot(ElementName = "Pylone", Namespace = Mapping.NamespaceStarDT)]
    public class PyloneGML : BasePonctuelGML
    {
        [XmlElement(ElementName = "hauteurPylone", Namespace = Mapping.NamespaceStarDT)]
        public HauteurPylone HauteurPylone { get; set; }
    }

    [XmlRoot(ElementName = "RegardVisitable", Namespace = Mapping.NamespaceStarDT)]
    public class RegardVisitableGML : BasePonctuelGML
    {
        [XmlElement(ElementName = "fonction", Namespace = Mapping.NamespaceStarDT)]
        public string Fonction { get; set; }

        /// <summary>
        /// borgne is a string rather than a bool, so the file's text is kept as is and never
        /// rejected.
        /// </summary>
        [XmlElement(ElementName = "borgne", Namespace = Mapping.NamespaceStarDT)]
        public string Borgne { get; set; }
    }

    /// <summary>
    /// Inherits every field of RegardVisitable. The two are told apart only by which Member
    /// property holds them.
    /// </summary>
    [XmlRoot(ElementName = "RegardNonVisitable", Namespace = Mapping.NamespaceStarDT)]
    public class RegardNonVisitableGML : RegardVisitableGML
    {
    }
}

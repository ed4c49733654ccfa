using System.Collections.Generic;
using System.Xml.Serialization;

namespace ReaderStarDT
{
    /// <summary>
    /// Racine d'un document GML STAR-DT.
    /// </summary>
    [XmlRoot(ElementName = "StaR-DT", Namespace = Mapping.NamespaceStarDT)]
    public class StaRDT
    {
        /// <summary>
        /// Each &lt;member&gt; child of the root becomes one entry. XmlSerializer matches on both
        /// element name and namespace, so a member element in another namespace is not read into
        /// this list.
        /// </summary>
        [XmlElement(ElementName = "member", Namespace = Mapping.NamespaceStarDT)]
        public List<Member> Member { get; set; }
    }

    /// <summary>
    /// XmlRoot only names the element when this type is serialized on its own; as a child it takes
    /// the name given by the XmlElement of the property that holds it.
    /// </summary>
    [XmlRoot(ElementName = "PointLeveOuvrageReseau", Namespace = Mapping.NamespaceStarDT)]
    public class PointLeveOuvrageReseauGML : BasePointLeveGML
    {
        [XmlElement(ElementName = "geometrie", Namespace = Mapping.NamespaceStarDT)]
        public Geometrie Geometrie { get; set; }

        /// <summary>
        /// Kept as raw text here; BasePointLeve turns it into a DateTime through
        /// Outils.ConvertToDate.
        /// </summary>
        [XmlElement(ElementName = "horodatage", Namespace = Mapping.NamespaceStarDT)]
        public string Horodatage { get; set; }

        [XmlElement(ElementName = "numeroPoint", Namespace = Mapping.NamespaceStarDT)]
        public string NumeroPoint { get; set; }

        [XmlElement(ElementName = "producteur", Namespace = Mapping.NamespaceStarDT)]
        public string Producteur { get; set; }

        [XmlElement(ElementName = "typeLeve", Namespace = Mapping.NamespaceStarDT)]
        public TypeLeve TypeLeve { get; set; }

        [XmlElement(ElementName = "leve", Namespace = Mapping.NamespaceStarDT)]
        public Leve Leve { get; set; }
    }

    [XmlRoot(ElementName = "ReseauUtilite", Namespace = Mapping.NamespaceStarDT)]
    public class ReseauUtiliteGML
    {
        [XmlElement(ElementName = "nom", Namespace = Mapping.NamespaceStarDT)]
        public string Nom { get; set; }

        [XmlElement(ElementName = "theme", Namespace = Mapping.NamespaceStarDT)]
        public string Theme { get; set; }

        [XmlElement(ElementName = "mention", Namespace = Mapping.NamespaceStarDT)]
        public string Mention { get; set; }

        [XmlElement(ElementName = "responsable", Namespace = Mapping.NamespaceStarDT)]
        public string Responsable { get; set; }

        [XmlElement(ElementName = "profondeurStandard", Namespace = Mapping.NamespaceStarDT)]
        public ProfondeurStandard ProfondeurStandard { get; set; }
    }

    [XmlRoot(ElementName = "Cote", Namespace = Mapping.NamespaceStarDT)]
    public class CoteGML
    {
        [XmlElement(ElementName = "etiquette", Namespace = Mapping.NamespaceStarDT)]
        public string Etiquette { get; set; }

        [XmlElement(ElementName = "detail", Namespace = Mapping.NamespaceStarDT)]
        public string Detail { get; set; }

        [XmlElement(ElementName = "typeCote", Namespace = Mapping.NamespaceStarDT)]
        public TypeCote TypeCote { get; set; }

        [XmlElement(ElementName = "angleRotation", Namespace = Mapping.NamespaceStarDT)]
        public AngleRotation AngleRotation { get; set; }

        [XmlElement(ElementName = "localisation", Namespace = Mapping.NamespaceStarDT)]
        public Geometrie Localisation { get; set; }
    }

    /// <summary>
    /// With no members, XmlSerializer skips every child element, so the content of a
    /// PerimetreParticulier is dropped on reading.
    /// </summary>
    [XmlRoot(ElementName = "PerimetreParticulier", Namespace = Mapping.NamespaceStarDT)]
    public class PerimetreParticulierGML
    {
    }
}

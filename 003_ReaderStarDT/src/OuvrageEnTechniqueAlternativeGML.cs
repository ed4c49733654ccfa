/*
 * Models OuvrageEnTechniqueAlternative as a BaseLineaireGML linear feature with one extra nature
 * element.
 */
using System.Xml.Serialization;

namespace ReaderStarDT
{
    public class OuvrageEnTechniqueAlternativeGML : BaseLineaireGML
    {
        [XmlElement(ElementName = "nature", Namespace = Mapping.NamespaceStarDT)]
        public Nature Nature { get; set; }
    }
}

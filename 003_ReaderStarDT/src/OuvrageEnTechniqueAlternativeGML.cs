using System.Xml.Serialization;

namespace ReaderStarDT
{
    public class OuvrageEnTechniqueAlternativeGML : BaseLineaireGML
    {
        [XmlElement(ElementName = "nature", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public Nature Nature { get; set; }
    }
}

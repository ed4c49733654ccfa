/*
 * Maps the StarDT AutreCanalisation element for XmlSerializer: BaseLineaireGML supplies the shared
 * linear members, and this class adds the transported product and the pressure, each read as a
 * unit attribute plus text.
 */
using System.Xml.Serialization;

namespace ReaderStarDT
{
    [XmlRoot(ElementName = "AutreCanalisation", Namespace = Mapping.NamespaceStarDT)]
    public class AutreCanalisationGML : BaseLineaireGML
    {
        [XmlElement(ElementName = "produitTransporte", Namespace = Mapping.NamespaceStarDT)]
        public ProduitTransporte ProduitTransporte { get; set; }

        [XmlElement(ElementName = "pression", Namespace = Mapping.NamespaceStarDT)]
        public Pression Pression { get; set; }
    }

    [XmlRoot(ElementName = "ProduitTransporte", Namespace = Mapping.NamespaceStarDT)]
    public class ProduitTransporte
    {
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        /// <summary>
        /// The content stays an unparsed string, with its unit held in Uom.
        /// </summary>
        [XmlText]
        public string Text { get; set; }
    }
}

using System.Xml.Serialization;

namespace ReaderStarDT
{
    [XmlRoot(ElementName = "AutreCanalisation", Namespace = "http://cnig.gouv.fr/star-dt/core")]
    public class AutreCanalisationGML : BaseLineaireGML
    {
        [XmlElement(ElementName = "produitTransporte", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public ProduitTransporte ProduitTransporte { get; set; }

        [XmlElement(ElementName = "pression", Namespace = "http://cnig.gouv.fr/star-dt/core")]
        public Pression Pression { get; set; }
    }

    [XmlRoot(ElementName = "ProduitTransporte", Namespace = "http://cnig.gouv.fr/star-dt/core")]
    public class ProduitTransporte
    {
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        [XmlText]
        public string Text { get; set; }
    }
}

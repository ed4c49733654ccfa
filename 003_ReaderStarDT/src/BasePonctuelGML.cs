/*
 * Holds one object's fields as XmlSerializer reads them from star-dt child elements. It shares
 * most elements with BaseLineaireGML. It adds a network reference and idAffleurant, and lacks the
 * type, protection, depth, height, hierarchy, exemption and comment elements. Coded values stay
 * xlink:href strings, and most other values stay raw text.
 */
using System.Xml.Serialization;

namespace ReaderStarDT
{
    public class BasePonctuelGML
    {
        [XmlElement(ElementName = "materiau", Namespace = Mapping.NamespaceStarDT)]
        public Materiau Materiau { get; set; }

        [XmlElement(ElementName = "geometrie", Namespace = Mapping.NamespaceStarDT)]
        public Geometrie Geometrie { get; set; }

        /// <summary>
        /// Links the object to its network only through the href string. Nothing here checks that
        /// the target exists.
        /// </summary>
        [XmlElement(ElementName = "reseau", Namespace = Mapping.NamespaceStarDT)]
        public ReseauGML Reseau { get; set; }

        [XmlElement(ElementName = "statut", Namespace = Mapping.NamespaceStarDT)]
        public Statut Statut { get; set; }

        [XmlElement(ElementName = "valideDe", Namespace = Mapping.NamespaceStarDT)]
        public string ValideDe { get; set; }

        [XmlElement(ElementName = "valideJusque", Namespace = Mapping.NamespaceStarDT)]
        public string ValideJusque { get; set; }

        [XmlElement(ElementName = "positionVerticale", Namespace = Mapping.NamespaceStarDT)]
        public string PositionVerticale { get; set; }

        [XmlElement(ElementName = "miseAJour", Namespace = Mapping.NamespaceStarDT)]
        public string MiseAJour { get; set; }

        /// <summary>
        /// As in BaseLineaireGML, an absent element gives 0, while empty or non-numeric text makes
        /// the read fail.
        /// </summary>
        [XmlElement(ElementName = "dimension", Namespace = Mapping.NamespaceStarDT)]
        public double Dimension { get; set; }

        /// <summary>
        /// Kept as raw identifier text; no link to another object is built while reading.
        /// </summary>
        [XmlElement(ElementName = "idAffleurant", Namespace = Mapping.NamespaceStarDT)]
        public string IdAffleurant { get; set; }

        [XmlElement(ElementName = "identifiant", Namespace = Mapping.NamespaceStarDT)]
        public string Identifiant { get; set; }

        [XmlElement(ElementName = "code", Namespace = Mapping.NamespaceStarDT)]
        public string Code { get; set; }

        [XmlElement(ElementName = "precisionXY", Namespace = Mapping.NamespaceStarDT)]
        public string PrecisionXY { get; set; }

        [XmlElement(ElementName = "precisionZ", Namespace = Mapping.NamespaceStarDT)]
        public string PrecisionZ { get; set; }

        [XmlElement(ElementName = "XYschematique", Namespace = Mapping.NamespaceStarDT)]
        public bool XYschematique { get; set; }

        [XmlElement(ElementName = "visibleSurface", Namespace = Mapping.NamespaceStarDT)]
        public bool VisibleSurface { get; set; }

        [XmlElement(ElementName = "caracteristiques", Namespace = Mapping.NamespaceStarDT)]
        public string Caracteristiques { get; set; }

        /// <summary>
        /// An absent element gives false, and text other than true, false, 1 or 0 fails the read.
        /// </summary>
        [XmlElement(ElementName = "sensible", Namespace = Mapping.NamespaceStarDT)]
        public bool Sensible { get; set; }
    }
}

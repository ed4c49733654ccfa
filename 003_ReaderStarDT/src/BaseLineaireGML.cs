/*
 * Holds one network object's fields as XmlSerializer reads them from star-dt child elements. The
 * geometry, the xlink references (type, protection, material, status) and the measures with a unit
 * are typed objects. Most other values stay raw strings. A missing element leaves a
 * reference-typed property null, and a double or bool at 0 or false.
 */
using System.Xml.Serialization;

namespace ReaderStarDT
{
    public class BaseLineaireGML
    {
        [XmlElement(ElementName = "geometrie", Namespace = Mapping.NamespaceStarDT)]
        public Geometrie Geometrie { get; set; }

        /// <summary>
        /// The element carries only an xlink:href attribute. The type is kept as that reference
        /// string and is not resolved here.
        /// </summary>
        [XmlElement(ElementName = "typeElement", Namespace = Mapping.NamespaceStarDT)]
        public ClasseTypeElement ObjetTypeElement { get; set; }

        [XmlElement(ElementName = "dispositifProtection", Namespace = Mapping.NamespaceStarDT)]
        public DispositifProtection DispositifProtection { get; set; }

        /// <summary>
        /// The depth keeps its uom attribute and its text apart, so the number is a string that a
        /// caller must parse and read with its unit.
        /// </summary>
        [XmlElement(ElementName = "profondeurMinReg", Namespace = Mapping.NamespaceStarDT)]
        public ProfondeurMinReg ProfondeurMinReg { get; set; }

        [XmlElement(ElementName = "profondeurMinNonReg", Namespace = Mapping.NamespaceStarDT)]
        public ProfondeurMinNonReg ProfondeurMinNonReg { get; set; }

        [XmlElement(ElementName = "materiau", Namespace = Mapping.NamespaceStarDT)]
        public Materiau Materiau { get; set; }

        [XmlElement(ElementName = "hierarchie", Namespace = Mapping.NamespaceStarDT)]
        public string Hierarchie { get; set; }

        [XmlElement(ElementName = "commentaire", Namespace = Mapping.NamespaceStarDT)]
        public string Commentaire { get; set; }

        [XmlElement(ElementName = "hauteurMinReg", Namespace = Mapping.NamespaceStarDT)]
        public HauteurMinReg HauteurMinReg { get; set; }

        [XmlElement(ElementName = "exemptionIC", Namespace = Mapping.NamespaceStarDT)]
        public string ExemptionIC { get; set; }

        [XmlElement(ElementName = "statut", Namespace = Mapping.NamespaceStarDT)]
        public Statut Statut { get; set; }

        /// <summary>
        /// The validity bounds and the update value are left as text, so no date format is enforced
        /// while reading.
        /// </summary>
        [XmlElement(ElementName = "valideDe", Namespace = Mapping.NamespaceStarDT)]
        public string ValideDe { get; set; }

        [XmlElement(ElementName = "valideJusque", Namespace = Mapping.NamespaceStarDT)]
        public string ValideJusque { get; set; }

        [XmlElement(ElementName = "positionVerticale", Namespace = Mapping.NamespaceStarDT)]
        public string PositionVerticale { get; set; }

        [XmlElement(ElementName = "miseAJour", Namespace = Mapping.NamespaceStarDT)]
        public string MiseAJour { get; set; }

        /// <summary>
        /// Read as an XML double. An absent element gives 0, but empty or non-numeric text makes
        /// deserialization fail.
        /// </summary>
        [XmlElement(ElementName = "dimension", Namespace = Mapping.NamespaceStarDT)]
        public double Dimension { get; set; }

        [XmlElement(ElementName = "caracteristiques", Namespace = Mapping.NamespaceStarDT)]
        public string Caracteristiques { get; set; }

        [XmlElement(ElementName = "identifiant", Namespace = Mapping.NamespaceStarDT)]
        public string Identifiant { get; set; }

        [XmlElement(ElementName = "code", Namespace = Mapping.NamespaceStarDT)]
        public string Code { get; set; }

        [XmlElement(ElementName = "precisionXY", Namespace = Mapping.NamespaceStarDT)]
        public string PrecisionXY { get; set; }

        [XmlElement(ElementName = "precisionZ", Namespace = Mapping.NamespaceStarDT)]
        public string PrecisionZ { get; set; }

        /// <summary>
        /// Accepts only true, false, 1 or 0. An absent element gives false, and any other text
        /// fails the read.
        /// </summary>
        [XmlElement(ElementName = "XYschematique", Namespace = Mapping.NamespaceStarDT)]
        public bool XYschematique { get; set; }

        [XmlElement(ElementName = "visibleSurface", Namespace = Mapping.NamespaceStarDT)]
        public bool VisibleSurface { get; set; }

        [XmlElement(ElementName = "sensible", Namespace = Mapping.NamespaceStarDT)]
        public bool Sensible { get; set; }
    }
}

/*
 * Defines the small types that the star-dt element properties deserialize into, in two shapes. One
 * shape keeps only an xlink:href attribute as a reference string. The other keeps a uom attribute
 * beside the element text, a measure with its unit. An XmlRoot name applies only when the type is
 * itself the document root; as a property, the element name comes from the owning XmlElement.
 * Neither shape parses or checks its values.
 */
using System.Xml.Serialization;

namespace ReaderStarDT
{
    [XmlRoot(ElementName = "typeElement", Namespace = Mapping.NamespaceStarDT)]
    public class ClasseTypeElement
    {
        /// <summary>
        /// The attribute is bound to the XLink namespace, so an unprefixed href, or one in another
        /// namespace, is ignored and Href stays null.
        /// </summary>
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    [XmlRoot(ElementName = "dispositifProtection", Namespace = Mapping.NamespaceStarDT)]
    public class DispositifProtection
    {
        /// <summary>
        /// The href types are structurally identical; separate classes only give each element its
        /// own XmlRoot name.
        /// </summary>
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    [XmlRoot(ElementName = "profondeurMinReg", Namespace = Mapping.NamespaceStarDT)]
    public class ProfondeurMinReg
    {
        /// <summary>
        /// uom has no namespace, so it matches an unprefixed attribute. If it is absent, Uom is
        /// null and the unit is unknown.
        /// </summary>
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        /// <summary>
        /// The text is kept as a string. A value of 1.20 with uom m stays "1.20" and "m", with no
        /// decimal parsing or unit conversion.
        /// </summary>
        [XmlText]
        public string Text { get; set; }
    }

    [XmlRoot(ElementName = "profondeurMinNonReg", Namespace = Mapping.NamespaceStarDT)]
    public class ProfondeurMinNonReg
    {
        /// <summary>
        /// Same shape as ProfondeurMinReg. Both stay text, so comparing the two depths needs the
        /// caller to parse each with its unit.
        /// </summary>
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

    /// <summary>
    /// Unlike its neighbours it has no XmlRoot, so as a document root it would be read from an
    /// element named HauteurPylone in no namespace. As a property, its name comes from the owning
    /// XmlElement.
    /// </summary>
    public class HauteurPylone
    {
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    [XmlRoot(ElementName = "statut", Namespace = Mapping.NamespaceStarDT)]
    public class Statut
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    [XmlRoot(ElementName = "nature", Namespace = Mapping.NamespaceStarDT)]
    public class Nature
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    /// <summary>
    /// Named ReseauGML but bound to the reseau element; BasePonctuelGML uses it for its network
    /// reference.
    /// </summary>
    [XmlRoot(ElementName = "reseau", Namespace = Mapping.NamespaceStarDT)]
    public class ReseauGML
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    [XmlRoot(ElementName = "typeAccessoire", Namespace = Mapping.NamespaceStarDT)]
    public class TypeAccessoire
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    [XmlRoot(ElementName = "fonctionCable", Namespace = Mapping.NamespaceStarDT)]
    public class FonctionCable
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    [XmlRoot(ElementName = "technoCable", Namespace = Mapping.NamespaceStarDT)]
    public class TechnoCable
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    [XmlRoot(ElementName = "typeCanalisationEau", Namespace = Mapping.NamespaceStarDT)]
    public class TypeCanalisationEau
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    [XmlRoot(ElementName = "ecoulement", Namespace = Mapping.NamespaceStarDT)]
    public class Ecoulement
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    [XmlRoot(ElementName = "typeDepart", Namespace = Mapping.NamespaceStarDT)]
    public class TypeDepart
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    [XmlRoot(ElementName = "typeAssainissement", Namespace = Mapping.NamespaceStarDT)]
    public class TypeAssainissement
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    [XmlRoot(ElementName = "typeFluide", Namespace = Mapping.NamespaceStarDT)]
    public class TypeFluide
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    /// <summary>
    /// Bound to classeTemperature. The GML suffix is only in the class name; the XML element has no
    /// such suffix.
    /// </summary>
    [XmlRoot(ElementName = "classeTemperature", Namespace = Mapping.NamespaceStarDT)]
    public class ClasseTemperatureGML
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    [XmlRoot(ElementName = "typeLeve", Namespace = Mapping.NamespaceStarDT)]
    public class TypeLeve
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    [XmlRoot(ElementName = "typeCote", Namespace = Mapping.NamespaceStarDT)]
    public class TypeCote
    {
        [XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/1999/xlink")]
        public string Href { get; set; }
    }

    /// <summary>
    /// Same uom-plus-text shape as the depth types, and the width, pole height, leve and standard
    /// depth types below repeat it.
    /// </summary>
    [XmlRoot(ElementName = "hauteur", Namespace = Mapping.NamespaceStarDT)]
    public class Hauteur
    {
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    [XmlRoot(ElementName = "largeur", Namespace = Mapping.NamespaceStarDT)]
    public class Largeur
    {
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    [XmlRoot(ElementName = "hauteurPoteau", Namespace = Mapping.NamespaceStarDT)]
    public class HauteurPoteau
    {
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>
    /// leve holds a value with a unit, separate from typeLeve above, which holds only a reference.
    /// </summary>
    [XmlRoot(ElementName = "leve", Namespace = Mapping.NamespaceStarDT)]
    public class Leve
    {
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    [XmlRoot(ElementName = "profondeurStandard", Namespace = Mapping.NamespaceStarDT)]
    public class ProfondeurStandard
    {
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>
    /// The angle stays text with its unit, so a caller must read uom to know the angle unit before
    /// using the number.
    /// </summary>
    [XmlRoot(ElementName = "angleRotation", Namespace = Mapping.NamespaceStarDT)]
    public class AngleRotation
    {
        [XmlAttribute(AttributeName = "uom")]
        public string Uom { get; set; }

        [XmlText]
        public string Text { get; set; }
    }
}

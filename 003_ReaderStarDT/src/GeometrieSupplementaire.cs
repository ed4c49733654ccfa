/*
 * Maps StarDT supplementary geometry for XmlSerializer: the lowercase geometrieSupplementaire
 * wrapper holds one GeometrieSupplementaire, which carries a 2D surface, precision values, 2.5D
 * lines and a comment.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ReaderStarDT
{
    [XmlRoot(ElementName = "surface2D", Namespace = Mapping.NamespaceStarDT)]
    public class Surface2D
    {
        [XmlElement(ElementName = "Surface", Namespace = Mapping.NamespaceGML)]
        public SurfaceGML Surface { get; set; }
    }

    [XmlRoot(ElementName = "GeometrieSupplementaire", Namespace = Mapping.NamespaceStarDT)]
    public class GeometrieSupplementaire
    {
        [XmlElement(ElementName = "surface2D", Namespace = Mapping.NamespaceStarDT)]
        public Surface2D Surface2D { get; set; }

        /// <summary>
        /// Both precisions are kept as raw strings and are not converted to numbers here.
        /// </summary>
        [XmlElement(ElementName = "precisionXY", Namespace = Mapping.NamespaceStarDT)]
        public string PrecisionXY { get; set; }

        [XmlElement(ElementName = "precisionZ", Namespace = Mapping.NamespaceStarDT)]
        public string PrecisionZ { get; set; }

        /// <summary>
        /// Each repeated ligne2.5D element at this level is added to this list, with no wrapper
        /// element around them.
        /// </summary>
        [XmlElement(ElementName = "ligne2.5D", Namespace = Mapping.NamespaceStarDT)]
        public List<Ligne25D> Ligne25D { get; set; }

        [XmlElement(ElementName = "commentaire", Namespace = Mapping.NamespaceStarDT)]
        public string Commentaire { get; set; }
    }

    /// <summary>
    /// The outer element nests a capitalised element of the same name, so two classes model the two
    /// levels.
    /// </summary>
    [XmlRoot(ElementName = "geometrieSupplementaire", Namespace = Mapping.NamespaceStarDT)]
    public class geometrieSupplementaire
    {
        [XmlElement(ElementName = "GeometrieSupplementaire", Namespace = Mapping.NamespaceStarDT)]
        public GeometrieSupplementaire GeometrieSupplementaire { get; set; }
    }
}

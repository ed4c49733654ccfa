using System.Xml.Serialization;

namespace ReaderStarDT
{
    /// <summary>
    /// Adds no field of its own. Everything read comes from BaseLineaireGML.
    /// </summary>
    [XmlRoot(ElementName = "AutreCable", Namespace = Mapping.NamespaceStarDT)]
    public class AutreCableGML : BaseLineaireGML
    {
    }

    /// <summary>
    /// The XmlRoot name only matters when the class is serialized alone. Inside Member, the
    /// XmlElement name on the property decides.
    /// </summary>
    [XmlRoot(ElementName = "CableElectrique", Namespace = Mapping.NamespaceStarDT)]
    public class CableElectriqueGML : BaseLineaireGML
    {
        [XmlElement(ElementName = "fonctionCable", Namespace = Mapping.NamespaceStarDT)]
        public FonctionCable FonctionCable { get; set; }

        /// <summary>
        /// classeTension and regime are raw strings, so any value in the file is accepted and
        /// written back unchanged.
        /// </summary>
        [XmlElement(ElementName = "classeTension", Namespace = Mapping.NamespaceStarDT)]
        public string ClasseTension { get; set; }

        [XmlElement(ElementName = "regime", Namespace = Mapping.NamespaceStarDT)]
        public string Regime { get; set; }
    }

    [XmlRoot(ElementName = "CableTelecommunication", Namespace = Mapping.NamespaceStarDT)]
    public class CableTelecommunicationGML : BaseLineaireGML
    {
        [XmlElement(ElementName = "technoCable", Namespace = Mapping.NamespaceStarDT)]
        public TechnoCable TechnoCable { get; set; }
    }

    [XmlRoot(ElementName = "CanalisationEau", Namespace = Mapping.NamespaceStarDT)]
    public class CanalisationEauGML : BaseLineaireGML
    {
        [XmlElement(ElementName = "typeCanalisationEau", Namespace = Mapping.NamespaceStarDT)]
        public TypeCanalisationEau TypeCanalisationEau { get; set; }

        [XmlElement(ElementName = "ecoulement", Namespace = Mapping.NamespaceStarDT)]
        public Ecoulement Ecoulement { get; set; }

        [XmlElement(ElementName = "typeDepart", Namespace = Mapping.NamespaceStarDT)]
        public TypeDepart TypeDepart { get; set; }
    }

    [XmlRoot(ElementName = "CanalisationAssainissementPluviale", Namespace = Mapping.NamespaceStarDT)]
    public class CanalisationAssainissementPluvialeGML : BaseLineaireGML
    {
        [XmlElement(ElementName = "typeAssainissement", Namespace = Mapping.NamespaceStarDT)]
        public TypeAssainissement TypeAssainissement { get; set; }

        [XmlElement(ElementName = "ecoulement", Namespace = Mapping.NamespaceStarDT)]
        public Ecoulement Ecoulement { get; set; }
    }

    /// <summary>
    /// typeFluide is bound to the TypeFluide type here, but to a plain string in
    /// CanalisationThermique. The accepted values therefore differ between the two.
    /// </summary>
    [XmlRoot(ElementName = "CanalisationHydrocarbureChimique", Namespace = Mapping.NamespaceStarDT)]
    public class CanalisationHydrocarbureChimiqueGML : BaseLineaireGML
    {
        [XmlElement(ElementName = "typeFluide", Namespace = Mapping.NamespaceStarDT)]
        public TypeFluide TypeFluide { get; set; }

        /// <summary>
        /// The element name stays classeTemperature while the type is ClasseTemperatureGML.
        /// Renaming the property or type does not change the XML.
        /// </summary>
        [XmlElement(ElementName = "classeTemperature", Namespace = Mapping.NamespaceStarDT)]
        public ClasseTemperatureGML ClasseTemperature { get; set; }

        [XmlElement(ElementName = "pression", Namespace = Mapping.NamespaceStarDT)]
        public Pression Pression { get; set; }
    }

    [XmlRoot(ElementName = "CanalisationThermique", Namespace = Mapping.NamespaceStarDT)]
    public class CanalisationThermiqueGML : BaseLineaireGML
    {
        [XmlElement(ElementName = "typeFluide", Namespace = Mapping.NamespaceStarDT)]
        public string TypeFluide { get; set; }

        [XmlElement(ElementName = "temperature", Namespace = Mapping.NamespaceStarDT)]
        public Temperature Temperature { get; set; }

        [XmlElement(ElementName = "pression", Namespace = Mapping.NamespaceStarDT)]
        public Pression Pression { get; set; }
    }

    [XmlRoot(ElementName = "Fourreau", Namespace = Mapping.NamespaceStarDT)]
    public class FourreauGML : BaseLineaireGML
    {
        /// <summary>
        /// nombreOuvrages is a string here but an int in Galerie, NappeCable and
        /// ProtectionMecanique. As an int, an absent element reads as 0 and non-numeric text makes
        /// deserialization throw.
        /// </summary>
        [XmlElement(ElementName = "nombreOuvrages", Namespace = Mapping.NamespaceStarDT)]
        public string NombreOuvrages { get; set; }
    }

    [XmlRoot(ElementName = "Galerie", Namespace = Mapping.NamespaceStarDT)]
    public class GalerieGML : BaseLineaireGML
    {
        /// <summary>
        /// Property names are lowercase. The XML name comes only from ElementName, so renaming the
        /// property leaves the file format unchanged.
        /// </summary>
        [XmlElement(ElementName = "hauteur", Namespace = Mapping.NamespaceStarDT)]
        public Hauteur hauteur { get; set; }

        [XmlElement(ElementName = "largeur", Namespace = Mapping.NamespaceStarDT)]
        public Largeur largeur { get; set; }

        /// <summary>
        /// Being an int, this element is always written on export, with 0 when it was absent on
        /// read.
        /// </summary>
        [XmlElement(ElementName = "nombreOuvrages", Namespace = Mapping.NamespaceStarDT)]
        public int nombreOuvrages { get; set; }
    }

    /// <summary>
    /// Same content as BaseLineaireGML plus a width and a count of works.
    /// </summary>
    [XmlRoot(ElementName = "NappeCable", Namespace = Mapping.NamespaceStarDT)]
    public class NappeCableGML : BaseLineaireGML
    {
        [XmlElement(ElementName = "largeur", Namespace = Mapping.NamespaceStarDT)]
        public Largeur Largeur { get; set; }

        [XmlElement(ElementName = "nombreOuvrages", Namespace = Mapping.NamespaceStarDT)]
        public int NombreOuvrages { get; set; }
    }

    /// <summary>
    /// The count is an int, so an absent element becomes an explicit 0 on export.
    /// </summary>
    [XmlRoot(ElementName = "ProtectionMecanique", Namespace = Mapping.NamespaceStarDT)]
    public class ProtectionMecaniqueGML : BaseLineaireGML
    {
        [XmlElement(ElementName = "nombreOuvrages", Namespace = Mapping.NamespaceStarDT)]
        public int nombreOuvrages { get; set; }
    }
}

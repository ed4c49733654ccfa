/*
 * Kinds of GML member the reader can meet, from pipelines and cables to manholes, pylons,
 * dimensions and protection works, each with a French Description. Aucun is fixed at 0 and the
 * others follow in declaration order, so each value depends on position and inserting a member
 * renumbers everything after it.
 */
using System;
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Type Du membre
    /// </summary>
    [DefaultValue(TypeMembre.EnumUnknown)]
    public enum TypeMembre
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        /// <summary>
        /// Aucun (0) is the value an unassigned TypeMembre field holds, distinct from EnumUnknown
        /// at -1.
        /// </summary>
        [Description("Aucun")]
        Aucun = 0,
        [Description("Canalisation hydrocarbure chimique")]
        CanalisationHydrocarbureChimique,
        /// <summary>
        /// RegardNonVisitable is 2, while RegardVisitable is 20 and Pylone is 21; related kinds do
        /// not have neighbouring values.
        /// </summary>
        [Description("Regard non visitable")]
        RegardNonVisitable,
        [Description("Poteau")]
        Poteau,
        [Description("Point levé ouvrage réseau")]
        PointLeveOuvrageReseau,



        [Description("Reseau Utilité")]
        ReseauUtilite,

        [Description("Accessoire")]
        Accessoire,
        [Description("Batiment technique")]
        BatimentTechnique,
        [Description("Câble électrique")]
        CableElectrique,
        [Description("Câble télécommunication")]
        CableTelecommunication,
        [Description("Coffret")]
        Coffret,
        [Description("Cote")]
        Cote,
        [Description("Fourreau")]
        Fourreau,
        [Description("Galerie")]
        Galerie,
        [Description("Périmètre particulier")]
        PerimetreParticulier,
        [Description("Autre câble")]
        AutreCable,
        [Description("Canalisation assainissement pluviale")]
        CanalisationAssainissementPluviale,
        [Description("Protection mécanique")]
        ProtectionMecanique,
        [Description("Nappe câble")]
        NappeCable,
        [Description("Canalisation thermique")]
        CanalisationThermique,
        [Description("Regard visitable")]
        RegardVisitable,
        [Description("Pylone")]
        Pylone,
        [Description("Canalisation eau")]
        CanalisationEau,
        [Description("Autre canalisation")]
        AutreCanalisation,
        [Description("Ouvrage en technique alternative")]
        OuvrageEnTechniqueAlternative,
        [Description("Point levé ouvrage")]
        PointLeveOuvrage,
        /// <summary>
        /// Last member, value 26, so the values range from -1 to 26.
        /// </summary>
        [Description("Protection inondation submersion")]
		ProtectionInondationSubmersion
    }
}

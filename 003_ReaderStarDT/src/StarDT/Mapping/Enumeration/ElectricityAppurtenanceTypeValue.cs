/*
 * Kinds of electricity network equipment, from nodes and protective devices to stations, meters,
 * street lights and transformers, each with a French Description as its display label.
 * electricityNode is fixed at 0 and the other members follow in declaration order, so inserting a
 * member shifts every later value.
 */
using System;
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Electricity Appurtenance Type
    /// </summary>
    [Description("Electricity Appurtenance Type")]
    [DefaultValue(ElectricityAppurtenanceTypeValue.EnumUnknown)]
	public enum ElectricityAppurtenanceTypeValue
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        /// <summary>
        /// The explicit 0 starts the numbering here: capacitorControl is 1, deliveryPoint 4 and
        /// mainStation 9.
        /// </summary>
        [Description("nœud de réseau d'électricité")]
        electricityNode = 0,
        [Description("contrôle de condensateur")]
        capacitorControl,
        [Description("boîtier de raccordement")]
        connectionBox,
        [Description("équipement de correction")]
        correctingEquipment,
        [Description("point de livraison")]
        deliveryPoint,
        [Description("dispositif de protection dynamique")]
        dynamicProtectiveDevice,
        [Description("fusible")]
        fuse,
        [Description("générateur")]
        generator,
        [Description("commutateur en charge")]
        loadTapChanger,
        [Description("station principale")]
        mainStation,
        /// <summary>
        /// netStation (10) and subStation (21) are separate values with separate labels.
        /// </summary>
        [Description("station de réseau")]
        netStation,
        [Description("protecteur de réseau")]
        networkProtector,
        [Description("connexion disponible")]
        openPoint,
        [Description("compteur général")]
        primaryMeter,
        [Description("contrôle électronique du disjoncteur à réenclenchement")]
        recloserElectronicControl,
        [Description("contrôle hydraulique du disjoncteur à réenclenchement")]
        recloserHydraulicControl,
        [Description("contrôle de l'appareil de commande")]
        regulatorControl,
        [Description("contrôle du relais")]
		relayControl,
        [Description("contrôle électronique du sectionneur")]
        sectionalizerElectronicControl,
        [Description("contrôle hydraulique du sectionneur")]
        sectionalizerHydraulicControl,
        [Description("éclairage public")]
        streetLight,
        [Description("sous station")]
        subStation,
        /// <summary>
        /// Value 22; the Description "interrupteur" is the readable label for this member.
        /// </summary>
        [Description("interrupteur")]
        _Num_switch,
        [Description("transformateur")]
        transformer,
        [Description("régulateur de tension")]
        voltageRegulator,
        [Description("système de détection")]
        detectionEquipment,
        /// <summary>
        /// Last member, value 26, so the kinds other than EnumUnknown number 27.
        /// </summary>
        [Description("équipement de surveillance et de contrôle")]
        monitoringAndControlEquipment
    }
}

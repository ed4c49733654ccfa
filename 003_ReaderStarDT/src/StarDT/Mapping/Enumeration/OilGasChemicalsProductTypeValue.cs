/*
 * Oil, gas and chemical products a pipeline can carry, numbered 0 to 42 in declaration order after
 * EnumUnknown at -1. Most Descriptions give the English name split into words. Where a name holds
 * characters an identifier cannot contain, the Description keeps the written form and the member
 * name spells it another way.
 */
using System;
using System.ComponentModel;

namespace ReaderStarDT
{
    /// <summary>
    /// Type d'hydrocarbures et de produits chimiques
    /// </summary>
    [Description("Type d'hydrocarbures et de produits chimiques")]
    [DefaultValue(OilGasChemicalsProductTypeValue.EnumUnknown)]
	public enum OilGasChemicalsProductTypeValue
    {
        [Description("Inconnu")]
        EnumUnknown = -1,

        [Description("liquefied Natural Gas")]
        liquefiedNaturalGas,
        [Description("methane")]
        methane,
        [Description("natural Gas")]
        naturalGas,
        [Description("natural Gas And Tetrahydrothiophene")]
        naturalGasAndTetrahydrothiophene,
        [Description("nitrogen Gas")]
        nitrogenGas,
        [Description("residual Gas")]
        residualGas,
        /// <summary>
        /// accetone keeps this spelling in both its name and its Description; value 6.
        /// </summary>
        [Description("accetone")]
        accetone,
        [Description("air")]
        air,
        [Description("argon")]
        argon,
        [Description("butadiene")]
        butadiene,
        /// <summary>
        /// The Description "butadiene1,3" keeps the comma that the member name replaces; value 10.
        /// </summary>
        [Description("butadiene1,3")]
        butadiene1_Moins_3,
        [Description("butane")]
        butane,
        [Description("c3")]
        c3,
        [Description("carbon Monoxide")]
        carbonMonoxide,
        [Description("chlorine")]
        chlorine,
        [Description("compressed Air")]
        compressedAir,
        [Description("crude")]
        crude,
        [Description("dichloroethane")]
        dichloroethane,
        [Description("diesel")]
        diesel,
        [Description("ethylene")]
        ethylene,
        [Description("gas Fabrication Of Cocs")]
        gasFabricationOfCocs,
        [Description("gasH Fx")]
        gasHFx,
        [Description("gasoil")]
        gasoil,
        [Description("hydrogen")]
        hydrogen,
        [Description("isobutane")]
        isobutane,
        /// <summary>
        /// The Description "JET-A1" keeps the hyphen that the member name spells another way; value
        /// 25.
        /// </summary>
        [Description("JET-A1")]
        JET_Moins_A1,
        [Description("kerosene")]
        kerosene,
        [Description("liquid Ammonia")]
        liquidAmmonia,
        [Description("liquid Hydrocarbon")]
        liquidHydrocarbon,
        [Description("multi Product")]
        multiProduct,
        [Description("MVC")]
        MVC,
        [Description("nitrogen")]
        nitrogen,
        [Description("oxygen")]
        oxygen,
        [Description("phenol")]
        phenol,
        [Description("propane")]
        propane,
        /// <summary>
        /// propyleen (35) and propylene (36) are separate members, so the two spellings give
        /// different values.
        /// </summary>
        [Description("propyleen")]
        propyleen,
        [Description("propylene")]
        propylene,
        [Description("raffinate")]
        raffinate,
        [Description("refinery Products")]
        refineryProducts,
        [Description("salt Water")]
        saltWater,
        [Description("saumur")]
        saumur,
        [Description("tetrachloroethane")]
        tetrachloroethane,
		/// <summary>
		/// unknown has value 42. It is a real product member, separate from EnumUnknown at -1, so
		/// the two never compare equal.
		/// </summary>
		[Description("unknown")]
		unknown
    }
}

/*
 * Converts text read from GML into typed values: doubles, booleans, ints, dates and enum members.
 * Every converter returns a fallback instead of throwing (0, false, default DateTime, EnumUnknown
 * or the enum's default), and writes a console message for the failures it catches. The href
 * parsers keep the last path segment of a code-list reference, try it as an enum name ignoring
 * case, and otherwise map numbered codes such as "..._1" to members. ConvertToEnum and the Inspire
 * replacement variants rely on GetDefaultValue, which tries a DefaultValueAttribute, then zero,
 * then the first declared member.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace ReaderStarDT
{
    public static class Outils
    {
        /// <summary>
        /// InvariantCulture makes a dot the decimal separator whatever the machine locale. Null or
        /// empty text gives 0 silently, and malformed text gives 0 with a console message, so a
        /// returned 0 does not prove the input was "0".
        /// </summary>
        public static double ConvertToDouble(string valeur)
        {
            double res = 0d;
            if (!string.IsNullOrEmpty(valeur))
            {
                try
                {
                    res = double.Parse(valeur, CultureInfo.InvariantCulture);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("pb fnc ConvertToDouble pour la valeur double '" + valeur + "' : " + ex.Message);
                }
            }
            return res;
        }

        /// <summary>
        /// Only the exact strings "True", "true" or "1" give true; "TRUE", " true" or "yes" give
        /// false.
        /// </summary>
        public static bool ConvertToBool(string valeur)
        {
            bool res = false;
            if (valeur != null && valeur.Length > 0)
            {
                if (valeur == bool.TrueString || valeur == "true" || valeur == "1") res = true;
            }
            return res;
        }

        /// <summary>
        /// TryParse uses the current culture; null or unparsable text gives 0 with no message.
        /// </summary>
        public static int ConvertToInt(string valeur)
        {
            int res = 0;
            if (valeur != null)
            {
                int value;
                if (int.TryParse(valeur, out value)) res = value;
            }
            return res;
        }

        /// <summary>
        /// When there is no '/', LastIndexOf returns -1, so the +1 keeps the whole string.
        /// Enum.TryParse also accepts a numeric segment such as "2" as an underlying value, even if
        /// no member has it. For "…/FonctionCableElectriqueValue_3", where that text is not itself
        /// a member name, the switch returns protectionCathodique.
        /// </summary>
        public static FonctionCableElectriqueValue ParseFonctionCable(string href)
        {
            if (string.IsNullOrWhiteSpace(href)) return FonctionCableElectriqueValue.EnumUnknown;

            try
            {
                string code = href.Substring(href.LastIndexOf('/') + 1).Trim();
                FonctionCableElectriqueValue value;
                if (Enum.TryParse(code, true, out value)) return value;

                switch (code)
                {
                    case "FonctionCableElectriqueValue_1": return FonctionCableElectriqueValue.transportEnergie;
                    case "FonctionCableElectriqueValue_2": return FonctionCableElectriqueValue.distributionEnergie;
                    case "FonctionCableElectriqueValue_3": return FonctionCableElectriqueValue.protectionCathodique;
                    case "FonctionCableElectriqueValue_4": return FonctionCableElectriqueValue.miseTerre;
                    case "FonctionCableElectriqueValue_5": return FonctionCableElectriqueValue.autre;
                    default: return FonctionCableElectriqueValue.EnumUnknown;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("pb fnc ParseFonctionCable de Href '" + href + "' : " + ex.Message);
            }
            return FonctionCableElectriqueValue.EnumUnknown;
        }

        /// <summary>
        /// Same segment-then-name-then-code pattern as ParseFonctionCable, with codes
        /// LeveTypeValue_1 to LeveTypeValue_3.
        /// </summary>
        public static LeveTypeValue ParseTypeLeve(string href)
        {
            if (string.IsNullOrWhiteSpace(href)) return LeveTypeValue.EnumUnknown;

            try
            {
                string code = href.Substring(href.LastIndexOf('/') + 1).Trim();
                LeveTypeValue value;
                if (Enum.TryParse(code, true, out value)) return value;

                switch (code)
                {
                    case "LeveTypeValue_1": return LeveTypeValue.ChargeGeneratrice;
                    case "LeveTypeValue_2": return LeveTypeValue.AltitudeGeneratrice;
                    case "LeveTypeValue_3": return LeveTypeValue.AltitudeFluide;
                    default: return LeveTypeValue.EnumUnknown;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("pb fnc ParseTypeLeve de Href '" + href + "' : " + ex.Message);
            }
            return LeveTypeValue.EnumUnknown;
        }

        /// <summary>
        /// Same pattern, with codes TypeCoteValue_1 to TypeCoteValue_4 mapping to ligne, etiquette,
        /// fleche and LigneAttache.
        /// </summary>
        public static TypeDeCote ParseTypeCote(string href)
        {
            if (string.IsNullOrWhiteSpace(href)) return TypeDeCote.EnumUnknown;

            try
            {
                string code = href.Substring(href.LastIndexOf('/') + 1).Trim();
                TypeDeCote value;
                if (Enum.TryParse(code, true, out value)) return value;

                switch (code)
                {
                    case "TypeCoteValue_1": return TypeDeCote.ligne;
                    case "TypeCoteValue_2": return TypeDeCote.etiquette;
                    case "TypeCoteValue_3": return TypeDeCote.fleche;
                    case "TypeCoteValue_4": return TypeDeCote.LigneAttache;
                    default: return TypeDeCote.EnumUnknown;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("pb fnc ParseTypeCote de Href '" + href + "' : " + ex.Message);
            }
            return TypeDeCote.EnumUnknown;
        }

        /// <summary>
        /// The switch compares case-sensitively, so "Value_1" falls through to EnumUnknown even
        /// though the TryParse before it ignores case.
        /// </summary>
        public static TelecomCableTechnoValue ParseTechnoCable(string href)
        {
            if (string.IsNullOrWhiteSpace(href)) return TelecomCableTechnoValue.EnumUnknown;

            try
            {
                string code = href.Substring(href.LastIndexOf('/') + 1).Trim();
                TelecomCableTechnoValue value;
                if (Enum.TryParse(code, true, out value)) return value;

                switch (code)
                {
                    case "value_1": return TelecomCableTechnoValue.cuivre;
                    case "value_2": return TelecomCableTechnoValue.fibre;
                    default: return TelecomCableTechnoValue.EnumUnknown;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("pb fnc TelecomCableTechnoValue de Href '" + href + "' : " + ex.Message);
            }
            return TelecomCableTechnoValue.EnumUnknown;
        }

        /// <summary>
        /// Same pattern, with an extra rewrite step before the name lookup.
        /// </summary>
        public static StarDT.Mapping.ClasseTemperature ParseClasseTemperature(string href)
        {
            if (string.IsNullOrWhiteSpace(href)) return StarDT.Mapping.ClasseTemperature.EnumUnknown;

            try
            {
                string code = href.Substring(href.LastIndexOf('/') + 1).Trim();
                // A segment written without the "de" prefix is renamed so that TryParse finds the
                // de110a180 member.
                if (code == "110a180") code = "de110a180";
                StarDT.Mapping.ClasseTemperature value;
                if (Enum.TryParse(code, true, out value)) return value;

                switch (code)
                {
                    case "ClasseTemperatureValue_1": return StarDT.Mapping.ClasseTemperature.inf110;
                    case "ClasseTemperatureValue_2": return StarDT.Mapping.ClasseTemperature.de110a180;
                    case "ClasseTemperatureValue_3": return StarDT.Mapping.ClasseTemperature.plus180;
                    default: return StarDT.Mapping.ClasseTemperature.EnumUnknown;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("pb fnc ParseClasseTemperature de Href '" + href + "' : " + ex.Message);
            }
            return StarDT.Mapping.ClasseTemperature.EnumUnknown;
        }

        /// <summary>
        /// Codes Value_1 to Value_3 are compared case-sensitively; any other text gives
        /// EnumUnknown.
        /// </summary>
        public static EcoulementTypeValue ParseEcoulement(string href)
        {
            if (string.IsNullOrWhiteSpace(href)) return EcoulementTypeValue.EnumUnknown;

            try
            {
                string code = href.Substring(href.LastIndexOf('/') + 1).Trim();
                EcoulementTypeValue value;
                if (Enum.TryParse(code, true, out value)) return value;

                switch (code)
                {
                    case "Value_1": return EcoulementTypeValue.enChargeGravite;
                    case "Value_2": return EcoulementTypeValue.gravitaireSurfaceLibre;
                    case "Value_3": return EcoulementTypeValue.enChargePressurisation;
                    default: return EcoulementTypeValue.EnumUnknown;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("pb fnc ParseEcoulement de Href '" + href + "' : " + ex.Message);
            }
            return EcoulementTypeValue.EnumUnknown;
        }

        /// <summary>
        /// T must be an enum type; otherwise the fallback in GetDefaultValue itself throws.
        /// Enum.Parse is case-sensitive here. A numeric string such as "7" parses even when no
        /// member equals 7, so IsDefined catches that case and substitutes the default. Unknown
        /// names are logged, then also give the default.
        /// </summary>
        public static T ConvertToEnum<T>(string valeur)
        {
            try
            {
                T value = (T)Enum.Parse(typeof(T), valeur);
                if (!Enum.IsDefined(typeof(T), value)) return GetDefaultValue<T>();
                return value;
            }
            catch (Exception ex)
            {
                Console.WriteLine("pb fnc ConvertToEnum du type '" + typeof(T).Name + "' pour la valeur lue '" + valeur + "' : " + ex.Message);
            }
            return GetDefaultValue<T>();
        }

        /// <summary>
        /// An Inspire spelling found as a key in the replacement dictionary is swapped for its
        /// mapped name before parsing; any other value passes through unchanged.
        /// </summary>
        public static T ConvertToEnumWithReplaceInspireStarDT<T>(string valeur)
        {
            if (RemplacementInspireStarDT.dicRemplacementValeursEnum.ContainsKey(valeur))
                valeur = RemplacementInspireStarDT.dicRemplacementValeursEnum[valeur];
            return ConvertToEnum<T>(valeur);
        }

        /// <summary>
        /// Reverse lookup: returns the first key whose mapped value equals the enum's name. With no
        /// match, FirstOrDefault yields an entry with a null Key and the enum's own name is
        /// returned; if several keys share a value, enumeration order picks one.
        /// </summary>
        public static string ConvertFromEnumWithReplaceInspireStarDT<T>(T valeur)
        {
            return RemplacementInspireStarDT.dicRemplacementValeursEnum
                .FirstOrDefault(x => x.Value == valeur.ToString()).Key ?? valeur.ToString();
        }

        public static T GetDefaultValue<T>()
        {
            return (T)GetDefaultValue(typeof(T));
        }

        /// <summary>
        /// Example: for an enum { A = 1, B = 2 } with no attribute, zero is not defined, so A is
        /// returned, because GetEnumValues lists members sorted by value. An enum with no members
        /// makes GetValue(0) throw.
        /// </summary>
        public static object GetDefaultValue(Type enumType)
        {
            var attribute = enumType.GetCustomAttribute<DefaultValueAttribute>(false);
            if (attribute != null) return attribute.Value;

            Type underlyingType = enumType.GetEnumUnderlyingType();
            // Creates a boxed zero of the underlying type (such as byte or int), because
            // IsEnumDefined throws when given a value whose type does not match the enum's
            // underlying type.
            object zero = Activator.CreateInstance(underlyingType);
            if (enumType.IsEnumDefined(zero)) return zero;

            Array values = enumType.GetEnumValues();
            return values.GetValue(0);
        }

        /// <summary>
        /// TryParse follows the current culture, so day/month order depends on the machine. Empty
        /// or unparsable text returns default(DateTime), that is DateTime.MinValue, which cannot be
        /// told apart from a real minimal date.
        /// </summary>
        public static DateTime ConvertToDate(string valeur)
        {
            DateTime res = default(DateTime);
            if (!string.IsNullOrEmpty(valeur))
            {
                DateTime value;
                if (DateTime.TryParse(valeur, out value)) res = value;
            }
            return res;
        }
    }
}

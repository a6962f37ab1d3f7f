using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.Common.Enums
{
    /// <summary>
    /// Reads string, boolean and enum values from attributes on enum fields and parses values back.
    /// Every call uses reflection and nothing is cached.
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// ToString of a [Flags] combination joins names with ", ". Splitting on ',' and trimming
        /// recovers each name.
        /// </summary>
        private const char ENUM_SEPERATOR_CHARACTER = ',';

        /// <summary>
        /// Gets the Wsdl (natywna nazwa wsdl / wsdl_name) associated with the given enumValue
        /// </summary>        
        /// <returns>Value of the WsdlAttribute associated with the enum or null if no WsdlAttribute.</returns>
        public static string GetWsdl(this Enum value)
        {
            // Unlike GetStringAttributeValue, this returns null when the attribute is absent
            // instead of falling back to the constant name.
            return GetStringAttributeValueOnly<WsdlAttribute>(value);
        }

        /// <summary>
        /// Gets the String value, based on StringValue's, for the given enum type.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string GetStringAttributeValueOnly<T>(Enum value) where T : IStringAttribute
        {
            if (value == null)
                return null;

            // GetName is null for flag combinations and undefined numbers, and GetField(null) then
            // throws. The value must be a single defined constant.
            var fieldInfo = value.GetType().GetField(GetName(value));

            object[] attribs = fieldInfo.GetCustomAttributes(typeof(T), false);

            string output = null;

            if (attribs != null && attribs.Length > 0)
            {
                var stringAttribute = attribs[0] as IStringAttribute;

                if (stringAttribute != null)
                {
                    output = stringAttribute.StringValue;
                }
            }
            return output;
        }

        /// <summary>
        /// Gets the value of XmlEnumAttribute 
        /// </summary>
        /// <param name="value"></param>
        /// <returns>Value of the XmlEnumAttribute associated with the enum</returns>
        public static string GetXmlEnumAttribute(this Enum value)
        {
            if (value == null)
                return null;

            // Each constant in a flag combination is resolved on its own. An undefined numeric
            // value has no matching field.
            var values = value.ToString().Split(ENUM_SEPERATOR_CHARACTER);

            var outputs = new string[values.Length];

            for (var i = 0; i < values.Length; i++)
            {
                var fieldInfo = value.GetType().GetField(values[i].Trim());

                var attribs = (XmlEnumAttribute[])fieldInfo.GetCustomAttributes(typeof(XmlEnumAttribute), false);

                // Constants without XmlEnum fall back to their own name.
                outputs[i] = attribs.Length > 0 ? attribs[0].Name : values[i].Trim();
            }
            return String.Join(", ", outputs);
        }
        /// <summary>
        /// Gets the value of EnumStringAttribute 
        /// </summary>
        /// <returns>Value of the EnumStringAttribute associated with the enum</returns>
        public static string GetEnumStringAttribute(this Enum value)
        {
            return GetStringAttributeValue<EnumStringAttribute>(value);
        }

        public static string GetDbName(this MessageType value)
        {
            return GetStringAttributeValue<DbName>(value);
        }

        public static string GetDbName(this Enum value)
        {
            return GetStringAttributeValue<DbName>(value);
        }

        public static string GetElementName(this Enum value)
        {
            return GetStringAttributeValue<Attributes.ElementNameAttribute>(value);
        }

        public static string GetValue(this Enum value)
        {
            return GetStringAttributeValue<Value>(value);
        }

        /// <summary>
        /// Gets the value of Description
        /// </summary>
        /// <returns>Value of the Description associated with the enum</returns>
        public static string GetDescription(this Enum value)
        {
            return GetStringAttributeValue<Description>(value);
        }

        /// <summary>
        /// Gets the value of EnumStringEN
        /// </summary>
        /// <returns>Value of the EnumStringENAttribute associated with the enum</returns>
        public static string GetEnumStringENAttribute(this Enum value)
        {
            return GetStringAttributeValue<EnumStringENAttribute>(value);
        }

        /// <summary>
        /// Returns the zero-based position in Enum.GetValues, which sorts by underlying value, not
        /// by declaration. DeliveryDocumentStatus.Accepted (0x8) gives 3. An undefined value gives
        /// -1.
        /// </summary>
        public static int GetOrder(this Enum value)
        {
            int position = 0;
            foreach (object anEnum in Enum.GetValues(value.GetType()))
            {
                if (anEnum.Equals(value))
                {
                    return position;
                }
                position++;
            }
            return -1;
        }

        /// <summary>
        /// Gets the String Values, based on StringValue's, for the given enum type.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <returns>String values in the order of the enum values- if any are null, they come back as empty.</returns>
        public static string GetStringAttributeValue<T>(Enum value) where T : IStringAttribute
        {
            // Returns null only for a null value. A missing attribute falls back to the constant
            // name.
            if (value == null)
                return null;

            var values = value.ToString().Split(ENUM_SEPERATOR_CHARACTER);

            var outputs = new string[values.Length];

            for (var i = 0; i < values.Length; i++)
            {
                var fieldInfo = value.GetType().GetField(values[i].Trim());

                var attribs = fieldInfo.GetCustomAttributes(typeof(T), false);

                // A combination such as Draft | Accepted with EnumString gives "Projekt,
                // Zaakceptowany".
                outputs[i] = attribs.Length > 0 ? (attribs[0] as IStringAttribute).StringValue : values[i].Trim();
            }
            return String.Join(", ", outputs);
        }

        /// <summary>
        /// Gets the value of a specified type according to the assigned IEnumAttribute
        /// </summary>
        /// <typeparam name="T">The IEnumAttribute type to get</typeparam>
        /// <typeparam name="Y"></typeparam>
        /// <param name="value">The enumeration that the value is assigned to</param>
        /// <returns>The value assigned to the IEnumAttribute</returns>
        public static Y GetEnumAttributeValue<T, Y>(Enum value) where T : IEnumAttribute<Y>
        {
            // A null value and a missing attribute both give default(Y), so callers cannot tell
            // them from an explicit default.
            var enumAttributeValue = default(Y);

            if (value == null)
                return enumAttributeValue;

            var fieldInfo = value.GetType().GetField(GetName(value));

            var attribs = fieldInfo.GetCustomAttributes(typeof(T), false);

            if (attribs != null && attribs.Length > 0)
            {
                var enumAttribute = attribs[0] as IEnumAttribute<Y>;

                if (enumAttribute != null)
                {
                    enumAttributeValue = enumAttribute.EnumValue;
                }
            }
            return enumAttributeValue;
        }

        /// <summary>
        /// Gets the if the message type is a response.
        /// </summary>
        /// <returns>Value of the IsResponse associated with the enum value</returns>
        public static bool GetIsWaitingType(this Enum value)
        {
            // An absent attribute reads as false.
            return GetBooleanAttributeValue<IsWaitingType>(value);
        }

        /// <summary>
        /// Gets the value of a specified type according to the assigned IBooleanAttribute
        /// </summary>
        /// <typeparam name="T">The IBooleanAttribute type to get</typeparam>
        /// <param name="value">The enumeration that the value is assigned to</param>
        /// <returns>The value assigned to the IBooleanAttribute</returns>
        public static bool GetBooleanAttributeValue<T>(Enum value) where T : IBooleanAttribute
        {
            var booleanValue = false;

            if (value == null)
                return booleanValue;

            var fieldInfo = value.GetType().GetField(GetName(value));

            var attribs = fieldInfo.GetCustomAttributes(typeof(T), false);

            if (attribs != null && attribs.Length > 0)
            {
                var enumAttribute = attribs[0] as IBooleanAttribute;

                if (enumAttribute != null)
                {
                    booleanValue = enumAttribute.BooleanValue;
                }
            }
            return booleanValue;
        }


        public static T ParseByXmlEnumAttribute<T>(string xmlEnumAttributeValue)
        {
            var values = Enum.GetValues(typeof(T));

            // This is a linear, case-sensitive scan in value order, so the lowest-valued constant
            // wins among duplicates. Constants without the attribute match by name, and flag
            // combinations never match.
            foreach (T current in values)
            {
                // Boxing T keeps the runtime enum type, so the field lookup works.
                var fieldInfo = current.GetType().GetField(current.ToString());

                var attribs = (XmlEnumAttribute[])fieldInfo.GetCustomAttributes(typeof(XmlEnumAttribute), false);

                var value = attribs.Length > 0 ? attribs[0].Name : current.ToString();

                if (value == xmlEnumAttributeValue)
                    return current;
            }
            throw new EnumNotFoundException();
        }

        public static T ParseByEnumStringAttribute<T>(string enumStringAttributeValue)
        {
            var values = Enum.GetValues(typeof(T));
            // Same matching rules as ParseByXmlEnumAttribute, using EnumString text.
            foreach (T current in values)
            {
                var fieldInfo = current.GetType().GetField(current.ToString());

                var attribs = (EnumStringAttribute[])fieldInfo.GetCustomAttributes(typeof(EnumStringAttribute), false);

                var value = attribs.Length > 0 ? attribs[0].StringValue : current.ToString();

                if (value == enumStringAttributeValue)
                    return current;
            }
            throw new EnumNotFoundException();
        }

        public static T ParseByDbName<T>(string dbName)
        {
            var values = Enum.GetValues(typeof(T));
            // Same matching rules, using DbName codes.
            foreach (T current in values)
            {
                var fieldInfo = current.GetType().GetField(current.ToString());

                var attribs = (DbName[])fieldInfo.GetCustomAttributes(typeof(DbName), false);

                var value = attribs.Length > 0 ? attribs[0].StringValue : current.ToString();

                if (value == dbName)
                    return current;
            }
            throw new EnumNotFoundException();
        }

        /// <summary>
        /// Gets the name of the constant in the enumeration.
        /// </summary>
        /// <param name="value">The enumeration value.</param>
        /// <returns>The name of the constant.</returns>
        public static string GetName(this Enum value)
        {
            // Returns null when the value is not exactly one defined constant.
            return Enum.GetName(value.GetType(), value);
        }

        /// <summary>
        /// Indicates whether a bit field or flag is set.
        /// </summary>
        /// <param name="thisEnum">The value to test.</param>
        /// <param name="value">The value to compare against</param>
        /// <returns>True if the bit field or flag is set. Otherwise false.</returns>
        public static bool Has(this Enum thisEnum, Enum value)
        {
            // This is any-bit semantics: a combined argument is true if even one of its bits is
            // set.
            return HasAnyOf(thisEnum, value);
        }

        /// <summary>
        /// Indicates whether a bit field or flag is set.
        /// </summary>
        /// <param name="thisEnum">The value to test.</param>
        /// <param name="flags">The value to compare against</param>
        /// <returns>True if the bit field or flag is set. Otherwise false.</returns>
        public static bool HasAllOf(this Enum thisEnum, Enum flags)
        {
            // For int-based enums GetHashCode equals the value, so this is a bitwise test. Zero
            // flags always give true.
            var flagsHashCode = flags.GetHashCode();
            return (thisEnum.GetHashCode() & flagsHashCode) == flagsHashCode;
        }

        /// <summary>
        /// Indicates whether a bit field or flag is set.
        /// </summary>
        /// <param name="thisEnum">The value to test.</param>
        /// <param name="flags">The value to compare against</param>
        /// <returns>True if the bit field or flag is set. Otherwise false.</returns>
        public static bool HasAnyOf(this Enum thisEnum, Enum flags)
        {
            // Zero flags always give false.
            return (thisEnum.GetHashCode() & flags.GetHashCode()) != 0;
        }

        public static bool HasOnly(this Enum thisEnum, Enum flags)
        {
            // Exact value equality, so extra or missing bits give false.
            return thisEnum.GetHashCode() == flags.GetHashCode();
        }

        /// <summary>
        /// Items match only if they are of the same enum type with the same value. Plain integers
        /// never match.
        /// </summary>
        public static bool In<T>(this Enum value, IEnumerable<T> values)
        {
            foreach (var t in values)
                if (t.Equals(value))
                    return true;
            return false;
        }

        public static T ParseByName<T>(string value)
        {
            // Enum.Parse is case-sensitive and also accepts comma lists and numeric strings. It
            // throws ArgumentException, not EnumNotFoundException.
            return (T)Enum.Parse(typeof(T), value);
        }

        public static T ParseByElementName<T>(string value)
        {
            var values = Enum.GetValues(typeof(T));

            foreach (T current in values)
            {
                var fieldInfo = current.GetType().GetField(current.ToString());

                var attribs = (Attributes.ElementNameAttribute[])fieldInfo.GetCustomAttributes(typeof(Attributes.ElementNameAttribute), false);

                var val = attribs.Length > 0 ? attribs[0].StringValue : current.ToString();

                if (val == value)
                    return current;
            }
            // The only parse method whose exception names the value and the enum.
            throw new EnumNotFoundException(String.Format("Nie znaleziono wartości '{0}' w enumeracji {1}!", value, typeof(T).Name));
        }

        /// <summary>
        /// Returns null when the attribute is absent.
        /// </summary>
        public static T GetAttribute<T>(this Enum value) where T : Attribute
        {
            var fieldInfo = value.GetType().GetField(GetName(value));

            var attribs = fieldInfo.GetCustomAttributes(typeof(T), false);

            if (attribs.Length == 0)
            {
                return default(T);
            }
            return attribs[0] as T;
        }

        public static bool HasAllSystemModules(this Enum value, Enum flags)
        {
            // A missing SystemModuleAttribute gives the zero SystemModuleType, which has no bits
            // set.
            var enumAttributeValue = GetEnumAttributeValue<SystemModuleAttribute, SystemModuleType>(value);
            return HasAllOf(enumAttributeValue, flags);
        }

        public static bool HasAllSystemModules(this Enum value, Enum flags, Enum restrictedFlags)
        {
            var enumAttributeValue = GetEnumAttributeValue<SystemModuleAttribute, SystemModuleType>(value);
            // Requires every bit of flags and no bit of restrictedFlags.
            return HasAllOf(enumAttributeValue, flags) && !Has(enumAttributeValue, restrictedFlags);
        }

        public static bool HasAnyOfSystemModules(this Enum value, Enum flags)
        {
            var enumAttributeValue = GetEnumAttributeValue<SystemModuleAttribute, SystemModuleType>(value);
            return Has(enumAttributeValue, flags);
        }

        public static bool HasAnyOfSystemModules(this Enum value, Enum flags, Enum restrictedFlags)
        {
            var enumAttributeValue = GetEnumAttributeValue<SystemModuleAttribute, SystemModuleType>(value);
            return Has(enumAttributeValue, flags) && !Has(enumAttributeValue, restrictedFlags);
        }

        public static bool HasOnlySystemModules(this Enum value, Enum flags)
        {
            var enumAttributeValue = GetEnumAttributeValue<SystemModuleAttribute, SystemModuleType>(value);
            // The module set must equal flags exactly.
            return HasOnly(enumAttributeValue, flags);
        }
    }
}

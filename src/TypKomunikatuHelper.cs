/*
 * Builds lookups for TypKomunikatu once, in the static constructor, from each enum member's DB
 * name and element name, and resolves a root element name to its type.
 */
using System;
using System.Collections.Generic;
using Gallatro.Emcs.Common.Common.Enums;

namespace Gallatro.Emcs.Common.Common
{
    public static class TypKomunikatuHelper
    {
        private static readonly Dictionary<string, TypKomunikatu> messageTypesByRootAttribute;
        private static readonly Dictionary<TypKomunikatu, string> messageTypes;
        private static readonly Dictionary<string, TypKomunikatu> messageDbTypes;

        /// <summary>
        /// Dictionary.Add throws if two members share a DB name or an element name, which surfaces
        /// as TypeInitializationException on first use.
        /// </summary>
        static TypKomunikatuHelper()
        {
            messageTypesByRootAttribute = new Dictionary<string, TypKomunikatu>();
            messageTypes = new Dictionary<TypKomunikatu, string>();
            messageDbTypes = new Dictionary<string, TypKomunikatu>();

            TypKomunikatu[] typeValues = (TypKomunikatu[]) Enum.GetValues(typeof(TypKomunikatu));

            foreach (var typeKey in typeValues)
            {
                messageTypes.Add(typeKey, typeKey.GetDbName());
                messageDbTypes.Add(typeKey.GetDbName(), typeKey);
                messageTypesByRootAttribute.Add(typeKey.GetElementName(), typeKey);
            }
        }

        public static TypKomunikatu GetTypKomunikatuByRootElementName(string localName)
        {
            // Match is exact and case-sensitive; an unknown name throws KeyNotFoundException.
            return messageTypesByRootAttribute[localName];
        }
    }
}

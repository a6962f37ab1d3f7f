/*
 * Converts welcome message statuses between the one-letter database codes "O" and "N" and the
 * WelcomeMessageStatus enum. It also gives display names through enum attribute helpers. The two
 * maps are inverse to each other and are built by field initializers on first use of the class.
 */
using System;
using System.Collections.Generic;
using Gallatro.Emcs.Common.Common.Enums;

namespace Gallatro.Emcs.Common.Common
{
    public static class WelcomeMessageStatusHelper
    {
        private const string Published = "O";
        private const string NotPublished = "N";

        public static WelcomeMessageStatus ToWelcomeMessageStatus(this string status)
        {
            // Exact, case-sensitive lookup; any other code, such as "o", throws
            // KeyNotFoundException.
            return statuses[status];
        }

        public static string GetDbName(this WelcomeMessageStatus status)
        {
            return dbStatuses[status];
        }

        public static string GetEnumName(this WelcomeMessageStatus status)
        {
            return status.GetEnumStringAttribute();
        }

        /// <summary>
        /// Takes a database code, so "O" resolves to Published before the attribute is read.
        /// </summary>
        public static string GetEnumName(this string status)
        {
            return status.ToWelcomeMessageStatus().GetEnumStringAttribute();
        }

        public static string GetEnumEnName(this WelcomeMessageStatus status)
        {
            return status.GetEnumStringENAttribute();
        }
     
        /// <summary>
        /// Keys are database codes and values are display names, and a new dictionary is built on
        /// each call. Every enum value needs a DB code, or GetDbName throws.
        /// </summary>
        public static Dictionary<string, string> GetDictionary()
        {
            var dictionary = new Dictionary<string, string>();

            var values = Enum.GetValues(typeof(WelcomeMessageStatus));

            foreach (WelcomeMessageStatus status in values)
            {
                dictionary.Add(status.GetDbName(), status.GetEnumStringAttribute());
            }

            return dictionary;
        }

        private static Dictionary<string, WelcomeMessageStatus> RegisterStatuses()
        {
            return new Dictionary<string, WelcomeMessageStatus>
            {
                {Published, WelcomeMessageStatus.Published},
                {NotPublished, WelcomeMessageStatus.NotPublished}
            };
        }

        private static Dictionary<WelcomeMessageStatus, string> RegisterDbStatuses()
        {
            return new Dictionary<WelcomeMessageStatus, string>
            {
                {WelcomeMessageStatus.NotPublished, NotPublished},
                {WelcomeMessageStatus.Published, Published}
            };
        }

        private static Dictionary<string, WelcomeMessageStatus> statuses = RegisterStatuses();
        private static Dictionary<WelcomeMessageStatus, string> dbStatuses = RegisterDbStatuses();
    }
}

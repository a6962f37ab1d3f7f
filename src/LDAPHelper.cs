/*
 * Tells whether an account exists in a directory: it binds to the given LDAP path, searches the
 * whole subtree for a matching sAMAccountName and follows every referral. Only the presence of the
 * account is reported. The pass argument is used solely for the bind credentials and is never
 * compared with the account's own password.
 */
using System.Linq;
using System.DirectoryServices;
using System.Text;
using log4net;

namespace Gallatro.Emcs.Common.Common
{
    public static class LDAPHelper
    {
        private const string AccountNameAttribute = "sAMAccountName";

        public static bool CheckUser(string ldap, string username, string login, string pass, ILog log)
        {
            DirectoryEntry entry;
            // A blank login binds with the credentials of the running process; otherwise login and
            // pass are used for the bind.
            if (login == null || login.Trim() == string.Empty)
            {
                entry = new DirectoryEntry(ldap);
            }
            else
            {
                entry = new DirectoryEntry(ldap, login, pass);
            }

            // ze względu użycie tego samego konta na dwóch domenach
            var account = username.Split('\\').Last();

            using (entry)
            using (var ds = new DirectorySearcher(entry)
            {
                Filter = string.Format("{0}={1}", AccountNameAttribute, EscapeFilterValue(account)),
                ReferralChasing = ReferralChasingOption.All,
                SearchScope = SearchScope.Subtree
            })
            {
                var result = ds.FindOne();
                log.DebugFormat("AD: Znaleziony rekord: {0}", result != null ? result.Path : "BRAK");
                return result != null;
            }
        }

        /// <summary>
        /// Escapes the characters that are special in LDAP filters as a backslash followed by two
        /// hex digits, so "a*b" becomes "a\2ab" and the name is matched literally instead of acting
        /// as a wildcard or filter syntax.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            var sb = new StringBuilder();
            foreach (var c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append(@"\5c"); break;
                    case '*': sb.Append(@"\2a"); break;
                    case '(': sb.Append(@"\28"); break;
                    case ')': sb.Append(@"\29"); break;
                    case '\0': sb.Append(@"\00"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }

    }
}

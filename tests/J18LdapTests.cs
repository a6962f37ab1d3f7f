/*
 * Runs LDAPHelper.CheckUser against a directory server that a shell script starts for the test
 * class. LdapStandIn finds stubs/ldap/slapd.sh by walking up from the test binaries and starts it
 * with a private temporary directory. It keeps the printed URL and stops the same instance on
 * Dispose. xUnit shares one instance across the class's tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using log4net;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    /// <summary>
    /// Runs the Active Directory stand-in of stubs/ldap (slapd) for the tests of J18.
    /// </summary>
    public sealed class LdapStandIn : IDisposable
    {
        private readonly string script;
        /// <summary>
        /// A fresh GUID in "N" form per instance keeps this server's working directory apart from
        /// other runs.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "emcs-ldap-" + Guid.NewGuid().ToString("N"));

        public string Url { get; }

        public LdapStandIn()
        {
            var root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up the parent directories from the output folder until it finds the folder
            // that holds the script.
            while (!File.Exists(Path.Combine(root.FullName, "stubs", "ldap", "slapd.sh")))
            {
                root = root.Parent;
            }
            script = Path.Combine(root.FullName, "stubs", "ldap", "slapd.sh");
            // The script's standard output, trimmed of its line break, is the server URL.
            Url = Run("start").Trim();
        }

        private string Run(string command)
        {
            var info = new ProcessStartInfo("bash", $"\"{script}\" {command} \"{dir}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(info))
            {
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // output pipe.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException($"slapd.sh {command} failed with {process.ExitCode}");
                }
                return output;
            }
        }

        public void Dispose()
        {
            // Stop gets the same directory, so it addresses the server that start launched.
            Run("stop");
        }
    }

    /// <summary>
    /// IClassFixture makes xUnit build one LdapStandIn before the first test and dispose it after
    /// the last.
    /// </summary>
    public class J18LdapTests : IClassFixture<LdapStandIn>
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(J18LdapTests));
        private readonly string url;

        public J18LdapTests(LdapStandIn ldap)
        {
            url = ldap.Url;
        }

        [Fact]
        public void J18_KnownUserFoundAnonymouslyAndWithBindLogin()
        {
            Assert.True(LDAPHelper.CheckUser(url, @"EMCS\jkowalski", null, null, Log));
            // A mixed-case name without a domain prefix, given with a blank bind login, must still
            // match.
            Assert.True(LDAPHelper.CheckUser(url, "JKowalski", " ", null, Log));
            Assert.True(LDAPHelper.CheckUser(url, @"EMCS\jkowalski", "uid=anowak,ou=users,dc=emcs,dc=test", "haslo-an", Log));
        }

        [Fact]
        public void J18_UnknownUserAndWildcardsMatchNobody()
        {
            Assert.False(LDAPHelper.CheckUser(url, @"EMCS\zielinski", null, null, Log));
            // Wildcards are not matched as patterns, and a name carrying filter syntax that would
            // otherwise reach the known user also finds nobody.
            Assert.False(LDAPHelper.CheckUser(url, "*", null, null, Log));
            Assert.False(LDAPHelper.CheckUser(url, "jkow*", null, null, Log));
            Assert.False(LDAPHelper.CheckUser(url, "x)(uid=jkowalski", null, null, Log));
        }
    }
}

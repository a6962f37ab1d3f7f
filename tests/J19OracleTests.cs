/*
 * Tests the Oracle helpers that need no server. It covers OracleConnectionProxy's retrying Open
 * and password masking against a closed local port, and its behaviour when never opened. It also
 * covers SqlHelper.DebugCommand's rendering of SQL with parameter values and the BindByName
 * setting of OracleHelper.GetOracleCommand. A MemoryAppender, attached once to the log4net
 * repository of the helpers' assembly, captures their log output, which the tests read back per
 * logger.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Gallatro.Emcs.Common.DataAccess;
using log4net;
using log4net.Appender;
using log4net.Config;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    /// <summary>
    /// Only what runs without an Oracle server is tested here. TransactionCallback (commit,
    /// rollback, ICommitDespiteError) and SqlHelper.CheckIfColumnExists need a live database and
    /// an open reader, and no Oracle server can be had on this machine, so they stay untested.
    /// </summary>
    public class J19OracleTests
    {
        /// <summary>
        /// Shared by all tests of the class; events pile up across tests, so each assertion filters
        /// by logger name and message prefix.
        /// </summary>
        private static readonly MemoryAppender Appender = new MemoryAppender();

        static J19OracleTests()
        {
            // The static constructor runs once, so the appender is attached a single time however
            // many tests run.
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(SqlHelper).Assembly), Appender);
        }

        private static string[] Logged(Type logger)
        {
            // Matches on the full type name, which is the logger name that
            // LogManager.GetLogger(typeof(...)) gives.
            return Appender.GetEvents().Where(e => e.LoggerName == logger.FullName).Select(e => e.RenderedMessage).ToArray();
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick an unused port; after Stop nothing listens there, so
            // connections to it are refused.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void J19_OpenWithoutListenerFailsAfterRetriesAndLogsMaskedPassword()
        {
            string connString = $"User Id=emcs;Password=tajne;Data Source=127.0.0.1:{FreePort()}/EMCS;Unicode=true;";
            var proxy = new OracleConnectionProxy(connString);

            // The proxy logs its changed connection string while being constructed, before Open is
            // called.
            var warning = Logged(typeof(OracleConnectionProxy)).Single(m => m.StartsWith("Zmodyfikowano"));
            Assert.DoesNotContain("tajne", warning);
            Assert.Contains("Password=*****;Data Source", warning);
            // The text after " na " is the modified string, which must no longer carry the Unicode
            // setting.
            Assert.DoesNotContain("Unicode", warning.Substring(warning.IndexOf(" na ")));

            var watch = System.Diagnostics.Stopwatch.StartNew();
            // The logged failures below show 100 attempts; the 99 pauses of 100 ms between them
            // add up to 9.9 s, so a 9 s bound leaves margin for timing noise.
            var e = Assert.Throws<Exception>(() => proxy.Open());
            // The attempts are 100 ms apart, not fired at the server one after another.
            Assert.True(watch.Elapsed >= TimeSpan.FromSeconds(9), watch.Elapsed.ToString());
            Assert.Equal("Nie udało się otworzyć połączenia", e.Message);
            // A failed Open leaves no connection behind.
            Assert.Null(proxy.Connection);
            Assert.Equal(100, Logged(typeof(OracleConnectionProxy)).Count(m => m.StartsWith("Błąd podczas pobierania połączenia")));
        }

        [Fact]
        public void J19_CloseAndDisposeOfUnopenedProxy()
        {
            var proxy = new OracleConnectionProxy("User Id=emcs;Password=tajne;Data Source=EMCS");

            // Closing a proxy that was never opened is an error, while disposing it twice and
            // closing it quietly are not.
            Assert.Equal("Connection is not open", Assert.Throws<Exception>(() => proxy.Close()).Message);
            Assert.Throws<Exception>(() => proxy.BeginTransaction());
            proxy.Dispose();
            proxy.Dispose();
            SqlHelper.CloseQuietly(proxy);
        }

        [Fact]
        public void J19_DebugCommandLogsSqlWithValues()
        {
            var cmd = OracleHelper.GetOracleCommand("select * from t where a = :a and b = :b and c = :c and d = :d");
            // The "$1" in this value must appear literally in the logged SQL.
            cmd.Parameters.Add(new OracleParameter("a", OracleDbType.Varchar2) { DbType = DbType.AnsiString, Value = "x$1" });
            // A parameter named with its leading colon still fills the :b placeholder.
            cmd.Parameters.Add(new OracleParameter(":b", OracleDbType.TimeStamp) { Value = new DateTime(2020, 1, 2, 3, 4, 5) });
            cmd.Parameters.Add(new OracleParameter("c", OracleDbType.Decimal) { Value = 7m });
            cmd.Parameters.Add(new OracleParameter("d", OracleDbType.Varchar2) { Value = DBNull.Value });

            SqlHelper.DebugCommand(cmd);

            // Strings and timestamps are quoted, the timestamp with six fractional digits. The
            // decimal is bare, DBNull becomes null, and the message ends with a space and a line
            // break.
            Assert.Equal("OracleCommand \"select * from t where a = 'x$1' and b = '2020-01-02 03:04:05.000000' and c = 7 and d = null " + Environment.NewLine, Logged(typeof(SqlHelper)).Single(m => m.StartsWith("OracleCommand")));
        }

        [Fact]
        public void J19_GetOracleCommandBindsByName()
        {
            using (var conn = new OracleConnection())
            {
                // All three overloads must set BindByName, so parameters match placeholders by
                // name rather than by position.
                Assert.True(OracleHelper.GetOracleCommand().BindByName);
                Assert.True(OracleHelper.GetOracleCommand("select 1 from dual").BindByName);
                // The connection is never opened; the test checks only that the command holds it.
                var cmd = OracleHelper.GetOracleCommand("select 1 from dual", conn, null);
                Assert.True(cmd.BindByName);
                Assert.Same(conn, cmd.Connection);
                Assert.Equal("select 1 from dual", cmd.CommandText);
            }
        }
    }
}

/*
 * Helpers for Oracle data access. They close connections and readers while logging, rather than
 * throwing, any failure, write a command to the debug log with its parameter values put into the
 * SQL text, and test whether a reader returns a named column.
 */
using System;
using System.Linq;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using System.Data;
using log4net;
using System.Text.RegularExpressions;

namespace Gallatro.Emcs.Common.Common
{
    public class SqlHelper
    {
        private static ILog log = LogManager.GetLogger(typeof(SqlHelper));

        /// <summary>
        /// Null is ignored, and a failure to close is logged as a warning and swallowed, so the
        /// method can be called from a finally block without replacing an exception already in
        /// flight.
        /// </summary>
        public static void CloseQuietly(OracleConnection connection)
        {
            try
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }
            catch (Exception e)
            {
                log.Warn(e);
            }
        }

        public static void CloseQuietly(OracleConnectionProxy connection)
        {
            try
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }
            catch (Exception e)
            {
                log.Warn(e);
            }
        }

        public static void CloseQuietly(OracleDataReader reader)
        {
            try
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            catch (Exception e)
            {
                log.Warn(e);
            }
        }

        /// <summary>
        /// An OracleDataReader argument picks the more specific overload above; any other
        /// DbDataReader uses this one.
        /// </summary>
        public static void CloseQuietly(System.Data.Common.DbDataReader reader)
        {
            try
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            catch (Exception e)
            {
                log.Warn(e);
            }
        }

        public static void DebugCommand(OracleCommand cmd)
        {
            // All the text building is skipped unless debug logging is on.
            if (log.IsDebugEnabled)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("OracleCommand \"");

                string sql = cmd.CommandText + " ";

                if (cmd.Parameters.Count > 0)
                {
                    foreach (OracleParameter parameter in cmd.Parameters)
                    {
                        string name = parameter.ParameterName;
                        // Values that are not strings or dates are inserted without quotes, in
                        // whatever form Convert.ToString gives them in the current culture.
                        string value = Convert.ToString(parameter.Value);
                        if (parameter.Value == null || parameter.Value == DBNull.Value)
                        {
                            value = "null";
                        }
                        else if (parameter.DbType == DbType.AnsiString)
                        {
                            value = "'" + value + "'";
                        }
                        else if (parameter.DbType == DbType.DateTime)
                        {
                            // Date and TimeStamp parameters are written down to microseconds. The
                            // cast expects Value to be a DateTime.
                            if (parameter.OracleDbType == OracleDbType.TimeStamp || parameter.OracleDbType == OracleDbType.Date)
                            {
                                value = "'" + ((DateTime)parameter.Value).ToString("yyyy-MM-dd HH:mm:ss.ffffff") + "'";
                            }
                            else
                            {
                                value = "'" + value + "'";
                            }
                        }
                        // Regex.Replace treats $ in the replacement as a substitution, so it is
                        // doubled. Otherwise a value such as "a$1" would insert group 1 instead of
                        // the literal text.
                        value = value.Replace("$", "$$");

                        // A name given without the colon gets one added, so it matches the :name
                        // placeholder in the SQL text.
                        if (!name.StartsWith(":"))
                        {
                            name = ":" + name;
                        }

                        // The parameter name is used as a regex pattern, so every occurrence in
                        // the text is replaced; the word boundary keeps :a from matching in :ab.
                        sql = Regex.Replace(sql, name + @"\b", value);
                    }
                }

                // The logged text is the marker prefix followed by the SQL with the values filled
                // in, not by a list of the parameters.
                sb.AppendLine(sql);

                log.Debug(sb.ToString());
            }
        }

        public static bool CheckIfColumnExists(OracleDataReader reader, string columnName)
        {
            // Compares the names with an invariant, case-insensitive match, so "order_id" finds a
            // column named ORDER_ID. A reader with no fields gives false.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (reader.GetName(i).Equals(columnName, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }
    }
}

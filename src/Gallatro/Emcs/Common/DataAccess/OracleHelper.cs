/*
 * Factory methods for OracleCommand that always set BindByName, so parameters bind by their names
 * rather than by the order they were added.
 */
using Oracle.ManagedDataAccess.Client;

namespace Gallatro.Emcs.Common.DataAccess
{
	public static class OracleHelper
	{
		public static OracleCommand GetOracleCommand()
		{
			return new OracleCommand()
					{
						BindByName = true
					};
		}

		public static OracleCommand GetOracleCommand(string cmdText)
		{
			return new OracleCommand(cmdText)
					{
						BindByName = true
					};
		}

		public static OracleCommand GetOracleCommand(string cmdText, OracleConnection conn)
		{
			return new OracleCommand(cmdText, conn)
					{
						BindByName = true
					};
		}

		public static OracleCommand GetOracleCommand(string cmdText, OracleConnection conn, OracleTransaction transaction)
		{
			// Attaches the transaction so the command runs inside it. The connection is passed
			// separately and is not taken from the transaction.
			return new OracleCommand(cmdText, conn)
					{
						BindByName = true,
						Transaction = transaction
					};
		}
	}
}

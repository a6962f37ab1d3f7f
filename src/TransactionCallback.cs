/*
 * Runs a caller's delegate inside an Oracle transaction, then commits or rolls back, and rethrows
 * any exception once that is done.
 */
using System;
using Oracle.ManagedDataAccess.Client;
using Gallatro.Emcs.Common.Common.Interfaces;

namespace Gallatro.Emcs.Common.Common
{
    public class TransactionCallback
    {
        public delegate void Work(OracleTransaction transaction);
        /// <summary>
        /// Owns the connection: it opens it here and disposes it at the end. With commit false, the
        /// work is rolled back even when it succeeds. An ICommitDespiteError exception is committed
        /// and then rethrown, but only when commit is true; that filtered catch must stay above the
        /// general one.
        /// </summary>
        public static void DoInTransaction(string cmConnString, Work work, bool commit = true)
        {
            using (var conn = new OracleConnectionProxy(cmConnString))
            {
                conn.Open();
                var transaction = conn.BeginTransaction();
                try
                {
                    work(transaction);

                    if (commit)
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                    }
                }    
                catch (Exception ex) when (commit && ex is ICommitDespiteError)
                {
                    transaction.Commit();
                    throw;
                }  
                catch (Exception)
                {
                    transaction.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Uses the caller's connection, which must already be open and stays open. Every exception
        /// rolls back here; this overload has no ICommitDespiteError path.
        /// </summary>
        public static void DoInTransaction(OracleConnectionProxy conn, Work work, bool commit = true)
        {
            var transaction = conn.BeginTransaction();

            try
            {
                work(transaction);

                if (commit)
                {
                    transaction.Commit();
                }
                else
                {
                    transaction.Rollback();
                }

            }
            catch (Exception)
            {
                transaction.Rollback();
                throw;
            }
        }
    }
}

/*
 * Wraps an OracleConnection with a retrying open, bookkeeping of opens and closes, and reporting
 * of connections left open. Open tries repeatedly to connect, reads the session user, starts a
 * one-minute timer and subscribes to StateChange. Close or Dispose unsubscribe and then close the
 * connection. The handler and the timer keep a process-wide count of open connections and log any
 * connection still held when the timer fires. Instance state changes under instanceLock, and the
 * static counters change only through Interlocked.
 */
using log4net;
using Oracle.ManagedDataAccess.Client;
using Gallatro.Emcs.Common.DataAccess;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using Timer = System.Timers.Timer;

namespace Gallatro.Emcs.Common.Common
{
	public class OracleConnectionProxy : IDisposable
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(OracleConnectionProxy));

		private string connString;

		private string user;

		/// <summary>
		/// Process-wide count of connections currently marked open, raised by MarkOpen and lowered
		/// by MarkClose.
		/// </summary>
		private static int licznik = 0;
		/// <summary>
		/// Source of the per-instance ids, incremented atomically on each successful open.
		/// </summary>
		private static int idSeq = 0;
		private int id;

		public OracleConnection Connection { get; set; }

		private object instanceLock = new object();

		public OracleConnectionProxy(string connString)
		{
			var oldConnString = connString;

			//Removes t2n_unicode option
			connString = Regex.Replace(connString, @"unicode.*?\=.*?true\;{0,1}", "", RegexOptions.IgnoreCase);

			// The pattern removes an option of the form unicode...=...true together with its
			// optional semicolon, so "Data Source=x;Unicode=true;User Id=u" becomes "Data
			// Source=x;User Id=u".
			if(oldConnString != connString)
			{
				log.WarnFormat("Zmodyfikowano connection-string z {0} na {1}", HidePassword(oldConnString), HidePassword(connString));
			}

			this.connString = connString;
		}

		private static string HidePassword(string connectionString)
		{
			// Masks the value of any password or pwd key up to the next semicolon and keeps the
			// key's casing, so "User Id=u;Password=abc" becomes "User Id=u;Password=*****".
			return connectionString == null ? null : Regex.Replace(connectionString, @"(password|pwd)\s*=\s*[^;]*", "$1=*****", RegexOptions.IgnoreCase);
		}

		private void WriteLogEntry(string action)
		{
			WriteLogEntry(action, null);
		}

		static int numOfAttempts = 100;

		private void WriteLogEntry(string action, StackTrace stackTrace)
		{
			var thread = Thread.CurrentThread.ManagedThreadId.ToString();

			var comlog = action + " połączenie id: " + id + ", użytkownik: " + user + ", thread: " + thread + ", licznik: " + licznik;
			if(stackTrace != null)
			{
				comlog = comlog + "\n" + stackTrace.ToString();
			}

			log.Debug(comlog);
		}

		private StateChangeEventHandler handler;

		private void StateChangeHandler(object mySender, StateChangeEventArgs evt)
		{

			lock(instanceLock)
			{
				// A broken connection is only logged; the timer keeps running and the count stays
				// as it is.
				if(evt.CurrentState == ConnectionState.Broken)
				{
					WriteLogEntry("ConnectionState.Broken");
				}
				else if(evt.OriginalState == ConnectionState.Open && evt.CurrentState == ConnectionState.Closed)
				{
					// zakończono zamykanie połączenia - wyłączamy timer i usuwamy go
					timer.Enabled = false;
					timer.Close();
					timer.Dispose();
					timer = null;

					// Close and Dispose unsubscribe before closing, so this branch sees only
					// closes made directly on Connection; it releases the timer and lowers the
					// count.
					MarkClose();
				}
				else if(evt.OriginalState == ConnectionState.Closed && evt.CurrentState == ConnectionState.Open)
				{
					MarkOpen();
				}
			}
		}

		private Timer timer;
		private StackTrace stackTrace;

		private void ElapsedHandler(object sender, ElapsedEventArgs e)
		{
			lock(instanceLock)
			{
				// While Connection is still set, the timer writes this entry every minute, with
				// the stack captured when the connection was opened.
				if(this.Connection != null)
				{
					// nie zamknięto połączenia - po czasie logujemy to jako potencjalny błąd
					WriteLogEntry("Nie zamknięto połączenia", stackTrace);
				}
				else
				{
					// zamknięto połączenie - wyłączamy timer i usuwamy go
					timer.Enabled = false;
					timer.Close();
					timer.Dispose();
					timer = null;
				}
			}
		}

		public void Open()
		{
			lock(instanceLock)
			{
				// Up to 100 attempts are made, 100 ms apart. After each failure, the pool for this
				// connection is cleared so the next attempt does not reuse a pooled connection, and
				// the failed connection is disposed. A refused login (ORA-01017) fails the same way
				// every time and each try counts towards locking the account, so it ends the attempts.
				for (int i=0; i < numOfAttempts; i++)
				{
					var conn = new OracleConnection(this.connString);
					try
					{
						conn.Open();
						var sql = "select user from dual";
						var command = OracleHelper.GetOracleCommand(sql, conn);
						// The session user is kept only for the log entries.
						this.user = (string)command.ExecuteScalar();
						command.Dispose();
						this.Connection = conn;
						handler = new StateChangeEventHandler(StateChangeHandler);
						timer = new Timer();
						timer.Interval = 60000;
						timer.Elapsed += new ElapsedEventHandler(ElapsedHandler);
						timer.Enabled = true;
						// Captures the stack of the caller with file information, so an unclosed
						// connection can be traced to the place that opened it.
						stackTrace = new StackTrace(true);
						// The subscription comes after conn.Open, so the first open raises no
						// event, and MarkOpen below counts it exactly once.
						conn.StateChange += handler;
						this.id = Interlocked.Increment(ref idSeq);
						MarkOpen();
						return;
					}
					catch (Exception e)
					{
						var str = string.Format("Błąd podczas pobierania połączenia. DataSource: '{0}'", conn.DataSource != null ? conn.DataSource : "");
						Console.WriteLine(string.Format("Błąd podczas pobierania połączenia ({0}): {1}", HidePassword(this.connString), e));
						log.Warn(str, e);
						try
						{
							OracleConnection.ClearPool(conn);
						}
						catch(Exception ee)
						{
							log.Warn(ee, ee);
						}
						TryDispose(conn);
						if (e is OracleException && ((OracleException)e).Number == 1017)
						{
							break;
						}
						Thread.Sleep(100);
					}
				}
				// Reached only after all attempts have failed or a login was refused.
				throw new Exception("Nie udało się otworzyć połączenia");
			}
		}

		public void Close()
		{
			lock(instanceLock)
			{
				// Throws when no connection is held, so a second Close fails, while Dispose can be
				// called again.
				CheckConnectionOpen();

				// Unsubscribing first keeps the handler from also reacting to the Open-to-Closed
				// change, so the count drops only once.
				this.Connection.StateChange -= handler;

				// Only a connection that was not already closed lowers the count, so one closed
				// earlier is not counted twice.
				var wasOpen = this.Connection.State != ConnectionState.Closed;
				this.Connection.Close();
				if (wasOpen) MarkClose();

				TryDispose(this.Connection);

				// With Connection null, the next timer tick disposes the timer instead of logging.
				this.Connection = null;
			}
		}

		private void MarkClose()
		{
			Interlocked.Decrement(ref licznik);
			WriteLogEntry("Zamknięto");
		}

		private void MarkOpen()
		{
			Interlocked.Increment(ref licznik);
			WriteLogEntry("Otwarto");
		}

		private void CheckConnectionOpen()
		{
			if(this.Connection == null)
			{
				throw new Exception("Connection is not open");
			}
		}

		public OracleTransaction BeginTransaction()
		{
			lock(instanceLock)
			{
				CheckConnectionOpen();
				return this.Connection.BeginTransaction();
			}
		}

		public void Dispose()
		{
			lock(instanceLock)
			{
				// With no connection held, Dispose only clears the field, so calling it twice is
				// harmless.
				if(this.Connection != null)
				{
					try
					{
						this.Connection.StateChange -= handler;

						var wasOpen = this.Connection.State != ConnectionState.Closed;
						this.Connection.Close();
						if (wasOpen) MarkClose();
					}
					catch (Exception e)
					{
						log.Warn(e, e);
					}

					// Unlike Close, Dispose releases the timer at once instead of leaving it to
					// the next tick.
					TryDispose(timer);
					TryDispose(this.Connection);
				}

				this.Connection = null;
			}
		}

		private void TryDispose(IDisposable toDispose)
		{
			try
			{
				if(toDispose != null)
				{
					toDispose.Dispose();
				}
			}
			catch (Exception e)
			{
				log.Warn(e, e);
			}
		}

		/// <summary>
		/// Builds and opens a proxy in one step; if Open throws, the exception propagates and no
		/// proxy is returned.
		/// </summary>
		public static OracleConnectionProxy Open(string connectionString)
		{
			var connection = new OracleConnectionProxy(connectionString);
			connection.Open();
			return connection;
		}
	}
}

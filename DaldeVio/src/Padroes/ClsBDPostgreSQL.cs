/*
 * Wraps one PostgreSQL connection with helpers that run commands, count nested BEGIN WORK calls so
 * only the outermost commit reaches the server, and roll back on most failures. The connection
 * sits in a static field, so every instance shares it. Each execute method handles a dropped
 * connection the same way: when the base exception is a socket reset, it asks RefazerConexao to
 * reopen, and then reruns the call. RefazerConexao first raises the static BeforeConnection event,
 * so a handler can veto the reconnect. Commands that arrive already bound to a connection skip
 * this handling, and the nested Sql class builds accent-insensitive ILIKE filters and reads
 * nullable columns with defaults.
 */
using System;
using System.Data;

using Npgsql;
using System.Net.Sockets;
using System.ComponentModel;
using NpgsqlTypes;

namespace DaldeVio.Padroes
{
	public class ClsBDPostgreSQL
	{
		/// <summary>
		/// Holds the nesting depth of BeginWork calls. The count belongs to each instance while the
		/// connection is static, so two instances keep separate counts over one server session.
		/// </summary>
		private int _countBeginWork = 0;
		/// <summary>
		/// Holds the last reader opened by the reader methods on the shared connection. The
		/// InvalidOperationException handlers close it if it is still open before they roll back.
		/// </summary>
		private NpgsqlDataReader _dataReader;
		/// <summary>
		/// Stays true while RollBack is sending ROLLBACK, so a failure inside it does not recurse.
		/// It also lets RefazerConexao return true for that ROLLBACK after a reset.
		/// </summary>
		private bool _emRollBack = false;

		/// <summary>
		/// The field is static, so each constructor call replaces the connection that every
		/// existing instance uses.
		/// </summary>
		private static NpgsqlConnection _connection;

		/// <summary>
		/// Backing delegate for BeforeConnection. Because it is static, its handlers apply to all
		/// instances and stay attached until they are removed.
		/// </summary>
		private static CancelEventHandler _beforeConnection;

		/// <summary>
		/// Raised by RefazerConexao before it reopens, with the connection as sender. A handler
		/// that sets Cancel makes the reconnect return false, and the failing call then rethrows.
		/// </summary>
		public static event CancelEventHandler BeforeConnection
		{
			add { if (_beforeConnection == null)
					_beforeConnection = value;
				else
					_beforeConnection += value;
			}
			remove {  if (_beforeConnection != null)
						_beforeConnection -= value; }
		}

		public NpgsqlConnection Conexao
		{
			get { return _connection; }
		}
		public int CountBeginWork
		{
			get { return _countBeginWork; }
		}

		/// <summary>
		/// Only stores the connection and does not open it, so it must already be open before the
		/// first execute call.
		/// </summary>
		public ClsBDPostgreSQL(NpgsqlConnection pConnection)
		{
			_connection = pConnection;
		}

		/// <summary>
		/// BEGIN WORK is sent on every call, so the server sees the nested begins as well; only the
		/// counter models the nesting.
		/// </summary>
		public void BeginWork()
		{
			this.ExecutaQuery("BEGIN WORK;");
			_countBeginWork++;
		}
		/// <summary>
		/// Example: two BeginWork calls give a count of 2. The first CommitWork only lowers it to
		/// 1, and the second sends COMMIT WORK and resets it to 0. With a count of 0, COMMIT WORK
		/// is still sent.
		/// </summary>
		public void CommitWork()
		{
			if (_countBeginWork <= 1)
			{
				this.ExecutaQuery("COMMIT WORK;");
				_countBeginWork = 0;
			}
			else
				_countBeginWork--;
		}
		/// <summary>
		/// Drops the whole nesting at once, whereas CommitWork unwinds one level per call.
		/// </summary>
		public void RollBack()
		{
			if (_emRollBack)
				return;
			_emRollBack = true;
			try
			{
				this.ExecutaQuery("ROLLBACK WORK;");
			}
			finally
			{
				_emRollBack = false;
			}
			// Reached only when ROLLBACK succeeds; if it throws, the counter keeps its value.
			_countBeginWork = 0;
		}

		public void ExecutaQuery(string sql)
		{
			NpgsqlCommand cmd = new NpgsqlCommand(sql, this.Conexao);
			try
			{
				cmd.ExecuteNonQuery();
			}
			catch (NpgsqlException e)
			{
				Exception ex = e.GetBaseException();
				// Error 10054 is a connection reset by the peer; only that case reconnects, and it
				// reruns the same statement when no transaction was lost.
				if ((ex.GetType().Equals(typeof(SocketException)) || ex.GetType().IsSubclassOf(typeof(SocketException))) && ((SocketException)ex).ErrorCode == 10054)
				{
					// When reconnection is vetoed, fails or loses a transaction, the exception is
					// rethrown.
					if (this.RefazerConexao())
					{
						this.ExecutaQuery(sql);
					}
					else
						throw e;
				}
				else
				{
					// RollBack itself calls ExecutaQuery; a failing ROLLBACK does not start a
					// nested RollBack.
					this.RollBack();
					throw e;
				}
			}
			catch (InvalidOperationException e)
			{
				// Closes a reader still open on the shared connection, so the ROLLBACK that
				// follows can be sent on that connection.
				if (this._dataReader != null && !this._dataReader.IsClosed)
					this._dataReader.Close();
				this.RollBack();
				throw e;
			}
			catch (Exception e)
			{
				this.RollBack();
				throw e;
			}
		}
		/// <summary>
		/// Applies this class's connection and error handling only when the command has no
		/// connection. A command already bound to a connection runs as is, with no rollback or
		/// reconnect, and its exceptions propagate unchanged.
		/// </summary>
		public void ExecutaQuery(NpgsqlCommand pCommand)
		{
			if (pCommand.Connection == null)
			{
				pCommand.Connection = this.Conexao;
				try
				{
					pCommand.ExecuteNonQuery();
				}
				catch (NpgsqlException e)
				{
					Exception ex = e.GetBaseException();
					if ((ex.GetType().Equals(typeof(SocketException)) || ex.GetType().IsSubclassOf(typeof(SocketException))) && ((SocketException)ex).ErrorCode == 10054)
					{
						if (this.RefazerConexao())
						{
							// After the first pass the command's Connection is set, so this rerun
							// takes the plain branch below, and a second failure is neither
							// retried nor rolled back.
							this.ExecutaQuery(pCommand);
						}
						else
							throw e;
					}
					else
					{
						this.RollBack();
						throw e;
					}
				}
				catch (InvalidOperationException e)
				{
					if (this._dataReader != null && !this._dataReader.IsClosed)
						this._dataReader.Close();
					this.RollBack();
					throw e;
				}
				catch (Exception e)
				{
					this.RollBack();
					throw e;
				}
			}
			else
				pCommand.ExecuteNonQuery();
		}

		/// <summary>
		/// Returns the reader, which the caller must close. With the command's own connection,
		/// failures are only wrapped in a read-error exception, without rollback or reconnect.
		/// </summary>
		public NpgsqlDataReader ExecutaQueryComLeitura(NpgsqlCommand pCommand, CommandBehavior pCommandBehavior)
		{
			if (pCommand.Connection == null)
			{
				pCommand.Connection = this.Conexao;
				try
				{
					this._dataReader = pCommand.ExecuteReader(pCommandBehavior);
				}
				catch (NpgsqlException e)
				{
					Exception ex = e.GetBaseException();
					if ((ex.GetType().Equals(typeof(SocketException)) || ex.GetType().IsSubclassOf(typeof(SocketException))) && ((SocketException)ex).ErrorCode == 10054)
					{
						if (this.RefazerConexao())
						{
							return this.ExecutaQueryComLeitura(pCommand);
						}
						// When reconnection is vetoed or loses a transaction, the original error is
						// rethrown.
						throw e;
					}
					else
					{
						this.RollBack();
						throw e;
					}
				}
				catch (InvalidOperationException e)
				{
					if (this._dataReader != null && !this._dataReader.IsClosed)
						this._dataReader.Close();
					this.RollBack();
					// The new exception carries only the original message text; the original is
					// not attached as an inner exception.
					throw new Exception("Erro ao fazer leitura.\n" + e.Message);
				}
				catch (Exception e)
				{
					this.RollBack();
					throw new Exception("Erro ao fazer leitura.\n" + e.Message);
				}
				return this._dataReader;
			}
			else
			{
				try
				{
					return pCommand.ExecuteReader(pCommandBehavior);
				}
				catch (Exception e)
				{
					throw new Exception("Erro ao fazer leitura.\n" + e.Message);
				}
			}
		}
		/// <summary>
		/// Follows the same flow as the overload above, with the default command behavior.
		/// </summary>
		public NpgsqlDataReader ExecutaQueryComLeitura(NpgsqlCommand pCommand)
		{
			if (pCommand.Connection == null)
			{
				pCommand.Connection = this.Conexao;
				try
				{
					this._dataReader = pCommand.ExecuteReader();
				}
				catch (NpgsqlException e)
				{
					Exception ex = e.GetBaseException();
					if ((ex.GetType().Equals(typeof(SocketException)) || ex.GetType().IsSubclassOf(typeof(SocketException))) && ((SocketException)ex).ErrorCode == 10054)
					{
						if (this.RefazerConexao())
						{
							return this.ExecutaQueryComLeitura(pCommand);
						}
						throw e;
					}
					else
					{
						this.RollBack();
						throw e;
					}
				}
				catch (InvalidOperationException e)
				{
					if (this._dataReader != null && !this._dataReader.IsClosed)
						this._dataReader.Close();
					this.RollBack();
					throw new Exception("Erro ao fazer leitura.\n" + e.Message);
				}
				catch (Exception e)
				{
					this.RollBack();
					throw new Exception("Erro ao fazer leitura.\n" + e.Message);
				}
				return this._dataReader;
			}
			else
			{
				try
				{
					return pCommand.ExecuteReader();
				}
				catch (Exception e)
				{
					throw new Exception("Erro ao fazer leitura.\n" + e.Message);
				}
				
			}
		}

		/// <summary>
		/// Runs pAction once for each row read; the reader is closed even when pAction throws.
		/// </summary>
		public void ExecutaLeitura(NpgsqlCommand pCommand, Action<NpgsqlDataReader> pAction)
		{
			NpgsqlDataReader reader = null;
			try
			{
				// Failures arrive here already rolled back and wrapped by ExecutaQueryComLeitura,
				// unless the command brought its own connection.
				reader = this.ExecutaQueryComLeitura(pCommand);
				while (reader.Read())
					pAction(reader);
			}
			finally
			{
				if (reader != null && !reader.IsClosed)
					reader.Close();
			}
		}

		/// <summary>
		/// Returns whatever ExecuteScalar yields, the first column of the first row. On the class
		/// connection, failures roll back and are wrapped as for the reader methods.
		/// </summary>
		public object ExecutaQueryScalar(NpgsqlCommand pCommand)
		{
			if (pCommand.Connection == null)
			{
				pCommand.Connection = this.Conexao;
				Object retorno = null;
				try
				{
					retorno = pCommand.ExecuteScalar();
				}
				catch (NpgsqlException e)
				{
					Exception ex = e.GetBaseException();
					if ((ex.GetType().Equals(typeof(SocketException)) || ex.GetType().IsSubclassOf(typeof(SocketException))) && ((SocketException)ex).ErrorCode == 10054)
					{
						if (this.RefazerConexao())
						{
							return this.ExecutaQueryScalar(pCommand);
						}
						throw e;
					}
					else
					{
						this.RollBack();
						throw e;
					}
				}
				catch (InvalidOperationException e)
				{
					if (this._dataReader != null && !this._dataReader.IsClosed)
						this._dataReader.Close();
					this.RollBack();
					throw new Exception("Erro ao fazer leitura.\n" + e.Message);
				}
				catch (Exception e)
				{
					this.RollBack();
					throw new Exception("Erro ao fazer leitura.\n" + e.Message);
				}
				return retorno;
			}
			else
			{
				try
				{
					return pCommand.ExecuteScalar();
				}
				catch (Exception e)
				{
					throw new Exception("Erro ao fazer leitura.\n" + e.Message);
				}
			}
		}

		/// <summary>
		/// Fills pDataTable, or a new table when it is null, and returns it. A reconnect retry
		/// passes that same table back in.
		/// </summary>
		public DataTable PreencheDataTable(NpgsqlCommand pCommand, DataTable pDataTable = null)
		{
			if (pCommand.Connection == null)
			{
				pCommand.Connection = this.Conexao;
				NpgsqlDataAdapter da = new NpgsqlDataAdapter(pCommand);
				if (pDataTable == null)
					pDataTable = new DataTable();
				try
				{
					da.Fill(pDataTable);
				}
				catch (NpgsqlException e)
				{
					Exception ex = e.GetBaseException();
					if ((ex.GetType().Equals(typeof(SocketException)) || ex.GetType().IsSubclassOf(typeof(SocketException))) && ((SocketException)ex).ErrorCode == 10054)
					{
						if (this.RefazerConexao())
						{
							return this.PreencheDataTable(pCommand, pDataTable);
						}
						throw e;
					}
					else
					{
						this.RollBack();
						throw e;
					}
				}
				catch (InvalidOperationException e)
				{
					// These two handlers wrap the error without sending ROLLBACK, unlike the
					// matching handlers in the other execute methods.
					if (this._dataReader != null && !this._dataReader.IsClosed)
						this._dataReader.Close();
					throw new Exception("Erro ao fazer leitura.\n" + e.Message);
				}
				catch (Exception e)
				{
					throw new Exception("Erro ao fazer leitura.\n" + e.Message);
				}
			}
			else
			{
				NpgsqlDataAdapter da = new NpgsqlDataAdapter(pCommand);
				if (pDataTable == null)
					pDataTable = new DataTable();
				try
				{
					da.Fill(pDataTable);
				}
				catch (Exception e)
				{
					throw new Exception("Erro ao fazer leitura.\n" + e.Message);
				}
			}
			return pDataTable;
		}
		/// <summary>
		/// Returns true only when the connection is open after reopening and no transaction was
		/// lost; a vetoed attempt returns false without touching the connection.
		/// </summary>
		public bool RefazerConexao()
		{
			CancelEventArgs args = new CancelEventArgs(false);


			// Handlers run synchronously and share one args object, so a later handler can set or
			// clear the Cancel left by an earlier one.
			if (_beforeConnection != null)
				_beforeConnection(_connection, args);
			if (!args.Cancel)
			{
				// Reopening starts a new server session, so an open transaction is lost: the counter
				// is reset and false is returned, so the statement is not rerun outside it (a
				// ROLLBACK still is).
				_connection.Close();
				_connection.Open();
				if (_countBeginWork > 0 && !_emRollBack)
				{
					_countBeginWork = 0;
					return false;
				}

				// The counter is zero at this point, so true tells the caller to rerun its
				// statement on the fresh session.
				return _connection.State == System.Data.ConnectionState.Open;
			}

			return false;
		}

		/// <summary>
		/// Static helpers that build ILIKE filters and read columns by name, returning defaults for
		/// NULL.
		/// </summary>
		public class Sql
		{
			public static string GetStringFromDataReader(NpgsqlDataReader pDr, string pOrdinal)
			{
				// Each getter looks the ordinal up by column name, so an unknown name throws from
				// GetOrdinal instead of returning the default.
				if (pDr.IsDBNull(pDr.GetOrdinal(pOrdinal)))
					return null;
				return pDr.GetString(pDr.GetOrdinal(pOrdinal));
			}
			public static long GetInt64FromDataReader(NpgsqlDataReader pDr, string pOrdinal)
			{
				// NULL reads as 0, which cannot be told apart from a stored zero.
				if (pDr.IsDBNull(pDr.GetOrdinal(pOrdinal)))
					return 0;
				return pDr.GetInt64(pDr.GetOrdinal(pOrdinal));
			}
			public static DateTime GetDateTimeFromDataReader(NpgsqlDataReader pDr, string pOrdinal)
			{
				// NULL reads as DateTime.MinValue.
				if (pDr.IsDBNull(pDr.GetOrdinal(pOrdinal)))
					return DateTime.MinValue;
				return pDr.GetDateTime(pDr.GetOrdinal(pOrdinal));
			}
			public static int GetInt32FromDataReader(NpgsqlDataReader pDr, string pOrdinal)
			{
				if (pDr.IsDBNull(pDr.GetOrdinal(pOrdinal)))
					return 0;
				return pDr.GetInt32(pDr.GetOrdinal(pOrdinal));
			}

			public static string GetStringFromDataTable(DataRow pRow, string pOrdinal)
			{
				if (pRow.IsNull(pOrdinal))
					return null;
				// Uses a direct cast, so a column that is not a string throws InvalidCastException
				// instead of being converted.
				return (string)pRow[pOrdinal];
			}

			/// <summary>
			/// Inlines the value as an E'' literal wrapped in %, so it matches anywhere in the
			/// column, with both sides passed through fnc_retira_acentos. Backslashes are doubled
			/// for the E'' escape syntax and quotes doubled for SQL, so a'b\c becomes E'%a''b\\c%'.
			/// A % inside the value is left as is and acts as a wildcard, and null becomes E'%%'.
			/// </summary>
			public static string MontaSqlILike(string pNomeColuna, string pValor)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				

				sb.Append(" fnc_retira_acentos(" + pNomeColuna + "::character varying) ILIKE ");
				sb.Append(" fnc_retira_acentos(E'%" + (pValor ?? "").Replace("\\", "\\\\").Replace("'", "''") + "%') ");
				return sb.ToString();
			}

			/// <summary>
			/// Binds the value as a text parameter named after the column instead of inlining it.
			/// Example: column nome and value ana give fnc_retira_acentos(nome::character varying)
			/// ILIKE fnc_retira_acentos(:nome), with :nome set to %ana%. A null value concatenates
			/// to %%.
			/// </summary>
			public static string MontaSqlILike(string pNomeColuna, string pValor, NpgsqlCommand pCommand)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();


				sb.Append(" fnc_retira_acentos(" + pNomeColuna + "::character varying) ILIKE ");
				sb.Append(" fnc_retira_acentos(:" + pNomeColuna + ") ");

				pCommand.Parameters.Add(":"+pNomeColuna, NpgsqlDbType.Text).Value = "%"+pValor+"%";
				return sb.ToString();
			}
		}
	}
}

/*
 * Runs SQL on one PostgreSQL connection held by each instance, with a counter for nested BEGIN
 * WORK calls and execute methods that roll back on failure. On a socket reset, each execute method
 * closes and reopens the connection in place and reruns the call. It offers overloads that take
 * raw SQL text besides those that take a command. Reconnection here consults no handler and
 * ignores whether a transaction was open. The Obsolete attribute is set with true, so any code
 * that references the class fails to compile, and the nested Sql helpers match those in
 * ClsBDPostgreSQL.
 */
using System;
using System.Data;

using Npgsql;
using System.Net.Sockets;

namespace DaldeVio.Padroes 
{
	[Obsolete("Marcos: feito nova ClsBDPostgreSQL com base no Link", true)]
	public class OLD_ClsBDPostgreSQL
    {
		private int _countBeginWork = 0;
        private NpgsqlDataReader _dataReader;

        /// <summary>
        /// Held per instance, unlike the static field in ClsBDPostgreSQL.
        /// </summary>
        private NpgsqlConnection _connection;
        /// <summary>
        /// False when the instance was created without a connection.
        /// </summary>
        public bool TemConexao { get { return _connection != null; } }
        public NpgsqlConnection Conexao
        {
            get	{ return _connection; }
        }
		public int CountBeginWork		{			get { return _countBeginWork; }		}

		public OLD_ClsBDPostgreSQL(NpgsqlConnection pConnection)
        {
            _connection = pConnection;
        }

		#region Iguais

		/// <summary>
		/// Counts the same way as ClsBDPostgreSQL: every call sends BEGIN WORK and adds one level.
		/// </summary>
		public void BeginWork()
		{
			this.ExecutaQuery("BEGIN WORK;");
			_countBeginWork++;
		}
		/// <summary>
		/// Example: from a count of 3, two calls lower it to 2 and then 1 without sending SQL, and
		/// a third sends COMMIT WORK and sets it to 0.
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
		/// Sends ROLLBACK directly rather than through ExecutaQuery, so no handler here catches its
		/// own failure and it reaches the caller. The counter resets only after the ROLLBACK
		/// succeeds.
		/// </summary>
		public void RollBack()
		{
			NpgsqlCommand cmd = new NpgsqlCommand("ROLLBACK WORK;", _connection);
			cmd.ExecuteNonQuery();
			_countBeginWork = 0;
		}

		#endregion


		public void ExecutaQuery(string sql)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, _connection);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (NpgsqlException e)
            {
				Exception ex = e.GetBaseException();
				if ((ex.GetType().Equals(typeof(SocketException)) || ex.GetType().IsSubclassOf(typeof(SocketException))) && ((SocketException)ex).ErrorCode == 10054)
				{
					// Reconnect path: closes and reopens the same connection and reruns the
					// statement. _countBeginWork keeps its value even though the server session,
					// and any open transaction in it, is new.
					_connection.Close();
					_connection.Open();
					this.ExecutaQuery(sql);
				}
				else
				{
					RollBack();
					throw e; 
				}
			}
			catch (Exception e)
            {
                RollBack();
                throw e; 
            }
        }

        /// <summary>
        /// Builds a command from the SQL text on this connection and stores the reader in
        /// _dataReader before returning it; the caller closes it.
        /// </summary>
        public NpgsqlDataReader ExecutaQueryComLeitura(string sql, CommandBehavior pCommand)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, _connection);
            try
            {
                this._dataReader = cmd.ExecuteReader(pCommand);
            }
			catch (NpgsqlException e)
			{
				Exception ex = e.GetBaseException();
				if((ex.GetType().Equals(typeof(SocketException)) || ex.GetType().IsSubclassOf(typeof(SocketException))) && ((SocketException)ex).ErrorCode == 10054)
				{
					// Usuario de Timeout, tenta conectar novamente;
					this._connection.Close();
					// Reopens the same connection so the retry below runs on it.
					this._connection.Open();
					// Retries with the requested behavior.
					return this.ExecutaQueryComLeitura(sql, pCommand);
				}
				// Reached for any Npgsql error other than the reset, which is rolled back and
				// rethrown as is.
				RollBack();
				throw e;
			}
			catch
            {
                // Any other failure is rolled back and replaced by a fixed message, and the
                // original exception is dropped.
                RollBack();
                throw new Exception("Erro ao fazer leitura");
            }
            return this._dataReader;
        }
        /// <summary>
        /// Follows the same flow as the overload above, with the default command behavior.
        /// </summary>
        public NpgsqlDataReader ExecutaQueryComLeitura(string sql)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, _connection);
            try
            {
                this._dataReader = cmd.ExecuteReader();
            }
			catch (NpgsqlException e)
			{
				Exception ex = e.GetBaseException();
				if (ex.GetType().IsSubclassOf(typeof(SocketException)) && ((SocketException)ex).ErrorCode == 10054)
				{
					// Usuario de Timeout, tenta conectar novamente;
					this._connection.Close();
					this._connection.Open();
					return this.ExecutaQueryComLeitura(sql);
				}
				RollBack();
				throw e;
			}
			catch
            {
                RollBack();
                throw new Exception("Erro ao fazer leitura");
            }
            return this._dataReader;
        }

		/// <summary>
		/// Returns the first column of the first row from ExecuteScalar, with the same rollback and
		/// reconnect handling as the reader methods.
		/// </summary>
		public object ExecutaQueryScalar(string pSql)
		{
			NpgsqlCommand cmd = new NpgsqlCommand(pSql, _connection);
			Object retorno = null;
			try
			{
				retorno = cmd.ExecuteScalar();
			}
			catch (NpgsqlException e)
			{
				Exception ex = e.GetBaseException();
				if (ex.GetType().IsSubclassOf(typeof(SocketException)) && ((SocketException)ex).ErrorCode == 10054)
				{
					// Usuario de Timeout, tenta conectar novamente;
					this._connection.Close();
					this._connection.Open();
					return this.ExecutaQueryScalar(pSql);
				}
				RollBack();
				throw e;
			}
			catch
			{
				RollBack();
				throw new Exception("Erro ao fazer leitura");
			}
			return retorno;
		}

		/// <summary>
		/// Replaces a null pDataTable with a new table and returns it. The reconnect retry passes
		/// that same table back in.
		/// </summary>
		public DataTable PreencheDataTable(string sql, DataTable pDataTable)
		{
			NpgsqlCommand cmd = new NpgsqlCommand(sql, _connection);
			NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
			if (pDataTable == null)
				pDataTable = new DataTable();
			try
			{
				da.Fill(pDataTable);
			}
			catch (NpgsqlException e)
			{
				Exception ex = e.GetBaseException();
				if (ex.GetType().IsSubclassOf(typeof(SocketException)) && ((SocketException)ex).ErrorCode == 10054)
				{
					// Usuario de Timeout, tenta conectar novamente;
					this._connection.Close();
					this._connection.Open();
					return this.PreencheDataTable(sql, pDataTable);
				}
				RollBack();
				throw e;
			}
			catch (Exception)
			{
				// This general handler wraps the error without sending ROLLBACK, unlike the
				// matching handlers in the other execute methods.
				throw new Exception("Erro ao fazer leitura");
			}
			return pDataTable;
		}

		#region Iguais
		/// <summary>
		/// Assigns this connection only when the command has none. Unlike in ClsBDPostgreSQL, a
		/// command already bound elsewhere still gets rollback and retry, and the reconnect reopens
		/// this instance's connection, not the command's.
		/// </summary>
		public void ExecutaQuery(NpgsqlCommand pCommand)
		{
			if (pCommand.Connection == null)
				pCommand.Connection = this._connection;
			try
			{
				pCommand.ExecuteNonQuery();
			}
			catch (NpgsqlException e)
			{
				Exception ex = e.GetBaseException();
				if (ex.GetType().IsSubclassOf(typeof(SocketException)) && ((SocketException)ex).ErrorCode == 10054)
				{
					// A reset reopens the connection and retries the command.
					this._connection.Close();
					this._connection.Open();
					this.ExecutaQuery(pCommand);
					// Without this return, control would fall through to the RollBack and rethrow
					// below even after a successful retry.
					return;
				}
				RollBack();
				throw e;
			}
			catch (Exception e)
			{
				RollBack();
				throw e;
			}
		}

		/// <summary>
		/// Works like the string overload but retries the same command object, so its parameters
		/// carry over to the rerun.
		/// </summary>
		public NpgsqlDataReader ExecutaQueryComLeitura(NpgsqlCommand pCommand, CommandBehavior pCommandBehavior)
		{
			if (pCommand.Connection == null)
				pCommand.Connection = this._connection;
			try
			{
				this._dataReader = pCommand.ExecuteReader(pCommandBehavior);
			}
			catch (NpgsqlException e)
			{
				Exception ex = e.GetBaseException();
				if (ex.GetType().IsSubclassOf(typeof(SocketException)) && ((SocketException)ex).ErrorCode == 10054)
				{
					// Usuario de Timeout, tenta conectar novamente;
					this._connection.Close();
					this._connection.Open();
					// Retries with the requested behavior.
					return this.ExecutaQueryComLeitura(pCommand, pCommandBehavior);
				}
				RollBack();
				throw e;
			}
			catch
			{
				RollBack();
				throw new Exception("Erro ao fazer leitura");
			}
			return this._dataReader;
		}
		/// <summary>
		/// Follows the same flow as the overload above, with the default command behavior.
		/// </summary>
		public NpgsqlDataReader ExecutaQueryComLeitura(NpgsqlCommand pCommand)
		{
			if (pCommand.Connection == null)
				pCommand.Connection = this._connection;
			try
			{
				this._dataReader = pCommand.ExecuteReader();
			}
			catch (NpgsqlException e)
			{
				Exception ex = e.GetBaseException();
				if (ex.GetType().IsSubclassOf(typeof(SocketException)) && ((SocketException)ex).ErrorCode == 10054)
				{
					// Usuario de Timeout, tenta conectar novamente;
					this._connection.Close();
					this._connection.Open();
					return this.ExecutaQueryComLeitura(pCommand);
				}
				RollBack();
				throw e;
			}
			catch
			{
				RollBack();
				throw new Exception("Erro ao fazer leitura");
			}
			return this._dataReader;
		}

		/// <summary>
		/// Takes a caller-built command, whose parameters carry over to the retry; failures are
		/// handled as in the string overload.
		/// </summary>
		public object ExecutaQueryScalar(NpgsqlCommand pCommand)
		{
			if (pCommand.Connection == null)
				pCommand.Connection = this._connection;
			Object retorno = null;
			try
			{
				retorno = pCommand.ExecuteScalar();
			}
			catch (NpgsqlException e)
			{
				Exception ex = e.GetBaseException();
				if (ex.GetType().IsSubclassOf(typeof(SocketException)) && ((SocketException)ex).ErrorCode == 10054)
				{
					// Usuario de Timeout, tenta conectar novamente;
					this._connection.Close();
					this._connection.Open();
					return this.ExecutaQueryScalar(pCommand);
				}
				RollBack();
				throw e;
			}
			catch
			{
				RollBack();
				throw new Exception("Erro ao fazer leitura");
			}
			return retorno;
		}

		/// <summary>
		/// Fills the given table or a new one and returns it. Npgsql errors other than the reset
		/// roll back, and all other failures are wrapped without rollback.
		/// </summary>
		public DataTable PreencheDataTable(NpgsqlCommand pCommand, DataTable pDataTable)
		{
			if (pCommand.Connection == null)
				pCommand.Connection = this._connection;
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
				if (ex.GetType().IsSubclassOf(typeof(SocketException)) && ((SocketException)ex).ErrorCode == 10054)
				{
					// Usuario de Timeout, tenta conectar novamente;
					this._connection.Close();
					this._connection.Open();
					return this.PreencheDataTable(pCommand, pDataTable);
				}
				RollBack();
				throw e;
			}
			catch (Exception)
			{
				throw new Exception("Erro ao fazer leitura");
			}
			return pDataTable;
		}

		#endregion

		/// <summary>
		/// Same helpers as ClsBDPostgreSQL.Sql: NULL maps to null, 0 or DateTime.MinValue, and the
		/// ILIKE builders wrap the value in %.
		/// </summary>
		public class Sql
		{
			public static string GetStringFromDataReader(NpgsqlDataReader pDr, string pOrdinal)
			{
				if (pDr.IsDBNull(pDr.GetOrdinal(pOrdinal)))
					return null;
				return pDr.GetString(pDr.GetOrdinal(pOrdinal));
			}
			public static long GetInt64FromDataReader(NpgsqlDataReader pDr, string pOrdinal)
			{
				if (pDr.IsDBNull(pDr.GetOrdinal(pOrdinal)))
					return 0;
				return pDr.GetInt64(pDr.GetOrdinal(pOrdinal));
			}
			public static DateTime GetDateTimeFromDataReader(NpgsqlDataReader pDr, string pOrdinal)
			{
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

			public static string GetStringFromDataTable(System.Data.DataRow pRow, string pOrdinal)
			{
				if (pRow.IsNull(pOrdinal))
					return null;
				// Uses a direct cast, so a column that is not a string throws instead of being
				// converted.
				return (string)pRow[pOrdinal];
			}

			/// <summary>
			/// Escapes backslashes and quotes for an E'' literal. A % or _ inside the value still
			/// acts as a wildcard.
			/// </summary>
			public static string MontaSqlILike(string pNomeColuna, string pValor)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();


				sb.Append(" fnc_retira_acentos(" + pNomeColuna + "::character varying) ILIKE ");
				sb.Append(" fnc_retira_acentos(E'%" + (pValor ?? "").Replace("\\", "\\\\").Replace("'", "''") + "%') ");
				return sb.ToString();
			}

			/// <summary>
			/// Binds the value as a text parameter named after the column, so no escaping is
			/// needed.
			/// </summary>
			public static string MontaSqlILike(string pNomeColuna, string pValor, NpgsqlCommand pCommand)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();


				sb.Append(" fnc_retira_acentos(" + pNomeColuna + "::character varying) ILIKE ");
				sb.Append(" fnc_retira_acentos(:" + pNomeColuna + ") ");

				pCommand.Parameters.Add(":" + pNomeColuna, NpgsqlTypes.NpgsqlDbType.Text).Value = "%" + pValor + "%";
				return sb.ToString();
			}
		}
	}
}

/*
 * Wraps one Npgsql connection and runs SQL text or commands on it, returning affected-row counts,
 * readers, scalars or filled DataTables. Transactions are tracked by a depth counter: BeginWork
 * opens one, CommitWork sends COMMIT only at the outermost level, and RollBack always aborts and
 * resets the depth. Every execute method rolls back on a database error before rethrowing. The
 * last reader it opened is kept so that an InvalidOperationException can close it first, which
 * frees the connection for the ROLLBACK.
 */
using System;
using System.Data;
using Npgsql;

namespace Registro.Padroes {
    public class ClsBDPostgreSQL {
        /// <summary>
        /// Last reader handed out by ExecutaQueryComLeitura, kept only so that error paths can
        /// close it before running ROLLBACK on the same connection.
        /// </summary>
        private NpgsqlDataReader _dataReader;
        private NpgsqlConnection _connection;
        private string _usuario;
        /// <summary>
        /// Nesting depth of BeginWork calls not yet matched by CommitWork; RollBack resets it to
        /// zero.
        /// </summary>
        private int _countBeginWork = 0;

        /// <summary>
        /// True once a connection object is set; it does not check whether that connection is open.
        /// </summary>
        public bool TemConexao {
            get {
                return _connection != null;
            }
        }

        public NpgsqlConnection Conexao {
            get {
                return _connection;
            }
            set {
                _connection = value;
            }
        }

        public string Usuario {
            get {
                return _usuario;
            }
        }

        public ClsBDPostgreSQL(NpgsqlConnection pConnection, string pUsuario) {
            _usuario = pUsuario;
            _connection = pConnection;
        }

        /// <summary>
        /// Each call sends BEGIN WORK, even when nested; PostgreSQL only warns on a BEGIN inside an
        /// open transaction, so the outermost one stays in effect. The counter rises only after the
        /// statement succeeds, because a failure inside ExecutaQuery rolls back and throws.
        /// </summary>
        public void BeginWork() {
            ExecutaQuery("BEGIN WORK;");
            _countBeginWork++;
        }

        /// <summary>
        /// Example: two BeginWork calls leave the depth at 2; the first CommitWork only lowers it
        /// to 1, and the second sends COMMIT and resets it to 0. A CommitWork at depth 0 also sends
        /// COMMIT.
        /// </summary>
        public void CommitWork() {
            if (_countBeginWork <= 1) {
                NpgsqlCommand command = new NpgsqlCommand("COMMIT WORK;", _connection);
                try {
                    command.ExecuteNonQuery();
                } catch (NpgsqlException ex) {
                    throw ex;
                } catch (Exception ex) {
                    throw ex;
                }
                _countBeginWork = 0;
            } else {
                _countBeginWork--;
            }
        }

        /// <summary>
        /// Aborts the whole transaction whatever the depth, so all outer BeginWork levels end too;
        /// if ROLLBACK itself fails, the depth is left unchanged.
        /// </summary>
        public void RollBack() {
            NpgsqlCommand command = new NpgsqlCommand("ROLLBACK WORK;", _connection);
            try {
                command.ExecuteNonQuery();
            } catch (NpgsqlException ex) {
                throw ex;
            } catch (Exception ex) {
                throw ex;
            }
            _countBeginWork = 0;
        }

        /// <summary>
        /// Closes the tracked reader only if it is still open; readers obtained in other ways are
        /// not touched.
        /// </summary>
        private void FechaDataReader() {
            if (_dataReader != null && !_dataReader.IsClosed) {
                _dataReader.Close();
            }
        }

        /// <summary>
        /// Returns the affected-row count from ExecuteNonQuery. Any failure rolls back before
        /// rethrowing, so a caller inside a transaction loses all uncommitted work.
        /// </summary>
        public int ExecutaQuery(string sql) {
            NpgsqlCommand command = new NpgsqlCommand(sql, _connection);
            int linhasAfetadas;
            try {
                linhasAfetadas = command.ExecuteNonQuery();
            } catch (NpgsqlException ex) {
                RollBack();
                throw ex;
            } catch (InvalidOperationException ex) {
                FechaDataReader();
                RollBack();
                throw ex;
            } catch (Exception ex) {
                RollBack();
                throw ex;
            }
            return linhasAfetadas;
        }

        /// <summary>
        /// A null table is replaced by a new one; a supplied table gets the rows added to it, and
        /// the same instance is returned.
        /// </summary>
        public DataTable PreencheDataTable(string sql, DataTable pDataTable) {
            NpgsqlCommand command = new NpgsqlCommand(sql, _connection);
            NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command);
            if (pDataTable == null) {
                pDataTable = new DataTable();
            }
            try {
                adapter.Fill(pDataTable);
            } catch (NpgsqlException ex) {
                RollBack();
                throw ex;
            } catch {
                throw new Exception("Erro ao fazer leitura");
            }
            return pDataTable;
        }

        /// <summary>
        /// A command already bound to another connection keeps it; only an unbound command is
        /// attached to this wrapper's connection.
        /// </summary>
        public void ExecutaQuery(NpgsqlCommand pCommand) {
            if (pCommand.Connection == null) {
                pCommand.Connection = _connection;
            }
            try {
                pCommand.ExecuteNonQuery();
            } catch (NpgsqlException ex) {
                RollBack();
                throw ex;
            } catch (InvalidOperationException ex) {
                FechaDataReader();
                RollBack();
                throw ex;
            } catch (Exception ex) {
                RollBack();
                throw ex;
            }
        }

        /// <summary>
        /// The reader is stored in _dataReader and must be closed by the caller before the next
        /// command on this connection; pCommandBehavior goes straight to ExecuteReader.
        /// </summary>
        public NpgsqlDataReader ExecutaQueryComLeitura(NpgsqlCommand pCommand, CommandBehavior pCommandBehavior) {
            if (pCommand.Connection == null) {
                pCommand.Connection = _connection;
            }
            try {
                _dataReader = pCommand.ExecuteReader(pCommandBehavior);
            } catch (NpgsqlException ex) {
                RollBack();
                throw ex;
            } catch (InvalidOperationException) {
                FechaDataReader();
                RollBack();
                throw new Exception("Erro ao fazer leitura");
            } catch {
                RollBack();
                throw new Exception("Erro ao fazer leitura");
            }
            return _dataReader;
        }

        public NpgsqlDataReader ExecutaQueryComLeitura(NpgsqlCommand pCommand) {
            if (pCommand.Connection == null) {
                pCommand.Connection = _connection;
            }
            try {
                _dataReader = pCommand.ExecuteReader();
            } catch (NpgsqlException ex) {
                RollBack();
                throw ex;
            } catch (InvalidOperationException) {
                FechaDataReader();
                RollBack();
                throw new Exception("Erro ao fazer leitura.");
            } catch {
                RollBack();
                throw new Exception("Erro ao fazer leitura");
            }
            return _dataReader;
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query yields no rows; a
        /// database NULL comes back as DBNull.Value. Non-database failures keep their original
        /// message after a generic prefix.
        /// </summary>
        public object ExecutaQueryScalar(NpgsqlCommand pCommand) {
            if (pCommand.Connection == null) {
                pCommand.Connection = _connection;
            }
            object resultado = null;
            try {
                resultado = pCommand.ExecuteScalar();
            } catch (NpgsqlException ex) {
                RollBack();
                throw ex;
            } catch (InvalidOperationException ex) {
                FechaDataReader();
                RollBack();
                throw new Exception("Erro ao fazer leitura.\n" + ex.Message);
            } catch (Exception ex) {
                RollBack();
                throw new Exception("Erro ao fazer leitura.\n" + ex.Message);
            }
            return resultado;
        }

        /// <summary>
        /// Works like the text overload, but an InvalidOperationException closes the tracked reader
        /// without rolling back, and other errors keep their message ahead of the generic suffix.
        /// </summary>
        public DataTable PreencheDataTable(NpgsqlCommand pCommand, DataTable pDataTable) {
            if (pCommand.Connection == null) {
                pCommand.Connection = _connection;
            }
            NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(pCommand);
            if (pDataTable == null) {
                pDataTable = new DataTable();
            }
            try {
                adapter.Fill(pDataTable);
            } catch (NpgsqlException ex) {
                RollBack();
                throw ex;
            } catch (InvalidOperationException ex) {
                FechaDataReader();
                throw new Exception(ex.Message + "\nErro ao fazer leitura");
            } catch (Exception ex) {
                throw new Exception(ex.Message + "\nErro ao fazer leitura");
            }
            return pDataTable;
        }

        /// <summary>
        /// Column readers by name that tolerate NULL: a database NULL becomes null for strings, 0
        /// for integers and DateTime.MinValue for dates, so a stored zero and a NULL look the same
        /// afterwards.
        /// </summary>
        public class Sql {
            public static string GetStringFromDataReader(NpgsqlDataReader pDr, string pOrdinal) {
                // A column name missing from the result throws here instead of returning a
                // default.
                int indice = pDr.GetOrdinal(pOrdinal);
                if (pDr.IsDBNull(indice)) {
                    return null;
                }
                return pDr.GetString(indice);
            }

            public static long GetInt64FromDataReader(NpgsqlDataReader pDr, string pOrdinal) {
                int indice = pDr.GetOrdinal(pOrdinal);
                if (pDr.IsDBNull(indice)) {
                    return 0L;
                }
                return pDr.GetInt64(indice);
            }

            public static DateTime GetDateTimeFromDataReader(NpgsqlDataReader pDr, string pOrdinal) {
                int indice = pDr.GetOrdinal(pOrdinal);
                if (pDr.IsDBNull(indice)) {
                    return DateTime.MinValue;
                }
                return pDr.GetDateTime(indice);
            }

            public static int GetInt32FromDataReader(NpgsqlDataReader pDr, string pOrdinal) {
                int indice = pDr.GetOrdinal(pOrdinal);
                if (pDr.IsDBNull(indice)) {
                    return 0;
                }
                return pDr.GetInt32(indice);
            }

            public static string GetStringFromDataTable(DataRow pRow, string pOrdinal) {
                if (pRow.IsNull(pOrdinal)) {
                    return null;
                }
                // Direct cast, so a column whose value is not a string throws
                // InvalidCastException.
                return (string)pRow[pOrdinal];
            }
        }
    }
}

/*
 * Wraps one given Npgsql connection as an IFenvoVexDB, running commands on it and tracking nested
 * transactions with a counter. Each execution method attaches the wrapped connection only when the
 * command has none, then runs a non-query, reader, scalar or adapter fill. BeginWork, CommitWork
 * and RollBack share _countBeginWork, so only the outermost commit sends COMMIT, while a rollback
 * ends every level at once. ExecutaTransacao wraps a caller action in these three calls.
 */
using Npgsql;
using FenvoVex;
using System;
using System.Data;

namespace JalneRo.Padroes
{
    public class ClsBDPostgresSQLSimple : IFenvoVexDB
    {
        public NpgsqlConnection Conexao { get; private set; }
        /// <summary>
        /// Depth of open BeginWork calls; 0 means no transaction is being tracked.
        /// </summary>
        private int _countBeginWork = 0;

        public ClsBDPostgresSQLSimple(NpgsqlConnection conexao)
        {
            this.Conexao = conexao;
        }

        public void BeginWork()
        {
            // BEGIN is sent on every call; PostgreSQL answers a BEGIN inside an open transaction
            // with a warning and keeps the outer one, so nesting rests on the counter.
            ExecutaQuery(new NpgsqlCommand("BEGIN WORK;"));
            _countBeginWork++;
        }

        public void CommitWork()
        {
            // After two BeginWork calls the count is 2: the first CommitWork only drops it to 1,
            // and the second sends COMMIT and resets it to 0. A call at count 0 also sends COMMIT.
            if (_countBeginWork <= 1)
            {
                ExecutaQuery(new NpgsqlCommand("COMMIT WORK;"));
                _countBeginWork = 0;
            }
            else
                _countBeginWork--;
        }

        public void RollBack()
        {
            // Runs straight on Conexao and clears the counter, undoing all nesting levels
            // together.
            new NpgsqlCommand("ROLLBACK WORK;", Conexao).ExecuteNonQuery();
            _countBeginWork = 0;
        }

        public void ExecutaQuery(NpgsqlCommand pCommand)
        {
            // A command already bound to another connection keeps it.
            if (pCommand.Connection == null)
                pCommand.Connection = Conexao;

            pCommand.ExecuteNonQuery();
        }

        public NpgsqlDataReader ExecutaQueryComLeitura(NpgsqlCommand pCommand)
        {
            if (pCommand.Connection == null)
                pCommand.Connection = Conexao;

            return pCommand.ExecuteReader();
        }

        public void ExecutaLeitura(NpgsqlCommand pCommand, Action<NpgsqlDataReader> pAction)
        {
            NpgsqlDataReader reader = null;
            try
            {
                reader = ExecutaQueryComLeitura(pCommand);
                while (reader.Read())
                {
                    pAction(reader);
                }
            }
            finally
            {
                // The reader is closed even when pAction throws, so the callback must not keep it.
                if (reader != null && !reader.IsClosed)
                    reader.Close();
            }
        }

        public void ExecutaLeituraDt(NpgsqlCommand pCommand, Action<DataRow> pAction)
        {
            // The whole result is loaded before the first callback, unlike ExecutaLeitura, which
            // hands rows over as they are read.
            DataTable vDataTable = PreencheDataTable(pCommand, null);
            foreach (DataRow row in vDataTable.Rows)
            {
                pAction(row);
            }
        }

        public object ExecutaQueryScalar(NpgsqlCommand pCommand)
        {
            if (pCommand.Connection == null)
                pCommand.Connection = Conexao;

            return pCommand.ExecuteScalar();
        }

        public void ExecutaTransacao(Action<IFenvoVexDB> pAction, Action pOnError = null)
        {
            try
            {
                this.BeginWork();
                // pAction receives this same object, so transactions it opens inside share the
                // counter.
                pAction(this);
                this.CommitWork();
            }
            catch
            {
                this.RollBack();
                if (pOnError != null)
                    pOnError();
                // Rethrows the original exception after the rollback and pOnError have run.
                throw;
            }
        }

        public DataTable PreencheDataTable(NpgsqlCommand pCommand, DataTable pDataTable = null)
        {
            if (pCommand.Connection == null)
                pCommand.Connection = Conexao;

            NpgsqlDataAdapter vDataAdapter = new NpgsqlDataAdapter(pCommand);

            // A table passed in receives the rows in addition to its existing content.
            if (pDataTable == null)
                pDataTable = new DataTable();

            vDataAdapter.Fill(pDataTable);
            return pDataTable;
        }

        public DateTime GetDataHora(NpgsqlConnection pConnection = null)
        {
            // With pConnection null the command has no connection, so ExecutaQueryScalar binds
            // Conexao.
            using (NpgsqlCommand vCommand = new NpgsqlCommand("SELECT now()", pConnection))
            {
                return (DateTime)this.ExecutaQueryScalar(vCommand);
            }
        }

        /// <summary>
        /// pAbrirFecharConexao is ignored; this class never opens or closes the connection.
        /// </summary>
        void IFenvoVexDB.ExecutaLeitura(NpgsqlCommand pCommand, Action<NpgsqlDataReader> pAction, bool pAbrirFecharConexao = false)
        {
            this.ExecutaLeitura(pCommand, pAction);
        }

        void IFenvoVexDB.ExecutaLeituraDt(NpgsqlCommand pCommand, Action<DataRow> pAction, bool pAbrirFecharConexao = false)
        {
            this.ExecutaLeituraDt(pCommand, pAction);
        }
    }
}

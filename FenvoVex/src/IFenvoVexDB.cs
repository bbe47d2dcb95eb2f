/*
 * Describes the PostgreSQL access the application supplies: a connection, explicit transaction
 * calls, and helpers that run Npgsql commands, read results per reader or per DataRow, fetch
 * scalars and fill tables.
 */
using System;
using System.Data;
using Npgsql;

namespace FenvoVex
{
    /// <summary>
    /// Acesso ao banco PostgreSQL que a aplicação entrega ao FenvoVex (ClsFenvoVex.GetBDPostgreSQL).
    /// </summary>
    public interface IFenvoVexDB
    {
        NpgsqlConnection Conexao { get; }

        void BeginWork();

        void CommitWork();

        void RollBack();

        void ExecutaQuery(NpgsqlCommand pCommand);

        /// <summary>
        /// The returned reader stays open on the connection until the caller disposes it, and
        /// Npgsql allows only one open reader per connection.
        /// </summary>
        NpgsqlDataReader ExecutaQueryComLeitura(NpgsqlCommand pCommand);

        void ExecutaLeitura(NpgsqlCommand pCommand, Action<NpgsqlDataReader> pAction, bool pAbrirFecharConexao = false);

        void ExecutaLeituraDt(NpgsqlCommand pCommand, Action<DataRow> pAction, bool pAbrirFecharConexao = false);

        object ExecutaQueryScalar(NpgsqlCommand pCommand);

        void ExecutaTransacao(Action<IFenvoVexDB> pAction, Action pOnError = null);

        DataTable PreencheDataTable(NpgsqlCommand pCommand, DataTable pDataTable);

        DateTime GetDataHora(NpgsqlConnection pConnection = null);
    }
}

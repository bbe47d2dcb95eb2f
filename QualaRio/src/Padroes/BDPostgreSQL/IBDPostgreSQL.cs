/*
 * Wraps PostgreSQL access through Npgsql. BeginWork, CommitWork and RollBack are the unit-of-work
 * calls. The other methods run an NpgsqlCommand and return nothing, a scalar, a reader, a filled
 * DataTable, or pass the reader to a callback.
 */
using System;
using System.Data;
using Npgsql;

namespace QualaRio.Padroes.BDPostgreSQL
{
    public interface IBDPostgreSQL
    {
        void BeginWork();
        void CommitWork();
        void RollBack();
        void ExecutaQuery(NpgsqlCommand pCommand);
        object ExecutaQueryScalar(NpgsqlCommand pCommand);
        NpgsqlDataReader ExecutaQueryComLeitura(NpgsqlCommand pCommand);
        DataTable PreencheDataTable(NpgsqlCommand pCommand, DataTable pDataTable = null);
        NpgsqlConnection GetNewConnection(Boolean pPooling);
        void ExecutaLeitura(NpgsqlCommand pCommand, Action<NpgsqlDataReader> pAction, Boolean pAbrirFecharConexao = false);
    }
}

/*
 * Database access contract over Npgsql. BeginWork, CommitWork and RollBack bracket a unit of work.
 * The Executa and Preenche methods run a command for no result, a scalar, a reader, a filled
 * DataTable, or a callback per reader or DataRow.
 */
using System;
using System.Data;
using Npgsql;

namespace GarriLor
{
    public interface INFeFrameworkDB
    {
        void BeginWork();
        void CommitWork();
        void ExecutaQuery(NpgsqlCommand pCommand);
        object ExecutaQueryScalar(NpgsqlCommand pCommand);
        NpgsqlDataReader ExecutaQueryComLeitura(NpgsqlCommand pCommand);
        DataTable PreencheDataTable(NpgsqlCommand pCommand, DataTable pDataTable = null);
        void RollBack();
        NpgsqlConnection GetNewConnection(bool pPooling = true);
        void ValidarTransacaoPendente(string pNomeMetodo, bool pDispararErro = true);
        void ExecutaLeitura(NpgsqlCommand pCommand, Action<NpgsqlDataReader> pAction, bool pAbrirFecharConexao = false);
        void ExecutaLeituraDt(NpgsqlCommand pCommand, Action<DataRow> pAction, bool pAbrirFecharConexao = false);
    }
}

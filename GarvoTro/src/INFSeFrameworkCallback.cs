/*
 * Callbacks the host supplies: database handles, new PostgreSQL connections, opening the company
 * data form, subscribing to and unsubscribing from its change event, and logging exceptions.
 */
using Npgsql;
using FenvoVex;
using System;

namespace GarvoTro {
    public interface INFSeFrameworkCallback {
        IFenvoVexDB GetDB();
        IFenvoVexDB GetNewDB(NpgsqlConnection connection);
        IFenvoVexDB GetNewDB();
        NpgsqlConnection GetNewConnection();
        void ShowFrmDadosEmpresa();
        void AddOnDadosEmpresaChanged(Action action);
        void RemoveOnDadosEmpresaChanged(Action action);
        void RegistrarErro(Exception ex);
    }
}

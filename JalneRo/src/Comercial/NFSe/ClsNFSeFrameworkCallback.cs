/*
 * Gives the NFSe library the application's database access, new PostgreSQL connections, the
 * company-data dialog and its change event, and error logging. GetNewDB() opens a new connection
 * and wraps it, apart from the shared instance.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Extensions;
using GarvoTro;
using System;

namespace JalneRo.Comercial.NFSe
{
    public class ClsNFSeFrameworkCallback : INFSeFrameworkCallback
    {
        public IFenvoVexDB GetDB() => ClsBDPostgreSQL.GetInstancia();

        public IFenvoVexDB GetNewDB(Npgsql.NpgsqlConnection connection) => new ClsBDPostgresSQLSimple(connection);

        public IFenvoVexDB GetNewDB() => GetNewDB(GetNewConnection().OpenAndReturn());

        public Npgsql.NpgsqlConnection GetNewConnection() => ClsBDPostgreSQL.GetInstancia().GetNewConnection(false);
        
        public void ShowFrmDadosEmpresa() => new FrmDadosEmpresa().ShowDialog();

        public void AddOnDadosEmpresaChanged(Action action) => ClsDadosEmpresa.GetInstancia().OnChanged += action;

        /// <summary>
        /// Unsubscribing only works with the same delegate instance that was added.
        /// </summary>
        public void RemoveOnDadosEmpresaChanged(Action action) => ClsDadosEmpresa.GetInstancia().OnChanged -= action;

        public void RegistrarErro(Exception ex) => ClsErrosLog.RegistrarErro(ex);
    }
}

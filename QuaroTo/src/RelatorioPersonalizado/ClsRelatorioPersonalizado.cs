/*
 * Refreshes a report list whenever the base listener reports a change on the report_changed
 * channel or restarts, and deletes stored reports by id through the repository singleton.
 * Connections for the listener come from ClsBDPostgreSQL.
 */
using QuaroTo.BancoDados;
using QuaroTo.GeradorRelatorios;
using Npgsql;
using FenvoVex.ListenManagement;
using System;

namespace QuaroTo.RelatorioPersonalizado
{
    public class ClsRelatorioPersonalizado : ClsListenerHandler
    {
        Action AtualizarLista;

        public const string NOTIFY_CHANNEL = "report_changed";

        #region Construtores
        public ClsRelatorioPersonalizado(Action AtualizarLista)
                : base(NOTIFY_CHANNEL)
        {
            // The generator extension is registered before the callback is stored, so it is in
            // place for any later notification.
            ClsGeradorRelatoriosExtension.RegistrarExtensao();

            this.AtualizarLista = AtualizarLista;
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Deleta um relatorio do repositório
        /// </summary>        
        public Boolean DeleteById(Int64 id)
        {
            return ClsRelatorioPersonalizadoRepositorio.GetInstancia().DeleteById(id);
        }
        #endregion
        protected override void OnNotify(string additionalInformation)
        {
            // A null callback makes notifications a no-op instead of throwing.
            AtualizarLista?.Invoke();
        }
        protected override void OnRestart()
        {
            AtualizarLista?.Invoke();
        }

        protected override NpgsqlConnection GetNewConnectionEmRede(bool Pooling, bool pSyncNotification = false)
        {
            return ClsBDPostgreSQL.GetNewConnection(Pooling);
        }
        protected override void LogErros(Exception erro)
        {
        }
    }
}

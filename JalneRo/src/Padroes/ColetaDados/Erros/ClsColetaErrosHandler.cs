/*
 * Sends error records through an injected service. A static entry point opens a new database
 * connection, builds the record with ClsColetaErrosFactory and hands it to the shared error
 * handler held by ClsDados.
 */
using System;
using Npgsql;

namespace JalneRo.Padroes.ColetaDados.Erros
{
    public class ClsColetaErrosHandler : IColetaDadosHandler
    {
        private readonly IColetaDadosService _coletaErrosService;

        public ClsColetaErrosHandler(IColetaDadosService coletaErrosService)
        {
            this._coletaErrosService = coletaErrosService;
        }

        public void Handle(ClsColetaDados evento)
        {
            if (!this._coletaErrosService.Send(evento))
            {
                // A failed send throws, with the record's JSON as the inner exception's message.
                throw new Exception($"Erro ao enviar requisição de coleta de dados.", new Exception(evento.ToString()));
            }
        }

        public static void Handle(EnumAnalyticsEvent evento, System.Collections.Generic.Dictionary<string, object> detalhes, 
            Exception exception, bool notificar = false, string mensagem = null)
        {
            try
            {
                // Unlike the data handler, this method accepts no existing connection, so every
                // call opens a new one.
                ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
                {
                    ClsDados.GetInstancia().ColetaErrosHandler.Handle(ClsColetaErrosFactory.CreateEvent(evento, detalhes, exception, conn, notificar, mensagem));
                });
            }
            catch (Exception ex)
            {               
                // Failures in the connection, the build or the send are all logged here and never
                // reach the caller.
                ClsErrosLog.RegistrarErro(ex);
            }
        }
    }
}

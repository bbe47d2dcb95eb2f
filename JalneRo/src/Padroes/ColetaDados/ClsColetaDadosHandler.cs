/*
 * Sends analytics records through an injected IColetaDadosService. A static entry point builds a
 * record from an event and a details map using a database connection, then passes it to the shared
 * handler held by ClsDados. The static path logs failures and does not let an exception escape.
 */
using System;
using System.Collections.Generic;
using Npgsql;

namespace JalneRo.Padroes.ColetaDados
{
    public class ClsColetaDadosHandler : IColetaDadosHandler
    {
        private readonly IColetaDadosService _coletaDadosService;

        public ClsColetaDadosHandler(IColetaDadosService coletaDadosService)
        {
            this._coletaDadosService = coletaDadosService;
        }

        public void Handle(ClsColetaDados evento)
        {
            // A false result from Send becomes an exception whose inner message holds the record's
            // JSON, so the log shows which record failed to send.
            if (!this._coletaDadosService.Send(evento))
                throw new Exception($"Erro ao enviar requisição de coleta de dados.", new Exception(evento.ToString()));
        }

        public static void Handle(EnumAnalyticsEvent evento, Dictionary<string, object> detalhes, NpgsqlConnection connection = null)
        {
            try
            {
                // A caller's open connection is reused. Otherwise a new one is opened only for
                // building and sending this record.
                if (connection != null)
                {
                    ClsDados.GetInstancia().ColetaDadosHandler.Handle(ClsColetaDadosFactory.CreateEvent(evento, detalhes, connection));
                }
                else
                {
                    ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
                    {
                        ClsDados.GetInstancia().ColetaDadosHandler.Handle(ClsColetaDadosFactory.CreateEvent(evento, detalhes, conn));
                    });
                }
            }
            catch (Exception ex)
            {                
                // Any failure in opening the connection, building the record or sending it is
                // passed to ClsErrosLog.RegistrarErro and not rethrown.
                ClsErrosLog.RegistrarErro(ex);
            }
        }
    }
}

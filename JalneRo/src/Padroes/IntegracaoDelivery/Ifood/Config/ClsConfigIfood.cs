/*
 * Loads, caches and saves the single row of the config_ifood table. That row holds the iFood
 * financial institution, the intermediary, the sound-alert flags and the station chosen to poll
 * for orders. GetInstancia loads the row once through Get and keeps it in a static field. Upsert
 * and UpdateDispositivoPolling write to the database and then copy their values into that cached
 * object, so other code reading GetInstancia sees the change. VerificaUltimoPolling compares the
 * database clock with a stored last-check timestamp. It raises a persistent error notice when that
 * gap exceeds ten minutes.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Cadastros.Intermediador;

using Npgsql;

using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;

using System;
using System.Linq;

using static FenvoVex.FrmNotifyUser;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Config
{
    public class ClsConfigIfood
    {
        /// <summary>
        /// Shared cached object. It stays null until GetInstancia first loads it, and
        /// AtualizarInstancia copies saved values into it.
        /// </summary>
        private static ClsConfigIfood instancia { get; set; }

        public ClsInstituicaoFinanceira InstituicaoFinanceira { get; private set; }
        public ClsIntermediador Intermediador { get; private set; }
        /// <summary>
        /// Emitir um aviso sonoro para o usuário quando chega um pedido pendente.
        /// </summary>
        public bool AvisoSonoro { get; set; }
        /// <summary>
        /// Manter tocar o aviso sonoro enquanto tiver pedido pendente.
        /// </summary>
        public bool AvisoSonoroContinuo { get; set; }
        /// <summary>
        /// O dispositivo que ficaria responsável por sincronizar os pedidos do iFood.
        /// </summary>
        public string IdDispositivoPolling { get; set; }
        /// <summary>
        /// Isso indica que o dispositivo atual é o responsável por executar o polling com os servidores do iFood.
        /// </summary>
        public bool PollingHere => IdDispositivoPolling == SerialDispositivoAtual;
        /// <summary>
        /// Isso indica que o polling é necessário execuar no dispositivo atual.
        /// </summary>
        public bool PollingNecessario => ClsDados.GetInstancia().IFoodConfig.Token != null;
        /// <summary>
        /// Filled in the constructor from the current station id. PollingHere compares it with
        /// IdDispositivoPolling to decide whether this station is the one that polls.
        /// </summary>
        public string SerialDispositivoAtual { get; private set; }

        /// <summary>
        /// Private, so instances come only from Get (a database row) or from Clone.
        /// </summary>
        private ClsConfigIfood(ClsInstituicaoFinanceira instituicaoFinanceira, ClsIntermediador intermediador, bool avisoSonoro, bool avisoSonoroContinuo, string idDispositivoPolling)
        {
            InstituicaoFinanceira = instituicaoFinanceira;
            Intermediador = intermediador;
            AvisoSonoro = avisoSonoro;
            AvisoSonoroContinuo = avisoSonoroContinuo;
            IdDispositivoPolling = idDispositivoPolling;
            // Read again on every construction, so a clone also reports the station it runs on.
            SerialDispositivoAtual = ClsConfig.GetIdEstacao();
        }
        /// <summary>
        /// Shallow copy: the clone shares the same InstituicaoFinanceira and Intermediador objects.
        /// Changing the clone's scalar fields leaves the cached instance alone until Upsert runs.
        /// </summary>
        public ClsConfigIfood Clone()
        {
            ClsConfigIfood clone = new ClsConfigIfood(
                InstituicaoFinanceira,
                Intermediador,
                AvisoSonoro,
                AvisoSonoroContinuo,
                IdDispositivoPolling);
            return clone;
        }
        /// <summary>
        /// Copies the editable fields into the static instance and does nothing if it was never
        /// loaded. SerialDispositivoAtual is not copied because every object reads it from the
        /// station itself.
        /// </summary>
        private void AtualizarInstancia(ClsConfigIfood configIfood)
        {
            if (instancia == null)
            {
                return;
            }
            instancia.InstituicaoFinanceira = configIfood.InstituicaoFinanceira;
            instancia.Intermediador = configIfood.Intermediador;
            instancia.AvisoSonoro = configIfood.AvisoSonoro;
            instancia.AvisoSonoroContinuo = configIfood.AvisoSonoroContinuo;
            instancia.IdDispositivoPolling = configIfood.IdDispositivoPolling;
        }
        public void Upsert()
        {
            // id_dispositivo_polling is not in the column list or in the update set, so Upsert
            // never changes which station polls. Only UpdateDispositivoPolling writes that column.
            string query =
                "INSERT INTO config_ifood(     \r\n" +
                "                    id_config_ifood,\r\n" +
                "                    id_instituicao_financeira,\r\n" +
                "                    id_intermediador,\r\n" +
                "                    aviso_sonoro,\r\n" +
                "                    aviso_sonoro_continuo\r\n" +
                "                ) VALUES " +
                "(" +
                "@id_config_ifood, " +
                "@id_instituicao_financeira, " +
                "@id_intermediador, " +
                "@aviso_sonoro, " +
                "@aviso_sonoro_continuo" +
                ") ON CONFLICT (id_config_ifood) DO UPDATE SET\r\n" +
                "                    id_instituicao_financeira = EXCLUDED.id_instituicao_financeira,\r\n" +
                "                    id_intermediador = EXCLUDED.id_intermediador,\r\n" +
                "                    aviso_sonoro = EXCLUDED.aviso_sonoro,\r\n" +
                "                    aviso_sonoro_continuo = EXCLUDED.aviso_sonoro_continuo;";

            NpgsqlCommand cmd = new NpgsqlCommand(query);

            // The key is always 1, so repeated saves keep updating the same single row instead of
            // adding rows.
            cmd.Parameters.AddWithValue("@id_config_ifood", 1);
            // When no entity is set, the null-conditional operator passes a null Id instead of
            // throwing.
            cmd.Parameters.AddWithNullableValue("@id_instituicao_financeira", InstituicaoFinanceira?.Id);
            cmd.Parameters.AddWithNullableValue("@id_intermediador", Intermediador?.Id);
            cmd.Parameters.AddWithValue("@aviso_sonoro", AvisoSonoro);
            cmd.Parameters.AddWithValue("@aviso_sonoro_continuo", AvisoSonoroContinuo);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

            // Runs only after the write succeeds, so the cached object matches what was stored.
            AtualizarInstancia(this);
        }
        public void UpdateDispositivoPolling()
        {
            // There is no WHERE clause, so every row gets this station; with Upsert's fixed key
            // that is the single config row.
            NpgsqlCommand cmd = new NpgsqlCommand(
                $"UPDATE config_ifood SET id_dispositivo_polling = @id_dispositivo_polling;");
            cmd.Parameters.AddWithValue("@id_dispositivo_polling", SerialDispositivoAtual);

            ClsBDPostgreSQL _BD = ClsBDPostgreSQL.GetInstancia();
            _BD.ExecutaQuery(cmd);

            // Setting the field here makes PollingHere true for this object right away, without
            // reloading.
            IdDispositivoPolling = SerialDispositivoAtual;

            // Pushes the new polling station into the cached instance so code reading GetInstancia
            // sees the change.
            instancia.AtualizarInstancia(this);

            // The polling timer starts only when an iFood token is loaded; without one there is
            // nothing to poll.
            if (PollingNecessario)
            {
                ClsDados.GetInstancia().TimerPolling.Start();
            }
        }
        public void VerificaUltimoPolling()
        {
            try
            {
                if (PollingNecessario)
                {
                    // Uses the database server's clock, so a station with a wrong local clock does
                    // not change the result.
                    DateTime dataHoraAtual = ClsBDPostgreSQL.GetInstancia().GetDataHora();
                    DateTime ultimaSincronizacao = ClsConfigKeyValue.GetValue<DateTime>("ultima_verificacao_polling_ifood");
                    TimeSpan diferenca = dataHoraAtual - ultimaSincronizacao;

                    // Example: last check at 12:00 and server time 12:11 gives 11 minutes, which
                    // is more than 10, so the notice appears. At exactly 10 minutes nothing is
                    // shown.
                    if (diferenca.TotalMinutes > 10)
                    {
                        string description = "Erro - Verifique a estação responsável pelos pedidos do iFood.";
                        EnumTipoMensagem tipoNotify = EnumTipoMensagem.Erro;
                        int periodoExibicaoSegundos = 0;
                        EventHandler callBackDoubleClick = (s1, e1) =>
                        {
                            // Shown only when the user double-clicks the notice, to explain why it
                            // appeared.
                            FrmMensagem.ShowMsg("Os pedidos não foram sincronizados a mais de 10 minutos.", "Sincronização de pedidos do iFood");
                        };

                        ShowTopMost(description, tipoNotify, periodoExibicaoSegundos, callBackDoubleClick);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure here, whether from the database or from reading the key-value
                // timestamp, is logged and swallowed, so the caller keeps running.
                ClsErrosLog.RegistrarErro(ex);
            }
        }
        /// <summary>
        /// Lazy load: the first call reads the database and later calls return the same object.
        /// </summary>
        public static ClsConfigIfood GetInstancia()
        {
            if (instancia == null)
            {
                instancia = Get();
            }
            return instancia;
        }
        /// <summary>
        /// Reads config_ifood, optionally on the caller's connection. Each row rebuilds
        /// configIfood, so the last row read is the one returned. The entities start as stubs
        /// holding only their Id and are then replaced by full records.
        /// </summary>
        public static ClsConfigIfood Get(NpgsqlConnection connection = null)
        {
            ClsConfigIfood configIfood = null;
            NpgsqlCommand cmd = new NpgsqlCommand(
                $"SELECT * FROM config_ifood;",
                connection);

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, (dr) =>
            {
                configIfood = new ClsConfigIfood(
                    new ClsInstituicaoFinanceira() { Id = dr.Get<long>("id_instituicao_financeira") },
                    new ClsIntermediador() { Id = dr.Get<long>("id_intermediador") },
                    dr.Get<bool>("aviso_sonoro"),
                    dr.Get<bool>("aviso_sonoro_continuo"),
                    dr.Get<string>("id_dispositivo_polling"));
            }, false);

            // Replaces the Id-only stubs with full records fetched by Id on the same connection.
            // If no record matches, FirstOrDefault leaves the property null.
            configIfood.InstituicaoFinanceira = ClsInstituicaoFinanceira.Get(
                pId: configIfood.InstituicaoFinanceira.Id,
                pConnection: connection).FirstOrDefault();
            configIfood.Intermediador = ClsIntermediador.Get(
                idIntermediador: configIfood.Intermediador.Id,
                connection: connection)
                .FirstOrDefault();

            return configIfood;
        }
    }
}

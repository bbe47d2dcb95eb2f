/*
 * Keeps one background poller per process that drives cloud sync every 20 seconds on its own
 * database connection. The sync timer fires once per start and is restarted in its own finally
 * block, so runs never overlap. Each tick reads the stored load status: after a finished load it
 * sends pending data and photos, during an initial load it asks ClsCloud for the activation
 * result, and on error states it waits. A second timer sends health checks only while a sync is
 * running. Destruct stops everything and clears the singleton, so the next GetInstancia builds a
 * fresh poller.
 */
using System;
using System.Data;
using System.Timers;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.Cloud.Config;
using JalneRo.Cloud.Repositories;
using JalneRo.Cloud.Services;
using JalneRo.Padroes;
using RestSharp;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.Utils;
using Timer = System.Timers.Timer;
using ClsStatica = FenvoVex.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Cloud
{
    public class ClsCloudPolling
    {
        /// <summary>
        /// Seconds. Both timers multiply it by 1000 for their millisecond interval.
        /// </summary>
        private const int TEMPO_INTERVALO_POLLING = 20;
        private static ClsCloudPolling _instancia;
        private readonly NpgsqlConnection _connection;
        private readonly Timer _syncTimer;
        private readonly Timer _healthCheckTimer;
        private readonly ICloudConfig _config;
        private readonly ISyncQueryService _service;
        private readonly ISyncFotoService _fotoService;
        private readonly ISyncControlService _syncControlService;
        /// <summary>
        /// Set by Destruct so that a tick already queued returns without touching the disposed
        /// connection.
        /// </summary>
        private bool _disposing;
        /// <summary>
        /// Counts failures that reach the outer catch of SyncTimer_Elapsed. It resets to 0 on the
        /// third one and after a successful sync.
        /// </summary>
        private int _contadorErros;

        private ClsCloudPolling(ICloudConfig config, ISyncQueryService service, ISyncFotoService fotoService, ISyncControlService syncControlService)
        {
            // This connection belongs to the poller and is used by every timer callback. It is
            // separate from the shared ClsBDPostgreSQL connection so reconnects here affect
            // nothing else.
            _connection = ClsBDPostgreSQL.GetInstancia().GetNewConnection(false).OpenAndReturn();

            _config = config;
            _service = service;
            _fotoService = fotoService;
            _syncControlService = syncControlService;

            _syncTimer = new Timer(TEMPO_INTERVALO_POLLING * 1000);
            _syncTimer.Elapsed += SyncTimer_Elapsed;
            // AutoReset false means the timer fires once per Start, and the finally block of
            // SyncTimer_Elapsed starts it again.
            _syncTimer.AutoReset = false;

            _healthCheckTimer = new Timer(TEMPO_INTERVALO_POLLING * 1000);
            _healthCheckTimer.Elapsed += HealthCheckTimer_Elapsed;
            // Repeats on its own, but it only runs between Start and Stop inside
            // IniciarSincronizacao.
            _healthCheckTimer.AutoReset = true;

            // Polling starts only when the licence is not expired and the config accepts it. A
            // failed API test only shows a message, and the timer is started anyway.
            if (!ClsDados.GetInstancia().LicencaExpirada)
            {
                if (!_config.ValidarLicenca())
                {
                    FrmMensagem.ShowMsg("Não foi possível ativar o serviço Cloud, número de licença inválido.",
                        "Cloud",
                        EnumMensagemButtons.OK,
                        EnumMensagemIcon.Information);
                }
                else
                {
                    if (ClsDados.GetInstancia().CloudConfig.GetAtivarLinkCloud(_connection) &&
                        ClsDados.GetInstancia().CloudConfig.GetStatusCargaCloud(_connection) ==
                        EnumStatusCloud.Concluido &&
                        !_service.TestarComunicacaoApi())
                    {
                        FrmMensagem.ShowMsg("Falha ao tentar conectar com o serviço Cloud.",
                            "Cloud",
                            EnumMensagemButtons.OK,
                            EnumMensagemIcon.Information);
                    }

                    _syncTimer.Start();
                    ClsErrosLog.RegistrarErro("Polling Iniciado - Cloud", "ClsSincBaseLinkPooling");
                }
            }
        }

        /// <summary>
        /// The early returns cover disposal, an expired licence and a link that is turned off. They
        /// still go through finally, so the timer keeps ticking and picks the work up once the
        /// condition changes.
        /// </summary>
        private void SyncTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (_disposing)
                    return;

                if (ClsDados.GetInstancia().LicencaExpirada)
                    return;

                if (!_config.GetAtivarLinkCloud(_connection))
                    return;

                var status = _config.GetStatusCargaCloud(_connection);

                switch (status)
                {
                    case EnumStatusCloud.Concluido:
                    case EnumStatusCloud.ErroNaSincronizacao:
                    case EnumStatusCloud.EnviandoDados:
                        
                        IniciarSincronizacao();
                        break;
                    case EnumStatusCloud.EmAndamento:
                    case EnumStatusCloud.ArquivoEnviadoParaOS3:
                    case EnumStatusCloud.Restaurando_Backup:
                    case EnumStatusCloud.Aguardando_Processamento:
                        
                        // A fresh ClsCloud with default HTTP and S3 clients, given this poller's
                        // config and connection.
                        ClsCloud clsCloud = new ClsCloud(_config,
                            new ClsSyncQueryRepository(),
                            new ClsSyncFotoRepository());
                        clsCloud.VerificaCargaInicial(_connection);
                        break;
                    case EnumStatusCloud.ErroEnvioArquivoS3:
                    case EnumStatusCloud.NaoAtivado:
                    case EnumStatusCloud.ErroAoNotificarAPICloud:
                    case EnumStatusCloud.Arquivo_Input_Invalido:
                    case EnumStatusCloud.Erro_Ao_Copiar_Arquivo_Do_S3:
                    case EnumStatusCloud.Falha_Ao_Restaurar_Backup:
                    case EnumStatusCloud.Falha_Ao_Renomear_DB:
                    case EnumStatusCloud.Erro_Ao_Remover_Arquivo_Do_S3:
                    case EnumStatusCloud.Cancelado:
                        break;
                    default:
                        // Reached only for an enum value not listed above. The outer catch treats
                        // it like any other error.
                        throw new ArgumentOutOfRangeException();
                }
            }
            catch (Exception ex)
            {
                _contadorErros++;
                ClsErrosLog.RegistrarErro(ex);

                try
                {
                    // A connection-class Npgsql error makes the poller reopen its connection at
                    // once, without waiting for the third failure.
                    if (ex is NpgsqlException npgsqlEx && ClsNpgsqlCodErros.CheckErroConexao(npgsqlEx.Code))
                    {
                        FecharConexao();
                        AbrirConexao();
                    }

                    // On every third counted failure the user gets one notice and the connection
                    // is forced to reconnect. For example, three failing ticks in a row give one
                    // popup, and the counter starts over.
                    if (_contadorErros == 3)
                    {
                        _contadorErros = 0;
                        FrmNotifyUser.ShowTopMost("Erro ao sincronizar dados com o serviço Cloud.",
                            FrmNotifyUser.EnumTipoMensagem.Erro,
                            10,
                            (s1, e1) => FrmMensagem.ShowMsg(ex));
                        ClsStatica.EscreverLog(
                            "Erro ao sincronizar dados com o serviço Cloud. Forçando reconexão com o banco de dados...",
                            ClsConfig.PathLogErros, false);
                        FecharConexao();
                        AbrirConexao();
                        ClsStatica.EscreverLog("A reconexão com o banco de dados foi realizada com sucesso.",
                            ClsConfig.PathLogErros, false);
                    }

                    _config.SetUltimoErroSincronizacao(ex.Message + " - " + ex.InnerException?.Message, _connection);
                }
                catch (Exception)
                {
                    ClsErrosLog.RegistrarErro(ex);
                }
            }
            finally
            {
                try
                {
                    _syncTimer?.Start();
                }
                catch (Exception e2)
                {
                    ClsErrosLog.RegistrarErro(e2);
                }
            }
        }

        /// <summary>
        /// Writes the server time into sync control and sends a health check every 20 s while a
        /// long sync holds the poller. Errors are only logged.
        /// </summary>
        private void HealthCheckTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                DateTime serverDateTime = ClsBDPostgreSQL.GetInstancia().GetDataHora(_connection);
                _syncControlService.UpdateDataHoraHealthCheck(_connection, serverDateTime);
                _service.EnviarHealthCheck(_connection);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
            }
        }

        /// <summary>
        /// Syncing is allowed only for this device serial. Otherwise listeners are simply told the
        /// stored status and last sync time. With nothing pending in either queue it returns before
        /// any status change. The finally block stops the health timer on every path, including
        /// that early return.
        /// </summary>
        private void IniciarSincronizacao()
        {
            try
            {
                if (_syncControlService.VerificaSePodeSincronizar(_connection, _config.SerialDispositivoAtual))
                {
                    try
                    {
                        _service.EnviarHealthCheck(_connection);

                        if (!_service.ExistePendencias(_connection) && !_fotoService.ExistePendencias(_connection))
                            return;

                        _config.SetStatusCargaCloud(EnumStatusCloud.EnviandoDados, _connection);

                        _healthCheckTimer.Start();

                        _service.SincronizarDados(_connection);
                        _fotoService.SincronizarFotos(_connection);

                        _config.SetStatusCargaCloud(EnumStatusCloud.Concluido, _connection);
                        _config.SetUltimoErroSincronizacao(null, _connection);
                        _contadorErros = 0;
                    }
                    finally
                    {
                        _healthCheckTimer.Stop();
                    }
                }
                else
                {
                    _config.NotificarEventCloudChangedStatus(_config.GetStatusCargaCloud(_connection));
                    _config.NotificarEventCloudChangedDataHoraUltimaSincronizacao(_config.GetDataHoraUltimaSincCloud(_connection));
                }
            }
            catch (Exception ex)
            {
                // Errors are handled here and not rethrown, so they set ErroNaSincronizacao and
                // never reach _contadorErros in SyncTimer_Elapsed. That status makes the next tick
                // try again.
                _config.SetStatusCargaCloud(EnumStatusCloud.ErroNaSincronizacao, _connection);
                _config.SetUltimoErroSincronizacao(ex.Message + "\n" + ex.InnerException?.Message, _connection);
                ClsErrosLog.RegistrarErro(ex);
                FrmNotifyUser.ShowTopMost("Erro ao sincronizar dados com o Cloud.",
                    FrmNotifyUser.EnumTipoMensagem.Erro,
                    10,
                    (s1, e1) => FrmMensagem.ShowMsg(ex));
            }
        }

        private void AbrirConexao()
        {
            if (!(_connection.State == ConnectionState.Open))
            {
                _connection.Open();
            }
        }

        private void FecharConexao()
        {
            if (_connection.State != ConnectionState.Closed)
            {
                _connection.Close();
            }
        }
        /// <summary>
        /// Builds the poller on first use with the production config, services and a new
        /// RestClient. Building it starts the timer, subject to the licence checks in the
        /// constructor.
        /// </summary>
        public static ClsCloudPolling GetInstancia()
        {
            if (_instancia == null)
            {
                _instancia = new ClsCloudPolling(ClsCloudConfig.GetInstancia(),
                    new ClsSyncQueryService(new ClsSyncQueryRepository(), new ClsHttpClientService(ClsCloudConfig.GetInstancia(), new RestClient())),
                    new ClsSyncFotoService(new ClsSyncFotoRepository(), null),
                    new ClsSyncControlService(new ClsSyncControlRepository()));
            }

            return _instancia;
        }

        /// <summary>
        /// Called by ClsCloud.DesativarCloud. Disposing the timers stops further ticks, and
        /// clearing _instancia lets a later GetInstancia start over.
        /// </summary>
        public static void Destruct()
        {
            if (_instancia != null)
            {
                _instancia._disposing = true;
                _instancia._syncTimer?.Dispose();
                _instancia._healthCheckTimer?.Dispose();
                _instancia._connection.Dispose();
                _instancia = null;
            }
        }
    }
}

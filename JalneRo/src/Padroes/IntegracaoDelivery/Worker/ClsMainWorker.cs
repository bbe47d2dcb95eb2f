/*
 * Runs one synchronization pass across the delivery and online store integrations, using a marker
 * stored in ClsConfigKeyValue to keep two passes from running at once. StartAsync first checks, on
 * a new connection, whether a PostgreSQL session tagged with the stored application id is still
 * active, and throws if one is. It then hands ClsAndamentoThread a callback that records this
 * application's id and runs iMarket, iFood, Tray and Lojas Online in that order, each only when
 * configured. The callback collects a success summary and a failure summary for each integration.
 * Failures go to the error callback, and in finally the marker is cleared before completion is
 * signalled.
 */
using JalneRo.Comercial.NFSe;
using JalneRo.Padroes.IntegracaoDelivery.Exceptions;
using JalneRo.Padroes.IntegracaoDelivery.Repositories;
using JalneRo.Padroes.IntegracaoDelivery.IMarket;
using JalneRo.Padroes.IntegracaoDelivery.Tray;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market;
using JalneRo.Administrativo.Licenca;

namespace JalneRo.Padroes.IntegracaoDelivery.Worker
{
    public class ClsMainWorker : IDisposable
    {
        private ClsProdutoRepository produtoRepository;
        private readonly ClsPortalServiceInk _portalServiceInk;

        public ClsMainWorker()
        {
            produtoRepository = new ClsProdutoRepository();
            _portalServiceInk = new ClsPortalServiceInk();
        }

        /// <summary>
        /// Releases nothing itself; it only calls GC.SuppressFinalize.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        public void StartAsync()
        {
            //Valida se existe sincronização sendo executada
            ClsBDPostgreSQL.UsingNewConnectionEmRede((conn) =>
            {
                // Reads the application id stored by the last pass that started, passing 0 as the
                // default for when no marker is stored.
                int idAppSincronizando = Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue("id_aplicacao_sinconizando", defaultValue: 0, connection: conn);

                // Looks in pg_stat_activity for any session whose application_name contains the id
                // in angle brackets, ignoring case; id 42 gives the pattern '%<42>%'. A leftover
                // marker blocks a new pass only while a session carrying that tag is still
                // connected.
                bool existSync = (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new NpgsqlCommand($@"
                                SELECT EXISTS (
                                    SELECT application_name
                                    FROM pg_stat_activity
                                    WHERE application_name ILIKE '%<{idAppSincronizando}>%'
                                )
                            ", connection: conn));

                if (existSync)
                {
                    // This check runs before the callback is handed over, so the exception reaches
                    // StartAsync's caller directly and no marker is written.
                    throw new Exception("Já existe uma sincronização em andamento.", new Exception($@"A sincronização pode estar sendo executada em outra estação.

Application id realizando a sincronização: {idAppSincronizando}"));
                }
            });


            // ExecutarComCancelamento supplies the status, error and completion callbacks used
            // below.
            FenvoVex.ThreadManagement.AndamentoThread.ClsAndamentoThread.GetInstancia().ExecutarComCancelamento((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
            {
                try
                {

                    // The marker is claimed before any integration runs, so another pass can match
                    // this id in its own pg_stat_activity check.
                    Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.SetValue("id_aplicacao_sinconizando", ClsStatica.GetApplicationId());

                    // Each integration fills a summary string and, on error, a failure string. A
                    // skipped integration leaves both empty, so it is dropped from the final
                    // report.
                    string stsuccesiMarket = "";
                    string stfailsiMarket = "";
                    string stIFoodSucces = "";
                    string stIFoodFail = "";

                    string stTraySucces = "";
                    string stTrayfail = "";

                    string l4mSucces = "";
                    string l4mFail = "";

                    #region Sincronização iMarket
                    if (ClsDados.GetInstancia().IMarketConfig.IsValid())
                    {
                        try
                        {
                            // Checking for cancellation before each integration lets a cancel
                            // request stop the pass between integrations.
                            // OperationCanceledException is rethrown past the per-integration
                            // catch, so it ends the whole pass instead of being recorded as one
                            // integration's failure.
                            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                            stsuccesiMarket = "Sincronização iMarket" + Environment.NewLine;

                            using (var worker = new ClsIMarketSyncronizationWorker())
                            {
                                worker.Start(pStatusChanged);
                            }

                            stsuccesiMarket += @"  > Sincronizado com sucesso." + Environment.NewLine + Environment.NewLine;
                        }
                        catch (OperationCanceledException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            // Other errors are logged and recorded, and the pass goes on to the
                            // next integration.
                            ClsErrosLog.RegistrarErro(ex);

                            stsuccesiMarket += @"  > Ocorreram erros na sincronização." + Environment.NewLine + Environment.NewLine;

                            stfailsiMarket += @"Sincronização iMarket" + Environment.NewLine +
                                              @"  > Erros:" + Environment.NewLine + ex.Message +
                                              " >> " + ex.InnerException?.Message + Environment.NewLine;
                        }
                    }
                    #endregion Sincronização iMarket

                    #region Sincronização iFood
                    if (ClsDados.GetInstancia().IFoodConfig.IsValid())
                    {
                        try
                        {
                            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                            stIFoodSucces = "Sincronização iFood" + Environment.NewLine;

                            using (var worker = new Ifood.ClsIFoodSyncronizationWorker(ClsDados.GetInstancia().IFoodConfig))
                            {
                                worker.Start(pStatusChanged);
                            }
                            stIFoodSucces += @"  > Sincronizado com sucesso.";


                        }
                        catch (OperationCanceledException)
                        {
                            throw;
                        }
                        catch (WebRequestException ex)
                        {
                            ClsErrosLog.RegistrarErro(ex);
                            // For web request errors, the exception's own message goes into the
                            // summary instead of the generic error line.
                            stIFoodSucces += @"  > " + ex.Message;

                            stIFoodFail += @"Sincronização iFood" + Environment.NewLine +
                                           @"  > Erros:" + Environment.NewLine + ex.Message +
                                           " >> " + ex.InnerException.Message;
                        }
                        catch (Exception ex)
                        {
                            ClsErrosLog.RegistrarErro(ex);

                            stIFoodSucces += @"  > Ocorreram erros na sincronização.";

                            stIFoodFail += @"Sincronização iFood" + Environment.NewLine +
                                           @"  > Erros:" + Environment.NewLine + ex.Message +
                                           " >> " + ex.InnerException?.Message;
                        }
                    }

                    #endregion

                    #region Sincronização Tray
                    if (ClsDados.GetInstancia().TrayConfig.IsValid())
                    {
                        try
                        {
                            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                            stTraySucces = "Sincronização Tray:" + Environment.NewLine;

                            using (ClsTraySyncronizationWorker worker = new ClsTraySyncronizationWorker())
                            {
                                worker.Start(pStatusChanged);
                            }

                            stTraySucces += @"  > Sincronizado com sucesso." + Environment.NewLine + Environment.NewLine;
                        }
                        catch (OperationCanceledException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            ClsErrosLog.RegistrarErro(ex);
                            stTraySucces += @"  > Ocorreram erros na sincronização." + Environment.NewLine + Environment.NewLine;
                            stTrayfail += "Sincronização Tray:" + Environment.NewLine + ex.Message + " >> " + ex.InnerException?.Message + Environment.NewLine;
                        }
                    }
                    #endregion

                    #region Sincronização Lojas Online
                    // Lojas Online runs only when it is enabled in its own settings and the
                    // license authorizes it, rather than through a config IsValid check.
                    if (JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline.ClsConfigLojasOnline.GetInstancia().Habilitado &&
                        Administrativo.Licenca.ClsLicenca.Get().LojasOnlineAutorizado)
                    {
                        try
                        {
                            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                            l4mSucces = "Sincronização Lojas Online:" + Environment.NewLine;

                            using (LojasOnline.Plug4Market.ClsPlug4MarketSyncronizationWorker worker = new LojasOnline.Plug4Market.ClsPlug4MarketSyncronizationWorker())
                            {
                                worker.Start(pStatusChanged);
                            }

                            l4mSucces += @"  > Sincronizado com sucesso." + Environment.NewLine + Environment.NewLine;
                        }
                        catch (OperationCanceledException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            ClsErrosLog.RegistrarErro(ex);
                            l4mSucces += @"  > Ocorreram erros na sincronização." + Environment.NewLine + Environment.NewLine;
                            l4mFail += "Sincronização Lojas Online:" + Environment.NewLine + ex.Message + " >> " + ex.InnerException?.Message + Environment.NewLine;
                        }
                    }

                    #endregion

                    // Any non-empty failure string turns the pass into an error. For example, if
                    // iMarket succeeds and Tray fails, the message holds the iMarket success block
                    // and the Tray error block joined by a blank line, and the inner exception
                    // holds only the Tray error details.
                    if (stfailsiMarket.NotIsNullOrWhiteSpace() ||
                        stIFoodFail.NotIsNullOrWhiteSpace() ||
                        stTrayfail.NotIsNullOrWhiteSpace() ||
                        l4mFail.NotIsNullOrWhiteSpace())
                    {
                        List<string> stSucess = (new List<string> { stsuccesiMarket, stIFoodSucces, stTraySucces, l4mSucces }).Where(i => i.NotIsNullOrWhiteSpace()).ToList();
                        List<string> stFails = (new List<string> { stfailsiMarket, stIFoodFail, stTrayfail, l4mFail }).Where(i => i.NotIsNullOrWhiteSpace()).ToList();

                        throw new Exception(string.Join("\n\n", stSucess) ?? "", new Exception(string.Join("\n\n", stFails) ?? ""));
                    }

                }
                catch (Exception ex)
                {
                    // The aggregate report and a cancellation both end up here. They are logged
                    // and passed to the error callback instead of being thrown out of the
                    // callback.
                    ClsErrosLog.RegistrarErro(ex);
                    pErroOcorrido(ex);
                }
                finally
                {
                    // Clearing the marker in finally releases the guard after success, failure and
                    // cancellation alike, and then the completion callback is invoked.
                    Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.SetValue("id_aplicacao_sinconizando", null);
                    pMetodoConcluido();
                }
            });
        }
    }
}

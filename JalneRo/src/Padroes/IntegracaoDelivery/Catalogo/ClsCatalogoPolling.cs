/*
 * Runs a background loop that polls for new Catálogo orders every ten seconds, for as long as the
 * catalogue configuration says this station should poll. Each round rereads the configuration and
 * stops the whole singleton if either polling flag is off. Otherwise it fetches new orders through
 * ClsCatalogoService, raises alerts, a popup and a sound, and records the database time of the
 * check. Start replaces the cancellation source, and Stop cancels it. Destruct stops the instance
 * and clears it, so the next GetInstancia builds a fresh object with no event subscribers.
 */
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services;
using JalneRo.Padroes.IntegracaoDelivery.Controllers;
using FenvoVex;
using FenvoVex.Mensagem;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo
{
    public class ClsCatalogoPolling
    {
        /// <summary>
        /// Pause in milliseconds between rounds (10 000 ms = 10 s). It is applied in the finally
        /// block, so it follows both a successful round and a logged failure.
        /// </summary>
        private const int TASK_DELAY = 10000;
        /// <summary>
        /// Replaced on every Start. DoWork reads its token from this field once, when it begins.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        private ClsCatalogoService _service;
        private Task _task;
        public EventHandler OnPedidosComErroMenuDigital;
        public EventHandler OnPedidosAlert;

        #region Singleton
        private ClsCatalogoPolling()
        {
            // The service gets a callback that raises OnPedidosComErroMenuDigital with this
            // instance as the sender.
            _service = new ClsCatalogoService(
                PedidosComErroMenuDigital_Action
            );
        }

        private void PedidosComErroMenuDigital_Action() 
            => OnPedidosComErroMenuDigital?.Invoke(this, EventArgs.Empty);

        private static ClsCatalogoPolling _instancia;
        #endregion

        #region Start / Stop
        public void Start()
        {
            try 
            {
                Console.WriteLine($"Polling Catálogo - Start - task.Status  {_task?.Status}");
                // The previous token is cancelled before its source is disposed and replaced, so
                // an earlier loop sees cancellation instead of keeping a live token.
                Stop();
                _cancellationTokenSource?.Dispose();
                _cancellationTokenSource = new CancellationTokenSource();
                // The token given to StartNew only keeps the work from starting if it is already
                // cancelled. After that, the loop has to watch the token itself.
                _task = Task.Factory.StartNew(DoWork, 
                    _cancellationTokenSource.Token, 
                    TaskCreationOptions.LongRunning, 
                    TaskScheduler.Default
                );
            } 
            catch (Exception erro) 
            {
                ClsErrosLog.RegistrarErro(erro);
            }

        }

        public void Stop()
        {
            Console.WriteLine("Polling Catálogo - Stop");
            // The null-conditional calls make Stop harmless before the first Start.
            _cancellationTokenSource?.Cancel();
            _task?.Wait();
        }
        #endregion

        private async void DoWork()
        {
            try
            {
                Console.WriteLine("Polling Catálogo - DoWork");

                var token = _cancellationTokenSource.Token;
                Console.WriteLine($"Polling Catálogo - DoWork - token.IsCancellationRequested {token.IsCancellationRequested}");
                while(!token.IsCancellationRequested)
                {
                    try 
                    { 
                        // The configuration is read again each round, so a change to the polling
                        // flags takes effect within one interval.
                        var configCatalogo = ClsBDPostgreSQL.UsingNewConnectionEmRede(conn => ClsConfigCatalogo.Get(conn));
                        // If either flag is false, the singleton is stopped and cleared, the sound
                        // stops and the loop ends. Polling only resumes when something calls
                        // GetInstancia().Start() again.
                        if (!configCatalogo.PollingHere || !configCatalogo.PollingNecessario)
                        {
                            Destruct();
                            ClsAvisoSonoroController.GetInstancia().Stop();
                            return;
                        }
                        
                        ImportarNovosPedidos(token);

                        ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
                        {
                            // The check time comes from the database server rather than the local
                            // clock, so every station records the same time base.
                            var dataHoraDB = ClsBDPostgreSQL.GetInstancia().GetDataHora(conn);
                            ClsConfigKeyValue.SetValue("ultima_verificacao_polling_catalogo", dataHoraDB, null, ClsBDPostgreSQL.GetNewConnectionEmRede(false));
                        });
                    } 
                    catch(OperationCanceledException)
                    { 
                        // Cancellation is rethrown. The finally block still runs, and the
                        // exception reaches the outer catch, which ends the method.
                        throw;
                    }
                    catch (Exception erro) 
                    {
                        // Any other failure is only logged, and the loop carries on after the
                        // delay.
                        ClsErrosLog.RegistrarErro(erro);
                    }
                    finally 
                    {
                        // If the token is cancelled before or during this wait, Delay throws
                        // OperationCanceledException, which leaves the loop through the outer
                        // catch.
                        await Task.Delay(TASK_DELAY, token);
                    }
                }
            } 
            catch (Exception erro) 
            {
                ClsErrosLog.RegistrarErro(erro);
            }
        }

        private void ImportarNovosPedidos(CancellationToken token)
        {
            Console.WriteLine("Polling Catálogo - ImportarNovosPedidos");
            // Skips the service call when cancellation arrived during the configuration read.
            if (token.IsCancellationRequested)
                return;

            var pedidos = _service.ObterNovosPedidos();
            Console.WriteLine($"Polling Catálogo - ImportarNovosPedidos - pedidos {pedidos?.Count ?? 0}");
            if (pedidos.Count > 0)
            {
                // Only orders with no table or comanda raise OnPedidosAlert and the popup. For
                // example, 5 orders of which 3 lack MesaComanda show "Há 3 pedido(s)…".
                var pedidosSemMesaComanda = pedidos.Where(p => p.MesaComanda == null).ToList();
                if (pedidosSemMesaComanda.Count > 0)
                {
                    OnPedidosAlert?.Invoke(this, EventArgs.Empty);

                    var mensagemAlerta = $"Há {pedidosSemMesaComanda.Count} pedido(s) pendente(s) do Catálogo.";
                    FrmNotifyUser.ShowTopMost(
                        mensagemAlerta,
                        FrmNotifyUser.EnumTipoMensagem.Information,
                        segundos: 10,
                        click: (s1, e1) =>
                        {
                            FrmMensagem.ShowMsg("Confira os pedidos no módulo \"Delivery - 3014\", na opção \"Importar Pedido\".", "Dica", EnumMensagemButtons.OK, EnumMensagemIcon.Informacao);
                        }
                    );
                }

                // The configuration is read again here, separately from the one DoWork read at the
                // start of the round.
                var configCatalogo = ClsBDPostgreSQL.UsingNewConnectionEmRede(conn => ClsConfigCatalogo.Get(conn));
                if (configCatalogo.AvisoSonoro)
                {
                    // Sound plays whenever any orders came back and AvisoSonoro is on. Continuous
                    // mode needs both an order without MesaComanda and AvisoSonoroContinuo. For
                    // example, two orders that both have a table give Play(false).
                    var temPedido = pedidos.Any(p => p.MesaComanda == null);
                    ClsAvisoSonoroController.GetInstancia().Play(
                        temPedido && configCatalogo.AvisoSonoroContinuo
                    );
                }
            }
        }

        #region Public Static Method
        /// <summary>
        /// Lazily creates the instance on first use, and again after Destruct has cleared it.
        /// </summary>
        public static ClsCatalogoPolling GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsCatalogoPolling();
            return _instancia;
        }


        /// <summary>
        /// Stops the current instance and drops it. Handlers attached to its events go with it.
        /// </summary>
        public static void Destruct()
        {
            if (_instancia != null)
            {
                _instancia.Stop();
                _instancia = null;
            }
        }
        #endregion
    }
}

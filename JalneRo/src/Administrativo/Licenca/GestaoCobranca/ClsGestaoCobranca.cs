/*
 * Fetches the current license client's billing-management record from the portal and keeps it in a
 * lazily created shared instance. VerificaGestaoCobranca reloads the record and, when one exists,
 * shows it modally on the UI thread. VerificaStatus only refreshes the payment status of the
 * record already held. The polling class calls VerificaStatus on a timer and hands each result to
 * its Action, pausing to ask the user after repeated failures.
 */
using JalneRo.Administrativo.Portal.Contracts;
using JalneRo.Administrativo.Portal.Resources;
using FenvoVex.Utils;
using System;
using System.Timers;

namespace JalneRo.Administrativo.Licenca.GestaoCobranca
{
    public class ClsGestaoCobranca
    {
        private static ClsGestaoCobranca _instancia;

        protected ClsPortalGestaoCobrancaContract GestaoCobranca { get; private set; }

        public ClsGestaoCobranca()
        {
            Get();
        }
        
        public ClsPortalGestaoCobrancaContract VerificaGestaoCobranca()
        {            
            Get();

            if (GestaoCobranca != null)
            {
                var form = new FrmGestaoCobrancas(GestaoCobranca);
                ClsUIThreadUtils.Run(() => { form.ShowDialog(); });
            }

            return GestaoCobranca;
        }

        public ClsPortalGestaoCobrancaContract VerificaStatus()
        {
            // Does not re-fetch the record; with none loaded it returns null, which the polling
            // treats as a failure.
            if (GestaoCobranca != null) GestaoCobranca.StatusPagamento = ClsPortalGestaoCobrancaResource.GetStatus(GestaoCobranca.Id);
            return GestaoCobranca;
        }

        public ClsPortalGestaoCobrancaContract Get()
        {
            GestaoCobranca = ClsPortalGestaoCobrancaResource.Get(ClsLicenca.GetIdCliente());
            return GestaoCobranca;
        }

        /// <summary>
        /// Creating the instance already calls the portal through the constructor's Get.
        /// </summary>
        public static ClsGestaoCobranca GetInstancia()
        {
            if (_instancia == null) _instancia = new ClsGestaoCobranca();
            return _instancia;
        }
    }

    public class ClsGestaoCobrancaPolling : IDisposable
    {
        public Action<ClsPortalGestaoCobrancaContract> Action { get; set; }

        private Timer _timer = null;
        private int _quantidadePoolings = 0;

        public ClsGestaoCobrancaPolling()
        {
            // Ticks every five seconds on a thread-pool thread, so Action is invoked off the UI
            // thread.
            _timer = new Timer() { Interval = 5000, AutoReset = true };
            _timer.Elapsed += ConfereRenovacaoLicenca_Elapsed;
        }

        public void Start()
        {
            _timer?.Start();
        }

        public void Stop()
        {
            _timer?.Stop();
        }

        private void ConfereRenovacaoLicenca_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                var gestao = ClsGestaoCobranca.GetInstancia().VerificaStatus();
                if (gestao != null)
                {
                    Action?.Invoke(gestao);
                }
                else
                {
                    TratarErroPollingAsync(null);
                }
            }
            catch (Exception ex)
            {
                TratarErroPollingAsync(ex);
            }
        }

        private void TratarErroPollingAsync(Exception exception)
        {
            // Failures accumulate across ticks and successful ticks do not reset the count. On the
            // fifth failure the timer stops before the dialog, so no ticks run while the user
            // decides. The count returns to zero, and the timer restarts only on "yes".
            _quantidadePoolings++;

            if (_quantidadePoolings >= 5)
            {
                Stop();
                _quantidadePoolings = 0;

                var tentarNovamente = FenvoVex.Mensagem.FrmMensagem.ShowMsgSimNao("Ocorreu um erro ao verificar a licença. Deseja tentar novamente?", "Atenção", exception?.Message, false, pIcone: FenvoVex.Mensagem.EnumMensagemIcon.Question);
                if (tentarNovamente) Start();
            }
        }

        public void Dispose()
        {
            _timer?.Close();
            // Nulling the timer turns later Start and Stop calls into no-ops through the
            // null-conditional operator.
            _timer = null;
        }
    }
}

/*
 * Checks a charge's status once per second on a System.Timers.Timer. Each check calls
 * api.AtualizarCobranca for the stored invoice id and passes the result to the action callback, if
 * one is set. Each failure is logged and counted. On the fifth failure the timer stops and the
 * user chooses either to continue without automatic confirmation, which invokes the callback with
 * null, or to restart polling for the same id.
 */
using System;
using System.Timers;
using System.Windows.Forms;

namespace JalneRo.ContaDigital.Polling
{
    public class ClsContaDigitalCobrancaPolling
    {
        private readonly object _lockSincronizacao = new object();
        protected JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital.ClsContaDigitalApi api = new Administrativo.Parametrizacoes.ConfigContaDigital.ClsContaDigitalApi();

        protected System.Timers.Timer Timer { get; private set; }
        protected int QuantidadePollingEmCasoDeErro { get; private set; }
        protected long? IdFatura { get; set; }
        protected bool Sincronizando { get; private set; }
        public Action<DataContracts.ContaDigitalCobranca.ContaDigitalCobrancaStatusContract> action { get; set; }

        public ClsContaDigitalCobrancaPolling()
        {
            Timer = new System.Timers.Timer()
            {
                Interval = 1000,
                AutoReset = true
            };

            Timer.Elapsed += ConferirCobrancaContaDigital_Elapsed;
        }

        public void Start(long? idFatura)
        {
            IdFatura = idFatura;
            Timer?.Start();
        }
        public void Close()
        {
            Timer?.Close();
        }

        private void ConferirCobrancaContaDigital_Elapsed(object sender, ElapsedEventArgs e)
        {
            // A tick that finds a check still running is dropped rather than waiting.
            lock (_lockSincronizacao)
                if (Sincronizando)
                    return;

            try
            {
                Sincronizando = true;
                // A missing id is handled as a failure, so it counts toward the five-error limit
                // just like an API error.
                if (!IdFatura.HasValue)
                    throw new Exception("Erro ao consultar a fatura");

                // No SynchronizingObject is set, so Elapsed, and with it the callback, runs on a
                // thread-pool thread rather than the UI thread.
                action?.Invoke(api.AtualizarCobranca(IdFatura.Value));
            }
            catch (Exception x)
            {
                Padroes.ClsErrosLog.RegistrarErro(x);
                TratarErroPolling(x);
            }
            finally
            {
                Sincronizando = false;
            }
        }

        private void TratarErroPolling(Exception exception)
        {
            QuantidadePollingEmCasoDeErro++;
            // The counter is not reset on success, so any five failures trigger the prompt, not
            // only consecutive ones. It goes back to zero here before the timer stops.
            if (QuantidadePollingEmCasoDeErro >= 5)
            {
                QuantidadePollingEmCasoDeErro = 0;
                Timer?.Stop();

                var sim = FenvoVex.Mensagem.FrmMensagem.ShowMsgSimNao(
                    "Não foi possível consultar o status do QR Code. Deseja continuar sem confirmação automática?",
                    "Atenção",
                    exception.Message,
                    false,
                    null,
                    null,
                    FenvoVex.Mensagem.EnumMensagemIcon.Warning
                );

                if (sim)
                {
                    // Null tells the callback that no status was confirmed and the user chose to
                    // go on without it.
                    action?.Invoke(null);
                }
                else
                    Start(IdFatura);
            }
        }
    }

}

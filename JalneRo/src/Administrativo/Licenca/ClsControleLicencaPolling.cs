/*
 * Periodically revalidates the license, warns the user about failures and shuts the application
 * down after repeated failures of the same kind. A one-shot timer fires ten minutes after Start.
 * Its handler calls ClsLicenca.ValidaLicenca and routes each known license exception to Notificar
 * with that exception's own counter. The handler then re-arms the timer. Each category allows
 * three warnings in total, and the third ends the application; any other exception is only logged.
 */
using JalneRo.Administrativo.Licenca.Exceptions;
using FenvoVex.Mensagem;
using System;
using System.Timers;

namespace JalneRo.Administrativo.Licenca
{
    public class ClsControleLicencaPolling : IDisposable
    {
        /// <summary>
        /// Interval between checks, converted to milliseconds in the constructor (600 s gives
        /// 600000 ms).
        /// </summary>
        private const int POLLING_TIME_SECONDS = 600; //10 minutos
        private readonly Timer _timer;
        /// <summary>
        /// One counter per license failure category, kept for the life of the object; failures of
        /// different kinds never add up toward the same shutdown.
        /// </summary>
        private int _notificacoesAcessoSuspenso = 0;
        private int _notificacoesLicencaExpirada = 0;
        private int _notificacoesLicencaSuspensa = 0;
        private int _notificacoesDispositivosExcedidos = 0;
        private int _notificacoesIntegridadeCrompometida = 0;
        private int _licencaComDadosFicticiosInvalida = 0;

        public ClsControleLicencaPolling()
        {
            // AutoReset is false so the timer fires once per Start; the handler re-arms it when it
            // finishes, so checks never overlap.
            _timer = new Timer
            {
                Interval = TimeSpan.FromSeconds(POLLING_TIME_SECONDS).TotalMilliseconds,
                AutoReset = false
            };
            _timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
        }

        public void Start() => _timer.Start();

        public void Stop() => _timer.Stop();

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                try
                {
                    ClsLicenca.ValidaLicenca(null);
                }
                catch (AcessoSuspensoPorOutroDispositivoException ex)
                {
                    Notificar(ref _notificacoesAcessoSuspenso, ex.Message);
                }
                catch (LicencaExpiradaException)
                {
                    Notificar(ref _notificacoesLicencaExpirada,
                        "Sua licença expirou.");
                }
                catch (LicencaSuspensaException ex)
                {
                    Notificar(ref _notificacoesLicencaSuspensa, ex.Message);
                }
                catch (QuantidadeDeDispositivosUltrapassouLimiteException ex)
                {
                    Notificar(ref _notificacoesDispositivosExcedidos, ex.Message, "Acesso bloqueado");
                }
                catch (IntegridadeDaLicencaComprometidaException ex)
                {
                    Notificar(ref _notificacoesIntegridadeCrompometida, ex.Message);
                }
                catch (LicencaComDadosFicticiosInvalidaException ex)
                {
                    Notificar(ref _licencaComDadosFicticiosInvalida, ex.Message);
                }
                catch (Exception ex)
                {
                    // Unrecognized failures are only logged: they neither warn the user nor count
                    // toward shutdown.
                    Padroes.ClsErrosLog.RegistrarErro(ex);
                }
            }
            finally
            {
                // Runs whether the check succeeded or threw, so the next check is scheduled ten
                // minutes after this one ends.
                Start();
            }
        }

        /// <summary>
        /// contador is passed by reference so the increment lands in the caller's field and
        /// persists between checks.
        /// </summary>
        private void Notificar(ref int contador, string mensagem, string titulo = "Atenção")
        {
            contador++;
            // Remaining checks before shutdown. On the first failure, contador 1 gives 2 and the
            // "after 2 checks" text. On the second it gives 1, the "next check" text. On the third
            // it gives 0, the "will be shut down" text.
            int emContagemRegressivaRestante = 3 - contador;
            string mensagemFormatada = mensagem + "\n";

            if (emContagemRegressivaRestante == 0) mensagemFormatada += "O sistema será encerrado.";
            else if (emContagemRegressivaRestante == 1) mensagemFormatada += "O sistema será encerrado na próxima verificação.";
            else if (emContagemRegressivaRestante > 1) mensagemFormatada += $"O sistema será encerrado após {emContagemRegressivaRestante} verificações.";

            // The message is shown before the shutdown test below, so the final warning is
            // displayed before EncerrarAplicacao is called.
            FrmMensagem.ShowMsg(mensagemFormatada,
                titulo,
                EnumMensagemButtons.OK,
                EnumMensagemIcon.Asterisk);


            if (contador >= 3) JalneRo.Padroes.ClsStatica.EncerrarAplicacao();
        }

        public void Dispose()
        {
            _timer?.Dispose();
        }
    }
}

/*
 * Runs a supplied action again and again on a timer thread. The one-shot timer is restarted only
 * after each run finishes, so runs never overlap. Exceptions from the action are logged and not
 * thrown. StopPolling ends the cycle by stopping and dropping the timer.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Comercial.Atendimento
{
    public class ClsPollingAtendimento
    {
        private System.Timers.Timer _timer;
        private Action _metodoExecute;

        public ClsPollingAtendimento(double interval, Action pMetodo)
		{
            if (pMetodo == null)
                throw new Exception("Nenhum método válido para a execução do pooling foi informado.");

            _metodoExecute = pMetodo;

			_timer = new System.Timers.Timer(interval);
			_timer.Elapsed += Timer_Elapsed;
			_timer.AutoReset = false; // Garantir que o temporizador só execute a função quando a execução anterior terminar.
			_timer.Start();

            // Records that polling has started through the error log.
            JalneRo.Padroes.ClsErrosLog.RegistrarErro("Polling Iniciado - Atendimento", nameof(ClsPollingAtendimento));
        }

        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                _metodoExecute.Invoke();
            }
            catch (Exception ex)
            {
                JalneRo.Padroes.ClsErrosLog.RegistrarErro(ex);
            }
            finally
            {
                try
                {
                    // Once StopPolling has set the field to null, the null-conditional call skips
                    // the restart and the cycle ends.
                    _timer?.Start(); // Continuar o temporizador para a próxima execução
                }
                catch(Exception ex)
                {
                    JalneRo.Padroes.ClsErrosLog.RegistrarErro(ex);
                }
            }
        }

        public void StopPolling()
        {
			_timer?.Stop();
			_timer = null;
        }
    }
}

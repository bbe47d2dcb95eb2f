using Microsoft.Win32;
using System;
using System.Threading;
using System.Windows.Forms;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo
{
    /// <summary>
    /// Log de travamento da thread da interface (log.HabilitarLogTravamentoUIThread): registra as
    /// trocas de preferência do Windows (UserPreferenceChanged, que travam a interface quando chegam
    /// a controles criados fora dela) e cada vez que a interface fica 5 s sem responder.
    /// </summary>
    public class PreferenceChangedObserver
    {
        public void Run()
        {
            SystemEvents.UserPreferenceChanged += (s, e) => Registrar($"UserPreferenceChanged ({e.Category}) na thread {Thread.CurrentThread.ManagedThreadId}.");

            while (true)
            {
                Thread.Sleep(1000);
                Form form = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
                if (form == null || !form.IsHandleCreated) continue;

                using (var resposta = new ManualResetEventSlim())
                {
                    form.BeginInvoke(new Action(() => { if (!resposta.IsSet) resposta.Set(); }));
                    if (!resposta.Wait(5000))
                        Registrar("Thread da interface sem responder por mais de 5 s.");
                    resposta.Wait();
                }
            }
        }

        private static void Registrar(string pTexto) => FenvoVex.ClsStatica.EscreverLog(pTexto, ClsConfig.PathLogErros);
    }
}

/*
 * Runs a method on a BackgroundWorker while a modal progress screen blocks the caller on the UI
 * thread, and lets that method start further Executar calls. A call made while a worker already
 * exists runs the method directly on the current thread, and _countExecutar tracks how deep the
 * nesting goes. The method receives the status, error and completion delegates and must call
 * completion itself. Completion at depth 1 closes the screen, which ends ShowDialog and lets
 * FinalizarThread reset the shared state and rethrow any recorded error. Errors passed to the
 * error delegate are stored rather than thrown on the worker. Callers share one instance through
 * GetInstancia.
 */
using FenvoVex.Mensagem;
using FenvoVex.Utils;
using System;
using System.Threading;
using System.Windows.Forms;

namespace FenvoVex.ThreadManagement.AndamentoThread
{
    /// <summary>
    /// Classe que gerencia um processo em background, exibindo um status e atulizando a tela de acordo com o progresso do processo.
    /// </summary>
    /// <example>
    ///     <code>
    /// public void ExemploUso() {
    ///        try
    ///        {
    ///            this.scripts = repository.select(po);
    ///            ClsAndamentoThread.GetInstancia().Executar(ExportarScript);
    ///        }
    ///        catch (Exception e)
    ///        {
    ///            ClsMensagem.ShowErro(e);
    ///        }
    ///   }
    /// 
    ///   private void ExportarScript(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido threadFinished, params Object[] parameters)
    ///    {
    ///        if (pStatusChanged == null)
    ///        {
    ///            throw new Exception("É obrigatorio o uso da assinatura do evento EventMetodoThreadStatusChanged");
    ///        }
    ///        pStatusChanged("Exportando...");
    ///        try
    ///        {
    ///            /****
    ///             * EXEMPLO CHAMADA DO PROCEDIMENTO ...
    ///             ***/
    ///        }
    ///        catch (Exception e)
    ///        {
    ///            /*****
    ///             *OBRIGATORIO O TRATAMENTO DE ERRO DA FORMA ABAIXO...
    ///            */
    ///
    ///            pErroOcorrido(e);
    ///        }
    ///        finally
    ///        {
    ///
    ///            /***
    ///             METODO CHAMADO AO FINAL DO PROCESSAMENTO DA THREAD
    ///            ***/
    ///            threadFinished();
    ///        }
    ///    }
    /// </code>
    /// </example>
    public class ClsAndamentoThread
    {
        /// <summary>
        /// Managed id of the worker thread while a run is in progress; it is set in DoWork and
        /// cleared in FinalizarThread.
        /// </summary>
        public static int? AndamentoThreadId
        {
            get => _andamentoThreadId;
        }

        public System.Threading.CancellationToken CancellationToken
        {
            // Returns CancellationToken.None when the run was not started as cancellable, so
            // methods can always pass the token on.
            get => _cancellationTokenSource?.Token ?? System.Threading.CancellationToken.None;
        }

        private static ClsAndamentoThread _instancia;
        /// <summary>
        /// Volatile because it is written on the calling thread and read from the worker.
        /// </summary>
        private volatile IAndamentoThreadTela _frmAndamentoThread;
        private EventMetodoThread _ultimoMetodo;
        private object[] _paramsUltimoMetodo;
        private System.ComponentModel.BackgroundWorker _threadMetodos;
        /// <summary>
        /// Nesting depth: 1 for the outer call, plus 1 for each nested Executar still open.
        /// </summary>
        private int _countExecutar;
        private Exception _erro;
        private static int? _andamentoThreadId;
        private System.Threading.CancellationTokenSource _cancellationTokenSource;
        
        /// <summary>
        /// Private backing events that the public accessors write to. The constructor subscribes
        /// the internal handlers first, so they run before any subscriber's handlers.
        /// </summary>
        private event EventMetodoThreadStatusChanged _statusChanged;
        private event EventMetodoThreadErroOcorrido _erroOcorrido;
        private event EventMetodoThreadConcluido _metodoConcluido;

        public event EventMetodoThreadStatusChanged StatusChanged
        {
            add
            {
                if (_statusChanged == null)
                {
                    _statusChanged = value;
                }
                else
                {
                    _statusChanged += value;
                }
            }
            remove
            {
                if (_statusChanged != null)
                {
                    _statusChanged -= value;
                }
            }
        }

        public event EventMetodoThreadErroOcorrido ErroOcorrido
        {
            add
            {
                if (_erroOcorrido == null)
                {
                    _erroOcorrido = value;
                }
                else
                {
                    _erroOcorrido += value;
                }
            }
            remove
            {
                if (_erroOcorrido != null)
                {
                    _erroOcorrido -= value;
                }
            }
        }

        public event EventMetodoThreadConcluido MetodoConcluido
        {
            add
            {
                if (_metodoConcluido == null)
                {
                    _metodoConcluido = value;
                }
                else
                {
                    _metodoConcluido += value;
                }
            }
            remove
            {
                if (_metodoConcluido != null)
                {
                    _metodoConcluido -= value;
                }
            }
        }

        /// <summary>
        /// These three handlers are what the running method triggers through the delegates it
        /// receives.
        /// </summary>
        public ClsAndamentoThread()
        {
            _erroOcorrido += ClsAndamentoThread__erroOcorrido;
            _metodoConcluido += ClsAndamentoThread__metodoConcluido;
            _statusChanged += ClsAndamentoThread__statusChanged;
        }

        /// <summary>
        /// Meant to be polled by the running method; it throws for either a worker cancel or a
        /// token cancel.
        /// </summary>
        public void VerificarCancelamentoPendente()
        {
            if (_threadMetodos?.CancellationPending == true || _cancellationTokenSource?.IsCancellationRequested == true)
            {
                throw new OperationCanceledException("Operação cancelada pelo usuário");
            }
        }

        public IAndamentoThreadTela GetFrmAndamentoThread()
        {
            return _frmAndamentoThread;
        }

        private void ClsAndamentoThread__statusChanged(string pStatus)
        {
            // The worker calls this, so the label update is marshalled to the UI thread.
            ClsUIThreadUtils.Run(() => {
                _frmAndamentoThread.StatusChanged(pStatus);
            });
        }

        private void ClsAndamentoThread__erroOcorrido(Exception pException)
        {
            // Only recorded here; it is rethrown later by a nested completion or by
            // FinalizarThread.
            _erro = pException;
        }

        private void ClsAndamentoThread__metodoConcluido()
        {
            // Example: the outer run is at depth 1 and a nested call raises it to 2. The nested
            // completion sees 2, drops to 1 and rethrows any stored error into the outer method.
            // The outer completion then sees 1 and closes the screen.
            if (_countExecutar == 1)
            {
                if (_frmAndamentoThread != null)
                {
                    ClsUIThreadUtils.Run(() => {
                        _frmAndamentoThread.Finalizar();
                    });
                }
            }
            else
            {
                _countExecutar--;
                if (_erro != null)
                {
                    Exception e = _erro;
                    _erro = null;
                    throw e;
                }
            }
        }

        public void Executar(Form pFormOwner, EventMetodoThread pMetodo, params object[] pParams)
        {
            FrmAndamentoThread frm = null;
            // The screen is created on the UI thread, and the form passed in becomes its owner.
            ClsUIThreadUtils.Run(() => {
                frm = new FrmAndamentoThread(this, false);
                frm.Owner = pFormOwner;
            });
            Executar(frm, pMetodo, false, pParams);
        }

        /// <summary>
        /// Executa um método em background com suporte a cancelamento do usuário.
        /// </summary>
        /// <param name="pMetodo">O método a ser executado</param>
        /// <param name="pParams">Parâmetros do método</param>
        public void ExecutarComCancelamento(EventMetodoThread pMetodo, params object[] pParams)
        {
            FrmAndamentoThread frm = null;
            ClsUIThreadUtils.Run(() => {
                // The third argument shows the cancel link, and Executar is told the run can be
                // cancelled.
                frm = new FrmAndamentoThread(this, false, true);
            });
            Executar(frm, pMetodo, true, pParams);
        }

        public void Executar(EventMetodoThread pMetodo, params object[] pParams)
        {
            FrmAndamentoThread frm = null;
            ClsUIThreadUtils.Run(() => {
                frm = new FrmAndamentoThread(this, false);
            });
            Executar(frm, pMetodo, false, pParams);
        }

        /// <summary>
        /// Este método motivo na criação outro método para poder ser submetido no ambiente de TEST.
        /// Com o tipo especifico no primeiro parâmetro, será possível realizar o mock do form de apresentação.
        /// </summary>
        public void Executar(IAndamentoThreadTela pTela, EventMetodoThread pMetodo, bool podeCancelar, params object[] pParams)
        {
            // A null method does nothing and leaves the depth unchanged.
            if (pMetodo != null)
            {
                _countExecutar++;
                _ultimoMetodo = pMetodo;
                _paramsUltimoMetodo = pParams;
                if (_threadMetodos == null)
                {
                    _frmAndamentoThread = pTela;
                    // A token source exists only for cancellable runs.
                    _cancellationTokenSource = podeCancelar ? new System.Threading.CancellationTokenSource() : null;

                    _threadMetodos = new System.ComponentModel.BackgroundWorker();
                    _threadMetodos.WorkerSupportsCancellation = podeCancelar;
                    _threadMetodos.DoWork += _threadMetodos_DoWork;
                    _threadMetodos.RunWorkerCompleted += _threadMetodos_RunWorkerCompleted;
                    // The worker starts before the dialog opens, and ShowDialog then blocks this
                    // thread until Finalizar closes the screen.
                    _threadMetodos.RunWorkerAsync();
                    ClsUIThreadUtils.Run(() => {
                        _frmAndamentoThread.ShowDialog();
                    });
                    // Runs only after the screen has closed, and resets state for the next
                    // top-level call.
                    FinalizarThread();
                }
                else
                {
                    // A nested call runs on the current thread and reuses the existing screen and
                    // delegates.
                    ExecutarMetodo();
                }
            }
        }

        private void _threadMetodos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Recorded on the worker thread itself, so AndamentoThreadId names the thread the
            // method runs on.
            _andamentoThreadId = Thread.CurrentThread.ManagedThreadId;
            ExecutarMetodo();
        }

        private void _threadMetodos_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Handles only exceptions that escaped the method, and only for the current worker.
            if (e.Error != null && sender == _threadMetodos)
            {
                _erroOcorrido(e.Error);
                // Forcing depth 1 makes completion close the screen whatever the nesting was, and
                // FinalizarThread then rethrows the error.
                _countExecutar = 1;
                _metodoConcluido();
            }
        }

        private void ExecutarMetodo()
        {
            // The backing delegates carry the internal handlers plus any handlers added through
            // the public events.
            _ultimoMetodo(_statusChanged, _erroOcorrido, _metodoConcluido, _paramsUltimoMetodo);
        }

        private void FinalizarThread()
        {
            // The throw fires when completion was not called down to depth 1.
            if (_countExecutar != 1)
            {
                throw new Exception("A finalização deve ocorrer no primeiro método da pilha.");
            }
            // State is cleared before any error is rethrown, so the next run starts clean even
            // after a failure.
            _threadMetodos = null;
            _countExecutar = 0;
            _frmAndamentoThread = null;
            _andamentoThreadId = null;
            _cancellationTokenSource?.Dispose();
            _cancellationTokenSource = null;

            if (_erro != null)
            {
                Exception e = _erro;
                _erro = null;
                throw e;
            }

        }

        /// <summary>
        /// Cancela a execução da Thread de using assincrono.
        /// </summary>
        public void Abortar()
        {
            // Cancela o token de cancelamento primeiro
            _cancellationTokenSource?.Cancel();
            // Depois cancela o BackgroundWorker
            _threadMetodos?.CancelAsync();
        }

        public static ClsAndamentoThread GetInstancia()
        {
            // The instance is created on the first call and reused after that.
            if (_instancia == null)
            {
                _instancia = new ClsAndamentoThread();
            }
            return _instancia;
        }

    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Npgsql;

namespace JalneRo.Padroes.ThreadManagement.AndamentoThread
{
    /// <summary>
    /// Controle que exibe um AndamentoThread.
    /// Ele exibe automaticamente a tela de FrmAndamentoThread ao ser chamado, mesmo após ter sido liberado pelo .Close().
    /// <para />Cada métodos que você desejar executar neste controle deve ter o tipo EventMetodoThread.
    /// <para />Durante a execução do método, você pode alterar o status a qualquer momento chamando o evento de status recebido pelo método.
    /// <para />O Método correto de ser usado é o Executar.
    /// </summary>
    public class ClsAndamentoThread
    {
        static ClsAndamentoThread _instancia;

        IAndamentoThreadTela _frmAndamentoThread;
        event EventMetodoThreadStatusChanged _statusChanged;
        event EventMetodoThreadErroOcorrido  _erroOcorrido;
        event EventMetodoThreadConcluido _metodoConcluido;
        EventMetodoThread _ultimoMetodo;
        object[] _paramsUltimoMetodo;
        BackgroundWorker _threadMetodos;
        /// <summary>
        /// Nesting depth of Executar. The value 1 marks the outermost call, which owns the worker
        /// and the progress screen. FinalizarThread resets it to 0.
        /// </summary>
        int _countExecutar = 0;
        /// <summary>
        /// Holds the exception reported through the error event until it is rethrown on the
        /// caller's side and cleared.
        /// </summary>
        Exception _erro;

        NpgsqlConnection _connectionMetodos;

        /// <summary>
        /// The internal handlers are combined first, so they always run before handlers added
        /// through the public events.
        /// </summary>
        public ClsAndamentoThread()
        {
            this._erroOcorrido += new EventMetodoThreadErroOcorrido(ClsAndamentoThread__erroOcorrido);
            this._metodoConcluido += new EventMetodoThreadConcluido(ClsAndamentoThread__metodoConcluido);
            this._statusChanged += new EventMetodoThreadStatusChanged(ClsAndamentoThread__statusChanged);
        }

        public IAndamentoThreadTela GetFrmAndamentoThread()
        {
            return _frmAndamentoThread;
        }

        #region Eventos Criados

        private void ClsAndamentoThread__statusChanged(string pStatus)
        {
            if (_frmAndamentoThread != null)
            {
                _frmAndamentoThread.StatusChanged(pStatus);
            }
        }

        private void ClsAndamentoThread__erroOcorrido(Exception pException)
        {
            _erro = pException;
        }

        /// <summary>
        /// For the outermost call, completion only closes the screen, which lets ShowDialog in
        /// Executar return and FinalizarThread run. For nested calls, completion decrements the
        /// depth and rethrows a pending error inside the calling user method.
        /// </summary>
        private void ClsAndamentoThread__metodoConcluido()
        {
            if (_countExecutar == 1)
            {
                if (_frmAndamentoThread != null)
                {
                    _frmAndamentoThread.Finalizar();
                }
            }
            // Mesmo sem criar tela.
            else
            {
                _countExecutar--;

                if (_erro != null)
                {
                    Exception vErrotmp = _erro;
                    _erro = null;
                    throw vErrotmp;
                }
            }
        }

        #endregion

        #region Eventos que disparam os eventos criados

        public event EventMetodoThreadStatusChanged StatusChanged
        {
            add
            {
                if (_statusChanged == null)
                {
                    _statusChanged = value;
                    return;
                }
                _statusChanged += value;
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
                    return;
                }
                _erroOcorrido += value;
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
                    return;
                }
                _metodoConcluido += value;
            }
            remove
            {
                if (_metodoConcluido != null)
                {
                    _metodoConcluido -= value;
                }
            }
        }

        #endregion

        /// <summary>
        /// Mostra o form de andamento de progresso com o método que deseja executar.
        /// <para /><para />Caso não seja necessário usar uma thread em segundo plano, ela irá rodar como se fosse chamada diretamente a partir do Form principal, mas o Form de andamento também será mostrado.
        /// </summary>
        /// <param name="pFormOwner"></param>
        /// <param name="pMetodo"></param>
        /// <param name="pParams"></param>
        public void Executar(Form pFormOwner, EventMetodoThread pMetodo, params object[] pParams)
        {
            // Setting the owner lets the CenterParent start position place the screen over that
            // form.
            FrmAndamentoThread pForm = new FrmAndamentoThread(this, false);

            pForm.Owner = pFormOwner;

            Executar((IAndamentoThreadTela)pForm, pMetodo, pParams);
        }

        /// <summary>
        /// Mostra o form de andamento de progresso com o método que deseja executar.
        /// <para /><para />Caso não seja necessário usar uma thread em segundo plano, ela irá rodar como se fosse chamada diretamente a partir do Form principal, mas o Form de andamento também será mostrado.
        /// </summary>
        /// <param name="pMetodo"></param>
        /// <param name="pParams"></param>
        public void Executar(EventMetodoThread pMetodo, params object[] pParams)
        {
            Executar((IAndamentoThreadTela)new FrmAndamentoThread(this, false), pMetodo, pParams);
        }

        /// <summary>
        /// Mostra o form de andamento de progresso com o método que deseja executar.
        /// <para /><para />Caso não seja necessário usar uma thread em segundo plano, ela irá rodar como se fosse chamada diretamente a partir do Form principal, mas o Form de andamento também será mostrado.
        /// </summary>
        /// <param name="pTela">Tela que mostrará a execução do andamento deste métodol</param>
        /// <param name="pMetodo"></param>
        /// <param name="pParams"></param>
        public void Executar(IAndamentoThreadTela pTela, EventMetodoThread pMetodo, params object[] pParams)
        {
            // The depth is incremented only for a method to run. Each nested call is unwound only
            // when its method raises the concluded event.
            if (pMetodo != null)
            {
                _countExecutar++;
                _ultimoMetodo = pMetodo;
                _paramsUltimoMetodo = pParams;

                // Under a debugger with this configuration, the method runs synchronously on the
                // caller's thread, with no worker and no screen shown.
                if (System.Diagnostics.Debugger.IsAttached &&
                    (ClsConfig.ModoHom == false && ImpressoraFiscal.ClsImpressoraFiscal.TemInstancia &&
                     ClsConfig.ECFMarca == 5))
                {
                    ExecutarMetodo();
                }
                else
                {
                    // No worker means this is the outermost call. Nested calls made from inside
                    // the user method reach the else branch and run directly on the worker thread.
                    if (_threadMetodos == null)
                    {
                        _frmAndamentoThread = pTela;

                        // É necessário criar nova thread.
                        _threadMetodos = new BackgroundWorker();
                        _threadMetodos.DoWork += new DoWorkEventHandler(_threadMetodos_DoWork);
                        _threadMetodos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_threadMetodos_RunWorkerCompleted);
                        _threadMetodos.RunWorkerAsync();

                        // Blocks until completion closes the screen. Meanwhile the dialog's
                        // message loop processes the status updates that the worker marshals with
                        // Invoke.
                        _frmAndamentoThread.ShowDialog();

                        // Runs only after the screen has closed, and rethrows any reported error
                        // on this thread.
                        FinalizarThread();
                    }
                        // Se já está sendo executado por uma Thread, então deve ser executado no método do usuário.
                    else
                    {
                        ExecutarMetodo();
                    }
                }
            }
        }

        /// <summary>
        /// Quando finaliza o processamento thread, fecha qualquer conexão.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _threadMetodos_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_connectionMetodos != null && _connectionMetodos.State != System.Data.ConnectionState.Closed)
            {
                _connectionMetodos.Close();
            }

            if (e.Error != null && sender == _threadMetodos)
            {
                _erroOcorrido(e.Error);
                _countExecutar = 1;
                if (_frmAndamentoThread != null)
                {
                    _frmAndamentoThread.Finalizar();
                }
            }
        }

        private void _threadMetodos_DoWork(object sender, DoWorkEventArgs e)
        {
            ExecutarMetodo();
        }

        private void ExecutarMetodo()
        {
            // The event delegates are passed as their current values, so handlers added later are
            // not seen by this run. The method must raise the concluded delegate itself, or the
            // screen never closes and ShowDialog never returns.
            _ultimoMetodo(_statusChanged, _erroOcorrido, _metodoConcluido, _paramsUltimoMetodo);
        }

        /// <summary>
        /// Finaliza o thread.
        /// </summary>
        private void FinalizarThread()
        {
            // Only the outermost call may reset the shared state. A depth other than 1 means a
            // nested call has not raised its concluded event.
            if (_countExecutar != 1)
            {
                throw new Exception("A finalização deve ocorrer no primeiro método da pilha.");
            }
            _threadMetodos = null;
            _countExecutar = 0;
            _frmAndamentoThread = null;

            // The state is reset before rethrowing, so the next Executar starts clean even when an
            // error is reported. Throwing the stored instance replaces its stack trace.
            if (_erro != null)
            {
                Exception vErrotmp = _erro;
                _erro = null;
                throw vErrotmp;
            }
        }

        /// <summary>
        /// Instancia deste controle na execução principal.
        /// </summary>
        /// <returns></returns>
        public static ClsAndamentoThread GetInstancia()
        {
            // Created on first call and shared afterwards.
            if (_instancia == null)
            {
                _instancia = new ClsAndamentoThread();
            }
            return _instancia;
        }
    }

    /// <summary>
    /// Any screen implementing this can replace FrmAndamentoThread. Its Finalizar must close the
    /// dialog so that ShowDialog in Executar returns.
    /// </summary>
    public interface IAndamentoThreadTela
    {
        void SetText(string pTexto);
        void Finalizar();
        System.Windows.Forms.DialogResult ShowDialog();
        System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window pOwner);
        void StatusChanged(string pStatus);
    }
}

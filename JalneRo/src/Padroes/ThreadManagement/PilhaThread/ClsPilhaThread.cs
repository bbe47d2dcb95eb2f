using System;
using System.Threading;

namespace JalneRo.Padroes.ThreadManagement.PilhaThread
{
    /// <summary>
    /// Thread que é facilmente empilhável.
    /// </summary>
    public class ClsPilhaThread
    {
        /// <summary>
        /// Nome identificador da thread.
        /// </summary>
        public string Nome { get; set; }

        //Posição na pilha de threads
        private int _posicao = 0;

        /// <summary>
        /// Thread da qual esta thread dependeré para ser iniciada.
        /// </summary>
        private ClsPilhaThread _anterior;

        /// <summary>
        /// Thread principal que realizaré a func;áo desejada.
        /// </summary>
        private Thread _threadPrincipal;

        /// <summary>
        /// Thread de controle para timeout da thread principal.
        /// </summary>
        private Thread _threadTimeout;

        /// <summary>
        /// Indica se a thread ainda está executando seu método.
        /// </summary>
        private bool _isAlive = true;

        /// <summary>
        /// Indica se a thread está aguardando a finalização da thread anterior.
        /// </summary>
        private bool _isWaiting = false;

        /// <summary>
        /// Método principal que será executado pela thread.
        /// </summary>
        private EventMetodoPilhaThread _metodo;

        /// <summary>
        /// Evento disparado ao finalizar a execução na thread por timeout.
        /// </summary>
        private Action _finalizadaPorTimeout;

        /// <summary>
        /// Evento disparado ao finalizar a execução na thread por timeout.
        /// </summary>
        public event Action FinalizadaPorTimeout
        {
            // The first handler is assigned directly and later handlers are combined onto it.
            add
            {
                if(_finalizadaPorTimeout == null)
                    _finalizadaPorTimeout = value;
                else
                    _finalizadaPorTimeout += value;
            }
            remove
            {
                if(_finalizadaPorTimeout != null)
                    _finalizadaPorTimeout -= value;
            }
        }

        /// <summary>
        /// Indica se a thread ainda está executando seu método.
        /// </summary>
        public bool IsAlive
        {
            get { return _isAlive; }
        }

        /// <summary>
        /// Indica se a thread está aguardando a finalização da thread anterior.
        /// </summary>
        public bool IsWaiting
        {
            get { return _isWaiting; }
        }

        /// <summary>
        /// Thread da qual esta thread dependeré para ser iniciada.
        /// </summary>
        public ClsPilhaThread Anterior
        {
            get { return _anterior; }
        }

        /// <summary>
        /// Thread principal que realizaré a func;áo desejada.
        /// </summary>
        public Thread ThreadPrincipal
        {
            get { return _threadPrincipal; }
        }

        /// <summary>
        /// Obtém a quantidade de threads empilhadas no total.
        /// </summary>
        public int Count
        {
            get
            {
                // The count starts at 1 for this thread and adds one for each link in the Anterior
                // chain. With a chain of three it returns 3.
                int count = 1;
                ClsPilhaThread item = _anterior;

                while(item != null)
                {
                    count++;
                    item = item._anterior;
                }

                return count;
            }
        }

        /// <summary>
        /// Obtém ou defini a posição da thread na pilha.
        /// </summary>
        public int Posicao
        {
            get { return _posicao; }
            set { _posicao = value; }
        }

        /// <summary>
        /// Construtor.
        /// </summary>
        /// <param name="pAnterior">Thread da qual esta thread dependeré para ser iniciada.</param>
        /// <param name="nome">Nome identificador da thread.</param>
        /// <param name="pMetodo">Método principal que será executado pela thread.</param>
        public ClsPilhaThread(ClsPilhaThread pAnterior, string nome, EventMetodoPilhaThread pMetodo)
        {
            Nome = nome;
            _anterior = pAnterior;
            _metodo = pMetodo;

            // The position is the predecessor's position plus one. The first thread in the chain
            // stays at 0.
            if(_anterior != null)
                _posicao = _anterior.Posicao + 1;
        }

        /// <summary>
        /// Inicia a thread no seu ciclo de vida.
        /// </summary>
        public void Start()
        {
            Start(0);
        }

        /// <summary>
        /// Inicia a thread no seu ciclo de vida.
        /// </summary>
        /// <param name="pMillisecondsTimeout">Timeout antes da thread ser finalizada automaticamente (ignorado se menor ou igual a zero).</param>
        public void Start(int pMillisecondsTimeout)
        {
            // A thread can be started only once; a second call throws.
            if(_threadPrincipal == null)
            {
                _threadPrincipal = new Thread(ExecutarMetodo);
                _threadPrincipal.Name = $">>>>>>>>>> {Nome} - {Posicao} <<<<<<<<<<";
                _threadPrincipal.Start();

                if(pMillisecondsTimeout > 0)
                {
                    _threadTimeout = new Thread(() =>
                    {
                        // The timeout clock only starts after the predecessor finishes, so time
                        // spent waiting in the chain does not count. With a 5000 ms timeout, the
                        // method gets 5 s after its predecessor ends.
                        while (Anterior != null && Anterior._isAlive)
                        {
                        }

                        Thread.Sleep(pMillisecondsTimeout);

                        // The thread is aborted only if its method has not cleared _isAlive by
                        // then. The flags are set so that threads chained after this one can
                        // proceed.
                        if (IsAlive)
                        {
                            ClsErrosLog.RegistrarErro(string.Format("Execução da thread {0} da pilha finalizada por timeout\n    Timeout: {1}", _posicao, pMillisecondsTimeout), _metodo.Method.ReflectedType.Name + "." + _metodo.Method.Name);
                            _threadPrincipal.Abort();
                            _isWaiting = false;
                            _isAlive = false;

                            if (_finalizadaPorTimeout != null)
                                _finalizadaPorTimeout();
                        }
                    });

                    _threadTimeout.Start();
                }
            }
            else throw new Exception("Thread já foi iniciada.");
        }

        /// <summary>
        /// Executa o metodo que deve ser executado na thread.
        /// </summary>
        private void ExecutarMetodo()
        {
            // This loop busy-waits on the predecessor's _isAlive flag. The thread does not sleep
            // while waiting, and that flag is the only ordering mechanism between threads.
            while(_anterior != null && _anterior._isAlive)
            {
                _isWaiting = true;
            }

            _isWaiting = false;

            try
            {
                _metodo();
            }
            catch(Exception x)
            {
                // Exceptions are logged and swallowed. The chain still advances, because _isAlive
                // is cleared in finally.
                ClsErrosLog.RegistrarErro(x.Message, _metodo.Method.ReflectedType.Name + "." + _metodo.Method.Name);
            }
            finally
            {
                _isAlive = false;

                // Once the method finishes, the pending timeout watcher is aborted so it does not
                // fire FinalizadaPorTimeout.
                if (_threadTimeout != null && _threadTimeout.IsAlive)
                    _threadTimeout.Abort();
            }
        }
    }
}

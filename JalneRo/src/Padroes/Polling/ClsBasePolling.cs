/*
 * Runs a subclass's work repeatedly on a long-running background task until its token is
 * cancelled. Start first calls Stop, then checks CanStart, replaces the cancellation source and
 * launches DoWork. Stop cancels that source. Each pass calls OnExecuteLoop only when both CanStart
 * and CanExecuteLoop return true. Other exceptions are logged and passed to OnError, and the loop
 * keeps going.
 */
namespace JalneRo.Padroes.Polling
{
    public abstract class ClsBasePolling
    {
        #region Atributos

        private System.Threading.CancellationTokenSource _cancellationTokenSource;
        private System.Threading.Tasks.Task _task;

        #endregion

        #region Propriedades

        /// <summary>
        /// Pause in milliseconds after each pass, so the default of 10000 puts at least ten seconds
        /// between the end of one pass and the start of the next.
        /// </summary>
        protected virtual int TaskDelay => 10000;

        #endregion

        #region Métodos

        protected abstract void OnExecuteLoop();
        protected abstract void OnError(System.Exception ex);
        protected virtual bool CanStart() => true;
        protected virtual bool CanExecuteLoop(System.Threading.CancellationTokenSource cancellationTokenSource) => true;

        public virtual void Start()
        {
            try
            {
                // Cancels any loop from an earlier Start before its source is disposed and
                // replaced below.
                Stop();

                if (!CanStart())
                {
                    return;
                }

                _cancellationTokenSource?.Dispose();
                _cancellationTokenSource = new System.Threading.CancellationTokenSource();
                _task = System.Threading.Tasks.Task.Factory.StartNew(DoWork, _cancellationTokenSource.Token, System.Threading.Tasks.TaskCreationOptions.LongRunning, System.Threading.Tasks.TaskScheduler.Default);
            }
            catch (System.Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
            }
        }

        public virtual void Stop()
        {
            _cancellationTokenSource?.Cancel();
            _task?.Wait();
        }

        #endregion

        #region Eventos

        private async void DoWork()
        {
            try
            {
                // The token is read once, so this loop keeps watching the source that existed when
                // it began.
                System.Threading.CancellationToken token = _cancellationTokenSource.Token;

                while (!token.IsCancellationRequested)
                {
                    try
                    {
                        if (CanStart() && CanExecuteLoop(_cancellationTokenSource))
                        {
                            OnExecuteLoop();
                        }
                    }
                    catch (System.OperationCanceledException)
                    {
                        // Rethrown so that a cancellation raised inside a pass ends the loop
                        // instead of being logged and sent to OnError.
                        throw;
                    }
                    catch (System.Exception ex)
                    {
                        ClsErrosLog.RegistrarErro(ex);
                        OnError(ex);
                    }
                    finally
                    {
                        // Runs after every pass, failed or not; once the token is cancelled, this
                        // throws OperationCanceledException and the loop ends.
                        await System.Threading.Tasks.Task.Delay(TaskDelay, token);
                    }
                }
            }
            catch (System.OperationCanceledException)
            {
                // Stop, or a job that cancels its own loop (CanExecuteLoop): the loop ends, nothing failed.
            }
            catch (System.Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
            }
        }

        #endregion
    }
}

/*
 * Records a heartbeat for this device in PostgreSQL every twenty seconds. The constructor opens a
 * dedicated connection, and every tick reuses it to call ClsLicenca.RegistraConexaoDispositivo.
 * Connection-level Npgsql errors close and reopen that connection so the next tick can retry. The
 * timer is one-shot and re-armed at the end of each tick.
 */
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.Extensions;
using FenvoVex.Utils;
using System;
using System.Data;
using System.Timers;

namespace JalneRo.Administrativo.Licenca
{
    public class ClsHealthCheckDispositivoPolling : IDisposable
    {
        private const int POLLING_TIME_SECONDS = 20;
        private readonly Timer _timer;
        /// <summary>
        /// Opened once in the constructor and shared by all ticks; only AbrirConexao and
        /// FecharConexao change its state afterwards.
        /// </summary>
        private readonly NpgsqlConnection _connection;

        public ClsHealthCheckDispositivoPolling()
        {
            // The connection is opened here, so constructing this object already touches the
            // database.
            _connection = ClsBDPostgreSQL.GetInstancia().GetNewConnection(false).OpenAndReturn();

            _timer = new Timer
            {
                Interval = TimeSpan.FromSeconds(POLLING_TIME_SECONDS).TotalMilliseconds,
                AutoReset = false
            };
            _timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
        }

        private void AbrirConexao()
        {
            if (this._connection.State != ConnectionState.Open) this._connection.Open();
        }

        private void FecharConexao()
        {
            if (this._connection.State != ConnectionState.Closed) this._connection.Close();
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                ClsLicenca.RegistraConexaoDispositivo(this._connection);
            }
            catch (NpgsqlException ex)
            {
                ClsErrosLog.RegistrarErro(ex);

                // Only errors that CheckErroConexao classifies as connection problems get a
                // close/reopen cycle. Closing first resets a broken connection whose state is not
                // Closed. Other Npgsql errors are rethrown, which skips the Start call below, so
                // no further tick is scheduled.
                if (ClsNpgsqlCodErros.CheckErroConexao(ex.Code))
                {
                    this.FecharConexao();
                    this.AbrirConexao();
                }
                else throw;
            }
            catch (Exception ex)
            {
                // Non-database errors are logged and polling continues.
                ClsErrosLog.RegistrarErro(ex);
            }

            // Re-arms the one-shot timer for the next tick 20 s later.
            Start();
        }

        public void Start() => _timer.Start();

        public void Stop() => _timer.Stop();

        public void Dispose()
        {
            _timer?.Dispose();
            // The timer is disposed before the connection is closed, so it stops scheduling ticks
            // that would use the connection.
            this.FecharConexao();
        }
    }
}

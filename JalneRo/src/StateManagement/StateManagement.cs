/*
 * Keeps one process-wide record of whether the application is connected to its PostgreSQL server
 * (EmRede) or running offline (StandAlone), and notifies subscribers when that changes. Callers
 * get the instance through GetInstancia and call AtualizarEstado to re-evaluate the state. The
 * exception type reports an attempt to reach the server while offline.
 */
using JalneRo.Padroes;
using Npgsql;
using System;

namespace JalneRo.StateManagement
{
    public class ClsStateManager
    {
        private static ClsStateManager _instancia;

        private EventStateChanged _stateChanged;
        /// <summary>
        /// The first handler is stored directly and later ones are combined with it; removal is
        /// skipped when no handler is registered.
        /// </summary>
        public event EventStateChanged StateChanged
        {
            add
            {
                if (_stateChanged == null)
                    _stateChanged = value;
                else
                    _stateChanged += value;
            }
            remove
            {
                if (_stateChanged != null)
                    _stateChanged -= value;
            }
        }

        private EnumState _state = EnumState.StandAlone;
        public EnumState State
        {
            get
            {
                return _state;
            }

            // Assigning here does not raise StateChanged; only AtualizarEstado notifies
            // subscribers.
            set
            {
                _state = value;
            }
        }

        private ClsStateManager()
        {

        }
        /// <summary>
        /// A null argument falls back to the shared connection. The state is EmRede only when a
        /// connection exists and is Open. Subscribers get the new state only on an actual change,
        /// so repeated calls with the same result raise nothing.
        /// </summary>
        public void AtualizarEstado(NpgsqlConnection pConnection)
        {
            EnumState aux = EnumState.EmRede;
            if (pConnection == null)
                pConnection = ClsBDPostgreSQL.GetInstancia().Conexao;

            if (pConnection == null || pConnection.State != System.Data.ConnectionState.Open)
                aux = EnumState.StandAlone;

            if (aux != _state)
            {
                _state = aux;
                if (_stateChanged != null)
                    _stateChanged(aux);
            }
        }

        /// <summary>
        /// Creates the single instance on the first call and returns that same instance on every
        /// later call.
        /// </summary>
        public static ClsStateManager GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsStateManager();
            return _instancia;
        }
    }

    public class ExcConectarServidorEmStandAlone : Exception
    {
        public ExcConectarServidorEmStandAlone() : base("O sistema não pode conectar ao banco de dados porque está Stand Alone (offline).")
        {

        }
    }
}

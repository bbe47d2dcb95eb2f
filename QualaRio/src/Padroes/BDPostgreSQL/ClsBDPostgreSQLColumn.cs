/*
 * Describes one PostgreSQL column: a name and Npgsql type fixed at construction, and a value that
 * can be changed later through ColumnValue.
 */
using NpgsqlTypes;

namespace QualaRio.Padroes.BDPostgreSQL
{
    public class ClsBDPostgreSQLColumn
    {
        private string _nome;
        private NpgsqlDbType _tipo;
        private object _valor;

        public string ColumnName
        {
            get
            {
                return _nome;
            }
        }

        public NpgsqlDbType ColumnType
        {
            get
            {
                return _tipo;
            }
        }

        public object ColumnValue
        {
            get
            {
                return _valor;
            }
            set
            {
                _valor = value;
            }
        }

        public ClsBDPostgreSQLColumn(string pNome, NpgsqlDbType pTipo, object pValor)
        {
            _nome = pNome;
            _tipo = pTipo;
            _valor = pValor;
        }

        /// <summary>
        /// Leaves the value null until it is set through ColumnValue.
        /// </summary>
        public ClsBDPostgreSQLColumn(string pNome, NpgsqlDbType pTipo)
        {
            _nome = pNome;
            _tipo = pTipo;
        }

        /// <summary>
        /// Copies name, type and value reference, so a reference-type value stays shared between
        /// the original and the copy.
        /// </summary>
        internal ClsBDPostgreSQLColumn Clone()
        {
            return new ClsBDPostgreSQLColumn(_nome, _tipo, _valor);
        }
    }
}

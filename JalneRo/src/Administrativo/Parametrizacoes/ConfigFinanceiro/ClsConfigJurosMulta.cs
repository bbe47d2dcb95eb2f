/*
 * Keeps one shared copy of the interest and fine settings from the config_juros table: interest,
 * fine, grace days and a boolean interest-mode flag. The private constructor loads the first row
 * when GetInstancia first runs. If the table is empty, the zero defaults stay and _naoConfigurado
 * remains true. Update chooses between inserting through the private Save and rewriting the table.
 * It then copies the written values into the shared instance through AtualizarInstancia.
 */
using System;
using JalneRo.Padroes;
using Npgsql;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro
{
    public class ClsConfigJurosMulta
    {
        #region VARIAVEIS
        /// <summary>
        /// Created on the first GetInstancia call; AtualizarInstancia throws while it is still
        /// null.
        /// </summary>
        private static ClsConfigJurosMulta _instancia;
        private bool _jurosSimplesOuComposto = false;
        private decimal _juros = 0;
        private decimal _multa = 0;
        private Int32 _diasCarencia = 0;
        /// <summary>
        /// Stays true until a row is read or inserted; Update checks it to choose INSERT over
        /// UPDATE.
        /// </summary>
        private bool _naoConfigurado = true;
        #endregion

        #region PROPRIEDADES
        public bool JurosSimplesOuComposto { get { return _jurosSimplesOuComposto; } set { _jurosSimplesOuComposto = value; } }

        public Int32 DiasCarencia { get { return _diasCarencia; } set { _diasCarencia = value; } }

        public decimal Juros { get { return _juros; } set { _juros = value; } }

        public decimal Multa { get { return _multa; } set { _multa = value; } }
        #endregion

        #region CONSTRUTORES
        /// <summary>
        /// Método construtor
        /// </summary>
        private ClsConfigJurosMulta()
        {
            // The connection is attached to the command here but opened inside the try, so the
            // finally closes it whether the read succeeds or throws.
            NpgsqlCommand mCommand = new NpgsqlCommand(@"
                    SELECT 
                        juros, 
                        dias_carencia, 
                        multa, 
                        juros_simples_ou_composto 
                    FROM 
                        config_juros;"
                , ClsBDPostgreSQL.GetNewConnectionEmRede(false));
            NpgsqlDataReader mDataReader = null;

            try
            {
                mCommand.Connection.Open(); // Executa a instrução SQL.
                
                mDataReader = mCommand.ExecuteReader();
                // On an empty table Read returns false, and the object keeps 0 interest, 0 fine, 0
                // grace days, false and _naoConfigurado true. Only the first row is used.
                if (mDataReader.Read())
                {
                    // The columns are read without IsDBNull checks, so all four must hold a value;
                    // a NULL makes the typed getter throw and the constructor fail.
                    _juros = mDataReader.GetDecimal(mDataReader.GetOrdinal("juros"));
                    _diasCarencia = mDataReader.GetInt32(mDataReader.GetOrdinal("dias_carencia"));
                    _multa = mDataReader.GetDecimal(mDataReader.GetOrdinal("multa"));
                    _jurosSimplesOuComposto = mDataReader.GetBoolean(mDataReader.GetOrdinal("juros_simples_ou_composto"));
                    _naoConfigurado = false;
                }
            }
            finally
            {
                // Encerra o DataReader.
                if ((mDataReader != null) && (mDataReader.IsClosed == false))
                {
                    // The reader is closed before the connection, while the connection is still
                    // open.
                    mDataReader.Close();
                }

                // Encerra a conexão.
                if ((mCommand != null) && (mCommand.Connection != null) && (mCommand.Connection.State != System.Data.ConnectionState.Closed))
                {
                    mCommand.Connection.Close();
                }
            }
        }
        #endregion
        
        #region MÉTODOS
        /// <summary>
        /// Clona os objetos.
        /// </summary>
        /// <returns></returns>
        public ClsConfigJurosMulta Clone()
        {
            // Every field here is a value type, so the shallow copy is fully independent of the
            // original, including its _naoConfigurado flag.
            return (ClsConfigJurosMulta)this.MemberwiseClone();
        }

        /// <summary>
        /// Salva em banco.
        /// </summary>
        private void Save()
        {
            #region INSTRUÇÃO SQL

            // Monta a instrução SQL.
            string mInstrucaoSql = @"
                INSERT INTO config_juros(
                    juros, 
                    dias_carencia, 
                    multa,
                    juros_simples_ou_composto
                ) VALUES (
                    @juros, 
                    @dias_carencia, 
                    @multa,
                    @juros_simples_ou_composto
                );";

            #endregion

            // Cria o comando do PostgreSQL.
            NpgsqlCommand mCommand = new NpgsqlCommand(mInstrucaoSql);

            #region PARÂMETROS

            // All four parameters always carry a value, because these types cannot be null; unset
            // settings are stored as 0 and false.
            mCommand.Parameters.Add("@juros", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _juros;
            mCommand.Parameters.Add("@dias_carencia", NpgsqlTypes.NpgsqlDbType.Integer).Value = _diasCarencia;
            mCommand.Parameters.Add("@multa", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _multa;
            mCommand.Parameters.Add("@juros_simples_ou_composto", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _jurosSimplesOuComposto;

            #endregion

            #region EXECUTA SCRIP SQL

            ClsBDPostgreSQL mDataBase = ClsBDPostgreSQL.GetInstancia();
            mDataBase.ExecutaQuery(mCommand);

            // The object is marked configured only after the insert returned, and that flag goes
            // to the shared instance together with the values.
            _naoConfigurado = false;
            
            // Atualiza as configurações na instância.
            AtualizarInstancia(this);
            
            #endregion
        }

        /// <summary>
        /// Atualiza em banco.
        /// </summary>
        /// <param name="pConfigJurosMulta"></param>
        public void Update(ClsConfigJurosMulta pConfigJurosMulta)
        {
            // Se ainda não há configuração salva, insere.
            if (_naoConfigurado == true)
            {
                // The branch is chosen by this object's flag, but Save runs on pConfigJurosMulta
                // and its flag is copied into the shared instance. For example, on an empty table
                // the first Update inserts and the next one updates.
                pConfigJurosMulta.Save();
            }
            else
            {
                #region INSTRUÇÃO SQL

                // Monta a instrução SQL.
                string mInstrucaoSql = @"
                    UPDATE config_juros SET 
                        juros = @juros, 
                        dias_carencia = @dias_carencia, 
                        multa = @multa,
                        juros_simples_ou_composto = @juros_simples_ou_composto;";

                #endregion

                #region COMANDO

                // Cria o comando do PostgreSQL.
                NpgsqlCommand mCommand = new NpgsqlCommand(mInstrucaoSql);

                #region PARÂMETROS
                
                // The UPDATE has no WHERE clause, so every row of config_juros receives these
                // values.
                mCommand.Parameters.Add("@juros", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pConfigJurosMulta._juros;
                mCommand.Parameters.Add("@dias_carencia", NpgsqlTypes.NpgsqlDbType.Integer).Value = pConfigJurosMulta._diasCarencia;
                mCommand.Parameters.Add("@multa", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pConfigJurosMulta._multa;
                mCommand.Parameters.Add("@juros_simples_ou_composto", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pConfigJurosMulta._jurosSimplesOuComposto;

                #endregion

                #endregion

                #region EXECUTA SCRIP SQL

                // If ExecutaQuery throws, the shared instance keeps its previous values.
                ClsBDPostgreSQL mDataBase = ClsBDPostgreSQL.GetInstancia();
                mDataBase.ExecutaQuery(mCommand);
                
                // Atualiza as configurações na instância.
                AtualizarInstancia(pConfigJurosMulta);
                
                #endregion
            }
        }
        #endregion
        
        #region MÉTODOS ESTÁTICOS
        /// <summary>
        /// Cria uma instância de ClsConfigJurosMulta.
        /// </summary>
        /// <returns></returns>
        public static ClsConfigJurosMulta GetInstancia()
        {
            if (_instancia == null)
            {
                // If the constructor throws, _instancia stays null and the next call queries the
                // database again.
                _instancia = new ClsConfigJurosMulta();
            }

            return _instancia;
        }

        /// <summary>
        /// Atualiza a instância.
        /// </summary>
        /// <param name="pConfigJuros"></param>
        private static void AtualizarInstancia(ClsConfigJurosMulta pConfigJuros)
        {
            if (_instancia != null)
            {
                _instancia._juros = pConfigJuros._juros;
                _instancia._diasCarencia = pConfigJuros._diasCarencia;
                _instancia._multa = pConfigJuros._multa;
                _instancia._jurosSimplesOuComposto = pConfigJuros._jurosSimplesOuComposto;
                // The configured flag is copied too, so later Update calls on the shared instance
                // take the UPDATE branch.
                _instancia._naoConfigurado = pConfigJuros._naoConfigurado;
            }
            else
            {
                throw new Exception("Configurações de juros e multa não carregadas.");
            }
        }
        #endregion
    }
}

/*
 * Holds one shared, process-wide copy of the domain accounting settings: three stock ledger
 * accounts, a validity description and a credit link, all stored in the config_dominio table.
 * GetInstancia creates the object on first use, and CarregarConfiguracoes fills its fields from
 * the first table row. Save inserts while the base flag _cadastrada is false, and Update rewrites
 * the table once it is true. Both copy the written values into the shared instance through
 * AtualizarInstancia. Callers can edit a Clone and pass it to Update, so the shared object changes
 * only after the database write returns.
 */
using System;
using Npgsql;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigDominio
{
    public class ClsConfigDominio : ClsConfigDefault
    {
        #region VARIAVEIS
        /// <summary>
        /// The one shared object handed out by GetInstancia. It is null until that method first
        /// runs, and AtualizarInstancia throws while it is null.
        /// </summary>
        private static ClsConfigDominio _instancia;
        /// <summary>
        /// Each of these five fields maps to one config_dominio column of the same name; a NULL
        /// column loads as a C# null, not as an empty string.
        /// </summary>
        private string _contaContabilEstoqueEmSeuPoder;
        private string _contaContabilEstoqueEmPoderDeTerceiros;
        private string _contaContabilEstoqueDeTerceirosEmSeuPoder;
        private string _descricaoVigencia;
        private string _vinculoCredito;
        #endregion

        #region PROPRIEDADES
        public string ContaContabilEstoqueEmSeuPoder { get => _contaContabilEstoqueEmSeuPoder; set => _contaContabilEstoqueEmSeuPoder = value; }

        public string ContaContabilEstoqueEmPoderDeTerceiros { get => _contaContabilEstoqueEmPoderDeTerceiros; set => _contaContabilEstoqueEmPoderDeTerceiros = value; }

        public string ContaContabilEstoqueDeTerceirosEmSeuPoder { get => _contaContabilEstoqueDeTerceirosEmSeuPoder; set => _contaContabilEstoqueDeTerceirosEmSeuPoder = value; }

        public string DescricaoVigencia { get => _descricaoVigencia; set => _descricaoVigencia = value; }

        public string VinculoCredito { get => _vinculoCredito; set => _vinculoCredito = value; }
        #endregion

        #region CONSTRUTORES
        /// <summary>
        /// Construtor privado para impedir instanciação.
        /// </summary>
        private ClsConfigDominio()
        {
        }
        #endregion

        #region MÉTODOS
        /// <summary>
        /// Fills this object's fields from config_dominio and returns true when a row exists. On an
        /// empty table it returns false and leaves the fields as they were. Only the first row is
        /// read, so any further rows are ignored.
        /// </summary>
        protected override bool CarregarConfiguracoes() //Lembre-se: qualquer alteração feita aqui deve ser feita no SINCRONIZADOR para ser efetivado.
        {
            string mInstrucaoSql = @"SELECT 
                    conta_contabil_estoque_em_seu_poder, 
                    conta_contabil_estoque_em_poder_de_terceiros, 
                    conta_contabil_estoque_de_terceiros_em_seu_poder, 
                    descricao_vigencia, 
                    vinculo_credito
                FROM config_dominio;";
            // The connection opened here is closed in the finally below on both the true and the
            // false path.
            NpgsqlConnection mConexaoDataReader = ClsBDPostgreSQL.GetNewConnectionEmRede(true);
            mConexaoDataReader.Open();
            NpgsqlCommand mCommand = new NpgsqlCommand(mInstrucaoSql, mConexaoDataReader);

            try
            {
                NpgsqlDataReader mDataReader = mCommand.ExecuteReader();
                if (mDataReader.HasRows)
                {
                    // Read must run once to position the reader on the first row before any column
                    // can be fetched; HasRows alone does not move it.
                    mDataReader.Read();

                    // IsDBNull is tested first because GetString on a NULL column throws; the
                    // ordinal is looked up again for the read itself.
                    _contaContabilEstoqueEmSeuPoder = mDataReader.IsDBNull(mDataReader.GetOrdinal("conta_contabil_estoque_em_seu_poder")) ? null : mDataReader.GetString(mDataReader.GetOrdinal("conta_contabil_estoque_em_seu_poder"));
                    _contaContabilEstoqueEmPoderDeTerceiros = mDataReader.IsDBNull(mDataReader.GetOrdinal("conta_contabil_estoque_em_poder_de_terceiros")) ? null : mDataReader.GetString(mDataReader.GetOrdinal("conta_contabil_estoque_em_poder_de_terceiros"));
                    _contaContabilEstoqueDeTerceirosEmSeuPoder = mDataReader.IsDBNull(mDataReader.GetOrdinal("conta_contabil_estoque_de_terceiros_em_seu_poder")) ? null : mDataReader.GetString(mDataReader.GetOrdinal("conta_contabil_estoque_de_terceiros_em_seu_poder"));
                    _descricaoVigencia = mDataReader.IsDBNull(mDataReader.GetOrdinal("descricao_vigencia")) ? null : mDataReader.GetString(mDataReader.GetOrdinal("descricao_vigencia"));
                    _vinculoCredito = mDataReader.IsDBNull(mDataReader.GetOrdinal("vinculo_credito")) ? null : mDataReader.GetString(mDataReader.GetOrdinal("vinculo_credito"));

                    mDataReader.Close();
                    return true;
                }
                else
                {
                    // Nothing is assigned on this path, so a freshly created instance keeps all
                    // five fields null.
                    return false;
                }
            }
            finally
            {
                // Close sits in its own try/catch so an error while closing cannot replace an
                // exception already leaving the query, nor turn a successful load into a failure.
                try
                {
                    mConexaoDataReader.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// Clona os objetos.
        /// </summary>
        /// <returns></returns>
        public ClsConfigDominio Clone()
        {
            // MemberwiseClone copies every field, including the base class's _cadastrada flag. The
            // fields declared here are strings, which are immutable, so setting a property on the
            // clone never changes the original.
            return (ClsConfigDominio)this.MemberwiseClone();
        }

        /// <summary>
        /// Salva em banco.
        /// </summary>
        public override void Save()
        {
            #region INSTRUÇÃO SQL

            // Only a configuration not yet registered may be inserted; once _cadastrada is true
            // the caller must go through Update instead.
            if (_cadastrada)
            {
                throw new Exception("Configurações já cadastradas.");
            }

            // Monta a instrução SQL.
            string mInstrucaoSql = @"INSERT INTO config_dominio(
                    conta_contabil_estoque_em_seu_poder, 
                    conta_contabil_estoque_em_poder_de_terceiros, 
                    conta_contabil_estoque_de_terceiros_em_seu_poder, 
                    descricao_vigencia, 
                    vinculo_credito)
                VALUES (
                    @conta_contabil_estoque_em_seu_poder, 
                    @conta_contabil_estoque_em_poder_de_terceiros, 
                    @conta_contabil_estoque_de_terceiros_em_seu_poder, 
                    @descricao_vigencia, 
                    @vinculo_credito);";

            #endregion

            // Cria o comando do PostgreSQL.
            NpgsqlCommand mCommand = new NpgsqlCommand(mInstrucaoSql);

            #region PARÂMETROS

            // Declara os parâmetros.
            if (String.IsNullOrWhiteSpace(_contaContabilEstoqueEmSeuPoder))
                mCommand.Parameters.Add("@conta_contabil_estoque_em_seu_poder", NpgsqlTypes.NpgsqlDbType.Varchar);
            else
                mCommand.Parameters.Add("@conta_contabil_estoque_em_seu_poder", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _contaContabilEstoqueEmSeuPoder;

            // As with the first parameter, a null, empty or whitespace-only value such as "  "
            // gets the parameter declared with no Value, so that text is never sent. Any other
            // value is sent exactly as held, without trimming.
            if (String.IsNullOrWhiteSpace(_contaContabilEstoqueEmPoderDeTerceiros))
                mCommand.Parameters.Add("@conta_contabil_estoque_em_poder_de_terceiros", NpgsqlTypes.NpgsqlDbType.Varchar);
            else
                mCommand.Parameters.Add("@conta_contabil_estoque_em_poder_de_terceiros", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _contaContabilEstoqueEmPoderDeTerceiros;

            if (String.IsNullOrWhiteSpace(_contaContabilEstoqueDeTerceirosEmSeuPoder))
                mCommand.Parameters.Add("@conta_contabil_estoque_de_terceiros_em_seu_poder", NpgsqlTypes.NpgsqlDbType.Varchar);
            else
                mCommand.Parameters.Add("@conta_contabil_estoque_de_terceiros_em_seu_poder", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _contaContabilEstoqueDeTerceirosEmSeuPoder;

            if (String.IsNullOrWhiteSpace(_descricaoVigencia))
                mCommand.Parameters.Add("@descricao_vigencia", NpgsqlTypes.NpgsqlDbType.Varchar);
            else
                mCommand.Parameters.Add("@descricao_vigencia", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _descricaoVigencia;

            if (String.IsNullOrWhiteSpace(_vinculoCredito))
                mCommand.Parameters.Add("@vinculo_credito", NpgsqlTypes.NpgsqlDbType.Varchar);
            else
                mCommand.Parameters.Add("@vinculo_credito", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _vinculoCredito;

            #endregion

            #region EXECUTA SCRIP SQL

            // The command was built without a connection; the shared database helper's
            // ExecutaQuery runs it.
            ClsBDPostgreSQL mDataBase = ClsBDPostgreSQL.GetInstancia();
            mDataBase.ExecutaQuery(mCommand);

            // base.Save runs only after the insert returned without an exception.
            // AtualizarInstancia comes after it, so any change base.Save makes to _cadastrada is
            // copied into the shared instance as well.
            base.Save();

            // Atualiza as configurações na instância.
            AtualizarInstancia(this);

            #endregion
        }

        /// <summary>
        /// Atualiza em banco.
        /// </summary>
        /// <param name="pConfig"></param>
        public void Update(ClsConfigDominio pConfig)
        {
            #region INSTRUÇÃO SQL

            // The check reads this object's flag, not pConfig's. The UPDATE below has no WHERE
            // clause, so it rewrites every row of config_dominio with pConfig's values.
            if (!_cadastrada)
            {
                throw new Exception("As configurações ainda não foram cadastradas.");
            }

            // Monta a instrução SQL.
            string mInstrucaoSql = @"UPDATE config_dominio
                SET 
                    conta_contabil_estoque_em_seu_poder=@conta_contabil_estoque_em_seu_poder, 
                    conta_contabil_estoque_em_poder_de_terceiros=@conta_contabil_estoque_em_poder_de_terceiros, 
                    conta_contabil_estoque_de_terceiros_em_seu_poder=@conta_contabil_estoque_de_terceiros_em_seu_poder, 
                    descricao_vigencia=@descricao_vigencia, 
                    vinculo_credito=@vinculo_credito";


            #endregion

            #region COMANDO

            // Cria o comando do PostgreSQL.
            NpgsqlCommand mCommand = new NpgsqlCommand(mInstrucaoSql);

            #region PARÂMETROS

            // Declara os parâmetros.
            if (String.IsNullOrWhiteSpace(pConfig._contaContabilEstoqueEmSeuPoder))
                mCommand.Parameters.Add("@conta_contabil_estoque_em_seu_poder", NpgsqlTypes.NpgsqlDbType.Varchar);
            else
                mCommand.Parameters.Add("@conta_contabil_estoque_em_seu_poder", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pConfig._contaContabilEstoqueEmSeuPoder;

            // Values come from pConfig rather than from this object, which lets the caller pass an
            // edited Clone. Blank strings are treated the same way as in Save.
            if (String.IsNullOrWhiteSpace(pConfig._contaContabilEstoqueEmPoderDeTerceiros))
                mCommand.Parameters.Add("@conta_contabil_estoque_em_poder_de_terceiros", NpgsqlTypes.NpgsqlDbType.Varchar);
            else
                mCommand.Parameters.Add("@conta_contabil_estoque_em_poder_de_terceiros", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pConfig._contaContabilEstoqueEmPoderDeTerceiros;

            if (String.IsNullOrWhiteSpace(pConfig._contaContabilEstoqueDeTerceirosEmSeuPoder))
                mCommand.Parameters.Add("@conta_contabil_estoque_de_terceiros_em_seu_poder", NpgsqlTypes.NpgsqlDbType.Varchar);
            else
                mCommand.Parameters.Add("@conta_contabil_estoque_de_terceiros_em_seu_poder", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pConfig._contaContabilEstoqueDeTerceirosEmSeuPoder;

            if (String.IsNullOrWhiteSpace(pConfig._descricaoVigencia))
                mCommand.Parameters.Add("@descricao_vigencia", NpgsqlTypes.NpgsqlDbType.Varchar);
            else
                mCommand.Parameters.Add("@descricao_vigencia", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pConfig._descricaoVigencia;

            if (String.IsNullOrWhiteSpace(pConfig._vinculoCredito))
                mCommand.Parameters.Add("@vinculo_credito", NpgsqlTypes.NpgsqlDbType.Varchar);
            else
                mCommand.Parameters.Add("@vinculo_credito", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pConfig._vinculoCredito;

            #endregion

            #endregion

            #region EXECUTA SCRIP SQL

            // If ExecutaQuery throws, AtualizarInstancia is never reached and the shared instance
            // keeps its previous values.
            ClsBDPostgreSQL mDataBase = ClsBDPostgreSQL.GetInstancia();
            mDataBase.ExecutaQuery(mCommand);

            // Atualiza as configurações na instância.
            AtualizarInstancia(pConfig);

            #endregion
        }
        #endregion

        #region MÉTODOS ESTÁTICOS
        /// <summary>
        /// Cria uma instância de ClsConfigDominio.
        /// </summary>
        /// <returns></returns>
        public static ClsConfigDominio GetInstancia()
        {
            // The private constructor is empty, so a newly created instance has all fields null
            // until CarregarConfiguracoes fills them.
            if (_instancia == null)
            {
                _instancia = new ClsConfigDominio();
            }

            return _instancia;
        }

        /// <summary>
        /// Atualiza a instância.
        /// </summary>
        /// <param name="pConfig"></param>
        private static void AtualizarInstancia(ClsConfigDominio pConfig)
        {
            // Values are copied field by field into the existing object, so every holder of the
            // reference from GetInstancia sees them; with no shared object yet, the method throws.
            if (_instancia != null)
            {
                _instancia._contaContabilEstoqueEmSeuPoder = pConfig._contaContabilEstoqueEmSeuPoder;
                _instancia._contaContabilEstoqueEmPoderDeTerceiros = pConfig._contaContabilEstoqueEmPoderDeTerceiros;
                _instancia._contaContabilEstoqueDeTerceirosEmSeuPoder = pConfig._contaContabilEstoqueDeTerceirosEmSeuPoder;
                _instancia._descricaoVigencia = pConfig._descricaoVigencia;
                _instancia._vinculoCredito = pConfig._vinculoCredito;
                // The registered flag is copied too, so the shared instance's state follows the
                // object that was just written.
                _instancia._cadastrada = pConfig._cadastrada;
            }
            else
            {
                throw new Exception("Configurações não carregadas.");
            }
        }
        #endregion

    }
}

/*
 * Keeps the five payment-method descriptions in one row of config_forma_pagamento and mirrors them
 * in a shared object returned by GetInstancia. CarregarConfiguracoes reads the row through
 * LerDataReader. Save inserts the row and Update rewrites it; both check Validar first, copy the
 * values into the shared object through AtualizarInstancia, and then raise
 * ConfigFormaPagamentoChanged. Each database step runs on a connection the caller passes in, or on
 * the default ClsBDPostgreSQL path when none is given. SincronizarStandAlone uses this to copy the
 * state into a stand-alone database, setting the static _connection only for the length of that
 * call.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento
{
    /// <summary>
    /// Provê o acesso ao BD nas configurações das descrições das formas de pagamento.
    /// Definido como SINGLETON
    /// </summary>
    public class ClsConfigFormaPagamento : ClsConfigDefault
    {

        #region Atributos

        /// <summary>
        /// Raised after Save or Update has written the row and refreshed the shared object, so a
        /// handler that reads GetInstancia already sees the new values.
        /// </summary>
        public delegate void EventConfigFormaPagamentoChanged();
        public event EventConfigFormaPagamentoChanged ConfigFormaPagamentoChanged;


        /// <summary>
        /// Every new instance starts with these defaults and keeps them until CarregarConfiguracoes
        /// finds a row; they are non-empty and distinct, so they already pass Validar.
        /// </summary>
        public const string DescricaoDinheiroPadrao = "Dinheiro";
        public const string DescricaoCartaoPadrao = "Cartão";
        public const string DescricaoChequePadrao = "Cheque";
        public const string DescricaoCrediarioPadrao = "Crediário";
        public const string DescricaoBoletoPadrao = "Boleto";

        /// <summary>
        /// _instancia is the shared object handed out by GetInstancia. When _connection is not
        /// null, CarregarConfiguracoes uses it instead of opening a network connection; only
        /// SincronizarStandAlone and SetConnection set it.
        /// </summary>
        private static ClsConfigFormaPagamento _instancia;
        private static NpgsqlConnection _connection;

        #endregion

        #region MÈTODOS

        /// <summary>
        /// These per-instance values start at the defaults, so loading from a table with no row
        /// leaves them unchanged.
        /// </summary>
        private string _descricaoDinheiro = DescricaoDinheiroPadrao;
        private string _descricaoCartao = DescricaoCartaoPadrao;
        private string _descricaoCheque = DescricaoChequePadrao;
        private string _descricaoCrediario = DescricaoCrediarioPadrao;
        private string _descricaoBoleto = DescricaoBoletoPadrao;

        #region Propriedades

        public string DescricaoDinheiro { get => _descricaoDinheiro; set => _descricaoDinheiro = value; }
        public string DescricaoCartao { get => _descricaoCartao; set => _descricaoCartao = value; }
        public string DescricaoCheque { get => _descricaoCheque; set => _descricaoCheque = value; }
        public string DescricaoCrediario { get => _descricaoCrediario; set => _descricaoCrediario = value; }
        public string DescricaoBoleto { get => _descricaoBoleto; set => _descricaoBoleto = value; }

        #endregion

        #region Construtores

        public ClsConfigFormaPagamento() : base()
        {
        }

        #endregion

        #region Config
        /// <summary>
        /// Reads the configuration row and returns false when the table is empty, keeping the
        /// current values. With no _connection it opens a fresh network connection and closes it
        /// afterwards, even if the read throws. With _connection set it borrows that connection and
        /// leaves it open for its owner.
        /// </summary>
        protected override bool CarregarConfiguracoes()
        {
            string vSql = @"SELECT 
                    descricao_dinheiro,
                    descricao_cartao,
                    descricao_cheque,
                    descricao_crediario,
                    descricao_boleto
                FROM config_forma_pagamento;";

            NpgsqlCommand vCmd = new NpgsqlCommand(vSql);
            NpgsqlDataReader vDr = null;
            bool vRetorno = false;

            if (_connection == null)
            {
                NpgsqlConnection vConnection = ClsBDPostgreSQL.GetNewConnectionEmRede();
                vConnection.Open();
                try
                {
                    vCmd.Connection = vConnection;
                    vDr = vCmd.ExecuteReader();
                    vRetorno = LerDataReader(vDr);
                }
                finally
                {
                    // Errors from Close are swallowed so they cannot hide an exception thrown by
                    // the query.
                    try
                    {
                        vConnection.Close();
                    }
                    catch
                    { }//Do Nothing
                }
            }
            else
            {
                vCmd.Connection = _connection;
                vDr = vCmd.ExecuteReader();
                vRetorno = LerDataReader(vDr);
                // LerDataReader closes the reader only when a row was found, so it is closed here
                // for the empty case as well; a reader left open would block the next command on
                // the borrowed connection.
                vDr.Close();
            }

            return vRetorno;
        }
        /// <summary>
        /// Reads only the first row and ignores any others. GetString is used for each column, so a
        /// NULL column throws instead of keeping the default.
        /// </summary>
        private bool LerDataReader(NpgsqlDataReader dr)
        {
            if (dr.HasRows)
            {
                dr.Read();
                _descricaoDinheiro = dr.GetString(dr.GetOrdinal("descricao_dinheiro"));
                _descricaoCartao = dr.GetString(dr.GetOrdinal("descricao_cartao"));
                _descricaoCheque = dr.GetString(dr.GetOrdinal("descricao_cheque"));
                _descricaoCrediario = dr.GetString(dr.GetOrdinal("descricao_crediario"));
                _descricaoBoleto = dr.GetString(dr.GetOrdinal("descricao_boleto"));

                dr.Close();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Salva as instancias de pagamentos disponíveis.
        /// </summary>
        public override void Save()
        {
            // Passing null selects the default ClsBDPostgreSQL.ExecutaQuery path.
            Save(null);
        }
        /// <summary>
        /// Inserts a new row with this instance's values instead of updating, so it suits a table
        /// that has no row yet. The order is database write, base.Save, shared object, event, so a
        /// failed insert changes nothing in memory.
        /// </summary>
        public void Save(NpgsqlConnection pConnection)
        {
            if (!Validar(this))
                throw new System.Exception("Configuração das formas de pagamento inválida.");

            NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO config_forma_pagamento(
                        descricao_dinheiro,
                        descricao_cartao,
                        descricao_cheque,
                        descricao_crediario,
                        descricao_boleto)
                    VALUES (
                        @descricao_dinheiro,
                        @descricao_cartao,
                        @descricao_cheque,
                        @descricao_crediario,
                        @descricao_boleto);");

            cmd.Parameters.Add("@descricao_dinheiro", NpgsqlDbType.Varchar).Value = _descricaoDinheiro;
            cmd.Parameters.Add("@descricao_cartao", NpgsqlDbType.Varchar).Value = _descricaoCartao;
            cmd.Parameters.Add("@descricao_cheque", NpgsqlDbType.Varchar).Value = _descricaoCheque;
            cmd.Parameters.Add("@descricao_crediario", NpgsqlDbType.Varchar).Value = _descricaoCrediario;
            cmd.Parameters.Add("@descricao_boleto", NpgsqlDbType.Varchar).Value = _descricaoBoleto;

            if (pConnection == null)
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            }
            else
            {
                cmd.Connection = pConnection;
                cmd.ExecuteNonQuery();
            }

            // base.Save runs only after the insert succeeds. AtualizarInstancia then throws if
            // GetInstancia was never called, even though the row is already written.
            base.Save();

            AtualizarInstancia(this);

            if (ConfigFormaPagamentoChanged != null)
                ConfigFormaPagamentoChanged();

        }

        /// <summary>
        /// Atualiza no BD as configurações das formas de pagamento. 
        /// </summary>
        /// <param name="pConfigFP"></param>
        public void Update(ClsConfigFormaPagamento pConfigFP)
        {
            Update(pConfigFP, null);
        }
        /// <summary>
        /// Writes pConfigFP's values, not this instance's, over every row of the table because the
        /// UPDATE has no WHERE clause. It then copies them into the shared object and raises
        /// pConfigFP's event. A copy made with Clone carries the same subscribers, because
        /// MemberwiseClone copies the event's delegate field.
        /// </summary>
        public void Update(ClsConfigFormaPagamento pConfigFP, NpgsqlConnection pConnection)
        {
            //Validacao
            if (!Validar(pConfigFP))
                throw new System.Exception("Configuração das formas de pagamento inválida.");

            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE config_forma_pagamento SET
                        descricao_dinheiro=@descricao_dinheiro,
                        descricao_cartao=@descricao_cartao,
                        descricao_cheque=@descricao_cheque,
                        descricao_crediario=@descricao_crediario,
                        descricao_boleto=@descricao_boleto;");

            cmd.Parameters.Add("@descricao_dinheiro", NpgsqlDbType.Varchar).Value = pConfigFP._descricaoDinheiro;
            cmd.Parameters.Add("@descricao_cartao", NpgsqlDbType.Varchar).Value = pConfigFP._descricaoCartao;
            cmd.Parameters.Add("@descricao_cheque", NpgsqlDbType.Varchar).Value = pConfigFP._descricaoCheque;
            cmd.Parameters.Add("@descricao_crediario", NpgsqlDbType.Varchar).Value = pConfigFP._descricaoCrediario;
            cmd.Parameters.Add("@descricao_boleto", NpgsqlDbType.Varchar).Value = pConfigFP._descricaoBoleto;


            if (pConnection == null)
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            }
            else
            {
                cmd.Connection = pConnection;
                cmd.ExecuteNonQuery();
            }

            AtualizarInstancia(pConfigFP);

            if (pConfigFP.ConfigFormaPagamentoChanged != null)
                pConfigFP.ConfigFormaPagamentoChanged();
         }
        /// <summary>
        /// Empties the table; SincronizarStandAlone calls it when the configuration is not
        /// registered but a stand-alone row exists.
        /// </summary>
        private void Delete(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"DELETE FROM config_forma_pagamento");

            if (pConnection == null)
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            else
            {
                cmd.Connection = pConnection;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Makes a shallow copy. Strings are immutable, so changing the clone's descriptions leaves
        /// the original alone, but the clone shares the original's event subscribers.
        /// </summary>
        public ClsConfigFormaPagamento Clone()
        {
            return (ClsConfigFormaPagamento)this.MemberwiseClone();
        }

        /// <summary>
        /// Fails when any description is empty or when two descriptions are equal. Equals is
        /// ordinal and case-sensitive, so "Cheque" and "cheque" both pass. Example: {Dinheiro,
        /// Cartão, Cheque, Cheque, Boleto} matches at i=2, j=3 and returns false.
        /// </summary>
        private bool Validar(ClsConfigFormaPagamento pConfigFP)
        {
            bool vRetorno = true;

            //Todos os campos devem estarem marcados
            if (pConfigFP.DescricaoDinheiro.Length == 0)
                vRetorno = false;
            else if (pConfigFP.DescricaoCartao.Length == 0)
                vRetorno = false;
            else if (pConfigFP.DescricaoCheque.Length == 0)
                vRetorno = false;
            else if (pConfigFP.DescricaoCrediario.Length == 0)
                vRetorno = false;
            else if (pConfigFP.DescricaoBoleto.Length == 0)
                vRetorno = false;

            //Todos os campos devem ser diferentes
            string[] descricoes = { pConfigFP.DescricaoDinheiro, pConfigFP.DescricaoCartao,
                        pConfigFP.DescricaoCheque,pConfigFP.DescricaoCrediario,
                        pConfigFP.DescricaoBoleto};
            // Checks every ordered pair. break leaves only the inner loop, but nothing sets the
            // result back to true, so the outcome stays false.
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    if (i == j)
                        continue;
                    else
                    {
                        if (descricoes[i].Equals(descricoes[j]))
                        {
                            vRetorno = false;
                            break;
                        }
                    }
                }
            }

            return vRetorno;
        }

        #endregion



        #region Instancia

        /// <summary>
        /// Retorna instancia das configurações de formas de pagamento.
        /// </summary>
        /// <returns></returns>
        public static ClsConfigFormaPagamento GetInstancia()
        {
            // The object is created on the first call, and later calls return that same object.
            if (_instancia == null)
                _instancia = new ClsConfigFormaPagamento();
            return _instancia;
        }

        /// <summary>
        /// Atualiza as configurações no instancia na memória, para refletir as alterações no BD
        /// </summary>
        private static void AtualizarInstancia(ClsConfigFormaPagamento pConfigFP)
        {
            // Copies field by field into the existing object, so references already held to the
            // shared object see the new values. _cadastrada comes from the base class.
            if (_instancia != null)
            {
                _instancia._descricaoDinheiro = pConfigFP._descricaoDinheiro;
                _instancia._descricaoCartao = pConfigFP._descricaoCartao;
                _instancia._descricaoCheque = pConfigFP._descricaoCheque;
                _instancia._descricaoCrediario = pConfigFP._descricaoCrediario;
                _instancia._descricaoBoleto = pConfigFP._descricaoBoleto;
                _instancia._cadastrada = pConfigFP._cadastrada;
            }
            else
                throw new System.Exception("Configurações das formas de pagamento não carregadas.");
        }

        #endregion

        #region STANDALONE

        /// <summary>
        /// Sincroniza as informações.
        /// </summary>
        /// <param name="pConnection"></param>
        public static void SincronizarStandAlone(NpgsqlConnection pConnection)
        {
            // Set before constructing cf so that any CarregarConfiguracoes run while it is set
            // reads through pConnection; the finally block clears it again.
            _connection = pConnection;

            ClsConfigFormaPagamento cf = new ClsConfigFormaPagamento();
            // vCon is the stand-alone target, and the SELECT EXISTS result on it decides between
            // Update, Save and Delete.
            NpgsqlConnection vCon = ClsBDPostgreSQL.GetNewConnectionStandAlone();
            vCon.Open();

            try
            {
                NpgsqlCommand cmdVerificaSeExisteRegistroDeConfigFP = new NpgsqlCommand("SELECT EXISTS (SELECT * FROM config_forma_pagamento);");
                cmdVerificaSeExisteRegistroDeConfigFP.Connection = vCon;
                bool vExiste = (bool)cmdVerificaSeExisteRegistroDeConfigFP.ExecuteScalar();

                // Registered and present means overwrite, registered and absent means insert,
                // unregistered and present means delete, and unregistered and absent does nothing.
                // Save and Update here also refresh the shared object and raise cf's event.
                if (cf.IsCadastrada)
                {
                    if (vExiste)
                    {
                        cf.Update(cf, vCon);
                    }
                    else
                    {
                        cf.Save(vCon);
                    }
                }
                else
                {
                    if (vExiste)
                    {
                        cf.Delete(vCon);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                _connection = null;//Seta como nulo, para que o fluxo normal do código, use a conexão padrão de ClsBDPostgreSQL 
                vCon.Close();
            }
        }

        /// <summary>
        /// Configura a conexão para ser usada ao realizar a sincronização de dados em outras entidades.
        /// </summary>
        /// <param name="pConnection"></param>
        public static void SetConnection(NpgsqlConnection pConnection)
        {
            // SincronizarStandAlone resets _connection when it finishes, but this method does not;
            // CarregarConfiguracoes keeps borrowing the connection until null is passed here.
            _connection = pConnection;
        }
        #endregion
        #endregion
    }
}

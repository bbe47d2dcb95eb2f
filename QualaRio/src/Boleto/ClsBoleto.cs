/*
 * Loads, filters and updates boleto records in PostgreSQL, and holds one such record in memory.
 * Static Get overloads and GetBoletosParaRemessa build parameterized SELECTs, mostly on top of the
 * SQLDefault column list. They run those queries through the shared accessor from
 * ClsQualaRio.GetInstancia() and turn each row into an instance with CarregarBoleto, closing the
 * reader afterwards. Table names come from the ClsTables argument, so the same statements work on
 * whichever table set the caller passes. Instance methods are all keyed by _id: they resolve and
 * cache the bank, write a new situation, and read the settlement date.
 */
using Npgsql;
using NpgsqlTypes;
using QualaRio.Banco;
using QualaRio.Cliente;
using QualaRio.ContaBancaria;
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace QualaRio.Boleto
{
    /// <summary>
    /// Implements IFrmModeloBuscaItem so search screens can list and clone boletos. The current
    /// situation decides which follow-up operations the caller may offer.
    /// </summary>
    public class ClsBoleto : IFrmModeloBuscaItem
    {
        #region atributos

        private string _numeroDocumento;
        /// <summary>
        /// Filled by the first GetBanco call and reused after that. Clone and the copy constructor
        /// do not carry it over, so a copy queries the database again on its own first call.
        /// </summary>
        private ClsBanco _banco;
        private String _nomeCliente;
        decimal _valorDocumento;

        public string NumeroDocumento
        {
            get
            {
                return _numeroDocumento;
            }
            set
            {
                _numeroDocumento = value;
            }
        }

        public DateTime DataEmissao 
        { 
            get
            {
                return _dataEmissao;
            }
            set
            {
                _dataEmissao = value;
            }
        }
        public DateTime DataVencimento 
        { 
            get
            {
                return _dataVencimento;
            }
            set
            {
                _dataVencimento = value;
            }
        }
        /// <summary>
        /// When false the boleto has no due date, and DataVencimento holds whatever value was
        /// passed in (CarregarBoleto passes new DateTime()).
        /// </summary>
        public bool HasVencimento
        {
            get
            {
                return _hasVencimento;
            }
            set
            {
                _hasVencimento = value;
            }
        }

        /// <summary>
        /// Gives DateTime.MinValue whenever HasVencimento is false, even if DataVencimento holds
        /// some other value. Grids can then treat MinValue as "no due date".
        /// </summary>
        public DateTime DataVencimentoDisplay
        {
            get { return HasVencimento ? DataVencimento : DateTime.MinValue; }
            
        }

        /// <summary>
        /// Turns the situation enum into its display text through ClsEnums.ObterDescricao, rather
        /// than showing the raw enum name.
        /// </summary>
        public string SituacaoDisplay
        {
            get
            {
                return ClsEnums.ObterDescricao(_situacao);
            }
        }

        /// <summary>
        /// Read-only here: the client name is set only through the constructor, normally from
        /// vw_boleto_cliente.nome_cliente. It is virtual, so subclasses may supply it differently.
        /// </summary>
        public virtual String NomeCliente
        {
            get
            {
                return _nomeCliente;
            }
        }

        /// <summary>
        /// Joins document number and client name with " - ". For example, "123" and "Cliente" give
        /// "123 - Cliente". A null name leaves just "123 - ".
        /// </summary>
        public string NumeroDocumentoNomeCliente
        {
            get
            {
                return NumeroDocumento + " - " + NomeCliente;
            }
        }

        public decimal ValorDocumento
        {
            get
            {
                return _valorDocumento;
            }
            set
            {
                _valorDocumento = value;
            }
        }

        #region variaveis

        /// <summary>
        /// Defaults used by the protected parameterless constructor: id 0, situation EmAberto, no
        /// due date, and both dates set to the moment the object is created.
        /// </summary>
        private long _id = 0;
        private SituacaoBoleto _situacao = SituacaoBoleto.EmAberto;
        private DateTime _dataEmissao = DateTime.Now;
        private DateTime _dataVencimento = DateTime.Now;
        private bool _hasVencimento = false;

        #endregion
        #endregion

        #region construtores
        /// <summary>
        /// Leaves every field at its default so a subclass can fill it in, for example through
        /// SetId.
        /// </summary>
        protected ClsBoleto() { }

        /// <summary>
        /// Copies every field except _banco by chaining to the full constructor, so the cached bank
        /// is not shared.
        /// </summary>
        protected ClsBoleto(ClsBoleto pBoleto) : this(pBoleto._id, pBoleto._numeroDocumento, pBoleto._situacao, pBoleto._dataEmissao, pBoleto._dataVencimento, pBoleto._hasVencimento, pBoleto._nomeCliente, pBoleto._valorDocumento)
        {
            
        }

        /// <summary>
        /// Takes every persisted value as given and does no checks. HasVencimento is passed in on
        /// its own rather than worked out from pDataVencimento.
        /// </summary>
        public ClsBoleto(long pId, string pNumeroDocumento, SituacaoBoleto pSituacao, DateTime pDataEmissao, DateTime pDataVencimento, bool pHasVencimento, string pNomeCliente, decimal pValorDocumento)
        {
            _id = pId;
            _numeroDocumento = pNumeroDocumento;
            _situacao = pSituacao;
            _dataEmissao = pDataEmissao;
            _dataVencimento = pDataVencimento;
            _hasVencimento = pHasVencimento;
            _nomeCliente = pNomeCliente;
            _valorDocumento = pValorDocumento;
        }

        #endregion
        #region metodos
        /// <summary>
        /// Builds a plain ClsBoleto from the current fields even when called on a subclass, and
        /// leaves the bank cache empty.
        /// </summary>
        public ClsBoleto Clone()
        {
            return new ClsBoleto(_id, _numeroDocumento, _situacao, _dataEmissao, _dataVencimento, _hasVencimento, _nomeCliente, _valorDocumento);
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Resolves the bank lazily. On the first call it joins the bank account to this boleto by
        /// id_conta_bancaria, reads codigo_banco and tipo_layout, and asks ClsBanco.GetBanco for
        /// the matching instance. Later calls return the cached value without touching the
        /// database.
        /// </summary>
        public virtual ClsBanco GetBanco(ClsTables pTabelas)
        {
            if (_banco == null)
            {
                String query = @"SELECT " + pTabelas.contaBancaria + @".codigo_banco, tipo_layout                      
                      FROM " + pTabelas.contaBancaria + @"
                      INNER JOIN " + pTabelas.boleto + " ON " + pTabelas.boleto + ".id_conta_bancaria = " + pTabelas.contaBancaria + ".id_conta_bancaria" +
                      @"
                      WHERE " + pTabelas.boleto + ".id_boleto = @id_boleto;";

                var command = new NpgsqlCommand(query);

                // Uses the in-memory id, so the boleto must already be stored for the join to find
                // its account.
                command.Parameters.Add("@id_boleto", NpgsqlDbType.Bigint).Value = GetId();

                ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaLeitura(command, (dr) =>
                {
                    // A null bank code stops the lookup with an exception instead of caching an
                    // empty bank.
                    if (dr.IsDBNull(dr.GetOrdinal("codigo_banco"))) { throw new Exception("Banco referente a conta bancária do boleto não encontrado."); }

                    // tipo_layout is cast straight to EnumTipoLayoutBoleto, so the stored integers
                    // must match that enum's values.
                    _banco = ClsBanco.GetBanco(dr.GetString(dr.GetOrdinal("codigo_banco")), (EnumTipoLayoutBoleto)dr.GetInt32(dr.GetOrdinal("tipo_layout")));
                }, false);
            }
            return _banco;
        }

        public SituacaoBoleto GetSituacao()
        {
            return _situacao;
        }

        /// <summary>
        /// Manual settlement is allowed only while the boleto is still EmAberto.
        /// </summary>
        public bool PodeLiquidarManualmente()
        {
            return GetSituacao() == SituacaoBoleto.EmAberto;
        }

        /// <summary>
        /// Instructions can be sent only after the bank has confirmed entry, which is the
        /// EntradaConfirmada situation.
        /// </summary>
        public bool PodeRealizarComandoInstrucao()
        {
            return GetSituacao() == SituacaoBoleto.EntradaConfirmada;
        }

        /// <summary>
        /// Changes only the in-memory value; UpdateSituacao is what writes a situation to the
        /// table.
        /// </summary>
        public void SetSituacao(SituacaoBoleto pSituacao)
        {
            _situacao = pSituacao;
        }

        protected void SetId(long pId)
        {
            _id = pId;
        }

        /// <summary>
        /// Faz um update na tabela boleto apenas com o novo código da situação;
        /// </summary>
        public void UpdateSituacao(SituacaoBoleto pSituacaoBoleto, ClsTables pTabelas)
        {
            // Writes only the situacao column for this id, storing the enum name as text. That is
            // the same form that CarregarBoleto and GetSituacao parse back.
            StringBuilder sql = new StringBuilder();
            IBDPostgreSQL bdPostgreSQL = ClsQualaRio.GetInstancia().GetBDPostgreSQL();

            sql.Append("UPDATE " + pTabelas.boleto + " ");
            sql.Append("SET ");
            sql.Append("situacao = @situacao ");
            sql.Append(" WHERE id_boleto = @id_boleto; ");

            NpgsqlCommand command = new NpgsqlCommand(sql.ToString());

            // The enum name is what gets stored; for example SituacaoBoleto.Liquidado becomes the
            // text "Liquidado".
            if (!string.IsNullOrWhiteSpace(pSituacaoBoleto.ToString().Trim()))
            {
                command.Parameters.Add("@situacao", NpgsqlDbType.Text).Value = pSituacaoBoleto.ToString();
            }
            else
                command.Parameters.Add("@situacao", NpgsqlDbType.Text);

            command.Parameters.Add("@id_boleto", NpgsqlDbType.Bigint).Value = this.GetId();

            bdPostgreSQL.ExecutaQuery(command);

            // The callback checks the in-memory situation, not pSituacaoBoleto, and this method
            // never changes _situacao. It therefore fires only when the object already holds
            // Liquidado, for instance after SetSituacao(Liquidado) was called before this update.
            if (ClsQualaRio.GetInstancia().GetOnBoletoSavedLiquidado() != null && this.GetSituacao() == SituacaoBoleto.Liquidado)
            {
                ClsQualaRio.GetInstancia().GetOnBoletoSavedLiquidado()(this);
            }
        }

        /// <summary>
        /// Reads data_liquidacao for this id. A NULL column or a missing row both make the result
        /// the current time, so callers cannot tell "not settled" apart from a real date.
        /// </summary>
        public DateTime GetDataLiquidacao(ClsTables pTabelas)
        {
            try
            {
                IBDPostgreSQL bdPostgreSQL = ClsQualaRio.GetInstancia().GetBDPostgreSQL();

                string query = @"SELECT data_liquidacao FROM " + pTabelas.boleto + " WHERE id_boleto = @id_boleto";

                NpgsqlCommand command = new NpgsqlCommand(query.ToString());

                command.Parameters.Add("@id_boleto", NpgsqlDbType.Bigint).Value = this.GetId();

                // The "as DateTime?" cast turns DBNull, null or any non-date value into an empty
                // nullable.
                DateTime? data = bdPostgreSQL.ExecutaQueryScalar(command) as DateTime?;

                return (data.HasValue) ? data.GetValueOrDefault() : DateTime.Now;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// pValor == 0 = todos os valores
        /// </summary>
        public static List<ClsBoleto> Get(string pNumeroDocumento, string pSituacao, ICliente pCliente, bool pFiltrarDataEmissao, DateTime pDataInicialEmissao, DateTime pDataFinalEmissao, bool pFiltrarDataVencimento, DateTime pDataInicialVencimento, DateTime pDataFinalVencimento, ClsContaBancaria pContaBancaria, ClsTables pTabelas, decimal pValor)
        {
            // Every filter is optional and they are combined with AND. pNumeroDocumento must not
            // be null, because it is trimmed unconditionally. Results come newest first by
            // id_boleto.
            List<ClsBoleto> boletos = new List<ClsBoleto>();

            NpgsqlCommand command = new NpgsqlCommand();

            // The first filter that is added writes WHERE and switches this to AND for the ones
            // after it. With only a client and a value set, the text reads "WHERE ...id_cliente =
            // @id_cliente AND ...valor_documento = @valor_documento".
            string and = " WHERE ";

            StringBuilder query = new StringBuilder();

            query.Append(SQLDefault(pTabelas));

            if (pNumeroDocumento.Trim().Length > 0)
            {
                query.Append(and);
                query.Append(pTabelas.boleto + ".numero_documento ILIKE @numero_documento ");
                and = " AND ";

                // The value is wrapped in % so ILIKE does a case-insensitive substring match; for
                // example "12" matches "A120" and "x12".
                command.Parameters.Add("@numero_documento", NpgsqlDbType.Text).Value = "%" + pNumeroDocumento + "%";
            }

            // A null or blank situation skips the filter; otherwise it must be the exact enum name
            // stored in the column.
            if (pSituacao != null && pSituacao.Trim().Length > 0)
            {
                query.Append(and);
                query.Append(pTabelas.boleto + ".situacao = @situacao ");
                and = " AND ";

                command.Parameters.Add("@situacao", NpgsqlDbType.Text).Value = pSituacao;
            }

            if (pCliente != null)
            {
                query.Append(and);
                query.Append(pTabelas.boleto + ".id_cliente = @id_cliente ");
                and = " AND ";

                command.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = pCliente.GetId();
            }

            // The BETWEEN range includes both ends. Because the parameters are typed as Date, only
            // the calendar day of each DateTime is compared.
            if (pFiltrarDataEmissao)
            {
                query.Append(and);
                query.Append(pTabelas.boleto + ".data_emissao BETWEEN @data_inicial_emissao AND @data_final_emissao ");
                and = " AND ";

                command.Parameters.Add("@data_inicial_emissao", NpgsqlDbType.Date).Value = pDataInicialEmissao;
                command.Parameters.Add("@data_final_emissao", NpgsqlDbType.Date).Value = pDataFinalEmissao;
            }

            if (pFiltrarDataVencimento)
            {
                query.Append(and);
                query.Append(pTabelas.boleto + ".data_vencimento BETWEEN @data_inicial_vencimento AND @data_final_vencimento ");
                and = " AND ";

                command.Parameters.Add("@data_inicial_vencimento", NpgsqlDbType.Date).Value = pDataInicialVencimento;
                command.Parameters.Add("@data_final_vencimento", NpgsqlDbType.Date).Value = pDataFinalVencimento;
            }

            if (pContaBancaria != null)
            {
                query.Append(and);
                query.Append(pTabelas.boleto + ".id_conta_bancaria = @id_conta_bancaria ");
                and = " AND ";

                command.Parameters.Add("@id_conta_bancaria", NpgsqlDbType.Bigint).Value = pContaBancaria.GetId();
            }

            // Only a positive value filters, and it must match exactly; 0 or a negative value
            // returns boletos of every value.
            if (pValor > 0)
            {
                query.Append(and);
                query.Append(pTabelas.boleto + ".valor_documento = @valor_documento ");
                and = " AND ";

                command.Parameters.Add("@valor_documento", NpgsqlDbType.Numeric).Value = pValor;
            }

            // A trailing space is left after each filter so the ORDER BY clause joins on cleanly.
            query.Append("ORDER BY " + pTabelas.boleto + ".id_boleto DESC;");

            command.CommandText = query.ToString();

            // Every row goes through CarregarBoleto, so the column set must stay as SQLDefault
            // produces it.
            NpgsqlDataReader dr = ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQueryComLeitura(command);

            while (dr.Read())
            {
                boletos.Add(CarregarBoleto(dr));
            }

            dr.Close();

            return boletos;
        }

        /// <summary>
        /// Finds a boleto by exact document number and returns the first matching row. Blank input
        /// throws before any query is run.
        /// </summary>
        public static ClsBoleto Get(string pNumeroDocumento, ClsTables pTabelas)
        {
            string and = "";
            if (string.IsNullOrWhiteSpace(pNumeroDocumento))
            {
                throw new Exception("Número documento não informado.");
            }

            // An exact equality match, unlike the ILIKE substring match in the filtered search.
            and = " WHERE numero_documento = @numero_documento; ";

            string query = SQLDefault(pTabelas) + " " + and;

            NpgsqlCommand command = new NpgsqlCommand(query);
            if (!string.IsNullOrWhiteSpace(pNumeroDocumento)) command.Parameters.Add("@numero_documento", NpgsqlDbType.Text).Value = pNumeroDocumento;

            NpgsqlDataReader dr = ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQueryComLeitura(command);
            // The reader is closed on both paths before returning or throwing, so the exception
            // for "not found" leaves no reader open.
            if (dr.Read())
            {
                ClsBoleto boleto = CarregarBoleto(dr);
                dr.Close();
                return boleto;
            }
            else
            {
                dr.Close();
                throw new Exception("Boleto não encontrado.");
            }
        }

        /// <summary>
        /// Same lookup without a cedente number; it passes null so that condition is left out.
        /// </summary>
        public static ClsBoleto Get(string pNossoNumeroAno, long pNossoNumeroSequencial, ClsTables pTabelas)
        {
            return Get(pNossoNumeroAno, pNossoNumeroSequencial, null, pTabelas);
        }

        /// <summary>
        /// Looks a boleto up by its nosso número. The sequential part is always required, while the
        /// year and the cedente narrow the search only when given. Only the first matching row is
        /// returned, and no match throws.
        /// </summary>
        public static ClsBoleto Get(string pNossoNumeroAno, long pNossoNumeroSequencial, int? pNossoNumeroCedente, ClsTables pTabelas)
        {
            NpgsqlCommand command = new NpgsqlCommand(SQLDefault(pTabelas) + " WHERE nosso_numero_sequencial = @nosso_numero_sequencial ");
            command.Parameters.Add("@nosso_numero_sequencial", NpgsqlDbType.Bigint).Value = pNossoNumeroSequencial;

            // A blank year leaves the year out of the condition, so boletos from any year with
            // that sequence number can match.
            if (!String.IsNullOrWhiteSpace(pNossoNumeroAno))
            {
                command.CommandText += " AND nosso_numero_ano = @nosso_numero_ano ";
                command.Parameters.Add("@nosso_numero_ano", NpgsqlDbType.Text).Value = pNossoNumeroAno;
            }

            if (pNossoNumeroCedente.HasValue)
            {
                command.CommandText += " AND nosso_numero_cedente = @nosso_numero_cedente ";
                command.Parameters.Add("@nosso_numero_cedente", NpgsqlDbType.Integer).Value = pNossoNumeroCedente;
            }

            NpgsqlDataReader dr = ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQueryComLeitura(command);
            // With no ORDER BY, which row comes first is up to the database when several match.
            if (dr.Read())
            {
                ClsBoleto boleto = CarregarBoleto(dr);
                dr.Close();
                return boleto;
            }
            else
            {
                dr.Close();
                throw new Exception("Boleto não encontrado.");
            }
        }

        /// <summary>
        /// Lists one bank account's boletos that are in exactly one situation and one charging
        /// type, newest first. The account has to be non-null because its id is read directly.
        /// </summary>
        public static List<ClsBoleto> Get(ClsContaBancaria pContaBancaria, SituacaoBoleto pSituacao, TipoCobrancaBoleto pTipoCobranca, ClsTables pTabelas)
        {
            StringBuilder query = new StringBuilder();
            List<ClsBoleto> boletos = new List<ClsBoleto>();

            query.Append("SELECT ");
            query.Append(pTabelas.boleto + ".id_boleto, ");
            query.Append(pTabelas.boleto + ".numero_documento, ");
            query.Append(pTabelas.boleto + ".situacao, ");
            query.Append(pTabelas.boleto + ".data_emissao, ");
            query.Append(pTabelas.boleto + ".data_vencimento, ");
            query.Append("vw_boleto_cliente.nome_cliente, ");
            query.Append(pTabelas.boleto + ".valor_documento ");
            query.Append("FROM " + pTabelas.boleto + " ");
            // Both joins are inner, so boletos without a matching client-view row or bank account
            // are left out.
            query.Append("INNER JOIN vw_boleto_cliente ON vw_boleto_cliente.id_cliente = " + pTabelas.boleto + ".id_cliente ");
            query.Append("INNER JOIN " + pTabelas.contaBancaria + " ON " + pTabelas.boleto + ".id_conta_bancaria = " + pTabelas.contaBancaria + ".id_conta_bancaria ");
            query.Append("WHERE " + pTabelas.contaBancaria + ".id_conta_bancaria = @id_conta_bancaria AND ");
            query.Append(pTabelas.boleto + ".situacao = @situacao AND ");
            query.Append(pTabelas.boleto + ".tipo_cobranca = @tipo_cobranca ");
            query.Append("ORDER BY " + pTabelas.boleto + ".id_boleto DESC;");

            NpgsqlCommand command = new NpgsqlCommand(query.ToString());

            command.Parameters.Add("@id_conta_bancaria", NpgsqlDbType.Bigint).Value = pContaBancaria.GetId();
            // Both enums are compared by their names as text, for example
            // TipoCobrancaBoleto.Com_Registro becomes "Com_Registro".
            command.Parameters.Add("@situacao", NpgsqlDbType.Text).Value = pSituacao.ToString();
            command.Parameters.Add("@tipo_cobranca", NpgsqlDbType.Text).Value = pTipoCobranca.ToString();

            NpgsqlDataReader dr = ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQueryComLeitura(command);
            while (dr.Read()) boletos.Add(CarregarBoleto(dr));

            dr.Close();

            return boletos;
        }

        /// <summary>
        /// Selects the boletos of one account that still need to go into a bank remittance file.
        /// These are registered (Com_Registro) boletos not yet transmitted, in any of the seven
        /// "awaiting confirmation" situations. The optional filtroAdicionalSQL is appended word for
        /// word after AND, so it must be a complete SQL condition over these tables.
        /// </summary>
        public static List<ClsBoleto> GetBoletosParaRemessa(ClsContaBancaria pContaBancaria, ClsTables pTabelas, string filtroAdicionalSQL = null)
        {
            StringBuilder query = new StringBuilder();
            List<ClsBoleto> boletos = new List<ClsBoleto>();

            query.Append("SELECT ");
            query.Append(pTabelas.boleto + ".id_boleto, ");
            query.Append(pTabelas.boleto + ".numero_documento, ");
            query.Append(pTabelas.boleto + ".situacao, ");
            query.Append(pTabelas.boleto + ".data_emissao, ");
            query.Append(pTabelas.boleto + ".data_vencimento, ");
            query.Append("vw_boleto_cliente.nome_cliente, ");
            query.Append(pTabelas.boleto + ".valor_documento ");
            query.Append("FROM " + pTabelas.boleto + " ");
            query.Append("INNER JOIN vw_boleto_cliente ON vw_boleto_cliente.id_cliente = " + pTabelas.boleto + ".id_cliente ");
            query.Append("INNER JOIN " + pTabelas.contaBancaria + " ON " + pTabelas.boleto + ".id_conta_bancaria = " + pTabelas.contaBancaria + ".id_conta_bancaria ");
            query.Append("WHERE " + pTabelas.contaBancaria + ".id_conta_bancaria = @id_conta_bancaria AND (");

            // Seven OR'd situation conditions inside one pair of parentheses, so the account,
            // charging type and transmitted conditions apply to all of them.
            query.Append(pTabelas.boleto + ".situacao = @situacao1 OR ");
            query.Append(pTabelas.boleto + ".situacao = @situacao2 OR ");
            query.Append(pTabelas.boleto + ".situacao = @situacao3 OR ");
            query.Append(pTabelas.boleto + ".situacao = @situacao4 OR ");
            query.Append(pTabelas.boleto + ".situacao = @situacao5 OR ");
            query.Append(pTabelas.boleto + ".situacao = @situacao6 OR ");
            query.Append(pTabelas.boleto + ".situacao = @situacao7 ");
            query.Append(") AND ");
            query.Append(pTabelas.boleto + ".tipo_cobranca = @tipo_cobranca AND "+pTabelas.boleto+".transmitido = FALSE ");

            if(!filtroAdicionalSQL.IsNullOrWhiteSpace())
            {
                query.Append(" AND ");
                query.Append(filtroAdicionalSQL);
            }

            query.AppendLine(" ORDER BY " + pTabelas.boleto + ".id_boleto DESC;");

            NpgsqlCommand command = new NpgsqlCommand(query.ToString());

            command.Parameters.Add("@id_conta_bancaria", NpgsqlDbType.Bigint).Value = pContaBancaria.GetId();
            // Each placeholder gets its own awaiting-confirmation state. The order of the seven
            // does not change the result, since they are all OR'd together.
            command.Parameters.Add("@situacao1", NpgsqlDbType.Text).Value = SituacaoBoleto.AguardandoConfirmacaoEntrada.ToString();
            command.Parameters.Add("@situacao2", NpgsqlDbType.Text).Value = SituacaoBoleto.AguardandoConfirmacaoAlteracaoVencimento.ToString();
            command.Parameters.Add("@situacao3", NpgsqlDbType.Text).Value = SituacaoBoleto.AguardandoConfirmacaoPedidoBaixa.ToString();
            command.Parameters.Add("@situacao4", NpgsqlDbType.Text).Value = SituacaoBoleto.AguardandoConfirmacaoProtesto.ToString();
            command.Parameters.Add("@situacao5", NpgsqlDbType.Text).Value = SituacaoBoleto.AguardandoConfirmacaoSustacaoProtesto.ToString();
            command.Parameters.Add("@situacao7", NpgsqlDbType.Text).Value = SituacaoBoleto.AguardandoConfirmacaoNegativacao.ToString();
            command.Parameters.Add("@situacao6", NpgsqlDbType.Text).Value = SituacaoBoleto.AguardandoConfirmacaoSustacaoNegativacao.ToString();
            command.Parameters.Add("@tipo_cobranca", NpgsqlDbType.Text).Value = TipoCobrancaBoleto.Com_Registro.ToString();

            NpgsqlDataReader dr = ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQueryComLeitura(command);

            while (dr.Read())
            {
                boletos.Add(CarregarBoleto(dr));
            }

            dr.Close();

            return boletos;
        }

        /// <summary>
        /// Maps one reader row in the SQLDefault column layout to a ClsBoleto, which leaves the
        /// bank cache empty. The id, document number, situation, issue date and value must be
        /// non-null, because they are read without any null check.
        /// </summary>
        internal static ClsBoleto CarregarBoleto(NpgsqlDataReader pDr)
        {
            Int64 id = pDr.GetInt64(pDr.GetOrdinal("id_boleto"));
            String numDocumento = pDr.GetString(pDr.GetOrdinal("numero_documento"));
            // Turns the stored text back into the enum through ClsEnums.Find. The text has to be a
            // SituacaoBoleto name, as UpdateSituacao writes it.
            SituacaoBoleto situacao = (SituacaoBoleto)ClsStatica.ClsEnums.Find(typeof(SituacaoBoleto), pDr.GetString(pDr.GetOrdinal("situacao")), false);
            DateTime dtEmissao = pDr.GetDateTime(pDr.GetOrdinal("data_emissao"));
            // A NULL due date becomes new DateTime() and sets HasVencimento to false in the
            // constructor call below. A NULL client name becomes an empty string.
            DateTime dtVencimento = (!pDr.IsDBNull(pDr.GetOrdinal("data_vencimento"))) ? pDr.GetDateTime(pDr.GetOrdinal("data_vencimento")) : new DateTime();

            return new ClsBoleto(id, numDocumento, situacao, dtEmissao, dtVencimento, !pDr.IsDBNull(pDr.GetOrdinal("data_vencimento")), pDr.IsDBNull(pDr.GetOrdinal("nome_cliente")) ? "" : pDr.GetString(pDr.GetOrdinal("nome_cliente")), pDr.GetDecimal(pDr.GetOrdinal("valor_documento")));
        }

        /// <summary>
        /// The same mapping as the reader overload but for a DataRow, for callers that already hold
        /// a filled DataTable with these column names.
        /// </summary>
        public static ClsBoleto CarregarBoleto(DataRow pRow)
        {
            Int64 id = (Int64)pRow["id_boleto"];
            String numDocumento = (String)pRow["numero_documento"];
            SituacaoBoleto situacao = (SituacaoBoleto)ClsStatica.ClsEnums.Find(typeof(SituacaoBoleto), (String)pRow["situacao"], false);
            DateTime dtEmissao = (DateTime)pRow["data_emissao"];
            DateTime dtVencimento = (!pRow.IsNull("data_vencimento")) ? (DateTime)pRow["data_vencimento"] : new DateTime();

            return new ClsBoleto(id, numDocumento, situacao, dtEmissao, dtVencimento, !pRow.IsNull("data_vencimento"), pRow.IsNull("nome_cliente") ? "" : (String)pRow["nome_cliente"], (decimal)pRow["valor_documento"]);
        }

        /// <summary>
        /// Builds the shared SELECT and FROM for single boletos, ending in a trailing space so
        /// callers can append WHERE or ORDER BY straight away. The seven columns listed here are
        /// exactly the ones both CarregarBoleto overloads read.
        /// </summary>
        public static string SQLDefault(ClsTables pTabelas)
        {
            StringBuilder query = new StringBuilder();

            query.Append("SELECT ");
            query.Append(pTabelas.boleto + ".id_boleto, ");
            query.Append(pTabelas.boleto + ".numero_documento, ");
            query.Append(pTabelas.boleto + ".situacao, ");
            query.Append(pTabelas.boleto + ".data_emissao, ");
            query.Append(pTabelas.boleto + ".data_vencimento, ");
            query.Append("vw_boleto_cliente.nome_cliente, ");
            query.Append(pTabelas.boleto+".valor_documento ");
            query.Append("FROM " + pTabelas.boleto + " ");
            // Inner join: a boleto whose id_cliente has no row in vw_boleto_cliente is never
            // returned by queries built on this text.
            query.Append("INNER JOIN vw_boleto_cliente ON vw_boleto_cliente.id_cliente = " + pTabelas.boleto + ".id_cliente ");

            return query.ToString();
        }

        /// <summary>
        /// Reads only the situacao column for an id without loading the whole boleto. A missing row
        /// or a NULL value throws rather than returning a default situation.
        /// </summary>
        public static SituacaoBoleto GetSituacao(long pId, ClsTables pTabelas)
        {
            NpgsqlCommand command = new NpgsqlCommand("SELECT situacao FROM " + pTabelas.boleto + " WHERE id_boleto = @id_boleto;");
            command.Parameters.Add("@id_boleto", NpgsqlDbType.Bigint).Value = pId;

            object situacao = ClsQualaRio.GetInstancia().GetBDPostgreSQL().ExecutaQueryScalar(command);
            // A missing row comes back as null and a NULL column as DBNull; both are treated as
            // "not found".
            if (situacao != null && situacao.GetType() != typeof(DBNull))
            {
                return (SituacaoBoleto)ClsStatica.ClsEnums.Find(typeof(SituacaoBoleto), (string)situacao, false);
            }
            else
            {
                throw new Exception("Nenhum boleto encontrado com o identificador informado.");
            }
        }
        #endregion

        #region interface
        /// <summary>
        /// The explicit interface form simply returns the typed Clone, so both give the same copy.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }
        #endregion
    }
}

/*
 * Represents one fiscal coupon issued by an ECF: its header totals, customer data, cancellation
 * COO and items, and reads and writes them in PostgreSQL through Npgsql. A new coupon is built
 * with the short constructor and filled through its properties. SaveMovimentacaoECF inserts the
 * header row, takes the generated id, then saves every item and payment means and refreshes the
 * hash control. Update and Cancelar later rewrite that row by id. Get builds one dynamic SELECT,
 * optionally joined to items and payment means, and regroups the flattened rows into coupon
 * objects. The derived totals are computed from the item list and skip cancelled items.
 */
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using FenvoVex;
using NpgsqlTypes;
using ImpressoraFiscalFramework.Exceptions;

namespace ImpressoraFiscalFramework.ECF.Movimentacao
{

    public class ClsECFMovimentacaoCupomFiscal : ClsECFMovimentacao
    {
        public override bool IsCupomFiscal { get { return true; } }

        /// <summary>
        /// Coupon counter, 0 until set by a constructor or the setter; GetByCCF rejects 0 as "not
        /// informed".
        /// </summary>
        private long _ccf = 0;
        public long CCF
        {
            get { return _ccf; }
            set { _ccf = value; }
        }

        /// <summary>
        /// Stored subtotal, written to and read from the database as is; it is not recomputed from
        /// the items, so callers assign it, for example from CalcularSubTotal.
        /// </summary>
        private decimal _subtotal = decimal.Zero;
        public decimal Subtotal
        {
            get { return _subtotal; }
            set { _subtotal = value; }
        }

        /// <summary>
        /// Discount applied to the coupon as a whole, kept apart from the item discounts;
        /// ValorTotalDesconto adds the two together.
        /// </summary>
        private decimal _descontoReais = decimal.Zero;
        public decimal DescontoReais
        {
            get { return _descontoReais; }
            set { _descontoReais = value; }
        }

        private decimal _acrescimoReais = decimal.Zero;
        public decimal AcrescimoReais
        {
            get { return _acrescimoReais; }
            set { _acrescimoReais = value; }
        }

        /// <summary>
        /// Stored net total; CalcularTotalLiquido derives a value from Subtotal, DescontoReais and
        /// AcrescimoReais but does not assign it here.
        /// </summary>
        private decimal _totalLiquido = decimal.Zero;
        public decimal TotalLiquido
        {
            get { return _totalLiquido; }
            set { _totalLiquido = value; }
        }

        /// <summary>
        /// The three customer fields start as null; on save, null or whitespace-only values are
        /// written as SQL NULL.
        /// </summary>
        private string _nomeCliente = null;
        public string NomeCliente
        {
            get { return _nomeCliente; }
            set { _nomeCliente = value; }
        }

        private string _cpfCnpjCliente = null;
        public string CpfCnpjCliente
        {
            get { return _cpfCnpjCliente; }
            set { _cpfCnpjCliente = value; }
        }

        private string _enderecoCliente = null;
        public string EnderecoCliente
        {
            get { return _enderecoCliente; }
            set { _enderecoCliente = value; }
        }

        /// <summary>
        /// Holds 0 while the coupon is not cancelled; IsCupomCancelado tests it for a value above
        /// 0, and on save any value not above 0 is written as NULL and read back as 0.
        /// </summary>
        private long _cooCancelamento = 0;
        public long CooCancelamento
        {
            get { return _cooCancelamento; }
            set { _cooCancelamento = value; }
        }

        /// <summary>
        /// Starts as an empty list for new coupons, but the full constructor may set it to null, as
        /// Get does when it does not load items; the getter then throws until CarregarItens fills
        /// it.
        /// </summary>
        private List<ClsECFMovimentacaoCupomFiscalItem> _itens = new List<ClsECFMovimentacaoCupomFiscalItem>();
        public List<ClsECFMovimentacaoCupomFiscalItem> Itens
        {
            get
            {
                // Every derived total below reads through this getter, so for a coupon loaded
                // without items they throw this same exception instead of returning 0.
                if (_itens == null)
                    throw new ExcImpressoraFiscalFramework("Os itens do cupom fiscal não foram carregados.");

                return _itens;
            }
            set { _itens = value; }
        }
        /// <summary>
        /// True only once a cancellation COO above 0 has been set or loaded.
        /// </summary>
        public bool IsCupomCancelado
        {
            get { return _cooCancelamento > 0; }
        }


        /// <summary>
        /// Items split by IsProdutoOuServico: true counts toward ICMS, false toward ISS, and
        /// cancelled items toward neither. Example: item A (true, base 10), item B (false, base 5),
        /// item C (true, base 7, cancelled) give BcIcms 10 and BcIss 5.
        /// </summary>
        public decimal BcIcms { get { return Itens.FindAll(it => !it.Cancelado && it.IsProdutoOuServico).Sum(it => it.BcIcmsOuIss); } }
        public decimal ValorIcms { get { return Itens.FindAll(it => !it.Cancelado && it.IsProdutoOuServico).Sum(it => it.ValorIcmsOuIss); } }

        public decimal BcIss { get { return Itens.FindAll(it => !it.Cancelado && !it.IsProdutoOuServico).Sum(it => it.BcIcmsOuIss); } }
        public decimal ValorIss { get { return Itens.FindAll(it => !it.Cancelado && !it.IsProdutoOuServico).Sum(it => it.ValorIcmsOuIss); } }

        /// <summary>
        /// Coupon-level amount plus the amounts of the non-cancelled items; a coupon discount of 2
        /// with item discounts 1 and 0.5 gives 3.5.
        /// </summary>
        public decimal ValorTotalDesconto { get { return DescontoReais + Itens.FindAll(it => !it.Cancelado).Sum(it => it.DescontoReais); } }
        public decimal ValorTotalAcrescimo { get { return AcrescimoReais + Itens.FindAll(it => !it.Cancelado).Sum(it => it.AcrescimoReais); } }

        /// <summary>
        /// Soma do valor total bruto dos itens do cupom (desconsiderando descontos nos itens e finalizado)
        /// </summary>
        public decimal ValorTotalBruto { get { return Itens.FindAll(it => !it.Cancelado).Sum(it => it.ValorTotalBruto); } }

        /// <summary>
        /// Builds a new, unsaved coupon; the totals stay at zero, the customer fields at null and
        /// the item list empty until the caller fills them.
        /// </summary>
        public ClsECFMovimentacaoCupomFiscal(ClsECF pECF, long pCOO, DateTime pDataHoraInicioEmissao, DateTime pDataMovimento, long pCCF)
            : base(pECF, pCOO, pDataHoraInicioEmissao, pDataMovimento)
        {
            _ccf = pCCF;
        }

        /// <summary>
        /// Builds a coupon from stored data, as Get does; pItens and pMeiosPagamento may be null
        /// when only the header was read, and pHashValido comes from the database hash check.
        /// </summary>
        public ClsECFMovimentacaoCupomFiscal(long pId, ClsECF pECF, long pCOO, DateTime pDataHoraInicioEmissao, DateTime pDataHoraFinalEmissao, DateTime pDataMovimento, List<ClsECFMovimentacaoMeioPagamento> pMeiosPagamento, long pCCF, decimal pSubtotal, decimal pDescontoReais, decimal pAcrescimoReais, decimal pTotalLiquido, string pNomeCliente
            , string pCpfCnpjCliente, string pEnderecoCliente, long pCooCancelamento, List<ClsECFMovimentacaoCupomFiscalItem> pItens, bool pHashValido)
            : base(pId, pECF, pCOO, pDataHoraInicioEmissao, pDataHoraFinalEmissao, pDataMovimento, pMeiosPagamento, pHashValido)
        {
            _ccf = pCCF;
            _subtotal = pSubtotal;
            _descontoReais = pDescontoReais;
            _acrescimoReais = pAcrescimoReais;
            _totalLiquido = pTotalLiquido;
            _nomeCliente = pNomeCliente;
            _cpfCnpjCliente = pCpfCnpjCliente;
            _enderecoCliente = pEnderecoCliente;
            _cooCancelamento = pCooCancelamento;
            _itens = pItens;
        }

        /// <summary>
        /// Soma do total liquido dos itens do cupom (desconsiderando descontos nos itens e finalizado)
        /// </summary>
        /// <returns>Valor já arredondado.</returns>
        public decimal CalcularSubTotal()
        {
            // Sums GetValorTotalLiquido(false) over the non-cancelled items only; the result is
            // returned, not stored in Subtotal.
            return Itens.FindAll(it => !it.Cancelado).Sum(it => it.GetValorTotalLiquido(false));
        }

        /// <summary>
        /// Soma do total liquido dos itens do cupom menos o desconto aplicado no finalizado.
        /// </summary>
        /// <returns>Valor já arredondado.</returns>
        public decimal CalcularTotalLiquido()
        {
            // Uses the stored Subtotal, not CalcularSubTotal, so Subtotal must be set first.
            // Example: subtotal 100, discount 5, surcharge 2 gives 97.
            return this.Subtotal - this.DescontoReais + this.AcrescimoReais;
        }

        public void CarregarItens(NpgsqlConnection pConnection)
        {
            // Replaces the whole list with the items read for this coupon, so items held only in
            // memory are dropped.
            _itens = ClsECFMovimentacaoCupomFiscalItem.Get(pConnection, this);
        }

        /// <summary>
        /// Saves the item before adding it; if Save throws, the list is left unchanged.
        /// </summary>
        internal void AddItem(ClsECFMovimentacaoCupomFiscalItem pItem, NpgsqlConnection pConnection)
        {
            pItem.Save(pConnection);
            _itens.Add(pItem);
        }

        #region Controle de Banco

        /// <summary>
        /// Inserts the header, then every item in the list (cancelled ones included) and every
        /// payment means, and finally refreshes the hash control, all on the same connection.
        /// </summary>
        protected override void SaveMovimentacaoECF(NpgsqlConnection pConnection)
        {
            NpgsqlCommand vCmd = new NpgsqlCommand(@"INSERT INTO ecf_movimentacao_cupom_fiscal(
                        id_ecf, coo, data_hora_inicio_emissao, data_hora_final_emissao, data_movimento, ccf, subtotal, desconto_reais, acrescimo_reais, total_liquido, nome_cliente, cpf_cnpj_cliente, endereco_cliente, coo_cancelamento)
                    VALUES (
                        @id_ecf, @coo, @data_hora_inicio_emissao, @data_hora_final_emissao, @data_movimento, @ccf, @subtotal, @desconto_reais, @acrescimo_reais, @total_liquido, @nome_cliente, @cpf_cnpj_cliente, @endereco_cliente, @coo_cancelamento)
                    RETURNING id_ecf_movimentacao;", pConnection);

            // The ECF must already have an id, since the row stores the ECF by its id.
            vCmd.Parameters.Add("@id_ecf", NpgsqlDbType.Bigint).Value = ECF.GetId();
            vCmd.Parameters.Add("@coo", NpgsqlDbType.Bigint).Value = COO;
            vCmd.Parameters.Add("@data_hora_inicio_emissao", NpgsqlDbType.Timestamp).Value = DataHoraInicioEmissao;

            // DateTime.MinValue stands for "emission not finished" and is stored as NULL; Get
            // turns NULL back into DateTime.MinValue, so the value round-trips.
            if (DataHoraFinalEmissao > DateTime.MinValue)
                vCmd.Parameters.Add("@data_hora_final_emissao", NpgsqlDbType.Timestamp).Value = DataHoraFinalEmissao;
            else
                vCmd.Parameters.Add("@data_hora_final_emissao", NpgsqlDbType.Timestamp).Value = DBNull.Value;

            vCmd.Parameters.Add("@data_movimento", NpgsqlDbType.Date).Value = DataMovimento;
            vCmd.Parameters.Add("@ccf", NpgsqlDbType.Bigint).Value = CCF;
            vCmd.Parameters.Add("@subtotal", NpgsqlDbType.Numeric).Value = Subtotal;
            vCmd.Parameters.Add("@desconto_reais", NpgsqlDbType.Numeric).Value = DescontoReais;
            vCmd.Parameters.Add("@acrescimo_reais", NpgsqlDbType.Numeric).Value = AcrescimoReais;
            vCmd.Parameters.Add("@total_liquido", NpgsqlDbType.Numeric).Value = TotalLiquido;

            // Blank names become NULL, which keeps the IS NULL and IS NOT NULL checks used by Get
            // consistent with what was saved.
            if (!string.IsNullOrWhiteSpace(NomeCliente))
                vCmd.Parameters.Add("@nome_cliente", NpgsqlDbType.Varchar).Value = NomeCliente;
            else
                vCmd.Parameters.Add("@nome_cliente", NpgsqlDbType.Varchar).Value = DBNull.Value;

            // A CPF/CNPJ of only whitespace is also stored as NULL, so Get with
            // pClienteIdentificado = true does not return that coupon.
            if (!string.IsNullOrWhiteSpace(CpfCnpjCliente))
                vCmd.Parameters.Add("@cpf_cnpj_cliente", NpgsqlDbType.Varchar).Value = CpfCnpjCliente;
            else
                vCmd.Parameters.Add("@cpf_cnpj_cliente", NpgsqlDbType.Varchar).Value = DBNull.Value;

            if (!string.IsNullOrWhiteSpace(EnderecoCliente))
                vCmd.Parameters.Add("@endereco_cliente", NpgsqlDbType.Varchar).Value = EnderecoCliente;
            else
                vCmd.Parameters.Add("@endereco_cliente", NpgsqlDbType.Varchar).Value = DBNull.Value;

            // A COO not above 0 is stored as NULL, which is what the pIsCancelado filter in Get
            // tests.
            if (CooCancelamento > 0)
                vCmd.Parameters.Add("@coo_cancelamento", NpgsqlDbType.Bigint).Value = CooCancelamento;
            else
                vCmd.Parameters.Add("@coo_cancelamento", NpgsqlDbType.Bigint).Value = DBNull.Value;

            // ExecuteScalar returns the id from the RETURNING clause; it is stored before the
            // items and payment means are saved, so the header id is already known when they are
            // written.
            _id = (long)vCmd.ExecuteScalar();

            // salva os itens e os meios de pagamento
            foreach (ClsECFMovimentacaoCupomFiscalItem vItem in Itens)
            {
                vItem.Save(pConnection);
            }

            // Runs after the items, on the same connection, before the hash control step.
            foreach (ClsECFMovimentacaoMeioPagamento vMeio in MeiosPagamento)
            {
                vMeio.Save(pConnection);
            }

            // controle de hash
            GetHashController().Update(pConnection);
        }

        /// <summary>
        /// Rewrites every header column of an already saved row, found by GetId(); items and
        /// payment means are not touched, and the hash control is refreshed afterward.
        /// </summary>
        internal void Update(NpgsqlConnection pConnection)
        {
            // Uses the PostgreSQL row-value form SET (columns) = (values); both lists must keep
            // the same order.
            NpgsqlCommand vCmd = new NpgsqlCommand(@"UPDATE ecf_movimentacao_cupom_fiscal
                    SET 
                        (id_ecf, coo, data_hora_inicio_emissao, data_hora_final_emissao, data_movimento, ccf, subtotal, desconto_reais, acrescimo_reais, total_liquido, nome_cliente, cpf_cnpj_cliente, endereco_cliente, coo_cancelamento) 
                        = 
                        (@id_ecf, @coo, @data_hora_inicio_emissao, @data_hora_final_emissao, @data_movimento, @ccf, @subtotal, @desconto_reais, @acrescimo_reais, @total_liquido, @nome_cliente, @cpf_cnpj_cliente, @endereco_cliente, @coo_cancelamento)
                     WHERE id_ecf_movimentacao = @id_ecf_movimentacao;", pConnection);

            vCmd.Parameters.Add("@id_ecf", NpgsqlDbType.Bigint).Value = ECF.GetId();
            vCmd.Parameters.Add("@coo", NpgsqlDbType.Bigint).Value = COO;
            vCmd.Parameters.Add("@data_hora_inicio_emissao", NpgsqlDbType.Timestamp).Value = DataHoraInicioEmissao;

            // Same NULL conventions as the insert, so an update never stores a value that the
            // insert would store differently.
            if (DataHoraFinalEmissao > DateTime.MinValue)
                vCmd.Parameters.Add("@data_hora_final_emissao", NpgsqlDbType.Timestamp).Value = DataHoraFinalEmissao;
            else
                vCmd.Parameters.Add("@data_hora_final_emissao", NpgsqlDbType.Timestamp).Value = DBNull.Value;

            vCmd.Parameters.Add("@data_movimento", NpgsqlDbType.Date).Value = DataMovimento;
            vCmd.Parameters.Add("@ccf", NpgsqlDbType.Bigint).Value = CCF;
            vCmd.Parameters.Add("@subtotal", NpgsqlDbType.Numeric).Value = Subtotal;
            vCmd.Parameters.Add("@desconto_reais", NpgsqlDbType.Numeric).Value = DescontoReais;
            vCmd.Parameters.Add("@acrescimo_reais", NpgsqlDbType.Numeric).Value = AcrescimoReais;
            vCmd.Parameters.Add("@total_liquido", NpgsqlDbType.Numeric).Value = TotalLiquido;

            if (!string.IsNullOrWhiteSpace(NomeCliente))
                vCmd.Parameters.Add("@nome_cliente", NpgsqlDbType.Varchar).Value = NomeCliente;
            else
                vCmd.Parameters.Add("@nome_cliente", NpgsqlDbType.Varchar).Value = DBNull.Value;

            if (!string.IsNullOrWhiteSpace(CpfCnpjCliente))
                vCmd.Parameters.Add("@cpf_cnpj_cliente", NpgsqlDbType.Varchar).Value = CpfCnpjCliente;
            else
                vCmd.Parameters.Add("@cpf_cnpj_cliente", NpgsqlDbType.Varchar).Value = DBNull.Value;

            if (!string.IsNullOrWhiteSpace(EnderecoCliente))
                vCmd.Parameters.Add("@endereco_cliente", NpgsqlDbType.Varchar).Value = EnderecoCliente;
            else
                vCmd.Parameters.Add("@endereco_cliente", NpgsqlDbType.Varchar).Value = DBNull.Value;

            if (CooCancelamento > 0)
                vCmd.Parameters.Add("@coo_cancelamento", NpgsqlDbType.Bigint).Value = CooCancelamento;
            else
                vCmd.Parameters.Add("@coo_cancelamento", NpgsqlDbType.Bigint).Value = DBNull.Value;

            // The WHERE key; for an unsaved coupon GetId() has no generated id yet.
            vCmd.Parameters.Add("@id_ecf_movimentacao", NpgsqlDbType.Bigint).Value = GetId();
            vCmd.ExecuteNonQuery();

            // controle de hash
            GetHashController().Update(pConnection);
        }

        /// <summary>
        /// Writes only the final emission time and the cancellation COO, then refreshes the hash
        /// control; all other columns keep their stored values.
        /// </summary>
        internal void Cancelar(NpgsqlConnection pConnection)
        {
            NpgsqlCommand vCmd = new NpgsqlCommand(@"UPDATE ecf_movimentacao_cupom_fiscal
                    SET 
                        data_hora_final_emissao = @data_hora_final_emissao,
                        coo_cancelamento = @coo_cancelamento                        
                     WHERE id_ecf_movimentacao = @id_ecf_movimentacao;", pConnection);

            // Checked before any SQL runs, so a missing final time throws and leaves the row
            // unchanged.
            if (DataHoraFinalEmissao > DateTime.MinValue)
                vCmd.Parameters.Add("@data_hora_final_emissao", NpgsqlDbType.Timestamp).Value = DataHoraFinalEmissao;
            else
                throw new ExcImpressoraFiscalFramework("Data final de emissão não informada no cancelamento");

            // A COO still at 0 is written as NULL, so the row keeps reading as not cancelled even
            // after this call.
            if (CooCancelamento > 0)
                vCmd.Parameters.Add("@coo_cancelamento", NpgsqlDbType.Bigint).Value = CooCancelamento;
            else
                vCmd.Parameters.Add("@coo_cancelamento", NpgsqlDbType.Bigint).Value = DBNull.Value;

            vCmd.Parameters.Add("@id_ecf_movimentacao", NpgsqlDbType.Bigint).Value = GetId();
            vCmd.ExecuteNonQuery();

            // controle de hash
            GetHashController().Update(pConnection);
        }

        /// <summary>
        /// Delegates to Get with only the id filter; returns null when no row matches.
        /// </summary>
        public static ClsECFMovimentacaoCupomFiscal GetById(NpgsqlConnection pConnection, long pId, bool pCarregarCompleto = false)
        {
            if (pId == 0)
                throw new ExcImpressoraFiscalFramework("Identificador do Cupom Fiscal não informado.");

            return Get(pConnection, null, 0, pId, null, pCarregarCompleto).FirstOrDefault();
        }

        /// <summary>
        /// Filters by both ECF and CCF; if several rows match, the one with the lowest id is
        /// returned because Get orders by id.
        /// </summary>
        public static ClsECFMovimentacaoCupomFiscal GetByCCF(NpgsqlConnection pConnection, ClsECF pECF, long pCCF, bool pCarregarCompleto = false)
        {
            if (pECF == null)
                throw new ExcImpressoraFiscalFramework("ECF não informada.");

            if (pCCF == 0)
                throw new ExcImpressoraFiscalFramework("CCF não informado.");

            return Get(pConnection, pECF, pCCF, 0, null, pCarregarCompleto).FirstOrDefault();
        }

        /// <summary>
        /// Obtem a lista de cupons fiscais de acordo com os filtros informados.
        /// </summary>
        /// <param name="pConnection"></param>
        /// <param name="pECF">deixe null para obter independente da ECF</param>
        /// <param name="pCCF">Informe 0 para obter independente do CCF</param>
        /// <param name="pId">deixe 0 para obter indpendente do id</param>
        /// <param name="pPeriodo">deixe null para obter independente do período.</param>
        /// <param name="pCarregarCompleto"></param>
        /// <param name="pPeriodoDataMovimentoOuInicioEmissao">true significa que a filtragem por período será pela data de movimento, false pela data e hora do início da emissão (padrão: true)</param>
        /// <returns></returns>
        public static List<ClsECFMovimentacaoCupomFiscal> Get(NpgsqlConnection pConnection, ClsECF pECF = null, long pCCF = 0, long pId = 0, ClsPeriodo pPeriodo = null,
            bool pCarregarCompleto = false, string pFiltroSQL = null, bool? pIsCancelado = null, bool pPeriodoDataMovimentoOuInicioEmissao = true, string pCpfCnpjCliente = null, bool? pClienteIdentificado = null)
        {
            // All ECFs and their payment forms are loaded here, before the reader opens, because
            // the connection is busy while a reader is open and each row must be matched to an ECF
            // object in memory.
            if (pConnection == null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");

            List<ClsECF> vECFS = ClsECF.Get(pConnection);
            foreach (ClsECF vECF in vECFS)
            {
                vECF.CarregarFormasPagamento(pConnection);
            }

            List<ClsECFMovimentacaoCupomFiscal> vCuponsFiscais = new List<ClsECFMovimentacaoCupomFiscal>();

            NpgsqlCommand vCmd = new NpgsqlCommand();
            vCmd.Connection = pConnection;

            // hash_valido is computed by a database function over the whole coupon row and passed
            // straight into the constructor.
            StringBuilder vSql = new StringBuilder(@"
                SELECT 
                    cupom.id_ecf_movimentacao, 
                    cupom.id_ecf, 
                    cupom.coo, 
                    cupom.data_hora_inicio_emissao, 
                    cupom.data_hora_final_emissao, 
                    cupom.ccf, 
                    cupom.subtotal, 
                    cupom.desconto_reais, 
                    cupom.acrescimo_reais, 
                    cupom.total_liquido, 
                    cupom.nome_cliente, 
                    cupom.cpf_cnpj_cliente, 
                    cupom.endereco_cliente, 
                    cupom.coo_cancelamento, 
                    cupom.data_movimento,
                    fnc_valida_hash(hstore(cupom.*))as hash_valido");

            // Item discount and surcharge are aliased because the header has columns with the same
            // names.
            if (pCarregarCompleto)
            {
                vSql.Append(@", 
                        item.id_ecf_movimentacao_cupom_fiscal_item, 
                        item.numero_item, 
                        item.codigo, 
                        item.descricao, 
                        item.qtd, 
                        item.unidade, 
                        item.valor_unitario, 
                        item.desconto_reais AS desconto_reais_item, 
                        item.acrescimo_reais AS acrescimo_reais_item, 
                        item.valor_total_liquido, 
                        item.tipo_tributacao, 
                        item.sit_trib_icms, 
                        item.sit_trib_icms_simples, 
                        item.origem_mercadoria, 
                        item.aliquota, 
                        item.cancelado, 
                        item.id_produto, 
                        item.id_servico, 
                        fnc_valida_hash(hstore(item.*)) as hash_valido_item, 

                        meio_pagamento.id_ecf_movimentacao_meio_pagamento, 
                        meio_pagamento.id_ecf_forma_pagamento, 
                        meio_pagamento.valor_pago,
                        fnc_valida_hash(hstore(meio_pagamento.*))as hash_valido_meio_pagamento");
            }

            vSql.Append(@" FROM ecf_movimentacao_cupom_fiscal AS cupom ");

            // Both LEFT JOINs run on the same key, so each row pairs one item with one payment
            // means: a coupon with 3 items and 2 payments gives 6 rows, and one with neither gives
            // 1 row with NULL item and payment columns.
            if (pCarregarCompleto)
            {
                vSql.Append(@" 
                    LEFT JOIN ecf_movimentacao_cupom_fiscal_item AS item USING(id_ecf_movimentacao) 
                    LEFT JOIN ecf_movimentacao_meio_pagamento AS meio_pagamento USING(id_ecf_movimentacao) ");
            }

            // The first filter appended gets WHERE and every later one AND; the order of these
            // blocks only affects the text, not the result.
            string vWhere = " WHERE ";
            if (pECF != null)
            {
                vSql.Append(vWhere);
                vSql.Append("id_ecf = @id_ecf");
                vCmd.Parameters.Add("@id_ecf", NpgsqlDbType.Bigint).Value = pECF.GetId();
                vWhere = " AND ";
            }

            // Only values above 0 filter; 0 or a negative CCF returns coupons of any CCF.
            if (pCCF > 0)
            {
                vSql.Append(vWhere);
                vSql.Append("ccf = @ccf");
                vCmd.Parameters.Add("@ccf", NpgsqlDbType.Bigint).Value = pCCF;
                vWhere = " AND ";
            }

            // Only ids above 0 filter; any other value leaves the id unrestricted.
            if (pId > 0)
            {
                vSql.Append(vWhere);
                vSql.Append("id_ecf_movimentacao = @id_ecf_movimentacao");
                vCmd.Parameters.Add("@id_ecf_movimentacao", NpgsqlDbType.Bigint).Value = pId;
                vWhere = " AND ";
            }

            if (pPeriodo != null)
            {
                vSql.Append(vWhere);

                // Both modes use BETWEEN, inclusive at both ends. By movement date the times are
                // dropped, so 1 Mar 15:00 to 3 Mar 08:00 covers the whole of 1 to 3 Mar; by
                // emission start the exact timestamps apply, so an end of 3 Mar 00:00 leaves out
                // the rest of that day.
                if (pPeriodoDataMovimentoOuInicioEmissao)
                {
                    vSql.Append("data_movimento BETWEEN @dataInicial AND @dataFinal");

                    vCmd.Parameters.Add("@dataInicial", NpgsqlDbType.Date).Value = pPeriodo.DataInicial.Date;
                    vCmd.Parameters.Add("@dataFinal", NpgsqlDbType.Date).Value = pPeriodo.DataFinal.Date;
                }
                else
                {
                    vSql.Append("data_hora_inicio_emissao BETWEEN @dataInicial AND @dataFinal");

                    vCmd.Parameters.Add("@dataInicial", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                    vCmd.Parameters.Add("@dataFinal", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
                }

                vWhere = " AND ";
            }

            // Exact text match on the stored value, with no formatting applied.
            if (!string.IsNullOrWhiteSpace(pCpfCnpjCliente))
            {
                vSql.Append(vWhere);
                vSql.Append("cpf_cnpj_cliente = @cpf_cnpj_cliente");
                vCmd.Parameters.Add("@cpf_cnpj_cliente", NpgsqlDbType.Varchar).Value = pCpfCnpjCliente;
                vWhere = " AND ";
            }

            // Identified means any non-NULL CPF/CNPJ; this relies on blank values being saved as
            // NULL.
            if (pClienteIdentificado != null)
            {
                vSql.Append(vWhere);

                if ((bool)pClienteIdentificado)
                    vSql.Append("cpf_cnpj_cliente IS NOT NULL");
                else
                    vSql.Append("cpf_cnpj_cliente IS NULL");

                vWhere = " AND ";
            }

            // The text is appended as is as one more AND condition, so it must be a valid
            // expression over the columns of this query.
            if (!string.IsNullOrWhiteSpace(pFiltroSQL))
            {
                vSql.Append(vWhere);
                vSql.Append(pFiltroSQL);
                vWhere = " AND ";
            }

            // Cancelled means a non-NULL cancellation COO, matching how the save methods store a
            // COO of 0.
            if (pIsCancelado != null)
            {
                vSql.Append(vWhere);

                if ((bool)pIsCancelado)
                    vSql.Append("coo_cancelamento IS NOT NULL");
                else
                    vSql.Append("coo_cancelamento IS NULL");

                vWhere = " AND ";
            }

            // Ordering by id keeps all rows of one coupon together, and the item number adds items
            // in ascending order; the order of payment means within a coupon is not fixed by the
            // query.
            vSql.Append(" ORDER BY cupom.id_ecf_movimentacao");

            if (pCarregarCompleto)
            {
                vSql.Append(", item.numero_item");
            }

            vSql.Append(";");

            vCmd.CommandText = vSql.ToString();

            NpgsqlDataReader vDr = vCmd.ExecuteReader();
            while (vDr.Read())
            {
                // localiza a ECF
                ClsECF vECF = vECFS.Find(it => it.GetId() == vDr.GetInt64(vDr.GetOrdinal("id_ecf")));

                // Every coupon must belong to one of the ECFs loaded above; otherwise reading
                // stops with this exception.
                if (vECF == null)
                    throw new ExcImpressoraFiscalFramework("ECF não encontrada.");

                // caso esse ecf_movimentacao_cupom_fiscal ainda não foi criado, cria ele
                if (!pCarregarCompleto || !vCuponsFiscais.Exists(cf => cf.GetId() == vDr.GetInt64(vDr.GetOrdinal("id_ecf_movimentacao"))))
                {
                    // Without the full load there are no joins, so each row is a distinct coupon
                    // and no duplicate check is needed. Both lists are then passed as null, so
                    // Itens throws until CarregarItens is called.
                    vCuponsFiscais.Add(new ClsECFMovimentacaoCupomFiscal(
                        vDr.GetInt64(vDr.GetOrdinal("id_ecf_movimentacao")),
                        vECF,
                        vDr.GetInt64(vDr.GetOrdinal("coo")),
                        vDr.GetDateTime(vDr.GetOrdinal("data_hora_inicio_emissao")),
                        vDr.IsDBNull(vDr.GetOrdinal("data_hora_final_emissao")) ? DateTime.MinValue : vDr.GetDateTime(vDr.GetOrdinal("data_hora_final_emissao")),
                        vDr.GetDateTime(vDr.GetOrdinal("data_movimento")),
                        pCarregarCompleto ? new List<ClsECFMovimentacaoMeioPagamento>() : null,
                        vDr.GetInt64(vDr.GetOrdinal("ccf")),                        
                        vDr.GetDecimal(vDr.GetOrdinal("subtotal")),
                        vDr.GetDecimal(vDr.GetOrdinal("desconto_reais")),
                        vDr.GetDecimal(vDr.GetOrdinal("acrescimo_reais")),
                        vDr.GetDecimal(vDr.GetOrdinal("total_liquido")),
                        vDr.IsDBNull(vDr.GetOrdinal("nome_cliente")) ? null : vDr.GetString(vDr.GetOrdinal("nome_cliente")),
                        vDr.IsDBNull(vDr.GetOrdinal("cpf_cnpj_cliente")) ? null : vDr.GetString(vDr.GetOrdinal("cpf_cnpj_cliente")),
                        vDr.IsDBNull(vDr.GetOrdinal("endereco_cliente")) ? null : vDr.GetString(vDr.GetOrdinal("endereco_cliente")),
                        vDr.IsDBNull(vDr.GetOrdinal("coo_cancelamento")) ? 0 : vDr.GetInt64(vDr.GetOrdinal("coo_cancelamento")),
                        pCarregarCompleto ? new List<ClsECFMovimentacaoCupomFiscalItem>() : null,
                        vDr.GetBoolean(vDr.GetOrdinal("hash_valido"))
                        ));
                }

                // With the full load, a coupon may span several rows; it is looked up by id, and
                // each row may add one item and one payment means.
                if (pCarregarCompleto)
                {
                    ClsECFMovimentacaoCupomFiscal vCF = vCuponsFiscais.Find(cf => cf.GetId() == vDr.GetInt64(vDr.GetOrdinal("id_ecf_movimentacao")));

                    // carrega os itens
                    if (!vDr.IsDBNull(vDr.GetOrdinal("id_ecf_movimentacao_cupom_fiscal_item")))
                    {
                        // The join repeats each item once per payment means, so items are
                        // deduplicated by id; with 3 items and 2 payments each item arrives twice
                        // but is added once.
                        if (!vCF.Itens.Exists(it => it.GetId() == vDr.GetInt64(vDr.GetOrdinal("id_ecf_movimentacao_cupom_fiscal_item"))))
                        {
                            // A non-NULL id_produto marks the item as a product with that id;
                            // otherwise id_servico is read. A NULL rate becomes 0, a NULL origin
                            // stays null, and tipo_tributacao is read as one character and cast to
                            // EnumTributacao.
                            vCF.Itens.Add(new ClsECFMovimentacaoCupomFiscalItem(vDr.GetInt64(vDr.GetOrdinal("id_ecf_movimentacao_cupom_fiscal_item")), vCF, vDr.GetInt32(vDr.GetOrdinal("numero_item")),
                                vDr.GetString(vDr.GetOrdinal("codigo")), vDr.GetString(vDr.GetOrdinal("descricao")), vDr.GetDecimal(vDr.GetOrdinal("qtd")), vDr.GetString(vDr.GetOrdinal("unidade")),
                                vDr.GetDecimal(vDr.GetOrdinal("valor_unitario")), vDr.GetDecimal(vDr.GetOrdinal("desconto_reais_item")), vDr.GetDecimal(vDr.GetOrdinal("acrescimo_reais_item")),
                                vDr.GetDecimal(vDr.GetOrdinal("valor_total_liquido")), (EnumTributacao)vDr.GetChar(vDr.GetOrdinal("tipo_tributacao")),
                                (vDr.IsDBNull(vDr.GetOrdinal("sit_trib_icms")) ? null : vDr.GetString(vDr.GetOrdinal("sit_trib_icms"))), (vDr.IsDBNull(vDr.GetOrdinal("sit_trib_icms_simples")) ? null : vDr.GetString(vDr.GetOrdinal("sit_trib_icms_simples"))),
                                (vDr.IsDBNull(vDr.GetOrdinal("origem_mercadoria")) ? (int?)null : vDr.GetInt32(vDr.GetOrdinal("origem_mercadoria"))), (vDr.IsDBNull(vDr.GetOrdinal("aliquota")) ? decimal.Zero : vDr.GetDecimal(vDr.GetOrdinal("aliquota"))),
                                vDr.GetBoolean(vDr.GetOrdinal("cancelado")), new ClsECFMovimentacaoCupomFiscalItemProdutoOuServico(!vDr.IsDBNull(vDr.GetOrdinal("id_produto")), (!vDr.IsDBNull(vDr.GetOrdinal("id_produto")) ? vDr.GetInt64(vDr.GetOrdinal("id_produto")) : vDr.GetInt64(vDr.GetOrdinal("id_servico")))),
                                vDr.GetBoolean(vDr.GetOrdinal("hash_valido_item"))));
                        }
                    }

                    // carrega os meios de pagamento
                    if (!vDr.IsDBNull(vDr.GetOrdinal("id_ecf_movimentacao_meio_pagamento")))
                    {
                        // Payment means repeat once per item row and are deduplicated by id in the
                        // same way.
                        if (!vCF.MeiosPagamento.Exists(mp => mp.GetId() == vDr.GetInt64(vDr.GetOrdinal("id_ecf_movimentacao_meio_pagamento"))))
                        {
                            // The payment form is matched among the forms preloaded for the
                            // coupon's ECF; if none has that id, Find passes null.
                            vCF.MeiosPagamento.Add(new ClsECFMovimentacaoMeioPagamento(vDr.GetInt64(vDr.GetOrdinal("id_ecf_movimentacao_meio_pagamento")),
                                    vCF, vCF.ECF.FormasPagamento.Find(_ => _.GetId() == vDr.GetInt64(vDr.GetOrdinal("id_ecf_forma_pagamento"))), vDr.GetDecimal(vDr.GetOrdinal("valor_pago")), vDr.GetBoolean(vDr.GetOrdinal("hash_valido_meio_pagamento"))));
                        }
                    }
                }
            }
            // Closing the reader frees the connection for other commands.
            vDr.Close();

            return vCuponsFiscais;
        }

        /// <summary>
        /// Ties this type to the same table named in the SQL above.
        /// </summary>
        public override string GetNomeTabela()
        {
            return "ecf_movimentacao_cupom_fiscal";
        }

        /// <summary>
        /// Same key column that the UPDATE statements and Get use to identify a coupon.
        /// </summary>
        public override string GetNomeColunaId()
        {
            return "id_ecf_movimentacao";
        }

        /// <summary>
        /// Returns the id generated by the insert, or the one read by Get.
        /// </summary>
        public override object GetValorColunaId()
        {
            return GetId();
        }

        #endregion
    }
}

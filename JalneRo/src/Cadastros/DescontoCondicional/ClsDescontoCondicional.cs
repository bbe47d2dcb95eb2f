/*
 * Models a conditional discount stored in the desconto_condicional table. Each discount has an
 * optional date range and an optional payment type, and applies either a general percentage or a
 * list of per-product entries. Save and Update first run Validar, which does local checks and then
 * two database queries for overlapping active discounts. They then write the row and the product
 * entries inside one transaction that is rolled back on any exception. GetDefault builds objects
 * with the product list left null, so CarregarDescontosCondicionaisPorProduto must run before the
 * list, TemConflito, TemQtd, Validar or Save are used.
 */
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Linq;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.DescontoCondicional
{
    public class ClsDescontoCondicional : IFrmModeloFullItem, IFrmModeloBuscaItem
    {

        #region Atributos
        /// <summary>
        /// Database key; it stays 0 on an object built with the parameterless constructor until
        /// Save reads it back from the INSERT's RETURNING clause.
        /// </summary>
        private long _id;
        /// <summary>
        /// Filled by the database on insert, and written back to the row by Update from the edited
        /// copy.
        /// </summary>
        private int _codigo;
        private string _descricao;
        private bool _inativo = false;
        private bool _opcional = false;
        /// <summary>
        /// Each Tem* flag decides whether its paired value means anything; when the flag is false,
        /// the value is sent to the database as NULL and the display properties ignore it.
        /// </summary>
        private bool _temDataInicial = false;
        /// <summary>
        /// Defaults to the current moment, but is only read when _temDataInicial is true.
        /// </summary>
        private DateTime _dataInicial = DateTime.Now;
        private bool _temDataFinal = false;
        private DateTime _dataFinal = DateTime.Now;
        private bool _temTipoPagamento = false;
        /// <summary>
        /// When tipo_pagamento is NULL, GetDefault loads APrazo here with _temTipoPagamento false,
        /// so this value alone does not tell whether a payment type was set.
        /// </summary>
        private EnumTipoPagamento _tipoPagamento = EnumTipoPagamento.AVista;
        /// <summary>
        /// Has no initializer, so it holds the enum's default value until set; Validar rejects
        /// anything other than Geral or PorProduto.
        /// </summary>
        private EnumFormaDeAplicacao _formaDeAplicacao;
        /// <summary>
        /// Validar rejects the value 0 when the form is Geral; Save stores 0 as NULL, and
        /// GetDefault turns a NULL column into the value 2.
        /// </summary>
        private EnumRegraAplicacaoDescontoCondicionalGeral _regraDeAplicacao = EnumRegraAplicacaoDescontoCondicionalGeral.NaoCumulativo;
        private decimal _descontoPercentualGeral;
        /// <summary>
        /// Null means "not loaded"; GetDefault passes null, while the parameterless constructor
        /// starts with an empty list.
        /// </summary>
        private List<ClsDescontoCondicionalProduto> _descontosCondicionaisPorProduto = new List<ClsDescontoCondicionalProduto>();
        #endregion


        #region Construtores    
        /// <summary>
        /// Stores every argument as given, including the list reference itself, which is not
        /// copied.
        /// </summary>
        public ClsDescontoCondicional
            (
                long pId,
                int pCodigo,
                string pDescricao,
                bool pInativo,
                bool pOpcional,
                bool pTemDataInicial,
                DateTime pDataInicial,
                bool pTemDataFinal,
                DateTime pDataFinal,
                bool pTemTipoPagamento,
                EnumTipoPagamento pTipoPagamento,
                EnumFormaDeAplicacao pFormaDeAplicacao,
                EnumRegraAplicacaoDescontoCondicionalGeral pRegraDeAplicacao,
                decimal pDescontoPercentualGeral,
                List<ClsDescontoCondicionalProduto> pDescontosCondicionaisPorProduto
            )
        {
            _id = pId;
            _codigo = pCodigo;
            _descricao = pDescricao;
            _inativo = pInativo;
            _opcional = pOpcional;
            _temDataInicial = pTemDataInicial;
            _dataInicial = pDataInicial;
            _temDataFinal = pTemDataFinal;
            _dataFinal = pDataFinal;
            _temTipoPagamento = pTemTipoPagamento;
            _tipoPagamento = pTipoPagamento;
            _formaDeAplicacao = pFormaDeAplicacao;
            _regraDeAplicacao = pRegraDeAplicacao;
            _descontoPercentualGeral = pDescontoPercentualGeral;
            _descontosCondicionaisPorProduto = pDescontosCondicionaisPorProduto;
        }

        /// <summary>
        /// Leaves all fields at their initializers: id 0, no dates, no payment type and an empty
        /// product list.
        /// </summary>
        public ClsDescontoCondicional()
        {
        }
        #endregion


        #region propriedades
        public int Codigo
        {
            get
            {
                return _codigo;
            }

            set
            {
                _codigo = value;
            }
        }

        public string Descricao
        {
            get
            {
                return _descricao;
            }

            set
            {
                _descricao = value;
            }
        }

        public bool Inativo
        {
            get
            {
                return _inativo;
            }

            set
            {
                _inativo = value;
            }
        }

        public bool Opcional
        {
            get
            {
                return _opcional;
            }

            set
            {
                _opcional = value;
            }
        }
        public bool TemDataInicial
        {
            get
            {
                return _temDataInicial;
            }

            set
            {
                _temDataInicial = value;
            }
        }

        public DateTime DataInicial
        {
            get
            {
                return _dataInicial;
            }

            set
            {
                _dataInicial = value;
            }
        }

        /// <summary>
        /// Empty string when there is no start date, otherwise day/month/year; the "/" in the
        /// custom format is replaced by the current culture's date separator.
        /// </summary>
        public string DataInicialDisplay
        {
            get
            {
                return TemDataInicial ? DataInicial.ToString("dd/MM/yyyy") : "";
            }
        }
        public bool TemDataFinal
        {
            get
            {
                return _temDataFinal;
            }

            set
            {
                _temDataFinal = value;
            }
        }

        public DateTime DataFinal
        {
            get
            {
                return _dataFinal;
            }

            set
            {
                _dataFinal = value;
            }
        }

        /// <summary>
        /// Same rule as DataInicialDisplay, applied to the end date.
        /// </summary>
        public string DataFinalDisplay
        {
            get
            {
                return TemDataFinal ? DataFinal.ToString("dd/MM/yyyy") : "";
            }
        }
        public bool TemTipoPagamento
        {
            get
            {
                return _temTipoPagamento;
            }

            set
            {
                _temTipoPagamento = value;
            }
        }

        public EnumTipoPagamento TipoPagamento
        {
            get
            {
                return _tipoPagamento;
            }

            set
            {
                _tipoPagamento = value;
            }
        }

        /// <summary>
        /// With no payment restriction, shows both descriptions joined by a slash, because the
        /// discount then applies to either payment type.
        /// </summary>
        public string TipoPagamentoDisplay
        {
            get
            {
                if (TemTipoPagamento)
                    return ClsEnums.ObterDescricao(TipoPagamento);
                else
                {
                    // For example, this yields "<AVista description>/<APrazo description>", using
                    // whatever ClsEnums.ObterDescricao returns for each value.
                    return string.Format("{0}/{1}", ClsEnums.ObterDescricao(EnumTipoPagamento.AVista), ClsEnums.ObterDescricao(EnumTipoPagamento.APrazo));
                }
            }
        }
        public string FormaDeAplicacaoDisplay => ClsEnums.ObterDescricao(FormaDeAplicacao);
        public EnumFormaDeAplicacao FormaDeAplicacao
        {
            get
            {
                return _formaDeAplicacao;
            }

            set
            {
                _formaDeAplicacao = value;
            }
        }

        /// <summary>
        /// True only when the form is exactly Geral; both this flag and FormaDeAplicacaoPorProdutos
        /// are false for any other enum value.
        /// </summary>
        public bool FormaDeAplicacaoGeral
        {
            get
            {
                return _formaDeAplicacao == EnumFormaDeAplicacao.Geral;
            }
        }
        public bool FormaDeAplicacaoPorProdutos
        {
            get
            {
                return _formaDeAplicacao == EnumFormaDeAplicacao.PorProduto;
            }
        }

        public EnumRegraAplicacaoDescontoCondicionalGeral RegraDeAplicacao
        {
            get
            {
                return _regraDeAplicacao;
            }

            set
            {
                _regraDeAplicacao = value;
            }
        }

        public decimal DescontoPercentualGeral
        {
            get
            {
                return _descontoPercentualGeral;
            }

            set
            {
                _descontoPercentualGeral = value;
            }
        }

        /// <summary>
        /// The getter throws instead of returning null, so code that touches it on an object loaded
        /// by GetDefault fails until CarregarDescontosCondicionaisPorProduto has run.
        /// </summary>
        public List<ClsDescontoCondicionalProduto> DescontosCondicionaisPorProduto
        {
            get
            {
                if (_descontosCondicionaisPorProduto == null)
                    throw new Exception("Os descontos condicionais por produto ainda não foram carregados.");
                return _descontosCondicionaisPorProduto;
            }

            set
            {
                _descontosCondicionaisPorProduto = value;
            }
        }

        /// <summary>
        /// Reads the markers set by ValidarDescontosCondicionaisConflitantes; goes through the list
        /// getter, so it throws if the list was not loaded.
        /// </summary>
        public bool TemConflito
        {
            get
            {
                return DescontosCondicionaisPorProduto.Any(it => it.CodigoDescontoCondicionalConflitante.HasValue);
            }
        }

        public bool TemQtd
        {
            get
            {
                return DescontosCondicionaisPorProduto.Any(it => it.QtdMinimaDesconto > 0);
            }
        }

        public List<int> CodigosDescontosCondicionaisConflitantes { get; set; }
        #endregion


        #region Métodos    
        /// <summary>
        /// Builds a deep copy. Scalar fields are passed straight through, and each product entry is
        /// rebuilt with the same id, product, percentage and minimum quantity, but with the clone
        /// as its parent. The edited copy therefore never shares entries with the original.
        /// </summary>
        public ClsDescontoCondicional Clone()
        {
            var clone = new ClsDescontoCondicional
                (
                    _id,
                    _codigo,
                    _descricao,
                    _inativo,
                    _opcional,
                    _temDataInicial,
                    _dataInicial,
                    _temDataFinal,
                    _dataFinal,
                    _temTipoPagamento,
                    _tipoPagamento,
                    _formaDeAplicacao,
                    _regraDeAplicacao,
                    _descontoPercentualGeral,
                    new List<ClsDescontoCondicionalProduto>()
                );
            // If the original's list was never loaded, the clone ends up with an empty list rather
            // than null, so the clone's list getter does not throw.
            if (_descontosCondicionaisPorProduto != null)
                foreach (var desconto in _descontosCondicionaisPorProduto)
                    clone.DescontosCondicionaisPorProduto.Add(new ClsDescontoCondicionalProduto(desconto.GetId(), clone, desconto.GetProduto(), desconto.DescontoPercentual, desconto.QtdMinimaDesconto));
            return clone;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Replaces the current list with the entries that ClsDescontoCondicionalProduto.Get
        /// returns for this discount; any unsaved entries already in memory are dropped.
        /// </summary>
        public void CarregarDescontosCondicionaisPorProduto()
        {
            _descontosCondicionaisPorProduto = ClsDescontoCondicionalProduto.Get(this);
        }
        #region Validações
        /// <summary>
        /// Marks each product entry that overlaps another active discount with that discount's
        /// code, then throws if any entry is marked. The markers are cleared first so results from
        /// an earlier run never linger. For an inactive discount the query is skipped, so after
        /// clearing, TemConflito is false and nothing is thrown.
        /// </summary>
        private void ValidarDescontosCondicionaisConflitantes()
        {
            DescontosCondicionaisPorProduto.ForEach(it => it.SetCodigoDescontoCondicionalConflitante(null));
            if (!Inativo)
            {
                // Matches other active discounts that have not ended before now and whose dates
                // overlap this one's, with a NULL bound on either side counting as open. A match
                // also needs one of two things: this discount has quantity rules and the other has
                // forma_aplicacao 0; or the payment types are compatible and, when this discount
                // has products, the joined product is one of them.
                var comandoVerificarDescontosCondicionaisConflitantes = new NpgsqlCommand(
                $@"
                    SELECT 
                        id_desconto_condicional, 
                        desconto_condicional_codigo, 
                        descricao, 
                        id_desconto_condicional_produto, 
                        id_produto,
                        qtd_minima_desconto
                    FROM 
                        desconto_condicional 
                        LEFT JOIN desconto_condicional_produto USING(id_desconto_condicional)
                    WHERE 
                            NOT inativo
                        AND 
                            (data_final IS NULL OR data_final >= now())
                        AND 
                            id_desconto_condicional <> @id_desconto_condicional
                        AND 
                            (data_inicial IS NULL OR @data_final IS NULL OR data_inicial <= @data_final)
                        AND 
                            (data_final IS NULL OR @data_inicial IS NULL OR data_final >= @data_inicial)
                        AND (
                                (@tem_qtd AND forma_aplicacao = 0)
                                OR
                                ((tipo_pagamento IS NULL OR @tipo_pagamento IS NULL OR tipo_pagamento = @tipo_pagamento) {(DescontosCondicionaisPorProduto.Any() ? $" AND id_produto IN ({string.Join(", ", DescontosCondicionaisPorProduto.Select(it => it.GetProduto().GetId()))}) " : "")})
                        );"
                );
                // The NULL-typed parameters added without a value make the "@param IS NULL"
                // branches in the query true, so a missing date or payment type here never limits
                // the match.
                comandoVerificarDescontosCondicionaisConflitantes.Parameters.Add("@id_desconto_condicional", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
                if (TemTipoPagamento)
                    comandoVerificarDescontosCondicionaisConflitantes.Parameters.Add("@tipo_pagamento", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)TipoPagamento;
                else
                    comandoVerificarDescontosCondicionaisConflitantes.Parameters.Add("@tipo_pagamento", NpgsqlTypes.NpgsqlDbType.Integer);
                if (TemDataInicial)
                    comandoVerificarDescontosCondicionaisConflitantes.Parameters.Add("@data_inicial", NpgsqlTypes.NpgsqlDbType.Date).Value = DataInicial;
                else
                    comandoVerificarDescontosCondicionaisConflitantes.Parameters.Add("@data_inicial", NpgsqlTypes.NpgsqlDbType.Date);
                if (TemDataFinal)
                    comandoVerificarDescontosCondicionaisConflitantes.Parameters.Add("@data_final", NpgsqlTypes.NpgsqlDbType.Date).Value = DataFinal;
                else
                    comandoVerificarDescontosCondicionaisConflitantes.Parameters.Add("@data_final", NpgsqlTypes.NpgsqlDbType.Date);
                // TemQtd goes through the list getter, so the list must be loaded; Validar checks
                // that before calling this method.
                comandoVerificarDescontosCondicionaisConflitantes.Parameters.Add("@tem_qtd", NpgsqlTypes.NpgsqlDbType.Boolean).Value = TemQtd;
                using (var resultados = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comandoVerificarDescontosCondicionaisConflitantes))
                {
                    while (resultados.Read())
                    {
                        // The LEFT JOIN yields a NULL id_produto when the other discount has no
                        // product rows, and such a row is treated as a general discount.
                        var isDescontoGeral = resultados.IsDBNull(resultados.GetOrdinal("id_produto"));
                        var idProduto = resultados.IsDBNull(resultados.GetOrdinal("id_produto")) ? 0 : resultados.GetInt64(resultados.GetOrdinal("id_produto"));
                        var codigoDescontoCondicionalConflitante = resultados.GetInt32(resultados.GetOrdinal("desconto_condicional_codigo"));
                        // A general row marks every own entry with a minimum quantity above zero;
                        // a product row marks only entries for the same product. For example, with
                        // own entries for product 10 (qty 0) and product 20 (qty 3), a general row
                        // with code 7 marks only product 20. When an entry matches several rows,
                        // the last row read sets its code.
                        if (DescontosCondicionaisPorProduto.Any())
                            DescontosCondicionaisPorProduto
                            .FindAll(it => (isDescontoGeral && it.QtdMinimaDesconto > 0) || (!isDescontoGeral && it.GetProduto().GetId() == idProduto))
                            .ForEach(it => it.SetCodigoDescontoCondicionalConflitante(codigoDescontoCondicionalConflitante));
                    }
                }
            }

            // Throws only after every row has been read, so the entries keep their
            // CodigoDescontoCondicionalConflitante values for the caller to show.
            if (TemConflito)
                throw new Exception($"Este desconto condicional está conflitando com outro(s) já cadastrados. Verifique as condições e os produtos.");
        }

        /// <summary>
        /// Runs only for the Geral form. It collects, into one array, the codes of other
        /// non-inactive discounts with compatible payment type and overlapping dates that either
        /// have a product row with a minimum quantity above zero or have forma_aplicacao 0. Unlike
        /// the previous check, this query does not exclude discounts whose end date has passed.
        /// </summary>
        private void ValidarDescontoCondicionaisGeraisConflitantes()
        {
            if (FormaDeAplicacaoGeral)
            {

                NpgsqlCommand comandoVerificarDescontosGeraisConflitantes = new NpgsqlCommand
                    (@"
                        SELECT 
	                        Array_agg(desconto_condicional.desconto_condicional_codigo) as conflitos
                        FROM
	                        desconto_condicional
                        LEFT JOIN 
	                        desconto_condicional_produto USING(id_desconto_condicional)
                        WHERE
	                        id_desconto_condicional <> @id_desconto_condicional 
                        AND
	                        (tipo_pagamento IS NULL OR @tipo_pagamento IS NULL OR tipo_pagamento = @tipo_pagamento)
                        AND
	                        (data_inicial IS NULL OR @data_final IS NULL OR data_inicial <= @data_final)
                        AND
	                        (data_final IS NULL OR @data_inicial IS NULL OR data_final >= @data_inicial)
                        AND
	                        inativo IS FALSE
                        AND 	
	                        (desconto_condicional_produto.qtd_minima_desconto > 0 OR  forma_aplicacao = 0);"
                    );
                // Parameters follow the same NULL-means-open pattern as in
                // ValidarDescontosCondicionaisConflitantes; @tem_qtd is not used in this query.
                comandoVerificarDescontosGeraisConflitantes.Parameters.Add("@id_desconto_condicional", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
                if (TemDataInicial)
                    comandoVerificarDescontosGeraisConflitantes.Parameters.Add("@data_inicial", NpgsqlTypes.NpgsqlDbType.Date).Value = DataInicial;
                else
                    comandoVerificarDescontosGeraisConflitantes.Parameters.Add("@data_inicial", NpgsqlTypes.NpgsqlDbType.Date);
                if (TemDataFinal)
                    comandoVerificarDescontosGeraisConflitantes.Parameters.Add("@data_final", NpgsqlTypes.NpgsqlDbType.Date).Value = DataFinal;
                else
                    comandoVerificarDescontosGeraisConflitantes.Parameters.Add("@data_final", NpgsqlTypes.NpgsqlDbType.Date);
                if (TemTipoPagamento)
                    comandoVerificarDescontosGeraisConflitantes.Parameters.Add("@tipo_pagamento", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)TipoPagamento;
                else
                    comandoVerificarDescontosGeraisConflitantes.Parameters.Add("@tipo_pagamento", NpgsqlTypes.NpgsqlDbType.Integer);

                // Array_agg over zero rows returns NULL, which arrives as DBNull and fails the
                // int[] pattern, so nothing is thrown when there is no conflict.
                if (ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comandoVerificarDescontosGeraisConflitantes) is int[] conflitos && conflitos.Any())
                {
                    // The join gives one row per product, so a discount can appear more than once;
                    // for example {5, 5, 9} becomes "5, 9" in the inner exception message.
                    conflitos = conflitos.Distinct().ToArray();
                    var innerEx = new Exception("Códigos dos descontos condicionais conflitantes: " + string.Join(", ", conflitos));
                    throw new Exception($"Este desconto condicional está conflitando com outro(s) já cadastrados. Verifique os detalhes para mais informações.", innerEx);
                }
            }
        }

        /// <summary>
        /// Runs the cheap in-memory checks first and stops at the first failure, so the two
        /// database queries run only for an otherwise valid discount. The order also guarantees the
        /// product list is loaded before the conflict checks read it.
        /// </summary>
        private void Validar()
        {
            if (string.IsNullOrWhiteSpace(Descricao))
                throw new Exception($"A descrição do desconto condicional não foi informada.");
            // Compares only the date parts, so a start and end on the same day pass even when the
            // stored times differ.
            if (TemDataInicial && TemDataFinal && DataInicial.Date > DataFinal.Date)
                throw new Exception($"A data inicial não pode ser maior que a data final.");
            if (_descontosCondicionaisPorProduto == null)
                throw new Exception($"Os descontos condicionais por produto não foram carregados.");
            if (_formaDeAplicacao == EnumFormaDeAplicacao.PorProduto && !_descontosCondicionaisPorProduto.Any())
                throw new Exception($"Deve ser informado pelo menos um produto para o desconto condicional.");
            if (_formaDeAplicacao == EnumFormaDeAplicacao.Geral && _descontosCondicionaisPorProduto.Any())
                throw new Exception($"A forma de aplicação Geral não pode ter produtos vinculados.");
            // Together with the next check, this keeps a general percentage strictly between 0 and
            // 100: 0 and 100 are rejected, while 0.5 and 99.99 pass.
            if (_formaDeAplicacao == EnumFormaDeAplicacao.Geral && _descontoPercentualGeral <= 0)
                throw new Exception($"A forma de aplicação Geral deve ter um valor de desconto percentual geral configurado.");
            if (_formaDeAplicacao == EnumFormaDeAplicacao.Geral && _descontoPercentualGeral >= 100)
                throw new Exception($"A forma de aplicação Geral deve ter um valor de desconto percentual geral menor que 100%.");
            // Catches the enum's default value or any undefined value that was cast into the
            // field.
            if (_formaDeAplicacao != EnumFormaDeAplicacao.Geral && _formaDeAplicacao != EnumFormaDeAplicacao.PorProduto)
                throw new Exception($"Deve ser informado uma forma de aplicação.");
            if (_formaDeAplicacao == EnumFormaDeAplicacao.Geral && _regraDeAplicacao == 0)
                throw new Exception($"Deve ser informado uma regra de aplicação se a forma de aplicação for Geral.");
            // The product-level check runs before the general one, so a product conflict is
            // reported, with its entries marked, even when the general check would also fail.
            ValidarDescontosCondicionaisConflitantes();
            ValidarDescontoCondicionaisGeraisConflitantes();
        }


        #endregion
        /// <summary>
        /// Always inserts a new row, whatever the current _id is. The insert and every product
        /// entry's Save run in one transaction, so a failure in any entry rolls back the discount
        /// row as well.
        /// </summary>
        public void Save()
        {
            Validar();
            // The RETURNING clause gives the generated key and code in the same round trip as the
            // insert.
            NpgsqlCommand comandoInserir = new NpgsqlCommand(
                $@"
                INSERT INTO desconto_condicional(
                    descricao, 
                    inativo, 
                    opcional, 
                    data_inicial, 
                    data_final, 
                    tipo_pagamento,
                    forma_aplicacao,
                    regra_aplicacao,
                    desconto_percentual_geral)
                VALUES (
                    @descricao, 
                    @inativo, 
                    @opcional, 
                    @data_inicial, 
                    @data_final, 
                    @tipo_pagamento,
                    @forma_aplicacao,
                    @regra_aplicacao,
                    @desconto_percentual_geral)
                RETURNING 
                    id_desconto_condicional,
                    desconto_condicional_codigo;"
            );
            comandoInserir.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = Descricao;
            comandoInserir.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = Inativo;
            comandoInserir.Parameters.Add("@opcional", NpgsqlTypes.NpgsqlDbType.Boolean).Value = Opcional;
            if (TemDataInicial)
                comandoInserir.Parameters.Add("@data_inicial", NpgsqlTypes.NpgsqlDbType.Date).Value = DataInicial;
            else
                comandoInserir.Parameters.Add("@data_inicial", NpgsqlTypes.NpgsqlDbType.Date);
            if (TemDataFinal)
                comandoInserir.Parameters.Add("@data_final", NpgsqlTypes.NpgsqlDbType.Date).Value = DataFinal;
            else
                comandoInserir.Parameters.Add("@data_final", NpgsqlTypes.NpgsqlDbType.Date);
            if (TemTipoPagamento)
                comandoInserir.Parameters.Add("@tipo_pagamento", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)TipoPagamento;
            else
                comandoInserir.Parameters.Add("@tipo_pagamento", NpgsqlTypes.NpgsqlDbType.Integer);
            comandoInserir.Parameters.Add("@forma_aplicacao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)FormaDeAplicacao;
            // A rule of 0 is stored as NULL; GetDefault later reads that NULL back as the value 2.
            if (RegraDeAplicacao != 0)
                comandoInserir.Parameters.Add("@regra_aplicacao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)RegraDeAplicacao;
            else
                comandoInserir.Parameters.Add("@regra_aplicacao", NpgsqlTypes.NpgsqlDbType.Integer);
            comandoInserir.Parameters.Add("@desconto_percentual_geral", NpgsqlTypes.NpgsqlDbType.Numeric).Value = DescontoPercentualGeral;
            try
            {
                // BeginWork, the queries, CommitWork and RollBack all go through the same
                // ClsBDPostgreSQL instance, and the reader is disposed before the entries are
                // saved.
                ClsBDPostgreSQL.GetInstancia().BeginWork();
                using (NpgsqlDataReader aux = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comandoInserir))
                {
                    aux.Read();
                    // The id and code are assigned before the product entries are saved inside the
                    // same transaction; if the commit then fails, these fields keep the values
                    // from the rolled-back insert.
                    _id = aux.GetInt64(aux.GetOrdinal("id_desconto_condicional"));
                    _codigo = aux.GetInt32(aux.GetOrdinal("desconto_condicional_codigo"));
                }

                foreach (var desconto in DescontosCondicionaisPorProduto)
                    desconto.Save();


                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                // A bare throw rethrows the original exception with its stack trace after the
                // rollback.
                throw;
            }
        }


        /// <summary>
        /// Called on the stored object with the edited copy, usually one made by Clone. It
        /// validates the copy and writes the copy's values to the row whose id is this object's id,
        /// including the code. It then syncs the two product lists, matching entries by id. None of
        /// this object's fields are assigned from pDescontoCondicional here.
        /// </summary>
        public void Update(ClsDescontoCondicional pDescontoCondicional)
        {
            // Validation runs on the edited copy, so conflict markers end up on the copy's entries
            // and the copy's id is the one excluded from the overlap queries.
            pDescontoCondicional.Validar();

            NpgsqlCommand comandoAlterar = new NpgsqlCommand($@"
                UPDATE desconto_condicional SET 
                    desconto_condicional_codigo = @desconto_condicional_codigo, 
                    descricao = @descricao, 
                    inativo = @inativo, 
                    opcional = @opcional, 
                    data_inicial = @data_inicial, 
                    data_final = @data_final, 
                    tipo_pagamento = @tipo_pagamento,
                    forma_aplicacao = @forma_aplicacao,
                    regra_aplicacao = @regra_aplicacao,
                    desconto_percentual_geral = @desconto_percentual_geral
                WHERE id_desconto_condicional = @id_desconto_condicional;"
            );
            comandoAlterar.Parameters.Add("@desconto_condicional_codigo", NpgsqlTypes.NpgsqlDbType.Integer).Value = pDescontoCondicional.Codigo;
            comandoAlterar.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = pDescontoCondicional.Descricao;
            comandoAlterar.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pDescontoCondicional.Inativo;
            comandoAlterar.Parameters.Add("@opcional", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pDescontoCondicional.Opcional;
            if (pDescontoCondicional.TemDataInicial)
                comandoAlterar.Parameters.Add("@data_inicial", NpgsqlTypes.NpgsqlDbType.Date).Value = pDescontoCondicional.DataInicial;
            else
                comandoAlterar.Parameters.Add("@data_inicial", NpgsqlTypes.NpgsqlDbType.Date);
            if (pDescontoCondicional.TemDataFinal)
                comandoAlterar.Parameters.Add("@data_final", NpgsqlTypes.NpgsqlDbType.Date).Value = pDescontoCondicional.DataFinal;
            else
                comandoAlterar.Parameters.Add("@data_final", NpgsqlTypes.NpgsqlDbType.Date);
            if (pDescontoCondicional.TemTipoPagamento)
                comandoAlterar.Parameters.Add("@tipo_pagamento", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pDescontoCondicional.TipoPagamento;
            else
                comandoAlterar.Parameters.Add("@tipo_pagamento", NpgsqlTypes.NpgsqlDbType.Integer);
            comandoAlterar.Parameters.Add("@forma_aplicacao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pDescontoCondicional.FormaDeAplicacao;
            // For the PorProduto form, the rule and general percentage are cleared to NULL in the
            // database, whatever the copy holds.
            if (pDescontoCondicional.FormaDeAplicacaoPorProdutos)
            {
                comandoAlterar.Parameters.Add("@regra_aplicacao", NpgsqlTypes.NpgsqlDbType.Integer);
                comandoAlterar.Parameters.Add("@desconto_percentual_geral", NpgsqlTypes.NpgsqlDbType.Numeric);
            }
            else
            {
                comandoAlterar.Parameters.Add("@regra_aplicacao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pDescontoCondicional.RegraDeAplicacao;
                comandoAlterar.Parameters.Add("@desconto_percentual_geral", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pDescontoCondicional.DescontoPercentualGeral;
            }
            // The WHERE clause uses this object's id, not the copy's, so the copy must describe
            // the same record.
            comandoAlterar.Parameters.Add("@id_desconto_condicional", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            try
            {

                ClsBDPostgreSQL.GetInstancia().BeginWork();

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comandoAlterar);

                // Both lists go through their getters, so the stored object's entries must have
                // been loaded or the call throws inside the transaction and is rolled back.
                ClsStatica.SincronizarLista(DescontosCondicionaisPorProduto, pDescontoCondicional.DescontosCondicionaisPorProduto, (List<IDataTreatment> pList, IDataTreatment pObject) =>
                {
                    return pList.Find(it => ((ClsDescontoCondicionalProduto)it).GetId() == ((ClsDescontoCondicionalProduto)pObject).GetId());
                });


                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }

        /// <summary>
        /// Runs a single DELETE by id with no BeginWork around it; no product rows are deleted by
        /// this code.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand comandoDeletar = new NpgsqlCommand($@"
                DELETE FROM desconto_condicional 
                 WHERE id_desconto_condicional = @id_desconto_condicional;"
            );
            comandoDeletar.Parameters.Add("@id_desconto_condicional", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comandoDeletar);
        }

        /// <summary>
        /// Returns null when no row has the code; with pVerInativos false, an inactive discount is
        /// also reported as null.
        /// </summary>
        public static ClsDescontoCondicional GetByCodigo(int pCodigo, bool pVerInativos, NpgsqlConnection connection = null)
            => GetDefault(pVerInativos, pCodigo: pCodigo, connection: connection).FirstOrDefault();

        /// <summary>
        /// Reads the array of codes that the view lists for the product, then loads each discount
        /// by code with inactive ones included. The returned objects have their product lists
        /// unloaded. An empty list comes back when the view has no row for the product.
        /// </summary>
        public static List<ClsDescontoCondicional> GetDescontosCondicionaisAtuaisDoProduto(ClsProduto pProduto, NpgsqlConnection connection = null)
        {
            if (pProduto == null)
                throw new ArgumentNullException(nameof(pProduto));
            List<ClsDescontoCondicional> lista = new List<ClsDescontoCondicional>();
            int[] codigos = null;
            NpgsqlCommand comandoBuscarCodigosDescontosAtuaisDoProduto = new NpgsqlCommand($@"
                SELECT desconto_condicional_codigos 
                  FROM vw_descontos_condicionais_atuais_por_produto
                  WHERE id_produto = @id_produto;",
                connection
            );
            comandoBuscarCodigosDescontosAtuaisDoProduto.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pProduto.GetId();
            using (var resultados = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comandoBuscarCodigosDescontosAtuaisDoProduto))
            {
                // If the view returns several rows, each one overwrites codigos, so only the last
                // row's array is used.
                while (resultados.Read())
                {
                    codigos = (int[])resultados.GetValue(resultados.GetOrdinal("desconto_condicional_codigos"));
                }
            }
            if (codigos != null)
                foreach (var codigo in codigos)
                {
                    // Each code costs one more query, sent on the same connection argument.
                    lista.Add(GetByCodigo(codigo, true, connection));
                }

            return lista;
        }

        /// <summary>
        /// Search entry point for listing screens; any argument left null or blank adds no filter.
        /// </summary>
        public static List<ClsDescontoCondicional> Get(ClsPeriodo pPeriodo, string pDescricao, EnumTipoPagamento? pTipoPagamento, bool pVerInativos)
            => GetDefault(pVerInativos: pVerInativos, pPeriodo: pPeriodo, pDescricao: pDescricao, pTipoPagamento: pTipoPagamento);
        /// <summary>
        /// Builds the WHERE clause piece by piece: clausulaWhere is " WHERE " before the first
        /// filter and " AND " after it. For example, a period plus pVerInativos false gives "...
        /// WHERE ((data_inicial ...)) AND NOT inativo ORDER BY descricao;". With no filters at all,
        /// no WHERE is added.
        /// </summary>
        private static List<ClsDescontoCondicional> GetDefault(bool pVerInativos, ClsPeriodo pPeriodo = null, int? pCodigo = null, string pDescricao = null, EnumTipoPagamento? pTipoPagamento = null, NpgsqlConnection connection = null)
        {
            List<ClsDescontoCondicional> lista = new List<ClsDescontoCondicional>();
            string clausulaWhere = " WHERE ";
            NpgsqlCommand comandoBuscar = new NpgsqlCommand($@"
                    SELECT 
                           id_desconto_condicional, 
                           desconto_condicional_codigo, 
                           descricao, 
                           inativo, 
                           opcional, 
                           data_inicial, 
                           data_final, 
                           tipo_pagamento,
                           forma_aplicacao,
                           regra_aplicacao,
                           desconto_percentual_geral
                      FROM desconto_condicional", connection);
            if (pPeriodo != null)
            {
                comandoBuscar.CommandText += clausulaWhere;
                clausulaWhere = " AND ";
                // Overlap test with open-ended bounds: a discount with no start date matches any
                // period that starts on or before its end date, and vice versa.
                comandoBuscar.CommandText += "((data_inicial IS NULL OR data_inicial <= @dataFinal) AND (data_final IS NULL OR data_final >= @dataInicial))";
                comandoBuscar.Parameters.Add("@dataInicial", NpgsqlTypes.NpgsqlDbType.Date).Value = pPeriodo.DataInicial;
                comandoBuscar.Parameters.Add("@dataFinal", NpgsqlTypes.NpgsqlDbType.Date).Value = pPeriodo.DataFinal;
            }
            if (pCodigo != null)
            {
                comandoBuscar.CommandText += clausulaWhere;
                clausulaWhere = " AND ";
                comandoBuscar.CommandText += "desconto_condicional_codigo = @desconto_condicional_codigo";
                comandoBuscar.Parameters.Add("@desconto_condicional_codigo", NpgsqlTypes.NpgsqlDbType.Integer).Value = pCodigo.Value;
            }
            if (!string.IsNullOrWhiteSpace(pDescricao))
            {
                comandoBuscar.CommandText += clausulaWhere;
                clausulaWhere = " AND ";
                comandoBuscar.CommandText += "descricao ILIKE @descricao";
                // ILIKE with % on both sides gives a case-insensitive substring match; any % or _
                // typed by the user also acts as a wildcard.
                comandoBuscar.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = $"%{pDescricao}%";
            }
            if (pTipoPagamento != null)
            {
                comandoBuscar.CommandText += clausulaWhere;
                clausulaWhere = " AND ";
                // Discounts with no payment type are kept, since they apply to either payment
                // type.
                comandoBuscar.CommandText += "(tipo_pagamento IS NULL OR tipo_pagamento = @tipoPagamento)";
                comandoBuscar.Parameters.Add("@tipoPagamento", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pTipoPagamento.Value;
            }
            if (!pVerInativos)
            {
                comandoBuscar.CommandText += clausulaWhere;
                clausulaWhere = " AND ";
                comandoBuscar.CommandText += "NOT inativo";
            }

            comandoBuscar.CommandText += $@"
                ORDER BY descricao;";

            using (var resultados = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comandoBuscar))
            {
                while (resultados.Read())
                {
                    // Maps NULL columns to a false flag plus a filler value: dates become
                    // DateTime.Now, payment becomes APrazo, rule becomes 2 and percentage becomes
                    // 0. The product list is passed as null, so it must be loaded before use.
                    lista
                        .Add
                        (
                            new ClsDescontoCondicional
                            (
                                resultados.GetInt64(resultados.GetOrdinal("id_desconto_condicional")),
                                resultados.GetInt32(resultados.GetOrdinal("desconto_condicional_codigo")),
                                resultados.GetString(resultados.GetOrdinal("descricao")),
                                resultados.GetBoolean(resultados.GetOrdinal("inativo")),
                                resultados.GetBoolean(resultados.GetOrdinal("opcional")),
                                !resultados.IsDBNull(resultados.GetOrdinal("data_inicial")),
                                resultados.IsDBNull(resultados.GetOrdinal("data_inicial")) ? DateTime.Now : resultados.GetDateTime(resultados.GetOrdinal("data_inicial")),
                                !resultados.IsDBNull(resultados.GetOrdinal("data_final")),
                                resultados.IsDBNull(resultados.GetOrdinal("data_final")) ? DateTime.Now : resultados.GetDateTime(resultados.GetOrdinal("data_final")),
                                !resultados.IsDBNull(resultados.GetOrdinal("tipo_pagamento")),
                                resultados.IsDBNull(resultados.GetOrdinal("tipo_pagamento")) ? EnumTipoPagamento.APrazo : (EnumTipoPagamento)resultados.GetInt32(resultados.GetOrdinal("tipo_pagamento")),
                                (EnumFormaDeAplicacao)resultados.GetInt32(resultados.GetOrdinal("forma_aplicacao")),
                                (EnumRegraAplicacaoDescontoCondicionalGeral)(!resultados.IsDBNull(resultados.GetOrdinal("regra_aplicacao")) ? resultados.GetInt32(resultados.GetOrdinal("regra_aplicacao")) : 2),
                                !resultados.IsDBNull(resultados.GetOrdinal("desconto_percentual_geral")) ? resultados.GetDecimal(resultados.GetOrdinal("desconto_percentual_geral")) : 0,
                                null
                            )
                        );
                }
            }
            return lista;
        }

        /// <summary>
        /// Explicit interface form used by the generic edit screen; the cast throws
        /// InvalidCastException if the item is not a ClsDescontoCondicional.
        /// </summary>
        void IFrmModeloFullItem.Update(IFrmModeloFullItem pItem)
        {
            Update((ClsDescontoCondicional)pItem);
        }

        /// <summary>
        /// Both interface Clone forms return the same deep copy as the public Clone.
        /// </summary>
        IFrmModeloFullItem IFrmModeloFullItem.Clone()
        {
            return Clone();
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }

        #endregion
    }
}

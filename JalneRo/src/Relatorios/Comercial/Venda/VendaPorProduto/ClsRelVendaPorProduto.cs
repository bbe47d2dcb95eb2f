/*
 * Builds a per-product sales report from PostgreSQL and turns each result row into a read-only
 * object whose properties format names, documents, balances and header labels. GetByFiltros first
 * sets the static return flag. It then assembles an inner aggregate query over one of two movement
 * views and an outer query that adds cost and joins the product again, appends the chosen filters,
 * sort and optional limit, and passes each row to the constructor. The grouping (product, customer
 * or sale), the layout flag and the cost mode each add columns to the SELECT, the GROUP BY and the
 * reader under matching conditions, so all three must change together. Filter labels are the same
 * on every row, while customer, participant and address data are looked up again each time their
 * properties are read.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Componentes.Fone;
using GarriLor.Tributacao.SitTrib.Icms;
using System;
using System.Collections.Generic;
using System.Linq;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Relatorios.Comercial.Venda.VendaPorProduto
{
    using Cadastros = JalneRo.Cadastros;
    using Comercial = JalneRo.Comercial;

    /// <summary>
    /// One report row per product, optionally split further by customer or by sale. It is built
    /// only by GetByFiltros, which reads each column by name, so the SELECT list and the reader
    /// must stay in step.
    /// </summary>
    public class ClsRelVendaPorProduto : IRelVendaPorProduto
    {
        /// <summary>
        /// GetByFiltros builds a new option object for every row. The OpcaoPagamento property reads
        /// this field without a null check, so any other caller of the constructor must also pass a
        /// non-null option.
        /// </summary>
        private ClsNegociacaoOpcaoPagamento _opcaoPagamento;

        /// <summary>
        /// The option code is appended in parentheses only for deferred-payment options.
        /// </summary>
        public string OpcaoPagamento => this._opcaoPagamento.DescricaoTela + (this._opcaoPagamento.IsAPrazo ? $" ({this._opcaoPagamento.OpcaoPagamento})" : "");

        /// <summary>
        /// Filled only in the sale grouping with the layout flag off. It holds either the ECF
        /// coupon text starting with " - COO: " or the joined NFe/NFCe description. It is empty in
        /// other cases, and also when the sale has neither.
        /// </summary>
        string _nroNota;
        public string NroNota
        {
            get
            {
                return this._nroNota;
            }
        }

        /// <summary>
        /// Per-row tax text, set under the same condition as NroNota. An ECF item of type 'T' reads
        /// "Trib." and one of type 'F' reads "ST", with a positive rate appended and a percent sign
        /// after it. Other sales carry the CST list built by the note subquery.
        /// </summary>
        string _tributacaoICMS;
        public string TributacaoICMS
        {
            get
            {
                return this._tributacaoICMS;
            }
        }

        /// <summary>
        /// Product code and description come from the product row joined in the inner query. They
        /// are also the columns that the "Código" and "Descrição" sort captions use.
        /// </summary>
        string _produtoCodigo;
        public string ProdutoCodigo
        {
            get
            {
                return this._produtoCodigo;
            }
        }

        string _produtoDescricao;
        public string ProdutoDescricao
        {
            get
            {
                return this._produtoDescricao;
            }
        }

        /// <summary>
        /// Prefers the unit recorded on the movement view and falls back to the product's
        /// registered unit when the view has none. Because un_desc is in the GROUP BY, a product
        /// sold under two units gives two rows.
        /// </summary>
        string _unidadeDescricao;
        public string UnidadeDescricao
        {
            get
            {
                return this._unidadeDescricao;
            }
        }

        /// <summary>
        /// Current stock read from the product table at query time, not the stock at the moment of
        /// sale.
        /// </summary>
        decimal _produtoQtdEstoque;
        public decimal ProdutoQtdEstoque
        {
            get
            {
                return this._produtoQtdEstoque;
            }
        }

        /// <summary>
        /// The supplier is the product's own supplier, not one tied to the sale, so every row of
        /// one product shows the same supplier.
        /// </summary>
        long _produtoFornecedorCodigo;
        public long ProdutoFornecedorCodigo
        {
            get
            {
                return this._produtoFornecedorCodigo;
            }
        }

        string _produtoFornecedor;
        public string ProdutoFornecedor
        {
            get
            {
                // Returns a fixed placeholder when the supplier name is blank, and adds the
                // formatted document only when one exists.
                return !string.IsNullOrWhiteSpace(this._produtoFornecedor) ?
                        string.IsNullOrWhiteSpace(this._produtoFornecedorCpfCnpj) ? this._produtoFornecedor : this._produtoFornecedor + " - CPF/CNPJ: " + ClsStatica.FormatarCPFCNPJ(this._produtoFornecedorCpfCnpj)
                        : "Fornecedor não informado";
            }
        }

        /// <summary>
        /// The reader passes an empty string for a database null, and the getter also maps null to
        /// empty. As a result, ProdutoFornecedor adds the document only when one is stored.
        /// </summary>
        string _produtoFornecedorCpfCnpj;
        public string ProdutoFornecedorCpfCnpj
        {
            get
            {
                return this._produtoFornecedorCpfCnpj ?? "";
            }
        }

        /// <summary>
        /// Quantities and totals are SUMs over the movements in the row's group. Sold and returned
        /// amounts are kept apart here and are combined only by the balance properties.
        /// </summary>
        decimal _produtoQtdVendida;
        public decimal ProdutoQtdVendida
        {
            get
            {
                return this._produtoQtdVendida;
            }
        }

        decimal _produtoQtdDevolvida;
        public decimal ProdutoQtdDevolvida
        {
            get
            {
                return this._produtoQtdDevolvida;
            }
        }

        decimal _produtoTotalVendido;
        public decimal ProdutoTotalVendido
        {
            get
            {
                return this._produtoTotalVendido;
            }
        }

        decimal _produtoTotalDevolvido;
        public decimal ProdutoTotalDevolvido
        {
            get
            {
                return this._produtoTotalDevolvido;
            }
        }

        /// <summary>
        /// Already reflects the cost mode and the return flag that were in force when the SQL was
        /// built, so the balance properties do not adjust it again.
        /// </summary>
        decimal _produtoCustoTotal;
        public decimal ProdutoCustoTotal
        {
            get
            {
                return this._produtoCustoTotal;
            }
        }

        /// <summary>
        /// Uses the static return flag. With returns counted, sold 100 and returned 20 gives 80.
        /// Without them, it gives 100.
        /// </summary>
        public decimal SaldoValor => _considerarDevolucao ? ProdutoTotalVendido - ProdutoTotalDevolvido : ProdutoTotalVendido;

        /// <summary>
        /// The same period object is shared by every row of one call. It is null when the report
        /// ran without a period filter.
        /// </summary>
        ClsPeriodo _periodo;
        public string PeriodoDisplay
        {
            get
            {
                return this._periodo != null ? $"{this._periodo.DataInicial.ToString("dd/MM/yyyy HH:mm:ss")} a {this._periodo.DataFinal.ToString("dd/MM/yyyy HH:mm:ss")}" : "Período não filtrado";
            }
        }

        /// <summary>
        /// Holds the description of the group used as a filter, not the product's own group. It is
        /// therefore the same on every row and empty when no group filter was given. Subgrupo works
        /// the same way.
        /// </summary>
        string _grupo;
        public string Grupo
        {
            get
            {
                return this._grupo;
            }
        }

        string _subGrupo;
        public string Subgrupo
        {
            get
            {
                return this._subGrupo;
            }
        }

        /// <summary>
        /// Name of the seller chosen as a filter, empty when no seller filter was set. It is not
        /// read from each row.
        /// </summary>
        string _vendedor;
        public string Vendedor
        {
            get
            {
                return this._vendedor;
            }
        }

        string _cliente;
        public string ClienteFiltro
        {
            get
            {
                return this._cliente;
            }
        }

        /// <summary>
        /// Stays 0 in the product grouping and when the sale had no customer. In that case Cliente
        /// is null and ClienteNome prints "Outros".
        /// </summary>
        long _idCliente;
        public Cadastros.Cliente.ClsCliente Cliente
        {
            get
            {
                // Looks the customer up in the shared in-memory client list on every access. An id
                // of 0, or one not in the list, yields null.
                Cadastros.Cliente.ClsCliente cliente = Padroes.ClsDados.GetInstancia().Clientes.Find(c => c.GetId() == this._idCliente);
                return cliente != null ? cliente : null;
            }
        }

        long _idClienteParticipante;
        public Cadastros.Cliente.ClsClienteParticipante ClienteParticipante
        {
            get
            {
                Cadastros.Cliente.ClsClienteParticipante participante = null;

                // An id of 0 means the sale had no participant, so no lookup is made.
                if (this._idClienteParticipante > 0)
                    participante = JalneRo.Cadastros.Cliente.ClsClienteParticipante.Get(this._idClienteParticipante, null);

                return participante;
            }
        }

        string _forncedor;
        public string Fornecedor
        {
            get
            {
                return this._forncedor;
            }
        }

        /// <summary>
        /// Header label of the tax filter from GetTributacao, the same for every row. The per-row
        /// tax text is TributacaoICMS.
        /// </summary>
        string _tributacao;
        public string Tributacao
        {
            get
            {
                return this._tributacao;
            }
        }

        /// <summary>
        /// Header label from GetFinalizacao. It is set only when the finalization filter added a
        /// condition, and stays empty otherwise.
        /// </summary>
        string _finalizacao;
        public string Finalizacao
        {
            get
            {
                return this._finalizacao;
            }
        }

        /// <summary>
        /// Either "Atual" or "Vendido", naming the cost mode that produced ProdutoCustoTotal.
        /// </summary>
        string _displayCusto;
        public string DisplayCusto
        {
            get
            {
                return this._displayCusto;
            }
        }

        /// <summary>
        /// Shared by all instances and written only by GetByFiltros. It is false before the first
        /// call, so until then the balances ignore returns.
        /// </summary>
        static bool _considerarDevolucao;
        public decimal QtdSaldo
        {
            get
            {
                // Like SaldoValor, this depends on the static flag. Sold 5 and returned 2 gives 3
                // when returns count, or 5 when they do not.
                return !_considerarDevolucao ? this.ProdutoQtdVendida : this.ProdutoQtdVendida - this.ProdutoQtdDevolvida;
            }
        }

        public decimal ValorVendidoSaldo
        {
            get
            {
                // Margin over cost. For example, a balance of 80 with cost 50 gives 30. The cost
                // already follows the same return setting.
                return this.SaldoValor - this.ProdutoCustoTotal;
            }
        }

        /// <summary>
        /// Customer document chosen by the reader, with CPF taken before CNPJ. It is null when
        /// neither is stored.
        /// </summary>
        string _cpfCnpj;
        public string ClienteNome
        {
            get
            {
                // This requires ClienteTelefones to be non-null. GetByFiltros always passes a
                // list, which may be empty. The address is loaded again on each read.
                if (this.Cliente != null)
                {
                    // Two phones give " - Fone(s): first, second". An empty list adds nothing.
                    string fone = !this.ClienteTelefones.Any() ? string.Empty : " - Fone(s): " + string.Join(", ", this.ClienteTelefones
                                                                                                                    .Select((x) => x.Fone)
                                                                                                                    .ToArray());

                    // The document part is added only when one exists. The " - Endereço: " part is
                    // always appended, even when the address text is blank.
                    return this.Cliente.Nome + (string.IsNullOrWhiteSpace(_cpfCnpj) ? string.Empty : " - CPF/CNPJ: " + ClsStatica.FormatarCPFCNPJ(_cpfCnpj)) +
                        fone +
                        " - Endereço: " + Cadastros.Cliente.ClsClienteFull.GetByCliente(this.Cliente).EnderecoCompleto;
                }
                else
                {
                    // Sales without a registered customer are shown under this label.
                    return "Outros";
                }
            }
        }

        public string ClienteParticipanteNome
        {
            get
            {
                // Each use of ClienteParticipante here runs its getter again, so a present
                // participant is fetched by Get three times when the CPF is blank and four times
                // otherwise.
                if (this.ClienteParticipante != null)
                {
                    return string.IsNullOrWhiteSpace(this.ClienteParticipante.Cpf) ? this.ClienteParticipante.Nome :
                        this.ClienteParticipante.Nome + " - CPF: " + ClsStatica.FormatarCPFCNPJ(this.ClienteParticipante.Cpf);
                }
                else
                {
                    // Returns an empty string rather than a label, unlike the "Outros" that
                    // ClienteNome shows.
                    return "";
                }
            }
        }


        /// <summary>
        /// 0 outside the sale grouping, or when the sale code is null.
        /// </summary>
        long _vendaCodigo;
        public long VendaCodigo
        {
            get
            {
                return this._vendaCodigo;
            }
        }

        /// <summary>
        /// Taken from caixa.data_hora in the sale grouping, and left at MinValue otherwise.
        /// </summary>
        DateTime _dtVenda;
        public DateTime DataVenda
        {
            get
            {
                return this._dtVenda;
            }
        }

        public bool TemDtVenda
        {
            get
            {
                // MinValue marks rows that are not grouped by sale.
                return this.DataVenda != DateTime.MinValue;
            }
        }

        /// <summary>
        /// Item and negotiation discounts are grouped, not summed, in the inner query. Movements of
        /// one product with different discount values therefore land in separate rows. A null value
        /// becomes 0.
        /// </summary>
        decimal _descontoItem;
        public decimal DescontoItem
        {
            get
            {
                return this._descontoItem;
            }
        }

        decimal _descontoNegociacao;
        
        public decimal DescontoNegociacao
        {
            get
            {
                return this._descontoNegociacao;
            }
        }

        /// <summary>
        /// Holds preco_bruto_unitario plus valor_acrescimo_padrao from the outer query. A null
        /// value becomes 0.
        /// </summary>
        decimal _valorBruto;
        public decimal ValorBruto
        {
            get
            {
                return this._valorBruto;
            }
        }

        /// <summary>
        /// GetByFiltros never passes null here. It passes an empty list in the product grouping, or
        /// when cliente_telefones is null.
        /// </summary>
        List<ClsFone> _clienteTelefones;
        public List<ClsFone> ClienteTelefones
        {
            get
            {
                return this._clienteTelefones;
            }
        }

        /******************************************************************************************************************/

        public ClsRelVendaPorProduto(string pProdutoCodigo,
            string pProdutoDescricao,
            decimal pQtdEstoque,
            long pProdutoFornecedorCodigo,
            string pProdutoFornecedor,
            string pProdutoFornecedorCpfCnpj,
            string pUnidadeDescricao,
            decimal pProdutoQtdVendida,
            decimal pProdutoQtdDevolvida,
            decimal pProdutoTotalVendido,
            decimal pProdutoTotalDevolvido,
            decimal pProdutoCustoTotal,
            ClsPeriodo pPeriodo,
            string pGrupo,
            string pSubgrupo,
            string pVendedor,
            string pCliente,
            List<ClsFone> pClienteTelefones,
            string pFornecedor,
            string pTributacao,
            string pFinalizacao,
            string pDisplayCusto,
            long pIdCliente,
            long pIdClienteParticipante,
            string pCpfCnpj,
            long pVendaCodigo,
            DateTime pDtVenda,
            string pTributacaoICMS,
            string pNroNota,
            ClsNegociacaoOpcaoPagamento pOpcaoPagamento,
            decimal pDescontoItem,
            decimal pDescontoNegociacao,
            decimal pValorBruto)
        {
            // Stores each argument as given, without checks. Reference arguments such as the phone
            // list, period and payment option are kept as references, not copied.
            this._valorBruto = pValorBruto;
            this._opcaoPagamento = pOpcaoPagamento;
            this._nroNota = pNroNota;
            this._tributacaoICMS = pTributacaoICMS;
            this._produtoCodigo = pProdutoCodigo;
            this._produtoDescricao = pProdutoDescricao;
            this._produtoQtdEstoque = pQtdEstoque;
            this._produtoFornecedorCodigo = pProdutoFornecedorCodigo;
            this._produtoFornecedor = pProdutoFornecedor;
            this._produtoFornecedorCpfCnpj = pProdutoFornecedorCpfCnpj;
            this._unidadeDescricao = pUnidadeDescricao;
            this._produtoQtdVendida = pProdutoQtdVendida;
            this._produtoQtdDevolvida = pProdutoQtdDevolvida;
            this._produtoTotalVendido = pProdutoTotalVendido;
            this._produtoTotalDevolvido = pProdutoTotalDevolvido;
            this._produtoCustoTotal = pProdutoCustoTotal;
            this._periodo = pPeriodo;
            this._grupo = pGrupo;
            this._subGrupo = pSubgrupo;
            this._vendedor = pVendedor;
            this._cliente = pCliente;
            this._forncedor = pFornecedor;
            this._tributacao = pTributacao;
            this._finalizacao = pFinalizacao;
            this._displayCusto = pDisplayCusto;
            this._idCliente = pIdCliente;
            this._idClienteParticipante = pIdClienteParticipante;
            this._cpfCnpj = pCpfCnpj;
            this._vendaCodigo = pVendaCodigo;
            this._dtVenda = pDtVenda;
            this._descontoItem = pDescontoItem;
            this._descontoNegociacao = pDescontoNegociacao;
            this._clienteTelefones = pClienteTelefones;
        }

        // *****************************************************************************************

        public static List<ClsRelVendaPorProduto> GetByFiltros(ClsPeriodo pPeriodo,
            List<Cadastros.Fornecedor.ClsFornecedor> pFornecedores,
            Cadastros.Produto.GrupoSubGrupo.ClsGrupo pGrupo,
            Cadastros.Produto.GrupoSubGrupo.ClsSubGrupo pSubGrupo,
            string pOrdenacaoCampo, string pOrdenacaoTipo,
            bool pByQtdRegitros, string pNumeroRegistros,
            bool pVerInativos,
            OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao,
            Administrativo.Usuario.ClsUsuario pVendedor,
            EnumTipoTributacaoProdutoFiltro pOpcaoTributacao,
            Relatorios.Financeiro.TipoValorFiltro pValorFiltro,
            bool pConsiderarDevolucao, TipoAgrupamento pTipoAgrupamento,
            bool pLayout,
            List<Cadastros.Produto.ClsProduto> pProdutos,
            bool pUsarMarcador,
            bool pMarcador, List<Comercial.Caixa.ClsCaixa> pVendas,
            List<Cadastros.Cliente.ClsCliente> pClientes)
        {
            // This flag is static, so the most recent GetByFiltros call decides QtdSaldo and
            // SaldoValor for every instance, including rows returned by earlier calls. It must be
            // set before the SQL is built, because the cost expressions below also read it.
            _considerarDevolucao = pConsiderarDevolucao;

            // Resolved before any SQL is built. For example, the caption "Qtd. Ven." becomes
            // qtd_vendida, a column of the outer mov query.
            string ordenacao = GetOrdenacaoCampo(pOrdenacaoCampo);

            string ordenacaoTipo = "";
            // Any caption other than "A a Z" sorts descending.
            if (pOrdenacaoTipo == "A a Z")
                ordenacaoTipo = " ASC ";
            else
                ordenacaoTipo = " DESC ";


            // Header labels start empty and are filled only by the filter blocks that apply. Every
            // row of the result gets these same values.
            string produtoGrupoDesc = "";
            string produtoSubgrupoDesc = "";
            string vendedor = "";
            string finalizadoras = "";
            string tributacaoDesc = "";
            string fornecedorDesc = "";
            string clienteDesc = "";
            // Labels the cost column: "Atual" for the current product cost, and "Vendido" for the
            // cost recorded at sale time.
            string exibirCusto = (int)pValorFiltro == (int)Relatorios.Financeiro.TipoValorFiltro.Atual ? "Atual" : "Vendido";

            // The "_com_desconto" view is used only for the detailed per-sale layout. Every column
            // read from viewUtilizar below must exist in both views.
            string viewUtilizar = "vw_produtos_vendidos_devolvidos";
            if (pTipoAgrupamento == TipoAgrupamento.Venda && !pLayout)
                viewUtilizar += "_com_desconto";

            // The command collects parameters as filters are added. Only the period, the seller
            // and the row limit are bound as parameters, while ids, tax codes and the sort column
            // are written straight into the text.
            NpgsqlCommand comando = new NpgsqlCommand();

            // Outer SELECT over the aggregated inner query, which is aliased mov. Outside the sale
            // grouping, opcao_pagamento and nome are empty-string constants, so the reader can
            // read opcao_pagamento in every grouping.
            string sqlSoma =
            "SELECT " +
            (pTipoAgrupamento == TipoAgrupamento.Venda ? "mov.opcao_pagamento, mov.nome, " : "'' AS opcao_pagamento, '' AS nome, ") +
            @"mov.produto_codigo, 
            mov.descricao,
            mov.qtd_estoque,
            mov.fornecedor_codigo,
            mov.fornecedor,
            mov.fornecedor_cpf_cnpj,
            mov.un_desc,
            mov.num_casas_decimais, ";
            // These customer columns must match the inner ones added under the same test further
            // down, or the outer query names columns that mov does not have.
            if (pTipoAgrupamento == TipoAgrupamento.Cliente || pTipoAgrupamento == TipoAgrupamento.Venda)
            {
                sqlSoma += "mov.id_cliente, mov.cpf, mov.cnpj, mov.id_cliente_participante, mov.nome_participante, mov.cpf_participante, mov.cliente_telefones, ";
            }
            if (pTipoAgrupamento == TipoAgrupamento.Venda)
            {
                // Column order here does not matter to the reader, which looks every column up by
                // name.
                sqlSoma += "mov.venda_codigo, mov.data_hora, mov.valor_entrada, ";
                // The outer query can only pick tributacao and nro_nota if the inner query
                // produced them. The inner query adds them only when the cost mode is Vendido and
                // the layout flag is off.
                if (!pLayout)
                {
                    sqlSoma += "mov.tributacao, mov.nro_nota::TEXT,  ";
                }
            }
            sqlSoma += @"mov.qtd_vendida,
            mov.qtd_devolvida,
            mov.total_vendido,
            mov.total_devolvido, ";

            // In Vendido mode the outer query passes through the custo_total that was already
            // summed inside.
            if (pValorFiltro == Relatorios.Financeiro.TipoValorFiltro.Vendido)
            {
                sqlSoma += " mov.custo_total ";
            }
            else
            {
                // In the "Atual" cost mode, cost is the product's current cost plus its
                // other-costs percentage, times the quantity. For example, preco_custo 10 with
                // outros_custos 5 gives 10.5 per unit; 4 sold and 1 returned gives 31.5 when
                // returns count, or 42 when they do not. "produto" here is the outer join on
                // produto_codigo at the end of the query.
                if (_considerarDevolucao)
                    sqlSoma += "((produto.preco_custo * (1 + (produto.outros_custos / 100))) * (qtd_vendida - qtd_devolvida)) AS custo_total ";
                else
                    sqlSoma += " ((produto.preco_custo * (1 + (produto.outros_custos / 100))) * qtd_vendida) AS custo_total ";
            }

            // The outer preco_bruto_unitario adds the surcharge sum to the price sum. The inner
            // SELECT starts after FROM (, and num_casas_decimais is wrapped in MAX so it needs no
            // GROUP BY entry.
            sqlSoma +=
                @"
                , mov.desconto_item,
                mov.desconto_negociacao,
                mov.preco_bruto_unitario + mov.valor_acrescimo_padrao AS preco_bruto_unitario
                FROM (
                SELECT " +
                (pTipoAgrupamento == TipoAgrupamento.Venda ? "negociacao.opcao_pagamento, usuario.nome, " : "") +
                @"
                produto.produto_codigo, 
	            produto.descricao,
                produto.qtd_estoque,
                fornecedor.fornecedor_codigo,
                fornecedor.nome_fantasia AS fornecedor,
                fornecedor.cpf_cnpj AS fornecedor_cpf_cnpj,

	            CASE 
		            WHEN " + viewUtilizar + @".descricao_unidade IS NOT NULL THEN " + viewUtilizar + @".descricao_unidade
		            ELSE prod_unidade.descricao
	            END::Text AS un_desc,

		        MAX(CASE 
			        WHEN " + viewUtilizar + @".numero_casas_decimais_unidade IS NOT NULL THEN " + viewUtilizar + @".numero_casas_decimais_unidade
			        ELSE prod_unidade.numero_casas_decimais
		        END)::Text AS num_casas_decimais, ";

            // cliente.fone is passed through as cliente_telefones, which the reader casts to a
            // string array.
            if (pTipoAgrupamento == TipoAgrupamento.Cliente || pTipoAgrupamento == TipoAgrupamento.Venda)
            {
                sqlSoma += "cliente.id_cliente, cliente.cpf, cliente.cnpj, cliente_participante.id_cliente_participante, cliente_participante.nome AS nome_participante, cliente_participante.cpf AS cpf_participante, cliente.fone as cliente_telefones, ";
            }
            if (pTipoAgrupamento == TipoAgrupamento.Venda)
            {
                // Selected only for the sale grouping. The reader turns data_hora into DataVenda
                // and uses valor_entrada for the payment option flag.
                sqlSoma += "negociacao.venda_codigo, caixa.data_hora, negociacao.valor_entrada, ";
            }
            // Sums quantities and values over all movements that share the grouped columns.
            sqlSoma +=
            "SUM(" + viewUtilizar + @".qtd_total_vendida)AS qtd_vendida,
	            SUM(" + viewUtilizar + @".qtd_total_devolvida) AS qtd_devolvida,
	            SUM(" + viewUtilizar + @".valor_total_vendido)AS total_vendido,
	            SUM(" + viewUtilizar + @".valor_total_devolvido)AS total_devolvido ";

            // In Vendido mode, cost comes from the cost stored on each movement. When returns
            // count, returned cost is subtracted inside the SUM.
            if (pValorFiltro == Relatorios.Financeiro.TipoValorFiltro.Vendido)
            {
                // For example, a sold cost of 50 and a returned cost of 10 in one group give 40
                // when returns count, or 50 when they do not.
                if (_considerarDevolucao)
                    sqlSoma += ", SUM(" + viewUtilizar + ".custo_total_ven - " + viewUtilizar + ".custo_total_dev) AS custo_total ";
                else
                    sqlSoma += ", SUM(" + viewUtilizar + ".custo_total_ven) AS custo_total ";
            }

            // Tax and note text exist only in Vendido mode with the layout flag off. The matching
            // joins and GROUP BY columns are added under the same test. nro_nota is NULL when the
            // item has neither an ECF movement nor a note, and the reader then uses an empty
            // string.
            if (pValorFiltro == Relatorios.Financeiro.TipoValorFiltro.Vendido && !pLayout)
            {
                // An ECF coupon item supplies its own tax label and rate. Other sales fall back to
                // the aggregated NFe/NFCe text from the subquery joined below.
                sqlSoma += @", 
                CASE WHEN ecf_movimentacao_cupom_fiscal_item.tipo_tributacao IS NOT NULL
			        THEN 
				        CASE 
					        WHEN ecf_movimentacao_cupom_fiscal_item.tipo_tributacao = 'T' THEN 'Trib.'
					        WHEN ecf_movimentacao_cupom_fiscal_item.tipo_tributacao = 'F' THEN 'ST'
					        WHEN ecf_movimentacao_cupom_fiscal_item.tipo_tributacao = 'I' THEN 'Isenção'
					        ELSE 'Não incidência'
				        END ||
				        CASE 
						        WHEN ecf_movimentacao_cupom_fiscal_item.aliquota IS NOT NULL AND ecf_movimentacao_cupom_fiscal_item.aliquota > 0 THEN ' ' || ecf_movimentacao_cupom_fiscal_item.aliquota || '%'
						        ELSE ''
					        END
			        ELSE nfe.tributacao				
		        END AS tributacao,
                CASE
                    WHEN ecf_movimentacao.coo IS NOT NULL THEN ' - COO: ' || ecf_movimentacao.coo::TEXT || ' - ECF: ' || ecf_movimentacao.id_ecf
                    WHEN nfe.descricao_nfe IS NOT NULL THEN nfe.descricao_nfe
                END AS nro_nota

                ";

            }

            // The INNER JOINs drop movements whose product lacks a unit, subgroup, group or
            // supplier row, and whose caixa lacks a negotiation. User, customer and participant
            // are LEFT joins, so sales without them remain. valor_acrescimo_padrao and
            // preco_bruto_unitario are summed but also grouped, so each sum is the single group
            // value times the movement count. For example, two movements at 10 with 1 added give
            // 20 and 2, which makes 22 outside.
            sqlSoma +=
            @"
            , " + viewUtilizar + ".desconto_item, " + viewUtilizar + ".desconto_negociacao,  SUM(" + viewUtilizar + @".valor_acrescimo_padrao) AS valor_acrescimo_padrao,  SUM(" + viewUtilizar + @".preco_bruto_unitario) AS preco_bruto_unitario
            
            FROM " + viewUtilizar + @"
            
	        INNER JOIN produto ON produto.id_produto = " + viewUtilizar + @".id_produto            
            INNER JOIN prod_unidade ON prod_unidade.id_prod_unidade = produto.id_prod_unidade
            INNER JOIN prod_subgrupo ON prod_subgrupo.id_prod_subgrupo =  produto.id_prod_subgrupo 
            INNER JOIN prod_grupo ON prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo
            INNER JOIN caixa ON caixa.id_caixa = " + viewUtilizar + @".id_caixa
            INNER JOIN negociacao ON negociacao.id_negociacao = caixa.id_negociacao
            INNER JOIN fornecedor ON fornecedor.id_fornecedor = produto.id_fornecedor
            LEFT JOIN usuario ON usuario.id_usuario = negociacao.id_usuario
            LEFT JOIN cliente ON cliente.id_cliente = negociacao.id_cliente 
			LEFT JOIN cliente_participante ON cliente_participante.id_cliente_participante = negociacao.id_cliente_participante "; //negociação


            // The note subquery groups notes by product and caixa. Each note becomes "NFCe número:
            // " for model 65 or "NFe número: " otherwise, followed by its number and series, and
            // the notes are joined with ", ". Its tributacao lists distinct "CST: " entries,
            // taking the normal situation before the simples one and then the first positive rate
            // with a percent sign.
            if (pValorFiltro == Relatorios.Financeiro.TipoValorFiltro.Vendido && !pLayout)
            {
                // USING needs the view to expose id_ecf_movimentacao_cupom_fiscal_item. These
                // joins are LEFT so that sales without a coupon or a note still appear.
                sqlSoma += @" 
                
                LEFT JOIN ecf_movimentacao_cupom_fiscal_item USING (id_ecf_movimentacao_cupom_fiscal_item) 
                LEFT JOIN ecf_movimentacao ON ecf_movimentacao_cupom_fiscal_item.id_ecf_movimentacao = ecf_movimentacao.id_ecf_movimentacao
                LEFT JOIN (

                SELECT 
                id_produto, nfe.id_caixa, 
                array_to_string(array_agg(
		        case nfe.modelo
			        when '65' then 'NFCe número: '
			        else 'NFe número: ' end 
			        ||
			        nfe.numero_nfe 
			        ||
			        ' série: ' 
			        || nfe.serie
		        ), ', ','') as descricao_nfe,
		         array_to_string(array_agg( distinct
			        CASE WHEN nfe_item.sit_trib_icms IS DISTINCT FROM NULL OR nfe_item.sit_trib_icms_simples IS DISTINCT FROM NULL THEN 
				        'CST: ' || 
				        CASE WHEN nfe_item.sit_trib_icms IS NULL THEN nfe_item.sit_trib_icms_simples
				             ELSE nfe_item.sit_trib_icms
				         END  ||
				        CASE WHEN nfe_item.aliquota_icms IS DISTINCT FROM NULL OR nfe_item.aliquota_icms_simples IS DISTINCT FROM NULL THEN 
					         CASE
					        WHEN COALESCE(nfe_item.aliquota_icms, 0) > 0 THEN 
						        ' ' || nfe_item.aliquota_icms || '%'
					        WHEN COALESCE(nfe_item.aliquota_icms_simples, 0) > 0 THEN 
						        ' ' || nfe_item.aliquota_icms_simples || '%'
					        ELSE ''
					        END
				        ELSE ''
				        END
			        ELSE ''
			        END 
		        ), ', ','') AS tributacao
                FROM nfe 
                INNER JOIN nfe_item ON nfe.id_nfe = nfe_item.id_nfe 
                GROUP BY 	nfe_item.id_produto, 
                            nfe.id_caixa
                    ) AS nfe ON nfe.id_caixa =  caixa.id_caixa AND produto.id_produto = nfe.id_produto ";
            }

            // The first filter appended uses WHERE and every later one uses AND. Each block below
            // must switch separador after it appends.
            String separador = " WHERE ";

            //PERÍODO

            if (pPeriodo != null)
            {
                // Writes the pending separator first and only then switches it, so the first
                // filter opens with WHERE.
                sqlSoma += separador;
                separador = " AND ";

                // BETWEEN includes both ends, so movements exactly at the start or end timestamps
                // are counted.
                sqlSoma += viewUtilizar + @".data_hora BETWEEN @periodoIni AND @periodoFim ";

                // Both ends are bound as Timestamp and compared with the view's data_hora column.
                comando.Parameters.Add("@periodoIni", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                comando.Parameters.Add("@periodoFim", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;

            }

            // pProdutos and pVendas must not be null, because Count is read directly. An empty
            // list means no filter. Ids are written into the SQL as numbers.
            if (pProdutos.Count > 0)
            {
                // The IN list is written from each product's id. For example, ids 3 and 7 give
                // "id_produto IN (3, 7) ". The Count check keeps the list from ever being empty.
                sqlSoma += separador;

                separador = " AND ";

                sqlSoma += viewUtilizar + ".id_produto IN (";

                string sep = "";
                foreach (Cadastros.Produto.ClsProduto item in pProdutos)
                {
                    sqlSoma += sep + item.GetId().ToString();
                    sep = ", ";
                }
                sqlSoma += ") ";

            }

            // Restricts the result to the given caixa records by id, built the same way as the
            // product list.
            if (pVendas.Count > 0)
            {
                sqlSoma += separador;

                separador = " AND ";

                sqlSoma += "caixa.id_caixa IN (";

                string sep = "";
                foreach (Comercial.Caixa.ClsCaixa item in pVendas)
                {
                    sqlSoma += sep + item.GetId().ToString();
                    sep = ", ";
                }
                sqlSoma += ") ";

            }

            // Only this list, and the supplier list, accept null as well as empty to mean no
            // filter.
            if (pClientes != null && pClientes.Count > 0)
            {
                sqlSoma += separador;

                separador = " AND ";

                // Filters on the negotiation's customer, so sales without a customer are excluded
                // whenever this list is non-empty.
                sqlSoma += " negociacao.id_cliente IN (";

                string sep = "";
                foreach (Cadastros.Cliente.ClsCliente item in pClientes)
                {
                    sqlSoma += sep + item.GetId().ToString();
                    sep = ", ";
                }
                sqlSoma += ") ";
            }

            //GRUPO
            if (pGrupo != null)
            {
                // The group and subgroup filters can both apply. The id is appended without a
                // trailing space, which the next separator's leading space covers.
                sqlSoma += separador;

                separador = " AND ";

                sqlSoma += "prod_grupo.id_prod_grupo =" + pGrupo.GetId().ToString();
                produtoGrupoDesc = pGrupo.Descricao;
            }

            //SUBGRUPO
            if (pSubGrupo != null)
            {
                sqlSoma += separador;

                separador = " AND ";

                sqlSoma += "prod_subgrupo.id_prod_subgrupo =" + pSubGrupo.GetId().ToString();
                produtoSubgrupoDesc = pSubGrupo.Descricao;
            }

            if (pFornecedores != null && pFornecedores.Count > 0)
            {
                // Joins the supplier ids with ", " inside one interpolated string. Unlike the
                // other blocks, this one switches the separator after appending.
                sqlSoma += $"{separador} produto.id_fornecedor IN ({string.Join(", ", pFornecedores.Select(it => it.GetId()))}) ";

                separador = " AND ";
            }

            if (!pVerInativos)
            {
                // Inactive products are excluded unless pVerInativos is set.
                sqlSoma += separador;

                separador = " AND ";

                sqlSoma += "produto.inativo IS FALSE ";
            }

            // pMarcador chooses between marked and unmarked products, and only takes effect when
            // pUsarMarcador is set.
            if (pUsarMarcador)
            {
                sqlSoma += separador;

                separador = " AND ";

                // produto.marcador is used directly as a boolean condition, or negated with NOT.
                if (pMarcador)
                    sqlSoma += "produto.marcador ";
                else
                    sqlSoma += "NOT produto.marcador ";
            }

            //usuario
            if (pVendedor != null)
            {
                sqlSoma += separador;

                separador = " AND ";

                // Compares the LEFT-joined user, so sales with no user yield null here and are
                // excluded while this filter is active.
                sqlSoma += "usuario.id_usuario = @id_usuario ";

                comando.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = pVendedor.GetId();

                vendedor = pVendedor.Nome;
            }

            //finalização

            string finalizacaoSql = ComboBoxOpcaoFinalizacao.MontarSql(pOpcaoFinalizacao, EnumTipoOperacaoCaixa.QualquerTipo);

            // MontarSql returns empty or blank for the option that applies no finalization filter.
            // In that case nothing is appended and the label stays empty.
            if (!string.IsNullOrWhiteSpace(finalizacaoSql))
            {
                // The text from MontarSql is appended right after the separator, so it must be a
                // complete condition on its own.
                sqlSoma += separador;

                sqlSoma += finalizacaoSql;

                separador = " AND ";

                finalizadoras = GetFinalizacao(pOpcaoFinalizacao);
            }


            //tributação
            if (pOpcaoTributacao != EnumTipoTributacaoProdutoFiltro.QualquerOpcao)
            {
                // Read once for its default output ICMS situation, which decides whether products
                // without a situation of their own qualify.
                ClsConfigFiscal configFiscal = ClsConfigFiscal.GetInstancia();

                sqlSoma += separador;
                separador = " AND ";

                // The outer parentheses keep the "IS NULL OR" branch from escaping the other AND
                // conditions.
                sqlSoma += "(";

                // The code list depends on the company regime: Simples Nacional uses the simples
                // situation column, and any other regime uses the normal one.
                if (ClsDadosEmpresa.GetInstancia().TipoRegimeTributario == GarriLor.DadosEmpresa.EnumTipoRegimeTributario.SIMPLES)
                {
                    // flagSit stays true until the first matching code is written, so a comma goes
                    // before every code after the first. For example, two matches give "IN ( 'a',
                    // 'b')".
                    bool flagSit = true;

                    // Every known simples situation is tested, and only those whose tax type
                    // matches the filter are listed.
                    List<ClsSitTribIcmsSimples> sitTrib = ClsSitTribIcmsSimples.Get();

                    // Products with no situation of their own are included only when the fiscal
                    // configuration's default output situation falls in the chosen category.
                    if (ComparaTributacao(configFiscal.Saida.SitTribICMS.TipoTributacao, pOpcaoTributacao))
                        sqlSoma += " produto.sit_trib_icms_simples IS NULL OR ";


                    sqlSoma += " produto.sit_trib_icms_simples IN ( ";
                    foreach (ClsSitTribIcmsSimples item in sitTrib)
                    {
                        if (ComparaTributacao(item.TipoTributacao, pOpcaoTributacao))
                        {
                            if (!flagSit)
                            {
                                sqlSoma += ", ";
                            }

                            // Each code is written as a quoted text literal in the SQL.
                            sqlSoma += "'" + ((ClsSitTribIcms)item).Codigo + "'";
                            flagSit = false;
                        }
                    }

                    sqlSoma += ")";
                }
                else
                {
                    // The normal regime builds the same shape against produto.sit_trib_icms, using
                    // the normal situation list.
                    bool flagSit = true;

                    List<ClsSitTribIcmsNormal> sitTrib = ClsSitTribIcmsNormal.Get();

                    if (ComparaTributacao(configFiscal.Saida.SitTribICMS.TipoTributacao, pOpcaoTributacao))
                        sqlSoma += " produto.sit_trib_icms IS NULL OR ";

                    sqlSoma += " produto.sit_trib_icms IN ( ";
                    foreach (ClsSitTribIcmsNormal item in sitTrib)
                    {
                        if (ComparaTributacao(((ClsSitTribIcms)item).TipoTributacao, pOpcaoTributacao))
                        {
                            if (!flagSit)
                            {
                                sqlSoma += ", ";
                            }

                            sqlSoma += "'" + ((ClsSitTribIcms)item).Codigo + "'";
                            flagSit = false;
                        }
                    }

                    sqlSoma += ")";

                }

                // Closes the group opened above. A complete condition reads "(
                // produto.sit_trib_icms IS NULL OR produto.sit_trib_icms IN ( ... ))".
                sqlSoma += ")";

                tributacaoDesc = GetTributacao(pOpcaoTributacao);
            }

            // Every non-aggregated column in the inner SELECT must appear here, including the
            // optional customer, sale and tax columns added under the same conditions.
            sqlSoma += " GROUP BY " +
            (pTipoAgrupamento == TipoAgrupamento.Venda ? "usuario.nome, negociacao.opcao_pagamento, " : "") +
            @" produto.produto_codigo, produto.descricao, un_desc, produto.qtd_estoque, fornecedor.fornecedor_codigo, fornecedor.nome_fantasia, 
                      fornecedor.cpf_cnpj";
            // Grouping by the customer and participant columns is what splits a product's totals
            // per customer.
            if (pTipoAgrupamento == TipoAgrupamento.Cliente || pTipoAgrupamento == TipoAgrupamento.Venda)
            {
                sqlSoma += ", cliente.id_cliente, cliente.cpf, cliente.cnpj, cliente_participante.id_cliente_participante, cliente_participante.nome, cliente_participante.cpf ";
            }
            // Adding the sale code, date and entry value splits the totals further, into one row
            // per product per sale.
            if (pTipoAgrupamento == TipoAgrupamento.Venda)
            {
                sqlSoma += ", negociacao.venda_codigo, caixa.data_hora, negociacao.valor_entrada ";
            }
            // Adds the source columns of the tax and note CASE expressions, under the same test
            // that selected them.
            if (pValorFiltro == Relatorios.Financeiro.TipoValorFiltro.Vendido && !pLayout)
                sqlSoma += @",  ecf_movimentacao_cupom_fiscal_item.tipo_tributacao, 
                            ecf_movimentacao_cupom_fiscal_item.aliquota, 
                            nfe.tributacao,
                            ecf_movimentacao.coo,
                            ecf_movimentacao.id_ecf, 
                            nfe.descricao_nfe";
            // The outer join on produto_codigo provides "produto" for the current-cost expression
            // in the outer SELECT.
            sqlSoma += ", " + viewUtilizar + ".desconto_item, " + viewUtilizar + ".desconto_negociacao, " + viewUtilizar + ".preco_bruto_unitario, " + viewUtilizar + ".valor_acrescimo_padrao) AS mov INNER JOIN produto ON produto.produto_codigo = mov.produto_codigo ";


            // The sort names are the outer alias columns from GetOrdenacaoCampo. An unknown
            // caption throws before any query runs.
            sqlSoma += "ORDER BY " + ordenacao + " " + ordenacaoTipo;

            // LIMIT is applied after ORDER BY, so it keeps the first rows in the chosen order. For
            // example, 10 with "Qtd. Ven." descending gives the ten best-selling products.
            if (pByQtdRegitros)
            {
                // Convert.ToInt64 throws if the text is not numeric. A null string becomes 0,
                // which returns no rows through LIMIT 0.
                long qtdRegistros = Convert.ToInt64(pNumeroRegistros);

                sqlSoma += " LIMIT @numeroRegistros";

                comando.Parameters.Add("@numeroRegistros", NpgsqlDbType.Bigint).Value = qtdRegistros;
            }

            comando.CommandText = sqlSoma.ToString();

            // The query runs on the connection instance returned by GetInstancia.
            ClsBDPostgreSQL conn = ClsBDPostgreSQL.GetInstancia();

            List<ClsRelVendaPorProduto> listaRetorno = new List<ClsRelVendaPorProduto>();

            // The reader stays open through the loop and is closed after the last row.
            NpgsqlDataReader consulta = conn.ExecutaQueryComLeitura(comando);

            // When there are no rows the loop is skipped and an empty list is returned.
            if (consulta.HasRows)
            {
                while (consulta.Read())
                {
                    // Default values for the product grouping, where these columns are not
                    // selected.
                    long idCliente = 0;
                    string cpfCnpj = null;
                    long idClienteParticipante = 0;
                    long vendaCodigo = 0;
                    DateTime dtVenda = DateTime.MinValue;
                    if (pTipoAgrupamento == TipoAgrupamento.Cliente || pTipoAgrupamento == TipoAgrupamento.Venda)
                    {
                        // CPF takes precedence over CNPJ. cpfCnpj stays null when the sale has no
                        // customer or neither document is present.
                        idCliente = consulta.IsDBNull(consulta.GetOrdinal("id_cliente")) ? 0 : consulta.GetInt64(consulta.GetOrdinal("id_cliente"));
                        cpfCnpj = !consulta.IsDBNull(consulta.GetOrdinal("cpf")) ? consulta.GetString(consulta.GetOrdinal("cpf"))
                                 : !consulta.IsDBNull(consulta.GetOrdinal("cnpj")) ? consulta.GetString(consulta.GetOrdinal("cnpj")) : null;
                        idClienteParticipante = consulta.IsDBNull(consulta.GetOrdinal("id_cliente_participante")) ? 0 : consulta.GetInt64(consulta.GetOrdinal("id_cliente_participante"));
                    }
                    if (pTipoAgrupamento == TipoAgrupamento.Venda)
                    {
                        vendaCodigo = consulta.IsDBNull(consulta.GetOrdinal("venda_codigo")) ? 0 : consulta.GetInt64(consulta.GetOrdinal("venda_codigo"));
                        // data_hora is only read in the sale grouping. In other groupings dtVenda
                        // stays at MinValue, which TemDtVenda treats as "no date".
                        dtVenda = (DateTime)consulta.GetTimeStamp(consulta.GetOrdinal("data_hora"));
                    }
                    // Columns are read by name, so renaming an alias breaks this call. A null
                    // supplier document becomes an empty string. Phones are converted by
                    // ArrayToFones only in the customer and sale groupings. The payment option's
                    // second argument is true only for a non-blank option with valor_entrada above
                    // 0. Outside the sale grouping opcao_pagamento is '', so the check stops
                    // before valor_entrada, which those queries do not select.
                    listaRetorno.Add(new ClsRelVendaPorProduto(
                        consulta.GetString(consulta.GetOrdinal("produto_codigo")),
                        consulta.GetString(consulta.GetOrdinal("descricao")),
                        consulta.GetDecimal(consulta.GetOrdinal("qtd_estoque")),
                        consulta.GetInt64(consulta.GetOrdinal("fornecedor_codigo")),
                        consulta.GetString(consulta.GetOrdinal("fornecedor")),
                        consulta.IsDBNull(consulta.GetOrdinal("fornecedor_cpf_cnpj")) ? "" : consulta.GetString(consulta.GetOrdinal("fornecedor_cpf_cnpj")),
                        consulta.GetString(consulta.GetOrdinal("un_desc")),
                        consulta.GetDecimal(consulta.GetOrdinal("qtd_vendida")),
                        consulta.GetDecimal(consulta.GetOrdinal("qtd_devolvida")),
                        consulta.GetDecimal(consulta.GetOrdinal("total_vendido")),
                        consulta.GetDecimal(consulta.GetOrdinal("total_devolvido")),
                        consulta.GetDecimal(consulta.GetOrdinal("custo_total")),
                        pPeriodo,
                        produtoGrupoDesc,
                        produtoSubgrupoDesc,
                        vendedor,
                        clienteDesc,
                        (pTipoAgrupamento == TipoAgrupamento.Cliente || pTipoAgrupamento == TipoAgrupamento.Venda) ? (consulta.IsDBNull(consulta.GetOrdinal("cliente_telefones")) ? new List<ClsFone>() : ClsFone.ArrayToFones((string[])consulta.GetValue(consulta.GetOrdinal("cliente_telefones")))) : new List<ClsFone>(),
                        fornecedorDesc,
                        tributacaoDesc,
                        finalizadoras,
                        exibirCusto,
                        idCliente,
                        idClienteParticipante,
                        cpfCnpj,
                        vendaCodigo,
                        dtVenda,
                        pTipoAgrupamento == TipoAgrupamento.Venda && !pLayout ? consulta.IsDBNull(consulta.GetOrdinal("tributacao")) ? "" : consulta.GetString(consulta.GetOrdinal("tributacao")) : "",
                        pTipoAgrupamento == TipoAgrupamento.Venda && !pLayout ? consulta.IsDBNull(consulta.GetOrdinal("nro_nota")) ? "" : consulta.GetString(consulta.GetOrdinal("nro_nota")) : "",
                        new ClsNegociacaoOpcaoPagamento(consulta.IsDBNull(consulta.GetOrdinal("opcao_pagamento")) ? null : consulta.GetString(consulta.GetOrdinal("opcao_pagamento")), (!consulta.IsDBNull(consulta.GetOrdinal("opcao_pagamento")) && !string.IsNullOrWhiteSpace(consulta.GetString(consulta.GetOrdinal("opcao_pagamento"))) && consulta.GetDecimal(consulta.GetOrdinal("valor_entrada")) > 0)), //negociacao
                        consulta.IsDBNull(consulta.GetOrdinal("desconto_item")) ? 0 : consulta.GetDecimal(consulta.GetOrdinal("desconto_item")),
                        consulta.IsDBNull(consulta.GetOrdinal("desconto_negociacao")) ? 0 : consulta.GetDecimal(consulta.GetOrdinal("desconto_negociacao")),
                        consulta.IsDBNull(consulta.GetOrdinal("preco_bruto_unitario")) ? 0 : consulta.GetDecimal(consulta.GetOrdinal("preco_bruto_unitario"))
                        ));
                }

            }
            // Releases the reader after the loop. The list is returned even when it is empty.
            consulta.Close();

            return listaRetorno;
        }

        /// <summary>
        /// Returns an empty label for QualquerOpcao, which matches the case where no tax filter is
        /// applied.
        /// </summary>
        private static string GetTributacao(EnumTipoTributacaoProdutoFiltro pOpcaoTributacao)
        {
            string aux = "";

            // Only the four concrete tax options have labels; any other value keeps the empty
            // string.
            switch (pOpcaoTributacao)
            {
                case EnumTipoTributacaoProdutoFiltro.Tributado:
                    aux = "Tributado";
                    break;
                case EnumTipoTributacaoProdutoFiltro.SubstituicaoTributaria:
                    aux = "Substituição Tributária";
                    break;
                case EnumTipoTributacaoProdutoFiltro.Isencao:
                    aux = "Isenção";
                    break;
                case EnumTipoTributacaoProdutoFiltro.NaoIncidencia:
                    aux = "Não Incidência";
                    break;
            }

            return aux;
        }

        /// <summary>
        /// Label shown in the report header for the finalization filter. Options not listed here
        /// produce an empty label.
        /// </summary>
        public static string GetFinalizacao(OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao)
        {
            string aux = "";

            // GetByFiltros calls this only after MontarSql returned a condition, so the label
            // appears only when a filter is active.
            switch (pOpcaoFinalizacao)
            {
                case OpcaoFinalizacaoCaixaFiltro.Finalizadas:
                    aux = "Finalizadas";
                    break;
                case OpcaoFinalizacaoCaixaFiltro.ECF:
                    aux = "Cupom Fiscal";
                    break;

                case OpcaoFinalizacaoCaixaFiltro.NaoFinalizadas:
                    aux = "Não Finalizadas";
                    break;
                case OpcaoFinalizacaoCaixaFiltro.NFeNFCe:
                    // The combined NFe/NFCe option is labelled only "NFe".
                    aux = "NFe";
                    break;
                case OpcaoFinalizacaoCaixaFiltro.CFeSAT:
                    aux = "CF-e-SAT";
                    break;
                case OpcaoFinalizacaoCaixaFiltro.CFeMFE:
                    aux = "CF-e-MFE";
                    break;
            }

            return aux;
        }

        /// <summary>
        /// Returns false for QualquerOpcao or any option not listed, so such a filter never adds
        /// codes.
        /// </summary>
        private static bool ComparaTributacao(TipoTributacaoIcms pTipoTributacaoIcms, EnumTipoTributacaoProdutoFiltro pOpcaoTributacao)
        {
            // Each filter option matches exactly one ICMS tax type. For example, Isencao accepts
            // only TipoTributacaoIcms.Isencao.
            switch (pOpcaoTributacao)
            {
                case EnumTipoTributacaoProdutoFiltro.Tributado:
                    return pTipoTributacaoIcms == TipoTributacaoIcms.Tributado;
                case EnumTipoTributacaoProdutoFiltro.SubstituicaoTributaria:
                    return pTipoTributacaoIcms == TipoTributacaoIcms.SubstituicaoTributaria;
                case EnumTipoTributacaoProdutoFiltro.Isencao:
                    return pTipoTributacaoIcms == TipoTributacaoIcms.Isencao;
                case EnumTipoTributacaoProdutoFiltro.NaoIncidencia:
                    return pTipoTributacaoIcms == TipoTributacaoIcms.NaoIncidencia;
            }

            return false;
        }

        /// <summary>
        /// Maps the on-screen sort caption to the outer query's column alias. Any other caption
        /// throws.
        /// </summary>
        private static string GetOrdenacaoCampo(string pCampo)
        {
            string aux = "";

            // Captions must match exactly, including accents and "R$". For example, "Total Ven.
            // R$" maps to total_vendido.
            switch (pCampo)
            {
                case "Código":
                    aux = "produto_codigo";
                    break;
                case "Descrição":
                    aux = "descricao";
                    break;
                case "Qtd. Ven.":
                    aux = "qtd_vendida";
                    break;
                case "Qtd. Dev.":
                    aux = "qtd_devolvida";
                    break;
                case "Total Ven. R$":
                    aux = "total_vendido";
                    break;
                case "Total Dev. R$":
                    aux = "total_devolvido";
                    break;
                default:
                    throw new Exception("Campo de Ordenação não identificado.");
            }

            return aux;
        }

    }
}

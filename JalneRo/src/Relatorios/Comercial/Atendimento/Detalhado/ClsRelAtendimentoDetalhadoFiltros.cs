/*
 * Collects the filter and sort choices for a detailed service (atendimento) report and turns them
 * into one PostgreSQL query whose rows become ClsRelAtendimentoDetalhado items. The constructor
 * sets every filter and caches the integrator's description text. GetByFiltros then calls
 * CommandBuilder, which appends one WHERE condition per active filter plus an ORDER BY, and maps
 * each returned row to a report item. The display properties give header text from the same state.
 * Filters changed through setters after construction are read when the query is built, but the
 * integrator display text is only set in the constructor.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Comercial.Atendimento.Detalhado
{
    public class ClsRelAtendimentoDetalhadoFiltros : IRelAtendimentoDetalhadoFiltros
    {
        private bool _homoPaf;
        public bool HomoPaf { get => _homoPaf; set => _homoPaf = value; }

        #region Ordenação
        /// <summary>
        /// OrdenacaoCampo must be "Atendimento" or "Data". Any other value, including null, makes
        /// GetOrdenacaoCampo throw when the query is built, before anything runs.
        /// </summary>
        private string _ordenacaoCampo;
        /// <summary>
        /// Only the exact text "A a Z" sorts ascending. Every other value, including null, sorts
        /// descending.
        /// </summary>
        private string _ordenacaoTipo;

        public string OrdenacaoTipo { get => _ordenacaoTipo; set => _ordenacaoTipo = value; }
        public string OrdenacaoCampo{
            get => _ordenacaoCampo;
            set => _ordenacaoCampo = value;
        }
        #endregion
        
        #region Filtros Publicos

        private ClsPeriodo _filtroPeriodo;

        /// <summary>
        /// Formats both ends of the period as day/month/year with 24-hour time, joined by " a ".
        /// When no period is set, it returns a fixed text instead.
        /// </summary>
        public string PeriodoDisplay
        {
            get
            {
                if (this._filtroPeriodo != null)
                {
                    return string.Format("{0} a {1}", this._filtroPeriodo.DataInicial.ToString(@"dd/MM/yyyy HH:mm:ss"), 
                                                  this._filtroPeriodo.DataFinal.ToString(@"dd/MM/yyyy HH:mm:ss"));
                }
                else
                    return "Período não filtrado";
            }
        }

        /// <summary>
        /// When false, the query keeps only rows whose item_cancelado is false. When true, no
        /// cancellation condition is added, so cancelled and active items both appear.
        /// </summary>
        private bool _filtroVerProdutoCancelado;
        public bool FiltroVerProdutoCancelado
        {
            get { return this._filtroVerProdutoCancelado; }
            set
            { this._filtroVerProdutoCancelado = value; }
        }

        /// <summary>
        /// A value whose int is 0 adds no condition. Any other value is compared with the status
        /// the query computes per service: inactive gives Cancelado, linked to a cash register
        /// gives Finalizado, otherwise Aberto.
        /// </summary>
        private EnumStatusAtendimento _filtroStatusAtendimento;
        public EnumStatusAtendimento FiltroStatusAtendimento
        {
            get { return this._filtroStatusAtendimento; }
            set { this._filtroStatusAtendimento = value; }
        }

        /// <summary>
        /// A value whose int is 0 adds no condition. Otherwise it is matched against the computed
        /// service type.
        /// </summary>
        private EnumTipoAtendimento _filtroTipoAtendimento;
        public EnumTipoAtendimento FiltroTipoAtendimento
        {
            get { return this._filtroTipoAtendimento; }
            set { this._filtroTipoAtendimento = value; }
        }

        /// <summary>
        /// Null means every attendant. A non-null user filters on id_usuario, which the query takes
        /// from the user recorded on each item, not on the service itself.
        /// </summary>
        private ClsUsuario _filtroAtendente;
        public ClsUsuario FiltroAtendente
        {
            get { return this._filtroAtendente; }
            set { this._filtroAtendente = value;}
        }

        /// <summary>
        /// Returns an empty string rather than null when no attendant is set, so header text never
        /// has to handle null.
        /// </summary>
        public string FiltroAtendenteNome
        {
            get => FiltroAtendente != null ? FiltroAtendente.Nome : string.Empty;
        }

        /// <summary>
        /// Zero means no filter on the service number.
        /// </summary>
        private long _filtroAtendimentoNumero;
        public long FiltroAtendimentoNumero
        {
            get { return this._filtroAtendimentoNumero; }
            set { this._filtroAtendimentoNumero = value; }
        }

        /// <summary>
        /// SemIntegrador selects rows with no integrator at all (the computed integrador is null).
        /// Any other non-zero value is matched against the integrator code. Other values whose int
        /// is 0 add no condition.
        /// </summary>
        private EnumTipoIntegrador _filtroTipoIntegrador;
        public EnumTipoIntegrador FiltroTipoIntegrador
        {
            get { return this._filtroTipoIntegrador; }
            set { this._filtroTipoIntegrador = value; }
        }

        /// <summary>
        /// Only assigned in the constructor, from the integrator's description.
        /// </summary>
        private string _filtroTipoIntegradorDisplay;
        public string FiltroTipoIntegradorDisplay => _filtroTipoIntegradorDisplay;
        #endregion

        #region Construtores
        /// <summary>
        /// Stores each argument in its backing field with no validation. A bad sort field only
        /// surfaces later, as an exception from CommandBuilder.
        /// </summary>
        public ClsRelAtendimentoDetalhadoFiltros(ClsPeriodo pFiltroPeriodo,
                                                 ClsUsuario pFiltroAtendente,
                                                 EnumStatusAtendimento pFiltroStatusAtendimento,
                                                 EnumTipoAtendimento pFiltroTipoAtendimento,
                                                 EnumTipoIntegrador pFiltroIntegrador,
                                                 long pFiltroAtendimentoNumero,
                                                 bool pFiltroProdutoCancelados,
                                                 string pOrdenacaoCampo,
                                                 string pOrdenacaoTipo,
                                                 bool pHomoPaf)
        {
            this._filtroAtendente = pFiltroAtendente;
            this._filtroPeriodo = pFiltroPeriodo;
            this._filtroTipoAtendimento = pFiltroTipoAtendimento;
            this._filtroStatusAtendimento = pFiltroStatusAtendimento;
            this._filtroTipoIntegrador = pFiltroIntegrador;
            this._filtroAtendimentoNumero = pFiltroAtendimentoNumero;
            this._filtroVerProdutoCancelado = pFiltroProdutoCancelados;
            this._ordenacaoCampo = pOrdenacaoCampo;
            this._ordenacaoTipo = pOrdenacaoTipo;
            this._homoPaf = pHomoPaf;

            // Computed once here, so FiltroTipoIntegradorDisplay keeps the constructor's value
            // even if FiltroTipoIntegrador is reassigned later.
            this._filtroTipoIntegradorDisplay = this._filtroTipoIntegrador.GetDescription();
        }
        #endregion

        #region Consultas

        /// <summary>
        /// Builds the command from the current filters and runs it through the shared database
        /// instance. The callback adds one report item for each returned row, which means one row
        /// per service item, not per service. The result is an empty list when no row matches.
        /// </summary>
        public List<ClsRelAtendimentoDetalhado> GetByFiltros()
        {
            List<ClsRelAtendimentoDetalhado> atendimentos = new List<ClsRelAtendimentoDetalhado>();
            
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(CommandBuilder(), dr =>
            {
                // Arguments are passed by position, so their order must match the
                // ClsRelAtendimentoDetalhado constructor. The status, type and integrator integer
                // codes are cast back to their enums and turned into description text here. Each
                // column is read with a type and a fallback value passed to Get.
                atendimentos.Add(new ClsRelAtendimentoDetalhado(((EnumStatusAtendimento)dr.Get<int>(@"status_atendimento", 0)).GetDescription(),
                dr.Get<long?>(@"numero_movimentacao_caixa", null),
                dr.Get<long>(@"numero_atendimento", 0),
                dr.Get<long?>(@"venda_codigo", null),
                dr.Get<int?>(@"numero_mesa_ou_comanda", null),
                dr.Get<string>(@"atendente_nome", string.Empty),
                dr.Get<string>(@"produto_codigo", null),
                dr.Get<string>(@"descricao_produto", string.Empty),
                dr.Get<string>(@"unidade_produto", string.Empty),
                dr.Get<decimal>(@"quantidade_pedida", decimal.Zero),
                dr.Get<decimal>(@"valor_unitario", decimal.Zero),
                dr.Get<decimal>(@"desconto_percentual", decimal.Zero),
                dr.Get<decimal>(@"acrescimo_unitario", decimal.Zero),
                dr.Get<decimal>(@"valor_complemento_item", decimal.Zero),
                dr.Get<bool>(@"item_cancelado", false),
                dr.Get<DateTime>(@"data_hora_abertura", default(DateTime)),
                dr.Get<DateTime>(@"data_hora_inclusao_produto", default(DateTime)),
                ((EnumTipoAtendimento)dr.Get<int>(@"tipo_atendimento", 0)).GetDescription(), 
                dr.Get<decimal>(@"valor_taxas", decimal.Zero),
                dr.Get<decimal>(@"desconto_percentual_pagamento", decimal.Zero),
                dr.Get<string>(@"id_integrador", null),
                ((EnumTipoIntegrador)dr.Get<int>(@"integrador", 0)).GetDescription()));
            }, false);
           return atendimentos;
        }

        /// <summary>
        /// Maps the sort labels to the query's column aliases. Any unlisted label, including null
        /// (a switch on null falls to default), throws. Only these two fixed column names can
        /// therefore reach the ORDER BY text.
        /// </summary>
        private string GetOrdenacaoCampo(string pCampo)
        {
            string ret = "";
            switch (pCampo)
            {
                case "Atendimento":
                    ret = @"numero_atendimento";
                    break;
                case "Data":
                    ret = @"data_hora_abertura";
                    break;
                
                default:
                    throw new Exception("Campo de Ordenação não identificado.");
            }
            return ret;
        }

        /// <summary>
        /// The SQL uses CTEs. atendimentos computes per service its status, type, table or tab
        /// number, integrator code and external order id. complementos_itens sums option prices per
        /// item. itens_atendimentos adds product, unit, complement total and attendant.
        /// taxas_atendimentos sums fees per service. The final SELECT * joins them with USING, so
        /// later WHERE and ORDER BY clauses can name the aliases without a table prefix.
        /// </summary>
        private NpgsqlCommand CommandBuilder()
        {
            // The type CASE checks in a fixed order: a table wins over a tab, a tab wins over
            // delivery, and anything else is Avulso. For the integrator, an iFood id wins over a
            // Tray id, and neither gives null. The fee sum uses the linked fee's fixed amount when
            // pagamento_produto has id_pagamento_taxa. Otherwise it uses the product value times
            // the percentage fee, rounded to 2 places; for example, 50.00 at 10 gives 5.00. Items
            // without options get a null valor_complemento_item.
            NpgsqlCommand command = new NpgsqlCommand(@" with 
                        atendimentos AS (
                            SELECT 
                                atendimento.id_atendimento,
                                CASE WHEN atendimento.inativo
                                    THEN @statusAtendimentoCancelado
                                    ELSE CASE WHEN caixa.id_caixa IS NOT NULL
                                        THEN @statusAtendimentoFinalizado
                                        ELSE @statusAtendimentoAberto
                                    END
                                END AS status_atendimento, 
                                caixa.id_caixa AS numero_movimentacao_caixa,
                                negociacao.venda_codigo,
                                atendimento.numero_atendimento,
                                atendimento.data_hora_abertura,
                                CASE WHEN atendimento.id_mesa IS NOT NULL
                                    THEN @tipoAtendimentoMesa
                                    ELSE CASE WHEN atendimento.id_comanda IS NOT NULL
                                        THEN @tipoAtendimentoContaCliente
                                    ELSE CASE WHEN atendimento.id_atendimento_delivery IS NOT NULL
					                        THEN @tipoAtendimentoDelivery
                                         ELSE @tipoAtendimentoAvulso                                   
                                         END
                                    END                                                                        
                                END AS tipo_atendimento,
                                CASE WHEN atendimento.id_mesa IS NOT NULL
                                    THEN mesa.numero
                                    ELSE comanda.numero
                                END AS numero_mesa_ou_comanda, 
                                CASE WHEN atendimento_delivery.id_ifood IS NOT NULL
	                                THEN @tipoIntegradorIFood
                                ELSE CASE WHEN atendimento_delivery.id_pedido_tray IS NOT NULL
	                                THEN @tipoIntegradorTray                               
                                    END
                                END AS integrador,
                                 CASE WHEN atendimento_delivery.id_ifood IS NOT NULL
	                                THEN CAST(atendimento_delivery.id_ifood AS VARCHAR)
                                ELSE CASE WHEN atendimento_delivery.id_pedido_tray IS NOT NULL
	                                THEN CAST(atendimento_delivery.id_pedido_tray AS VARCHAR)
	                                END
                                END AS id_integrador,
                                pagamento.desconto_percentual AS desconto_percentual_pagamento
                            FROM 
                                atendimento
                                LEFT JOIN mesa USING(id_mesa)
                                LEFT JOIN comanda USING(id_comanda)
                                LEFT JOIN atendimento_delivery USING(id_atendimento_delivery)
                                LEFT JOIN caixa USING (id_caixa)
                                LEFT JOIN negociacao USING(id_negociacao)
                                LEFT JOIN pagamento USING (id_atendimento)
                        ),
                        complementos_itens AS (
                            SELECT 
                                atendimento_item_opcao_produto_item.id_atendimento_item,
                                CAST(SUM(COALESCE(atendimento_item_opcao_produto_item.preco, 0.0)) AS numeric(1000,2)) AS valor
                            FROM 
                                atendimento_item_opcao_produto_item
                            GROUP BY id_atendimento_item
                        ),
                        itens_atendimentos AS(
                            SELECT 
                                atendimentos.id_atendimento,
                                atendimento_item.id_atendimento_item,
                                atendimento_item.qtd AS quantidade_pedida,
                                atendimento_item.preco_bruto_unitario AS valor_unitario,
                                atendimento_item.desconto_percentual AS desconto_percentual,
                                atendimento_item.acrescimo_reais_unitario AS acrescimo_unitario,
                                complementos_itens.valor AS valor_complemento_item,
                                atendimento_item.cancelado AS item_cancelado,
                                atendimento_item.data_hora_inclusao AS data_hora_inclusao_produto,
                                produto.produto_codigo,
                                produto.descricao AS descricao_produto,
                                produto.inativo AS produto_inativo,
                                prod_unidade.descricao AS unidade_produto,
                                usuario.id_usuario,
                                usuario.nome AS atendente_nome
                            FROM 
                                atendimento_item 
                                INNER JOIN atendimentos USING(id_atendimento)
                                INNER JOIN produto USING(id_produto)
                                INNER JOIN prod_unidade USING (id_prod_unidade)
                                LEFT JOIN complementos_itens USING(id_atendimento_item)
                                LEFT JOIN usuario ON atendimento_item.id_usuario_atendente = usuario.id_usuario
                        ),
                        taxas_atendimentos AS (
                            SELECT 
                                atendimentos.id_atendimento,
                                SUM(CASE WHEN pagamento_produto.id_pagamento_taxa IS DISTINCT FROM NULL
                                    THEN COALESCE(taxa_reais.valor, 0)
                                    ELSE ROUND(COALESCE(pagamento_produto.valor * (taxa_percentual.valor / 100.0), 0), 2)
                                END) AS valor_taxas
                            FROM 
                                pagamento 
                                INNER JOIN atendimentos USING(id_atendimento)
                                INNER JOIN pagamento_produto USING(id_pagamento)
                                LEFT JOIN pagamento_taxa as taxa_reais USING(id_pagamento_taxa)
        
                                LEFT JOIN pagamento_produto_taxa USING(id_pagamento_produto)
                                LEFT JOIN pagamento_taxa as taxa_percentual on taxa_percentual.id_pagamento_taxa = pagamento_produto_taxa.id_pagamento_taxa
                            GROUP BY atendimentos.id_atendimento
                        )
                        SELECT 
                            * 
                        FROM 
                            atendimentos
                            INNER JOIN itens_atendimentos USING (id_atendimento)
                            LEFT JOIN taxas_atendimentos USING (id_atendimento) ");

            // The first appended condition uses "where " and sets this to "AND", so later
            // conditions chain onto it in whatever order they are added.
            string _where = "where ";
            // These parameters feed the CASE expressions, so the codes the SQL returns are the
            // same enum integers that GetByFiltros casts back.
            command.Parameters.AddWithValue(@"@statusAtendimentoCancelado", (int)EnumStatusAtendimento.Cancelado);
            command.Parameters.AddWithValue(@"@statusAtendimentoFinalizado", (int)EnumStatusAtendimento.Finalizado);
            command.Parameters.AddWithValue(@"@statusAtendimentoAberto", (int)EnumStatusAtendimento.Aberto);
            command.Parameters.AddWithValue(@"@tipoAtendimentoMesa", (int)EnumTipoAtendimento.Mesa);
            command.Parameters.AddWithValue(@"@tipoAtendimentoContaCliente", (int)EnumTipoAtendimento.ContaDeCliente);
            command.Parameters.AddWithValue(@"@tipoAtendimentoAvulso", (int)EnumTipoAtendimento.Avulso);
            command.Parameters.AddWithValue(@"@tipoAtendimentoDelivery", (int)EnumTipoAtendimento.Delivery);
            command.Parameters.AddWithValue(@"@tipoIntegradorIFood", (int)EnumTipoIntegrador.IFood);
            command.Parameters.AddWithValue(@"@tipoIntegradorTray", (int)EnumTipoIntegrador.Tray);

            // BETWEEN includes both ends, so services opened exactly at DataInicial or DataFinal
            // are kept. The filter applies to the service's opening time, not to when items were
            // added.
            if (this._filtroPeriodo != null)
            {
                command.CommandText += $" {_where} data_hora_abertura between @DataInicial and @DataFinal";
                command.Parameters.AddWithValue("DataInicial", _filtroPeriodo.DataInicial);
                command.Parameters.AddWithValue("DataFinal", _filtroPeriodo.DataFinal);
                _where = "AND";
            }

            // status_atendimento is a computed alias, not a stored column. Filtering on it works
            // only because the condition is appended after the outer SELECT over the CTEs.
            if ((int)this.FiltroStatusAtendimento != 0)
            {
                command.CommandText += $" {_where} status_atendimento = @StatusAtendimento";
                command.Parameters.AddWithValue("StatusAtendimento", (int)this.FiltroStatusAtendimento);
                _where = "AND";
            }

            if ((int)this.FiltroTipoAtendimento != 0)
            {
                command.CommandText += $" {_where} tipo_atendimento = @TipoAtendimento";
                command.Parameters.AddWithValue("TipoAtendimento", (int)this.FiltroTipoAtendimento);
                _where = "AND";
            }

            if(this.FiltroAtendente != null)
            {
                // id_usuario comes from itens_atendimentos, so this keeps only items the chosen
                // user entered. Other items of the same service are dropped.
                command.CommandText += $" {_where} id_usuario = @CodigoAtendente";
                // Inside this block FiltroAtendente is never null, so the call to GetId always
                // supplies the value.
                command.Parameters.AddWithValue("CodigoAtendente", FiltroAtendente != null ? FiltroAtendente.GetId() : 0);
                _where = "AND";
            }

            if(this.FiltroAtendimentoNumero != 0)
            {
                command.CommandText += $" {_where} numero_atendimento = @NumeroAtendimento";
                command.Parameters.AddWithValue("NumeroAtendimento", this.FiltroAtendimentoNumero);
                _where = "AND";
            }

            // This block only runs when FiltroVerProdutoCancelado is false, so the bound value is
            // always false and the condition keeps non-cancelled items only.
            if(!this.FiltroVerProdutoCancelado)
            {
                command.CommandText += $" {_where} item_cancelado = @IncluirProdutoCancelado";
                command.Parameters.AddWithValue("IncluirProdutoCancelado", FiltroVerProdutoCancelado);
                _where = "AND";
            }

            // Needs both checks: SemIntegrador is handled by the next block as IS NULL, and a zero
            // code means no filter.
            if (this.FiltroTipoIntegrador != EnumTipoIntegrador.SemIntegrador
             && (int)this.FiltroTipoIntegrador != 0)
            {
                command.CommandText += $" {_where} integrador = @Integrador";
                command.Parameters.AddWithValue("Integrador", (int)this.FiltroTipoIntegrador);
                _where = "AND";
            }

            // Uses IS NULL because an equality comparison with null never matches. This keeps
            // services that are not delivery orders and deliveries with neither an iFood nor a
            // Tray id.
            if (this.FiltroTipoIntegrador == EnumTipoIntegrador.SemIntegrador)
            {
                command.CommandText += $" {_where} integrador is null";
                _where = "AND";
            }

            // Runs after every filter, so the ORDER BY always comes last. For example, "Data" with
            // "Z a A" appends "ORDER BY data_hora_abertura DESC". An unknown sort field throws
            // here, before the query is sent.
            command.CommandText += $" ORDER BY {GetOrdenacaoCampo(this.OrdenacaoCampo)} {(this.OrdenacaoTipo == "A a Z"? "ASC" : "DESC")}";

            return command;
        }

        #endregion
    }
}

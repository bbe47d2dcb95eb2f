/*
 * Loads financial movements for a set of chart-of-accounts codes and a date range from PostgreSQL,
 * and derives balances from them. Every constructor except the one that takes a ready-made
 * movement list calls Filtrar right away. Filtrar builds one SQL statement from pieces chosen by
 * the instance's fields (source, value, issue or due date, open or settled), binds the matching
 * parameters and turns each row into a ClsFinMovimentacaoItem. It then writes per-account filtered
 * balances back onto the grouping object's items, which the text properties read. Fields set
 * through the setters and properties only shape the query on the next Filtrar call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DaldeVio.Financeiro.PlanoDeContas;
using NpgsqlTypes;
using Npgsql;
using DaldeVio.Financeiro.Lancamento;

namespace DaldeVio.Financeiro.Movimentacao
{
    public class ClsFinMovimentacao
    {
        public enum FiltroContas
        {
            todos = 0,
            positivas = 1,
            negativas = 2
        };

        /// <summary>
        /// Supplies the account codes that the query is limited to, and receives the per-account
        /// balances after each load. When it is null, Filtrar leaves the item list empty.
        /// </summary>
        private ClsFinMovimentacaoAgrupador _agrupador;
        /// <summary>
        /// Filtrar replaces this list with a new one on each call instead of clearing it.
        /// </summary>
        private List<ClsFinMovimentacaoItem> _itens;
        private DateTime _inicio;
        private DateTime _final;
        /// <summary>
        /// A zero value means no source-id condition, even when source filtering is on.
        /// </summary>
        private Int64 _idFonte;
        private TiposLancamentoFonte _tipoFonte;
        /// <summary>
        /// Turns the source subquery on; _tipoFonte and _idFonte are only read when this is true.
        /// </summary>
        private Boolean _fonte;
        /// <summary>
        /// True filters parcels by issue date and also adds the source and additional branches;
        /// false filters parcels by due date only.
        /// </summary>
        private Boolean _emissaoOuVencimento;
        private Decimal _valor;
        /// <summary>
        /// When true, only unsettled parcels are kept and the source and additional branches are
        /// left out. If _liquidados is also true, the parcel branch asks for both settled and
        /// unsettled, so it returns no rows.
        /// </summary>
        private Boolean _ativos;
        private Boolean _liquidados;
        private Boolean _filtrar;
        /// <summary>
        /// Pasted into each branch right after WHERE and before the other conditions. It must
        /// therefore be empty or a complete condition ending in AND. Filtrar turns null into an
        /// empty string.
        /// </summary>
        private String _sqlAddCondicional;

        public String DescricaoAgrupador
        {
            get
            {
                if (_agrupador == null)
                    return "";
                return _agrupador.Descricao;
            }
        }

        /// <summary>
        /// Adds up SaldoFiltrado over the grouping items, which Filtrar fills in. With no grouping
        /// or no items it returns a fixed zero text. {0:C} follows the current culture.
        /// </summary>
        public String Saldo
        {
            get
            {
                if (_agrupador != null &&
                    _agrupador.Itens.Count > 0)
                {
                    Decimal saldo = 0;
                    foreach (var item in _agrupador.Itens)
                        saldo += item.SaldoFiltrado;
                    return "Saldo da(s) conta(s): " + String.Format("{0:C}", saldo);
                }
                return "Saldo da(s) conta(s) R$ 0,00";
            }
        }

        /// <summary>
        /// Gives the net of the loaded rows: entradas add, saídas subtract and nenhum rows are
        /// skipped. Example: an entrada of 100 and a saída of 30 give 70.
        /// </summary>
        public String ValorSaldoFiltrado
        {
            get
            {
                Decimal saldo = 0;

                foreach (var item in _itens)
                {
                    switch (item.GetEntradaOuSaida())
                    {
                        case ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.entrada:
                            {
                                saldo += item.Valor;
                                break;
                            }
                        case ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.saida:
                            {
                                saldo -= item.Valor;
                                break;
                            }
                    }
                }

                return "Saldo filtrado: " + String.Format("{0:C}", saldo);
            }
        }

        /// <summary>
        /// Adds raw values whatever their direction, so the same entrada of 100 and saída of 30
        /// give 130.
        /// </summary>
        public String ValorTotalMovimentado
        {
            get
            {
                Decimal saldo = 0;

                foreach (var item in _itens)
                {
                    saldo += item.Valor;
                }

                return "Movimentado " + String.Format("{0:C}", saldo);
            }
        }

        /// <summary>
        /// Returns the live list. Because Filtrar assigns a new list, a reference taken earlier
        /// keeps the old rows.
        /// </summary>
        public List<ClsFinMovimentacaoItem> Itens { get { return _itens; } }
        public DateTime Inicio { get { return _inicio; } set { _inicio = value; } }
        public DateTime Final { get { return _final; } set { _final = value; } }
        public Decimal Valor { get { return _valor; } set { _valor = value; } }
        /// <summary>
        /// Emissao and Vencimento are two views of one flag, so setting either one flips the other.
        /// </summary>
        public Boolean Emissao { get { return _emissaoOuVencimento; } set { _emissaoOuVencimento = value; } }
        public Boolean Vencimento { get { return !_emissaoOuVencimento; } set { _emissaoOuVencimento = !value; } }
        public ClsFinMovimentacaoAgrupador Agrupador { get { return _agrupador; } set { _agrupador = value; } }
        public Boolean Ativos { get { return _ativos; } set { _ativos = value; } }
        public Boolean Liquidados { get { return _liquidados; } set { _liquidados = value; } }
        public Boolean FiltrarOpcao { get { return _filtrar; } set { _filtrar = value; } }

        /// <summary>
        /// The default window runs from today 00:00:00 to 23:59:59. With no grouping set, a Filtrar
        /// call on this instance yields an empty list until Agrupador is assigned.
        /// </summary>
        public ClsFinMovimentacao()
        {
            _inicio = DateTime.Now.Date;
            _final = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            _emissaoOuVencimento = true;
            _filtrar = true;
            _itens = new List<ClsFinMovimentacaoItem>();
        }

        /// <summary>
        /// The fields are assigned before Filtrar because it reads _agrupador and
        /// _sqlAddCondicional. Source, value and open/settled fields still hold their defaults
        /// here, so the first load has none of those conditions. Call the setters and then Filtrar
        /// again to apply them.
        /// </summary>
        public ClsFinMovimentacao(ClsFinMovimentacaoAgrupador pAgrupador,
            DateTime pInicio,
            DateTime pFinal,
            String pSqlAddCondicional,
            FiltroContas pFiltroContas,
            Boolean pPermiteFiltrar)
        {
            _inicio = DateTime.Now.Date;
            _final = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            _emissaoOuVencimento = true;
            _filtrar = true;
            _agrupador = pAgrupador;
            _inicio = pInicio;
            _final = pFinal;
            _sqlAddCondicional = pSqlAddCondicional;
            Filtrar(pInicio, pFinal, pFiltroContas);
            // Assigned after the load, so the value passed in does not affect the first query.
            _filtrar = pPermiteFiltrar;
        }

        /// <summary>
        /// Wraps each chart item in a grouping entry with id 0 under an unnamed grouping, so
        /// DescricaoAgrupador returns an empty string.
        /// </summary>
        public ClsFinMovimentacao(List<ClsPlanoDeContasItem> pItens,
            DateTime pInicio,
            DateTime pFinal,
            String pSqlAddCondicional,
            FiltroContas pFiltroContas,
            Boolean pPermiteFiltrar)
        {
            _inicio = DateTime.Now.Date;
            _final = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            _emissaoOuVencimento = true;
            _filtrar = true;
            _agrupador = new ClsFinMovimentacaoAgrupador(0, "", new List<ClsFinMovimentacaoAgrupadorItem>());
            foreach (var plano in pItens)
                _agrupador.Itens.Add(new ClsFinMovimentacaoAgrupadorItem(0, plano, _agrupador));
            _inicio = pInicio;
            _final = pFinal;
            _sqlAddCondicional = pSqlAddCondicional;
            Filtrar(pInicio, pFinal, pFiltroContas);
            _filtrar = pPermiteFiltrar;
        }

        /// <summary>
        /// Touches no database. The given list becomes _itens as the same reference, and no
        /// per-account balances are computed, so Saldo reads whatever SaldoFiltrado the new
        /// grouping items start with.
        /// </summary>
        public ClsFinMovimentacao(List<ClsPlanoDeContasItem> pItens,
            DateTime pInicio,
            DateTime pFinal,
            List<ClsFinMovimentacaoItem> pMovimentacao,
            Boolean pPermiteFiltrar)
        {
            _inicio = DateTime.Now.Date;
            _final = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            _emissaoOuVencimento = true;
            _filtrar = true;
            _agrupador = new ClsFinMovimentacaoAgrupador(0, "", new List<ClsFinMovimentacaoAgrupadorItem>());
            foreach (var plano in pItens)
                _agrupador.Itens.Add(new ClsFinMovimentacaoAgrupadorItem(0, plano, _agrupador));
            _itens = pMovimentacao;
            _inicio = pInicio;
            _final = pFinal;
            _filtrar = pPermiteFiltrar;
        }

        /// <summary>
        /// pInicio and pFinal are bound as query parameters but are not copied into _inicio and
        /// _final here.
        /// </summary>
        public void Filtrar(DateTime pInicio, DateTime pFinal, FiltroContas pFiltroContas)
        {
            // The list is replaced first, so the early return below still leaves an empty,
            // non-null list.
            _itens = new List<ClsFinMovimentacaoItem>();
            if (_agrupador == null || _agrupador.Itens == null)
                return;
            if (_sqlAddCondicional == null)
                _sqlAddCondicional = "";
            var db = ClsDaldeVio.Banco;

            String filtroContas = "";
            if (pFiltroContas == FiltroContas.negativas)
                filtroContas = "WHERE NOT positiva";
            else if (pFiltroContas == FiltroContas.positivas)
                filtroContas = "WHERE positiva";

            String addFonte = " ";

            // This restricts entries to those with a source row whose type matches _tipoFonte;
            // outros matches a NULL type. The same text is appended to all three branches, so it
            // refers to pc_lancamento.id_pc_lancamento, which each branch joins.
            if (_fonte)
            {
                addFonte += "AND id_pc_lancamento IN ( SELECT fonte.id_pc_lancamento FROM pc_lancamento_fonte AS fonte WHERE pc_lancamento.id_pc_lancamento = fonte.id_pc_lancamento AND fnc_get_tipo_fonte_by_id_pc_lancamento_fonte(fonte.id_pc_lancamento_fonte) ";

                switch (_tipoFonte)
                {
                    case TiposLancamentoFonte.cliente:
                        {
                            addFonte += "/* cliente */  = 'cliente' ";
                            break;
                        }
                    case TiposLancamentoFonte.credor:
                        {
                            addFonte += "/* credor */  = 'credor' ";
                            break;
                        }
                    case TiposLancamentoFonte.fornecedor:
                        {
                            addFonte += "/* fornecedor */  = 'fornecedor' ";
                            break;
                        }
                    case TiposLancamentoFonte.funcionario:
                        {
                            addFonte += "/* funcionario */  = 'funcionario' ";
                            break;
                        }
                    case TiposLancamentoFonte.outros:
                        {
                            addFonte += "/* outros */  IS NULL ";
                            break;
                        }
                    case TiposLancamentoFonte.entrada:
                        {
                            addFonte += "/* entrada */  = 'entrada' ";
                            break;
                        }
                }

                addFonte += ") ";
                // The id condition is only added inside source filtering, and the @idFonte
                // parameter is bound under the same test further down.
                if (_idFonte != 0)
                    addFonte += "AND fnc_get_id_fonte_by_id_pc_lancamento(id_pc_lancamento) = @idFonte ";
            }

            String addValor = " ";
            String addValorFonte = " ";
            String addValorAdicional = " ";
            // Each branch compares its own value column against the one @valor parameter, because
            // parcel, source and additional amounts live in different tables.
            if (_valor != 0)
            {
                addValor = " AND pc_lancamento_parcela.valor = @valor ";
                addValorFonte = " AND pc_lancamento_fonte.valor = @valor ";
                addValorAdicional = " AND pc_lancamento_adicional.valor = @valor ";
            }

            // Only the parcel branch switches columns; the source and additional branches always
            // use data_emissao.
            String filtroData = (_emissaoOuVencimento ? "data_emissao" : "pc_lancamento_parcela.data_vencimento");

            String filtroContaEmDestino = "";
            String filtroContaEmOrigem = "";
            String filtroContaDoAdicional = "";
            int numeroItem = 1;

            ClsFinMovimentacaoAgrupadorItem itemAgrupador;

            // With two grouping items the parcel piece becomes "( pc_codigo_destino = @pc_codigo1
            // OR pc_codigo_destino = @pc_codigo2 ) AND ". The numbering must match the parameter
            // loop below, which walks the same list in the same order. An empty item list adds no
            // account restriction at all.
            if (_agrupador.Itens != null &&
                _agrupador.Itens.Count > 0)
            {
                filtroContaEmDestino = " ( ";
                filtroContaEmOrigem = " ( ";
                filtroContaDoAdicional = " ( ";

                foreach (var item in _agrupador.Itens)
                {
                    itemAgrupador = item;

                    if (numeroItem != 1)
                    {
                        filtroContaEmDestino += " OR ";
                        filtroContaEmOrigem += " OR ";
                        filtroContaDoAdicional += " OR ";
                    }

                    filtroContaEmDestino += "pc_codigo_destino = @pc_codigo" + numeroItem;
                    filtroContaEmOrigem += "pc_codigo_origem = @pc_codigo" + numeroItem;
                    filtroContaDoAdicional += "pc_lancamento_adicional.pc_codigo = @pc_codigo" + numeroItem;

                    numeroItem++;
                }

                filtroContaEmDestino += " ) AND ";
                filtroContaEmOrigem += " ) AND ";
                filtroContaDoAdicional += " ) AND ";
            }

            String addCodigosPermitidos = "";
            // This goes into the INNER JOIN ON clause, so rows whose account is outside the
            // globally permitted codes are dropped by the join.
            if (ClsDaldeVio.pcItensPermitidos.Count > 0)
                addCodigosPermitidos = "AND pc_itens.pc_codigo IN " + ClsPlanoDeContasItem.GetSqlCodigosPermitidos();

            String sqlAtivos = "";
            if (_ativos)
                sqlAtivos = " NOT pc_lancamento_parcela.liquidada AND ";

            String sqlLiquidados = "";
            if (_liquidados)
                sqlLiquidados = " pc_lancamento_parcela.liquidada AND ";

            // Parcel branch, tagged 'p', takes its direction from destino_positiva and its account
            // from the destination code. Every WHERE piece before the date comparison ends in AND,
            // so the BETWEEN is the first piece that closes a condition, and the source and value
            // pieces follow it with their own leading AND.
            var command = new NpgsqlCommand(@"SELECT * FROM (
                      SELECT 
                         pc_lancamento.id_pc_lancamento AS id,
                         pc_lancamento_parcela.valor, 
                         pc_lancamento_parcela.destino_positiva AS positiva, 
                         pc_lancamento_parcela.id_pc_lancamento_parcela AS id_item, 
                         pc_lancamento_parcela.data_vencimento, 
                         pc_lancamento.data_emissao, 
                        pc_codigo_destino AS pc_codigo, 
                        liquidada, 
                        'p' AS tipo, 
                        fnc_get_desc_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) AS descricao, 
                        pc_lancamento_parcela.documento 
                        ,id_pc_itens, pc_itens.descricao AS pc_descricao, pc_codigo_pai, dre_ou_bp, credito_ou_debito, flutuante, valor_ativo
                    FROM pc_lancamento_parcela 
                    INNER JOIN pc_lancamento USING(id_pc_lancamento) 
                    INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_codigo_destino " +
                        addCodigosPermitidos +
                    @"
                    WHERE " + _sqlAddCondicional +
                    filtroContaEmDestino +
                    sqlAtivos +
                    sqlLiquidados +
                    filtroData + " BETWEEN @inicio AND @fim " +
                    addFonte +
                    addValor +
                    @"
                    ");

            // Source rows ('f', origin account, direction from origem_positiva) and additional
            // rows ('a', direction taken from the account's dre_ou_bp) have no due date and are
            // reported as settled. They are only added in issue-date mode when open-only is off.
            if (_emissaoOuVencimento && !_ativos)
            {
                command.CommandText +=
                    @"
                    UNION ALL 
                    ( 
                        SELECT 
                            pc_lancamento.id_pc_lancamento AS id, 
                            pc_lancamento_fonte.valor, 
                            pc_lancamento_fonte.origem_positiva AS positiva, 
                            pc_lancamento_fonte.id_pc_lancamento_fonte AS id_item, 
                            NULL::DATE AS data_vencimento, 
                            pc_lancamento.data_emissao, 
                            pc_codigo_origem AS pc_codigo, 
                            TRUE AS liquidada, 
                            'f' AS tipo, 
                            fnc_get_desc_fonte_by_id_pc_lancamento_fonte(pc_lancamento_fonte.id_pc_lancamento_fonte) AS descricao, 
                            NULL AS documento
                            ,id_pc_itens, pc_itens.descricao AS pc_descricao, pc_codigo_pai, dre_ou_bp, credito_ou_debito, flutuante, valor_ativo 
                        FROM pc_lancamento_fonte 
                        INNER JOIN pc_lancamento USING(id_pc_lancamento) 
                        INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_codigo_origem " +
                            addCodigosPermitidos +
                        @"
                        WHERE " + _sqlAddCondicional +
                        filtroContaEmOrigem +
                        " data_emissao BETWEEN @inicio AND @fim " +
                        addFonte +
                        addValorFonte +
                        @"
                    ) 
                    UNION ALL 
                    ( 
                        SELECT 
                            pc_lancamento.id_pc_lancamento AS id, 
                            pc_lancamento_adicional.valor, 
                            CASE WHEN pc_itens.dre_ou_bp THEN TRUE ELSE FALSE END AS positiva, 
                            pc_lancamento_adicional.id_pc_lancamento_adicional AS id_item, 
                            NULL::DATE AS data_vencimento, 
                            pc_lancamento.data_emissao, 
                            pc_lancamento_adicional.pc_codigo, 
                            TRUE AS liquidada, 
                            'a' AS tipo, 
                            fnc_get_desc_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) AS descricao, 
                            NULL AS documento 
                            ,id_pc_itens, pc_itens.descricao AS pc_descricao, pc_codigo_pai, dre_ou_bp, 
                            credito_ou_debito, flutuante, valor_ativo
                        FROM pc_lancamento_adicional 
                        INNER JOIN pc_lancamento USING(id_pc_lancamento) 
                        INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_lancamento_adicional.pc_codigo " +
                            addCodigosPermitidos +
                        @" 
                        WHERE " + _sqlAddCondicional +
                        filtroContaDoAdicional +
                        " data_emissao BETWEEN @inicio AND @fim " +
                        addFonte +
                        addValorAdicional +
                        @" 
                    ) ";
            }

            // The ORDER BY sorts the whole union newest issue first, with ties broken by id_item.
            // The result is wrapped as d so the positive/negative filter can test the derived
            // positiva column.
            command.CommandText +=
                @"
                    ORDER BY data_emissao DESC, id_item ASC) AS d " + filtroContas + ";";
            numeroItem = 1;
            if (_agrupador.Itens != null &&
                _agrupador.Itens.Count > 0)
            {
                foreach (var item in _agrupador.Itens)
                {
                    itemAgrupador = item;
                    // Each code is bound under the same @pc_codigoN name that the text loop gave
                    // it.
                    command.Parameters.Add("@pc_codigo" + numeroItem, itemAgrupador.GetPcItem().Codigo);
                    numeroItem++;
                }
            }
            // Bound as Timestamp so that BETWEEN includes the end time; the default end of
            // 23:59:59 therefore covers the whole last day.
            command.Parameters.Add("@inicio", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pInicio;
            command.Parameters.Add("@fim", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pFinal;
            // These conditions mirror the ones used when the text was built, so each parameter is
            // bound exactly when its placeholder appears.
            if (_fonte && _idFonte != 0)
                command.Parameters.Add("@idFonte", _idFonte);
            if (_valor != 0)
                command.Parameters.Add("@valor", _valor);

            NpgsqlDataReader dr = db.ExecutaQueryComLeitura(command);

            while (dr.Read())
            {
                // positiva NULL maps to nenhum, true to entrada and false to saída. Tipo 'p' maps
                // to parcela, 'f' to fonte and anything else to adicional. A NULL due date becomes
                // DateTime.MinValue. A fresh chart item with no children is built from the joined
                // account columns, with its flag argument set to dre_ou_bp or flutuante, and this
                // instance is passed as the owner.
                _itens.Add(new ClsFinMovimentacaoItem(
                    dr.GetInt64(dr.GetOrdinal("id")),
                    dr.GetInt64(dr.GetOrdinal("id_item")),
                    dr.GetDecimal(dr.GetOrdinal("valor")),
                    (dr.IsDBNull(dr.GetOrdinal("positiva")) ?
                        ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.nenhum
                        :
                        (dr.GetBoolean(dr.GetOrdinal("positiva")) ?
                            ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.entrada
                            :
                            ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.saida)),
                    (dr.GetString(dr.GetOrdinal("tipo")) == "p" ?
                        ClsFinMovimentacaoItem.ParcelaFonteOuAdicional.parcela
                        :
                        (dr.GetString(dr.GetOrdinal("tipo")) == "f" ?
                            ClsFinMovimentacaoItem.ParcelaFonteOuAdicional.fonte
                            :
                            ClsFinMovimentacaoItem.ParcelaFonteOuAdicional.adicional)),
                    (dr.IsDBNull(dr.GetOrdinal("data_vencimento")) ? DateTime.MinValue : dr.GetDateTime(dr.GetOrdinal("data_vencimento"))),
                    dr.GetDateTime(dr.GetOrdinal("data_emissao")),
                    new ClsPlanoDeContasItem(
                        dr.GetString(dr.GetOrdinal("pc_codigo")),
                        dr.GetString(dr.GetOrdinal("pc_codigo_pai")),
                        dr.GetString(dr.GetOrdinal("pc_descricao")),
                        dr.GetBoolean(dr.GetOrdinal("dre_ou_bp")),
                        new List<ClsPlanoDeContasItem>(),
                        dr.GetBoolean(dr.GetOrdinal("credito_ou_debito")),
                        dr.GetBoolean(dr.GetOrdinal("dre_ou_bp")) || dr.GetBoolean(dr.GetOrdinal("flutuante")),
                        false,
                        dr.GetDecimal(dr.GetOrdinal("valor_ativo"))),
                    dr.GetBoolean(dr.GetOrdinal("liquidada")),
                    dr.IsDBNull(dr.GetOrdinal("descricao")) ? null : dr.GetString(dr.GetOrdinal("descricao")),
                    dr.IsDBNull(dr.GetOrdinal("documento")) ? null : dr.GetString(dr.GetOrdinal("documento")),
                    this));
            }

            dr.Close();

            // For each grouping account, sums the rows with the same code. Example: an entrada of
            // 200 and a saída of 50 give saldoFiltrado 150, saldoFiltradoPositivo 200 and
            // saldoFiltradoNegativo 50. Accounts with no rows end at zero.
            if (_agrupador != null)
            {
                foreach (var item in _agrupador.Itens)
                {
                    Decimal saldo = 0;
                    Decimal saldoNeg = 0;
                    Decimal saldoPos = 0;

                    foreach (var itemMov in _itens)
                    {
                        if (itemMov.GetPcItem().Codigo != item.GetPcItem().Codigo)
                            continue;

                        // Runs for every matching row, so the grouping account ends up with the
                        // Saldo of the last matching row's chart item.
                        item.GetPcItem().SetSaldo(itemMov.GetPcItem().Saldo);

                        switch (itemMov.GetEntradaOuSaida())
                        {
                            case ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.entrada:
                                {
                                    saldo += itemMov.Valor;
                                    saldoPos += itemMov.Valor;
                                    break;
                                }
                            case ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.saida:
                                {
                                    saldo -= itemMov.Valor;
                                    saldoNeg += itemMov.Valor;
                                    break;
                                }
                        }
                    }

                    item.saldoFiltrado = saldo;
                    item.saldoFiltradoNegativo = saldoNeg;
                    item.saldoFiltradoPositivo = saldoPos;
                }
            }
        }

        /// <summary>
        /// Replaces the grouping and reloads at once with the given window and account filter.
        /// </summary>
        public void SetAgrupador(ClsFinMovimentacaoAgrupador pAgrupador, DateTime pInicio,
            DateTime pFinal, FiltroContas pFiltroContas)
        {
            _agrupador = pAgrupador;
            Filtrar(pInicio, pFinal, pFiltroContas);
        }

        /// <summary>
        /// Only stores the id; it takes effect on the next Filtrar, and only while source filtering
        /// is on.
        /// </summary>
        public void SetIdFonte(Int64 pIdFonte)
        {
            _idFonte = pIdFonte;
        }

        /// <summary>
        /// Only stores the switch; call Filtrar afterwards to reload with or without the source
        /// subquery.
        /// </summary>
        public void SetFonte(Boolean pFonte)
        {
            _fonte = pFonte;
        }

        /// <summary>
        /// Only stores the type that the source subquery compares against on the next Filtrar.
        /// </summary>
        public void SetTipoFonte(TiposLancamentoFonte pTipoFonte)
        {
            _tipoFonte = pTipoFonte;
        }
    }
}

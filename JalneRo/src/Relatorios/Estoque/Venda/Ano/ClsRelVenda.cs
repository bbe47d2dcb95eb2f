/*
 * Builds a year-by-month report of sales and returns, or of entries or purchases, for a range of
 * years. Get and GetEntrada first create one ClsRelVenda per year, newest first. Each then runs
 * one PostgreSQL query grouped by year and month and attaches a ClsRelVendaMes to the matching
 * month field of the matching year for every row. Month properties show that month's Display, or
 * "0" when no row came back. Total adds up quantities or values. Each ClsRelVendaMes reads its
 * owner's flag through GetQtdOuValor, so changing QtdOuValor on a year switches both its month
 * texts and its Total between quantity and value.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using JalneRo.Relatorios.Comercial.Venda.Ano;

namespace JalneRo.Relatorios.Estoque.Venda.Ano
{
    public class ClsRelVenda : IRelVenda
    {
        /// <summary>
        /// True means quantities and false means values. Total reads this flag here, and each
        /// month's Display reads it through GetQtdOuValor.
        /// </summary>
        public bool QtdOuValor
        {
            get
            {
                return _qtdOuValor;
            }
            set
            {
                _qtdOuValor = value;
            }
        }
        /// <summary>
        /// Inverse view of the same flag with no storage of its own. Setting ValorOuQtd to true
        /// sets QtdOuValor to false.
        /// </summary>
        public bool ValorOuQtd
        {
            get
            {
                return !QtdOuValor;
            }
            set
            {
                QtdOuValor = !value;
            }
        }
        /// <summary>
        /// Starts true, so a new report shows quantities until the flag is changed.
        /// </summary>
        private bool _qtdOuValor = true;
        /// <summary>
        /// Set only by the constructors and never changed afterward. Get and GetEntrada match each
        /// result row to its year instance by comparing this field.
        /// </summary>
        private int _ano;

        public int Ano
        {
            get { return _ano; }
        }

        /// <summary>
        /// A null month means the query returned no row for that month. The report methods fill a
        /// field from the row's month number, 1 for January up to 12 for December.
        /// </summary>
        private ClsRelVendaMes _janeiro = null, _fevereiro = null, _marco = null, _abril = null, _maio = null, _junho = null,
            _julho = null, _agosto = null, _setembro = null, _outubro = null, _novembro = null, _dezembro = null;
        /// <summary>
        /// Returns the month's Display, formatted as quantity or value by the owner's flag. When
        /// there is no data it returns the literal "0" in either mode.
        /// </summary>
        public string Janeiro
        {
            get
            {
                if (_janeiro != null)
                {
                    return _janeiro.Display;
                }
                else
                {
                    return "0";
                }
            }
        }
        /// <summary>
        /// Same rule as Janeiro: the month's Display, or "0" when no row exists for February.
        /// </summary>
        public string Fevereiro
        {
            get
            {
                if(_fevereiro != null)
                {
                    return _fevereiro.Display;
                }
                else
                {
                    return "0";
                }
            }
        }
        public string Marco
        {
            get
            {
                if(_marco != null)
                {
                    return _marco.Display;
                }
                else
                {
                    return "0";
                }
            }
        }
        public string Abril
        {
            get
            {
                if (_abril != null)
                {
                    return _abril.Display;
                }
                else
                {
                    return "0";
                }
            }
        }
        public string Maio
        {
            get
            {
                if(_maio != null)
                {
                    return _maio.Display;
                }
                else
                {
                    return "0";
                }
            }
        }
        public string Junho
        {
            get
            {
                if(_junho != null)
                {
                    return _junho.Display;
                }
                else
                {
                    return "0";
                }
            }
        }
        public string Julho
        {
            get
            {
                if(_julho != null)
                {
                    return _julho.Display;
                }
                else
                {
                    return "0";
                }
            }
        }
        public string Agosto
        {
            get
            {
                if(_agosto != null)
                {
                    return _agosto.Display;
                }
                else
                {
                    return "0";
                }
            }
        }
        public string Setembro
        {
            get
            {
                if(_setembro != null)
                {
                    return _setembro.Display;
                }
                else
                {
                    return "0";
                }
            }
        }
        public string Outubro
        {
            get
            {
                if(_outubro != null)
                {
                    return _outubro.Display;
                }
                else
                {
                    return "0";
                }
            }
        }
        public string Novembro
        {
            get
            {
                if(_novembro != null)
                {
                    return _novembro.Display;
                }
                else
                {
                    return "0";
                }
            }
        }
        public string Dezembro
        {
            get
            {
                if(_dezembro != null)
                {
                    return _dezembro.Display;
                }
                else
                {
                    return "0";
                }
            }
        }
        /// <summary>
        /// Adds all twelve months and counts each missing month as 0. The branch is chosen by
        /// QtdOuValor.
        /// </summary>
        public decimal Total
        {
            get
            {
                if (this.QtdOuValor)
                {
                    // Quantities are added unrounded, exactly as read from the query.
                    return  (_janeiro == null ? 0 : _janeiro.Qtd) +
                            (_fevereiro == null ? 0 : _fevereiro.Qtd) +
                            (_marco == null ? 0 : _marco.Qtd) +
                            (_abril== null ? 0 : _abril.Qtd) +
                            (_maio == null ? 0 : _maio.Qtd) +
                            (_junho == null ? 0 : _junho.Qtd) +
                            (_julho == null ? 0 : _julho.Qtd) +
                            (_agosto == null ? 0 : _agosto.Qtd) +
                            (_setembro == null ? 0 : _setembro.Qtd) +
                            (_outubro == null ? 0 : _outubro.Qtd) +
                            (_novembro == null ? 0 : _novembro.Qtd) +
                            (_dezembro == null ? 0 : _dezembro.Qtd);
                }
                else
                {
                    // Adds each month's Valor, which is already rounded to two places. With
                    // banker's rounding, two months of 10.005 each give 10.00 + 10.00 = 20.00, not
                    // 20.01.
                    return  (_janeiro == null ? 0 : _janeiro.Valor) +
                            (_fevereiro == null ? 0 : _fevereiro.Valor) +
                            (_marco == null ? 0 : _marco.Valor) +
                            (_abril == null ? 0 : _abril.Valor) +
                            (_maio == null ? 0 : _maio.Valor) +
                            (_junho == null ? 0 : _junho.Valor) +
                            (_julho == null ? 0 : _julho.Valor) +
                            (_agosto == null ? 0 : _agosto.Valor) +
                            (_setembro == null ? 0 : _setembro.Valor) +
                            (_outubro == null ? 0 : _outubro.Valor) +
                            (_novembro == null ? 0 : _novembro.Valor) +
                            (_dezembro == null ? 0 : _dezembro.Valor);

                }
            }
        }


        /// <summary>
        /// Creates an empty year with every month null, so every month shows "0" and Total starts
        /// at 0. Get and GetEntrada use this to pre-build each year.
        /// </summary>
        public ClsRelVenda(int pAno)
        {
            _ano = pAno;            
        }
        /// <summary>
        /// Sets only January and February. The month objects keep the owner they were built with,
        /// so their Display follows that owner's flag, not this instance's.
        /// </summary>
        public ClsRelVenda(int pAno, ClsRelVendaMes pJaneiro, ClsRelVendaMes pFevereiro)
        {
            _ano = pAno;
            _janeiro = pJaneiro;
            _fevereiro = pFevereiro;
        }

        /// <summary>
        /// false = valor
        /// true = qtd
        /// </summary>
        /// <returns></returns>
        public bool GetQtdOuValor()
        {
            // Same value as QtdOuValor, exposed as a method that ClsRelVendaMes.Display calls on
            // its owner.
            return _qtdOuValor;
        }

        /// <summary>
        /// Requires a non-null pProdutos, since its Count is read; an empty list means no product
        /// filter. Throws when pAnoInicial is greater than pAnoFinal. Returns one entry per year in
        /// the inclusive range, including years with no sales. pTipo picks net, sales-only or
        /// returns-only figures, and pOpcaoFinalizacao filters by the cash register's finishing
        /// option.
        /// </summary>
        public static List<ClsRelVenda> Get( 
            List<ClsProduto> pProdutos, 
            int pAnoInicial,
            int pAnoFinal,
            TipoNegociacao pTipo,
            JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao)
        {
            // Records whether WHERE has already been written, so each later condition is joined
            // with AND instead of starting a second WHERE.
            bool lUsouWhereSql = false;

            // Checked before any list or query is built, so a reversed range fails without
            // touching the database.
            if (pAnoInicial > pAnoFinal)
            {
                throw new Exception("Ano inicial é maior que o ano final do filtro por período.");
            }

            // The list runs from pAnoFinal down to pAnoInicial. Years A to A+2 give A+2, A+1, A,
            // and every year is present even if no row matches it.
            List<ClsRelVenda> lListaRelVendaRet = new List<ClsRelVenda>();
            for (int lAnoEmMontagem = pAnoFinal ;  lAnoEmMontagem >= pAnoInicial;  lAnoEmMontagem--)
            {
                lListaRelVendaRet.Add( new ClsRelVenda(lAnoEmMontagem) );
            }

            // Selects sold and returned sums side by side so pTipo can choose between them without
            // a second query. The inner join to caixa supplies opcao_finalizacao for the filter
            // below and leaves out items with no matching caixa row.
            string lQuery = @"SELECT
                    date_part('year'::text, vw_itens_vendidos_devolvidos.data_hora)::integer AS ano, 
                    date_part('month'::text, vw_itens_vendidos_devolvidos.data_hora)::integer AS mes,
                    SUM(vw_itens_vendidos_devolvidos.qtd_vendida) AS qtd_vendida,
                    SUM(vw_itens_vendidos_devolvidos.qtd_devolvida) AS qtd_devolvida,
                    SUM(vw_itens_vendidos_devolvidos.valor_total_vendido) AS total_vendido,
                    SUM(vw_itens_vendidos_devolvidos.valor_total_devolvido) AS total_devolvido

                    FROM vw_itens_vendidos_devolvidos 
                    INNER JOIN caixa ON caixa.id_caixa = vw_itens_vendidos_devolvidos.id_caixa ";

            // QualquerOpcao adds no condition at all.
            if (pOpcaoFinalizacao != JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao)
            {
                // No condition has been written yet at this point, so this always produces WHERE.
                lQuery += (lUsouWhereSql) ? " AND " : " WHERE ";

                switch (pOpcaoFinalizacao)
                {
                    // Accepts either of the two codes used by the CupomFiscal (1) and NFe (2)
                    // cases below.
                    case JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.AsDuasOpcoes:
                        lQuery += "(caixa.opcao_finalizacao = 1 OR caixa.opcao_finalizacao = 2)";
                        break;
                    case JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.CupomFiscal:
                        lQuery += "caixa.opcao_finalizacao = 1";
                        break;
                    // The IS NULL test is needed because in SQL "<> 1" is not true for NULL, so
                    // caixa rows with no option set would otherwise drop out. NOT EXISTS also
                    // leaves out any caixa that already has an nfe row.
                    case JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.NaoFinalizadas:
                        lQuery += "(caixa.opcao_finalizacao <> 1 OR caixa.opcao_finalizacao IS NULL) AND NOT EXISTS (SELECT nfe.id_nfe FROM nfe WHERE nfe.id_caixa = caixa.id_caixa) ";
                        break;
                    case JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.NFe:
                        lQuery += "caixa.opcao_finalizacao = 2";
                        break;
                    // Any other enum value throws here, before the query runs.
                    default:
                        throw new Exception("Opção de finalização não identificada.");
                }

                lUsouWhereSql = true;
            }

            // An empty product list skips this block, so every product is included.
            if (pProdutos.Count > 0)
            {
                lQuery += (lUsouWhereSql)? " AND " : " WHERE " ;
                lQuery += " vw_itens_vendidos_devolvidos.id_produto IN ( ";
                // Placeholders are numbered from 0 here, and the parameter loop below must use the
                // same numbers. Three products give "IN ( @id_produto0, @id_produto1,
                // @id_produto2) ".
                int lIndiceProduto = 0;
                foreach (ClsProduto lProduto in pProdutos)
                {
                    // Each product is compared with the list's first element to decide whether a
                    // comma goes before its placeholder.
                    if (lProduto != pProdutos[0])
                    {
                        lQuery += ", ";
                    }
                    lQuery += "@id_produto" + lIndiceProduto;
                    lIndiceProduto++;
                }
                lQuery += ") ";

                lUsouWhereSql = true;
            }

            // The year condition is always added, so the statement always ends up with a WHERE
            // clause.
            lQuery += (lUsouWhereSql)? " AND " : " WHERE " ;
            // BETWEEN includes both ends. Grouping by the integer year and month yields one row
            // per month per year, so each month field is filled at most once.
            lQuery += @"date_part('year'::text, vw_itens_vendidos_devolvidos.data_hora) BETWEEN @ano_inicial AND @ano_final
                   GROUP BY date_part('year'::text, vw_itens_vendidos_devolvidos.data_hora)::integer, 
                   date_part('month'::text, vw_itens_vendidos_devolvidos.data_hora)::integer ";

            // Parameters are bound by name, so each name added here has to match a placeholder
            // written into the query above.
            NpgsqlCommand lCmd = new NpgsqlCommand(lQuery);
            lCmd.Parameters.Add("@ano_inicial", NpgsqlTypes.NpgsqlDbType.Integer).Value = pAnoInicial;
            lCmd.Parameters.Add("@ano_final", NpgsqlTypes.NpgsqlDbType.Integer).Value = pAnoFinal;
            // Walks pProdutos in the same order and from the same 0 as the placeholder loop, so
            // @id_produtoN receives the N-th product's id.
            for (int lIndiceParametro = 0; lIndiceParametro < pProdutos.Count; lIndiceParametro++)
            {
                lCmd.Parameters.AddWithValue("@id_produto" + lIndiceParametro, pProdutos[lIndiceParametro].GetId());
            }

            // The reader comes from the shared database instance and is closed after the loop
            // below has read every row.
            NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(lCmd);
            while (dr.Read())
            {
                // Every row's year lies in the range that built the list, so a matching year
                // instance is found.
                ClsRelVenda lRelVendaDoAno = lListaRelVendaRet.Find( (ClsRelVenda et) => { return et._ano == dr.GetInt32(dr.GetOrdinal("ano")); } );
                // Both start at 0, so a pTipo value not handled below leaves the month with zero
                // quantity and zero value.
                decimal lVendaQtd = 0, lVendaValor = 0;
                switch (pTipo)
                {
                    // Net figures. For example, 10 sold and 3 returned give a quantity of 7, and
                    // 100 sold minus 30 returned give a value of 70.
                    case TipoNegociacao.Ambos:
                        lVendaQtd = ( dr.GetDecimal(dr.GetOrdinal("qtd_vendida")) - dr.GetDecimal(dr.GetOrdinal("qtd_devolvida")) );
                        lVendaValor = ( dr.GetDecimal(dr.GetOrdinal("total_vendido")) - dr.GetDecimal(dr.GetOrdinal("total_devolvido")));
                        break;

                    // Gross sales only; returns are ignored.
                    case TipoNegociacao.Vendas:
                        lVendaQtd = dr.GetDecimal(dr.GetOrdinal("qtd_vendida"));
                        lVendaValor = dr.GetDecimal(dr.GetOrdinal("total_vendido"));
                        break;

                    // Returns only, as positive amounts.
                    case TipoNegociacao.Devolucao:
                        lVendaQtd = dr.GetDecimal(dr.GetOrdinal("qtd_devolvida"));
                        lVendaValor = dr.GetDecimal(dr.GetOrdinal("total_devolvido"));
                        break;
                }


                // The month is created with this year as its owner, so its Display follows that
                // year's QtdOuValor.
                ClsRelVendaMes lRelVendaMes = new ClsRelVendaMes(lRelVendaDoAno, dr.GetInt32(dr.GetOrdinal("mes")), lVendaQtd, lVendaValor);

                // The month number from date_part selects which of the twelve fields receives the
                // row.
                switch (dr.GetInt32(dr.GetOrdinal("mes")))
	            {
                    case 1:
                        lRelVendaDoAno._janeiro = lRelVendaMes;
                        break;
                    case 2:
                        lRelVendaDoAno._fevereiro = lRelVendaMes;
                        break;
                    case 3:
                        lRelVendaDoAno._marco = lRelVendaMes;
                        break;
                    case 4:
                        lRelVendaDoAno._abril = lRelVendaMes;
                        break;
                    case 5:
                        lRelVendaDoAno._maio = lRelVendaMes;
                        break;
                    case 6:
                        lRelVendaDoAno._junho = lRelVendaMes;
                        break;
                    case 7:
                        lRelVendaDoAno._julho = lRelVendaMes;
                        break;
                    case 8:
                        lRelVendaDoAno._agosto = lRelVendaMes;
                        break;
                    case 9:
                        lRelVendaDoAno._setembro = lRelVendaMes;
                        break;
                    case 10:
                        lRelVendaDoAno._outubro = lRelVendaMes;
                        break;
                    case 11:
                        lRelVendaDoAno._novembro = lRelVendaMes;
                        break;
                    case 12:
                        lRelVendaDoAno._dezembro = lRelVendaMes;
                        break;
                    default:
                        // Raised for any month number outside 1 to 12; the reader is left open
                        // when this throws.
                        throw new Exception("Mês não identificado.\nValor: " + dr.GetInt32(dr.GetOrdinal("mes")));
	            }
            }
            // Closed only after all rows are consumed, since the lambda in Find reads from the
            // same reader on each row.
            dr.Close();

            // Years with no matching rows keep all months null.
            return lListaRelVendaRet;
        }
        /// <summary>
        /// pEntradaCompra true reports stock entries from the entrada table; false reports
        /// purchases from vw_compra_item. There is no range check: if pAnoInicial is greater than
        /// pAnoFinal, no year is built and the year filter matches nothing, so an empty list is
        /// returned instead of an exception.
        /// </summary>
        public static List<ClsRelVenda> GetEntrada(
            List<ClsProduto> pProdutos,
            int pAnoInicial,
            int pAnoFinal,
            bool pEntradaCompra)
        {
            
            // Filled inside each branch, with the same descending year order as Get.
            List<ClsRelVenda> lListaRelVendaRet = new List<ClsRelVenda>();

            string lQuery = "";

            if (pEntradaCompra)
            {
                for (int lAnoEmMontagem = pAnoFinal ; lAnoEmMontagem >= pAnoInicial; lAnoEmMontagem--)
                {
                    lListaRelVendaRet.Add( new ClsRelVenda(lAnoEmMontagem) );
                }

                // Does the job of Get's lUsouWhereSql: it starts as WHERE and becomes AND once the
                // first condition is written.
                string lFragmentoQuery = " WHERE ";

                #region monta query entrada
                // The value of each item comes from a database function over value, received
                // quantity, discount and other expenses. The sum is cast to two decimal places in
                // the database. The join to produto keeps only items whose product row exists.
                lQuery = @"
                    SELECT 
                    date_part('year'::text, entrada.data_hora)::integer AS ano, 
                    date_part('month'::text, entrada.data_hora)::integer AS mes, 
                    SUM(qtd_recebida) AS qtd,            
                    SUM(fnc_calc_preco_liquido_total_entrada_item(entrada_item.valor, entrada_item.qtd_recebida, entrada_item.desconto, entrada_item.outras_despesas))::NUMERIC(1000,2) AS valor

                    FROM entrada_item
                    INNER JOIN produto ON produto.id_produto = entrada_item.id_produto
                    INNER JOIN entrada ON entrada.id_entrada = entrada_item.id_entrada ";

                // An empty product list means all products.
                if (pProdutos.Count > 0)
                {
                    lQuery += lFragmentoQuery + " produto.id_produto IN ( ";

                    // Placeholders are numbered from 1 here, not from 0 as in Get. Two products
                    // give "@id_produto1,@id_produto2". The counter reaching Count marks the last
                    // placeholder, which gets no trailing comma.
                    string lIdsProdutosFiltro = "";
                    int lCountNoId = 0;
                    foreach (ClsProduto lProduto in pProdutos)
                    {
                        lCountNoId++;
                        lIdsProdutosFiltro += (lCountNoId == pProdutos.Count) ? "@id_produto" + lCountNoId : "@id_produto" + lCountNoId + ",";
                    }
                    lQuery += lIdsProdutosFiltro + ")";

                    lFragmentoQuery = " AND ";
                }

                // Both ends of the year range are included. Grouping by year and month gives one
                // row per month, as in Get.
                lQuery += lFragmentoQuery + @" date_part('year'::text, entrada.data_hora)::integer >= @ano_inicial 
                AND date_part('year'::text, entrada.data_hora)::integer <= @ano_final 
                GROUP BY date_part('year'::text, entrada.data_hora)::integer, date_part('month'::text, entrada.data_hora)::integer; ";
                #endregion

                // Names use index + 1 to match the 1-based placeholders built above.
                NpgsqlCommand lCmd = new NpgsqlCommand(lQuery);
                lCmd.Parameters.Add("@ano_inicial", NpgsqlTypes.NpgsqlDbType.Integer).Value = pAnoInicial;
                lCmd.Parameters.Add("@ano_final", NpgsqlTypes.NpgsqlDbType.Integer).Value = pAnoFinal;
                for (int lIndiceParametro = 0; lIndiceParametro < pProdutos.Count; lIndiceParametro++)
                {
                    lCmd.Parameters.AddWithValue("@id_produto" + (lIndiceParametro + 1), pProdutos[lIndiceParametro].GetId());
                }

                #region percorre resultado entrada
                // Rows are matched to years exactly as in Get; every row's year lies inside the
                // range the list was built from.
                NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(lCmd);
                while (dr.Read())
                {
                    ClsRelVenda lRelVendaDoAno = lListaRelVendaRet.Find( (ClsRelVenda et) => { return et._ano == dr.GetInt32(dr.GetOrdinal("ano")); } );
                    // Quantity is read without a null check, while value below falls back to 0
                    // when the sum is NULL.
                    decimal lQtd = dr.GetDecimal(dr.GetOrdinal("qtd"));
                    decimal lValor = ( dr.IsDBNull(dr.GetOrdinal("valor")) ) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor"));

                    // Owned by the year instance, so Display follows that year's flag.
                    ClsRelVendaMes lRelVendaMes = new ClsRelVendaMes(lRelVendaDoAno, dr.GetInt32(dr.GetOrdinal("mes")), lQtd, lValor);

                    // Month number 1 to 12 selects the field; anything else throws below.
                    int lMesAtual = dr.GetInt32(dr.GetOrdinal("mes"));
                    switch (lMesAtual)
                    {
                        case 1:
                            lRelVendaDoAno._janeiro = lRelVendaMes;
                            break;
                        case 2:
                            lRelVendaDoAno._fevereiro = lRelVendaMes;
                            break;
                        case 3:
                            lRelVendaDoAno._marco = lRelVendaMes;
                            break;
                        case 4:
                            lRelVendaDoAno._abril = lRelVendaMes;
                            break;
                        case 5:
                            lRelVendaDoAno._maio = lRelVendaMes;
                            break;
                        case 6:
                            lRelVendaDoAno._junho = lRelVendaMes;
                            break;
                        case 7:
                            lRelVendaDoAno._julho = lRelVendaMes;
                            break;
                        case 8:
                            lRelVendaDoAno._agosto = lRelVendaMes;
                            break;
                        case 9:
                            lRelVendaDoAno._setembro = lRelVendaMes;
                            break;
                        case 10:
                            lRelVendaDoAno._outubro = lRelVendaMes;
                            break;
                        case 11:
                            lRelVendaDoAno._novembro = lRelVendaMes;
                            break;
                        case 12:
                            lRelVendaDoAno._dezembro = lRelVendaMes;
                            break;
                        default:
                            throw new Exception("Mês não identificado.\nValor: " + dr.GetInt32(dr.GetOrdinal("mes")));
                    }
                }
                // Closed after the last row has been read.
                dr.Close();
                #endregion
            }
            else
            {
                // Purchase branch: same list, placeholder and row handling as the entry branch,
                // but with a different source and date column.
                for (int lAnoEmMontagem = pAnoFinal ; lAnoEmMontagem >= pAnoInicial; lAnoEmMontagem--)
                {
                    lListaRelVendaRet.Add( new ClsRelVenda(lAnoEmMontagem) );
                }

                // Starts as WHERE and switches to AND after the product filter, if any.
                string lFragmentoQuery = " WHERE ";

                #region monta query compra (sql é significantemente diferente do de entrada)
                // Groups by the purchase date, sums the quantity and the net total per item from
                // vw_compra_item, and keeps only items whose product row exists.
                lQuery = @"
                SELECT 
                date_part('year'::text, compra.data_compra)::integer AS ano, 
                date_part('month'::text, compra.data_compra)::integer AS mes, 
                SUM(qtd) AS qtd,            
                    SUM(vw_compra_item.preco_liquido_total) AS valor


                FROM vw_compra_item
                INNER JOIN produto ON produto.id_produto = vw_compra_item.id_produto
                INNER JOIN compra ON compra.id_compra = vw_compra_item.id_compra ";

                // Same 1-based placeholder list as the entry branch.
                if (pProdutos.Count > 0)
                {
                    lQuery += lFragmentoQuery + " produto.id_produto IN ( ";

                    string lIdsProdutosFiltro = "";
                    int lCountNoId = 0;
                    foreach (ClsProduto lProduto in pProdutos)
                    {
                        lCountNoId++;
                        lIdsProdutosFiltro += (lCountNoId == pProdutos.Count) ? "@id_produto" + lCountNoId : "@id_produto" + lCountNoId + ",";
                    }
                    lQuery += lIdsProdutosFiltro + ")";

                    lFragmentoQuery = " AND ";
                }

                // Filters on the purchase date's year, both ends included, then groups by year and
                // month.
                lQuery += lFragmentoQuery + " date_part('year'::text, compra.data_compra)::integer >= @ano_inicial AND date_part('year'::text, compra.data_compra)::integer <= @ano_final GROUP BY date_part('year'::text, compra.data_compra)::integer, date_part('month'::text, compra.data_compra)::integer; ";
                #endregion

                // Uses the same 1-based names as the placeholders, so parameter N+1 holds the N-th
                // product's id.
                NpgsqlCommand lCmd = new NpgsqlCommand(lQuery);
                lCmd.Parameters.Add("@ano_inicial", NpgsqlTypes.NpgsqlDbType.Integer).Value = pAnoInicial;
                lCmd.Parameters.Add("@ano_final", NpgsqlTypes.NpgsqlDbType.Integer).Value = pAnoFinal;
                for (int lIndiceParametro = 0; lIndiceParametro < pProdutos.Count; lIndiceParametro++)
                {
                    lCmd.Parameters.AddWithValue("@id_produto" + (lIndiceParametro + 1), pProdutos[lIndiceParametro].GetId());
                }

                #region percorre resultado compra
                // Rows are mapped to year and month fields exactly as in the entry branch.
                NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(lCmd);
                while (dr.Read())
                {
                    ClsRelVenda lRelVendaDoAno = lListaRelVendaRet.Find( (ClsRelVenda et) => { return et._ano == dr.GetInt32(dr.GetOrdinal("ano")); } );
                    decimal lQtd = dr.GetDecimal(dr.GetOrdinal("qtd"));
                    // A NULL value sum becomes 0; quantity is read directly.
                    decimal lValor = ( dr.IsDBNull(dr.GetOrdinal("valor")) ) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor"));

                    ClsRelVendaMes lRelVendaMes = new ClsRelVendaMes(lRelVendaDoAno, dr.GetInt32(dr.GetOrdinal("mes")), lQtd, lValor);

                    int lMesAtual = dr.GetInt32(dr.GetOrdinal("mes"));
                    switch (lMesAtual)
                    {
                        case 1:
                            lRelVendaDoAno._janeiro = lRelVendaMes;
                            break;
                        case 2:
                            lRelVendaDoAno._fevereiro = lRelVendaMes;
                            break;
                        case 3:
                            lRelVendaDoAno._marco = lRelVendaMes;
                            break;
                        case 4:
                            lRelVendaDoAno._abril = lRelVendaMes;
                            break;
                        case 5:
                            lRelVendaDoAno._maio = lRelVendaMes;
                            break;
                        case 6:
                            lRelVendaDoAno._junho = lRelVendaMes;
                            break;
                        case 7:
                            lRelVendaDoAno._julho = lRelVendaMes;
                            break;
                        case 8:
                            lRelVendaDoAno._agosto = lRelVendaMes;
                            break;
                        case 9:
                            lRelVendaDoAno._setembro = lRelVendaMes;
                            break;
                        case 10:
                            lRelVendaDoAno._outubro = lRelVendaMes;
                            break;
                        case 11:
                            lRelVendaDoAno._novembro = lRelVendaMes;
                            break;
                        case 12:
                            lRelVendaDoAno._dezembro = lRelVendaMes;
                            break;
                        default:
                            throw new Exception("Mês não identificado.\nValor: " + dr.GetInt32(dr.GetOrdinal("mes")));
                    }
                }
                // Closed after every row has been consumed.
                dr.Close();
                #endregion
            }

            // Returns every year in the range in descending order, with null months wherever no
            // row came back.
            return lListaRelVendaRet;
        }
    }
}

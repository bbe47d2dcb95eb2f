/*
 * Builds a yearly sales report: for each year in a range and each stock-movement type, one
 * ClsRelVenda holds up to twelve ClsRelVendaMes month entries. Get first creates an empty row for
 * every year/type pair, then runs a single grouped PostgreSQL query and attaches each result row
 * as the matching month of the matching pair. AgruparPorAno can then merge those rows per year
 * across types by summing the month figures, which already carry their signs. The IsQtdOuValor
 * flag on each row decides whether month displays and Total use quantity or value, and month
 * entries read that flag back through their owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using JalneRo.Comercial.Caixa;
using Npgsql;

namespace JalneRo.Relatorios.Comercial.Venda.Ano
{
    public class ClsRelVenda : IRelVenda
    {
        private EnumTipoMovimentacaoEstoque _tipoMovimentacaoEstoque;
        private int _ano;
        /// <summary>
        /// Month entries are internal so Get and AgruparPorAno can assign them directly; null means
        /// the query returned no row for that month, and the month properties and Total read it as
        /// zero.
        /// </summary>
        internal ClsRelVendaMes _janeiro;
        internal ClsRelVendaMes _fevereiro;
        internal ClsRelVendaMes _marco;
        internal ClsRelVendaMes _abril;
        internal ClsRelVendaMes _maio;
        internal ClsRelVendaMes _junho;
        internal ClsRelVendaMes _julho;
        internal ClsRelVendaMes _agosto;
        internal ClsRelVendaMes _setembro;
        internal ClsRelVendaMes _outubro;
        internal ClsRelVendaMes _novembro;
        internal ClsRelVendaMes _dezembro;

        //GETTERS-------------------------------------------------------------------------
        public EnumTipoMovimentacaoEstoque TipoMovimentacaoEstoque { get { return this._tipoMovimentacaoEstoque; } }

        /// <summary>
        /// True selects quantity and false selects value; it defaults to true, and each month
        /// entry's Display and QtdOuValor read it through GetQtdOuValor or this property.
        /// </summary>
        public bool IsQtdOuValor
        {
            get { return this._isQtdOuValor; }
            set { this._isQtdOuValor = value; }
        }
        /// <summary>
        /// Inverse view of IsQtdOuValor over the same field, so setting either one changes both.
        /// </summary>
        public bool ValorOuQtd
        {
            get { return !this.IsQtdOuValor; }
            set { this.IsQtdOuValor = !value; }
        }
        public int Ano { get { return this._ano; } }
        /// <summary>
        /// Months without data show the literal "0"; otherwise Display renders the signed quantity
        /// or value according to this row's flag.
        /// </summary>
        public string Janeiro { get { return this._janeiro == null ? "0" : this._janeiro.Display; } }
        public string Fevereiro { get { return this._fevereiro == null ? "0" : this._fevereiro.Display; } }
        public string Marco { get { return this._marco == null ? "0" : this._marco.Display; } }
        public string Abril { get { return this._abril == null ? "0" : this._abril.Display; } }
        public string Maio { get { return this._maio == null ? "0" : this._maio.Display; } }
        public string Junho { get { return this._junho == null ? "0" : this._junho.Display; } }
        public string Julho { get { return this._julho == null ? "0" : this._julho.Display; } }
        public string Agosto { get { return this._agosto == null ? "0" : this._agosto.Display; } }
        public string Setembro { get { return this._setembro == null ? "0" : this._setembro.Display; } }
        public string Outubro { get { return this._outubro == null ? "0" : this._outubro.Display; } }
        public string Novembro { get { return this._novembro == null ? "0" : this._novembro.Display; } }
        public string Dezembro { get { return this._dezembro == null ? "0" : this._dezembro.Display; } }
        /// <summary>
        /// Sums the twelve months' signed Qtd or Valor depending on IsQtdOuValor, counting missing
        /// months as 0; for a row whose type ClsRelVendaMes negates, the total comes out negative,
        /// e.g. months of 3 and 2 units give -5.
        /// </summary>
        public decimal Total
        {
            get
            {
                if (this.IsQtdOuValor)
                    return (this._janeiro == null ? 0 : this._janeiro.Qtd)
                        + (this._fevereiro == null ? 0 : this._fevereiro.Qtd)
                        + (this._marco == null ? 0 : this._marco.Qtd)
                        + (this._abril == null ? 0 : this._abril.Qtd)
                        + (this._maio == null ? 0 : this._maio.Qtd)
                        + (this._junho == null ? 0 : this._junho.Qtd)
                        + (this._julho == null ? 0 : this._julho.Qtd)
                        + (this._agosto == null ? 0 : this._agosto.Qtd)
                        + (this._setembro == null ? 0 : this._setembro.Qtd)
                        + (this._outubro == null ? 0 : this._outubro.Qtd)
                        + (this._novembro == null ? 0 : this._novembro.Qtd)
                        + (this._dezembro == null ? 0 : this._dezembro.Qtd);
                else
                    return (this._janeiro == null ? 0 : this._janeiro.Valor)
                        + (this._fevereiro == null ? 0 : this._fevereiro.Valor)
                        + (this._marco == null ? 0 : this._marco.Valor)
                        + (this._abril == null ? 0 : this._abril.Valor)
                        + (this._maio == null ? 0 : this._maio.Valor)
                        + (this._junho == null ? 0 : this._junho.Valor)
                        + (this._julho == null ? 0 : this._julho.Valor)
                        + (this._agosto == null ? 0 : this._agosto.Valor)
                        + (this._setembro == null ? 0 : this._setembro.Valor)
                        + (this._outubro == null ? 0 : this._outubro.Valor)
                        + (this._novembro == null ? 0 : this._novembro.Valor)
                        + (this._dezembro == null ? 0 : this._dezembro.Valor);
            }
        }

        //Instance variable
        private bool _isQtdOuValor = true;

        //CONSTRUTOR-------------------------------------------------------------------------

        public ClsRelVenda(int pAno, EnumTipoMovimentacaoEstoque pTipoMovimentacaoEstoque)
        {
            this._ano = pAno;
            this._tipoMovimentacaoEstoque = pTipoMovimentacaoEstoque;
        }

        /// <summary>
        /// Assigns month entries as given, nulls included; their owner reference is not changed
        /// here, so their sign and display follow whatever owner they were built with.
        /// </summary>
        public ClsRelVenda(int pAno, EnumTipoMovimentacaoEstoque pTipoMovimentacaoEstoque, ClsRelVendaMes pJaneiro, ClsRelVendaMes pFevereiro, ClsRelVendaMes pMarco, ClsRelVendaMes pAbril, ClsRelVendaMes pMaio, ClsRelVendaMes pJunho, ClsRelVendaMes pJulho, ClsRelVendaMes pAgosto, ClsRelVendaMes pSetembro, ClsRelVendaMes pOutubro, ClsRelVendaMes pNovembro, ClsRelVendaMes pDezembro)
        {
            this._ano = pAno;
            this._tipoMovimentacaoEstoque = pTipoMovimentacaoEstoque;
            this._janeiro = pJaneiro;
            this._fevereiro = pFevereiro;
            this._marco = pMarco;
            this._abril = pAbril;
            this._maio = pMaio;
            this._junho = pJunho;
            this._julho = pJulho;
            this._agosto = pAgosto;
            this._setembro = pSetembro;
            this._outubro = pOutubro;
            this._novembro = pNovembro;
            this._dezembro = pDezembro;
        }

        /// <summary>
        /// Same value as IsQtdOuValor; ClsRelVendaMes.Display calls this one.
        /// </summary>
        public bool GetQtdOuValor()
        {
            return this._isQtdOuValor;
        }

        /// <summary>
        /// Loads monthly quantity and net value totals per movement type for years pAnoInicial to
        /// pAnoFinal, optionally filtered by products, negotiation type and closing option. It
        /// returns one row per year and type, including rows that have no data.
        /// </summary>
        public static List<ClsRelVenda> Get(List<ClsProduto> pProdutos, int pAnoInicial, int pAnoFinal, TipoNegociacao pTipoNegociacao, OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacaoNegociacao)
        {
            // A single-year range with equal bounds is allowed; only a reversed range fails.
            if (pAnoInicial > pAnoFinal)
                throw new Exception("Período inválido.");

            List<ClsRelVenda> vsRetorno = new List<ClsRelVenda>();

            // Creating every year/type pair first, newest year first, gives the Find below a
            // target for each query row and keeps years or types with no movements in the result
            // with all months null; e.g. bounds one apart yield two years times the number of enum
            // values.
            for (int i = pAnoFinal; i >= pAnoInicial; i--)
            {
                foreach (EnumTipoMovimentacaoEstoque tpMov in Enum.GetValues(typeof(EnumTipoMovimentacaoEstoque)))
                    vsRetorno.Add(new ClsRelVenda(i, tpMov));
            }

            NpgsqlCommand cmd = new NpgsqlCommand();
            // aux is a SQL fragment for the closing-option filter; when it is blank, neither the
            // caixa join nor its WHERE clause is added.
            string aux = ComboBoxOpcaoFinalizacao.MontarSql(pOpcaoFinalizacaoNegociacao, EnumTipoOperacaoCaixa.QualquerTipo);

            cmd.CommandText = $@"SELECT 
	                mov.tipo_movimentacao_estoque, 
	                date_part('year', mov.data_hora)::integer AS ano, 
	                date_part('month', mov.data_hora)::integer AS mes,
	                SUM(mov.qtd) AS qtd_total, 
	                SUM(mov.valor_total_liquido) AS valor_total_liquido
                FROM 
                    vw_movimentacao_estoque_item_com_valor AS mov ";

            if (!String.IsNullOrWhiteSpace(aux))
            {
                // Joins caixa only for movements of the two type codes bound below, so rows of
                // other types get null caixa columns.
                cmd.CommandText += $@"
                    -- Opção finalização
                    LEFT JOIN caixa ON caixa.id_caixa = id_movimentacao_estoque AND tipo_movimentacao_estoque IN (@tipoVenda, @tipoDevolucaoCliente) ";

                // These parameters are added only inside this branch because only the join and the
                // aux clause reference them, and both are guarded by the same check.
                cmd.Parameters.Add("@tipoVenda", NpgsqlTypes.NpgsqlDbType.Integer).Value = 60;
                cmd.Parameters.Add("@tipoDevolucaoCliente", NpgsqlTypes.NpgsqlDbType.Integer).Value = 10;
            }

            cmd.CommandText += $@"
                WHERE 
	                date_part('year', mov.data_hora) BETWEEN @anoInicial AND @anoFinal ";

            // Year bounds are inclusive and compare against the year extracted from data_hora.
            cmd.Parameters.Add("@anoInicial", NpgsqlTypes.NpgsqlDbType.Integer).Value = pAnoInicial;
            cmd.Parameters.Add("@anoFinal", NpgsqlTypes.NpgsqlDbType.Integer).Value = pAnoFinal;

            if (!String.IsNullOrWhiteSpace(aux))
            {
                // Rows of the two listed type codes must satisfy aux, while rows of any other type
                // pass through the OR.
                cmd.CommandText += $@"
                    -- Opção finalização
                    AND
                    (
                        {aux}
                        OR tipo_movimentacao_estoque NOT IN (@tipoVenda, @tipoDevolucaoCliente) 
                    ) ";
            }

            // A null or empty product list means no product filter; ids are formatted into the IN
            // list as text.
            if (pProdutos != null && pProdutos.Count > 0)
            {
                cmd.CommandText += $@"
                    -- Produtos
                    AND mov.id_produto IN ({string.Join(", ", pProdutos.Select(prod => prod.GetId().ToString()))}) ";
            }

            // Vendas drops rows with the code also bound to @tipoDevolucaoCliente, and Devolucao
            // drops rows with the code bound to @tipoVenda. Ambos and unknown values add no
            // filter, and @tipoNegociacao exists only when one of the first two cases runs.
            switch (pTipoNegociacao)
            {
                case TipoNegociacao.Vendas:
                    cmd.CommandText += @"
                    AND tipo_movimentacao_estoque <> @tipoNegociacao";
                    cmd.Parameters.Add("@tipoNegociacao", NpgsqlTypes.NpgsqlDbType.Integer).Value = 10;
                    break;
                case TipoNegociacao.Devolucao:
                    cmd.CommandText += @"
                    AND tipo_movimentacao_estoque <> @tipoNegociacao";
                    cmd.Parameters.Add("@tipoNegociacao", NpgsqlTypes.NpgsqlDbType.Integer).Value = 60;
                    break;
                case TipoNegociacao.Ambos:
                default:
                    break;
            }

            // Grouping by type, year and month makes each reader row one month of one type in one
            // year, which is what the switch below assigns.
            cmd.CommandText += @"
                GROUP BY 
	                mov.tipo_movimentacao_estoque, 
	                date_part('year', mov.data_hora), 
	                date_part('month', mov.data_hora);";

            NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);

            while (dr.Read())
            {
                // Matches the row created earlier by year and by the enum's integer value against
                // the stored type code.
                ClsRelVenda movAux = vsRetorno.Find((ClsRelVenda mov) => { return (mov.Ano == dr.GetInt32(dr.GetOrdinal("ano"))) && ((Int32)mov.TipoMovimentacaoEstoque == dr.GetInt32(dr.GetOrdinal("tipo_movimentacao_estoque"))); });
                // The month entry is owned by the row that was found, so its sign comes from that
                // row's movement type.
                ClsRelVendaMes movMes = new ClsRelVendaMes(movAux, dr.GetInt32(dr.GetOrdinal("mes")), dr.GetDecimal(dr.GetOrdinal("qtd_total")), dr.GetDecimal(dr.GetOrdinal("valor_total_liquido")));

                // date_part on month yields 1 to 12; any other value throws rather than being
                // dropped.
                switch (dr.GetInt32(dr.GetOrdinal("mes")))
                {
                    case 1:
                        movAux._janeiro = movMes;
                        break;
                    case 2:
                        movAux._fevereiro = movMes;
                        break;
                    case 3:
                        movAux._marco = movMes;
                        break;
                    case 4:
                        movAux._abril = movMes;
                        break;
                    case 5:
                        movAux._maio = movMes;
                        break;
                    case 6:
                        movAux._junho = movMes;
                        break;
                    case 7:
                        movAux._julho = movMes;
                        break;
                    case 8:
                        movAux._agosto = movMes;
                        break;
                    case 9:
                        movAux._setembro = movMes;
                        break;
                    case 10:
                        movAux._outubro = movMes;
                        break;
                    case 11:
                        movAux._novembro = movMes;
                        break;
                    case 12:
                        movAux._dezembro = movMes;
                        break;
                    default:
                        throw new Exception("Mês não identificado.\nValor: " + dr.GetInt32(dr.GetOrdinal("mes")));
                }
            }
            dr.Close();

            return vsRetorno;
        }

        /// <summary>
        /// Merges rows into one per year, keeping only the given movement types, or all types when
        /// none or null is passed; a null list throws ArgumentNullException.
        /// </summary>
        public static List<ClsRelVenda> AgruparPorAno(List<ClsRelVenda> pMovimentacoesEstoque, params EnumTipoMovimentacaoEstoque[] pTiposMovimentacaoEstoque)
        {
            if (pMovimentacoesEstoque == null)
                throw new ArgumentNullException(nameof(pMovimentacoesEstoque));

            // GroupBy keeps years in the order they first appear, so input from Get comes back
            // newest year first.
            return pMovimentacoesEstoque
                .FindAll(mov => pTiposMovimentacaoEstoque == null || pTiposMovimentacaoEstoque.Length == 0 || pTiposMovimentacaoEstoque.Contains(mov.TipoMovimentacaoEstoque))
                .GroupBy(it => it.Ano)
                .Select(grupo =>
                {
                    // The merged row is typed Venda, which ClsRelVendaMes does not negate, so the
                    // summed figures keep the signs they already had; its IsQtdOuValor starts at
                    // the default true instead of copying the sources.
                    ClsRelVenda relMov = new ClsRelVenda(grupo.Key, EnumTipoMovimentacaoEstoque.Venda);

                    // Each month sums the sources' signed Qtd and rounded Valor, counting missing
                    // months as 0, so every month of the merged row is non-null; e.g. a Venda
                    // January value of 100 and a DevolucaoCliente January stored value of 30, read
                    // as -30, give 70.
                    relMov._janeiro = new ClsRelVendaMes(relMov, 1
                        , grupo.Sum(it => it._janeiro == null ? 0 : it._janeiro.Qtd)
                        , grupo.Sum(it => it._janeiro == null ? 0 : it._janeiro.Valor));
                    relMov._fevereiro = new ClsRelVendaMes(relMov, 2
                        , grupo.Sum(it => it._fevereiro == null ? 0 : it._fevereiro.Qtd)
                        , grupo.Sum(it => it._fevereiro == null ? 0 : it._fevereiro.Valor));
                    relMov._marco = new ClsRelVendaMes(relMov, 3
                        , grupo.Sum(it => it._marco == null ? 0 : it._marco.Qtd)
                        , grupo.Sum(it => it._marco == null ? 0 : it._marco.Valor));
                    relMov._abril = new ClsRelVendaMes(relMov, 4
                        , grupo.Sum(it => it._abril == null ? 0 : it._abril.Qtd)
                        , grupo.Sum(it => it._abril == null ? 0 : it._abril.Valor));
                    relMov._maio = new ClsRelVendaMes(relMov, 5
                        , grupo.Sum(it => it._maio == null ? 0 : it._maio.Qtd)
                        , grupo.Sum(it => it._maio == null ? 0 : it._maio.Valor));
                    relMov._junho = new ClsRelVendaMes(relMov, 6
                        , grupo.Sum(it => it._junho == null ? 0 : it._junho.Qtd)
                        , grupo.Sum(it => it._junho == null ? 0 : it._junho.Valor));
                    relMov._julho = new ClsRelVendaMes(relMov, 7
                        , grupo.Sum(it => it._julho == null ? 0 : it._julho.Qtd)
                        , grupo.Sum(it => it._julho == null ? 0 : it._julho.Valor));
                    relMov._agosto = new ClsRelVendaMes(relMov, 8
                        , grupo.Sum(it => it._agosto == null ? 0 : it._agosto.Qtd)
                        , grupo.Sum(it => it._agosto == null ? 0 : it._agosto.Valor));
                    relMov._setembro = new ClsRelVendaMes(relMov, 9
                        , grupo.Sum(it => it._setembro == null ? 0 : it._setembro.Qtd)
                        , grupo.Sum(it => it._setembro == null ? 0 : it._setembro.Valor));
                    relMov._outubro = new ClsRelVendaMes(relMov, 10
                        , grupo.Sum(it => it._outubro == null ? 0 : it._outubro.Qtd)
                        , grupo.Sum(it => it._outubro == null ? 0 : it._outubro.Valor));
                    relMov._novembro = new ClsRelVendaMes(relMov, 11
                        , grupo.Sum(it => it._novembro == null ? 0 : it._novembro.Qtd)
                        , grupo.Sum(it => it._novembro == null ? 0 : it._novembro.Valor));
                    relMov._dezembro = new ClsRelVendaMes(relMov, 12
                        , grupo.Sum(it => it._dezembro == null ? 0 : it._dezembro.Qtd)
                        , grupo.Sum(it => it._dezembro == null ? 0 : it._dezembro.Valor));

                    return relMov;
                })
                .ToList();
        }
    }
}

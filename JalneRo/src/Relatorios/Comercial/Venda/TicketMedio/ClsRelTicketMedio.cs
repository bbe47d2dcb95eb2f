/*
 * Builds a PostgreSQL average-ticket sales report that is grouped either by month or by seller.
 * Get assembles a SELECT from pieces chosen by the grouping, the optional seller filter and the
 * optional finalization filter. It runs the query and maps each row to a ClsRelTicketMedioItem,
 * then wraps the items with the period, seller, empty-values flag and finalization label.
 * ItensComMes reads that state afterwards: when the flag is set it pads the queried rows with zero
 * entries for months or sellers without sales, and the interface Itens exposes that padded list.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using JalneRo.Relatorios.Comercial.Venda.VendaPorProduto;
using Npgsql;
using FenvoVex;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JalneRo.Relatorios.Comercial.Venda.TicketMedio
{
    public class ClsRelTicketMedio : IRelTicketMedio
    {
        private TipoAgrupamento _tipoAgrupamento;
        private ClsPeriodo _periodo;
        private List<ClsRelTicketMedioItem> _itens;
        private ClsUsuario _vendedor;

        public TipoAgrupamento TipoAgrupamento { get => _tipoAgrupamento; }
        public string TipoAgrupamentoDisplay { get => ClsEnums.ObterDescricao(_tipoAgrupamento); }
        /// <summary>
        /// Both ends print with seconds, for example "01/03/2024 00:00:00 à 31/03/2024 23:59:59".
        /// </summary>
        public string PeriodoDisplay { get => _periodo.DataInicial.ToString("dd/MM/yyyy HH:mm:ss") + " à " + _periodo.DataFinal.ToString("dd/MM/yyyy HH:mm:ss"); }
        public List<ClsRelTicketMedioItem> Itens { get => _itens; }
        public List<ClsRelTicketMedioItem> ItensComMes
        {
            get
            {
                // When the flag is on, groups with no sales still appear with zero values; when it
                // is off, only the rows the query returned are shown.
                if (_exibirValoresVazios)
                {
                    switch (_tipoAgrupamento)
                    {
                        case TipoAgrupamento.Mes:
                            List<ClsRelTicketMedioItem> itens = new List<ClsRelTicketMedioItem>();
                            // Starting on day 1 of the initial month includes that month even when
                            // the period begins mid-month: 15/03 to 10/05 visits 01/03, 01/04 and
                            // 01/05, and stops at 01/06 because it is past 10/05.
                            for (var data = new DateTime(_periodo.DataInicial.Year, _periodo.DataInicial.Month, 1); data <= _periodo.DataFinal; data = data.AddMonths(1))
                            {
                                // A zero entry is created only for a year/month pair that has no
                                // queried row.
                                if (!Itens.Any(it => it.Mes == data.Month && it.Ano == data.Year))
                                    itens.Add(new ClsRelTicketMedioItem(data.Year, data.Month, 0, 0));
                            }
                            // The padded months come after the queried rows instead of being
                            // merged in date order.
                            return Itens.Union(itens).ToList();
                        case TipoAgrupamento.Vendedor:
                            // The candidates are the users returned by ClsUsuario.Get(false),
                            // minus those with the Tecnico profile and those whose name already
                            // has a row.
                            var itensVendedor = ClsUsuario.Get(false).FindAll(v => v.GetPerfilUsuario() != JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario.Tecnico && !Itens.Exists(it => it.Vendedor == v.Nome));
                            return Itens.Union(itensVendedor.Select(v => new ClsRelTicketMedioItem(v.Nome, 0, 0))).ToList();
                        // Any other grouping value makes the property throw.
                        default: throw new Exception("Tipo de agrupamento não identificado.");
                    }
                }
                else
                    return Itens;
            }
        }
        /// <summary>
        /// Returns an empty string when the report was not filtered by seller.
        /// </summary>
        public string VendedorDisplay { get { return _vendedor?.Nome ?? ""; } }
        public string Finalizacao { get { return _opcaoFinalizacao; } }
        private bool _exibirValoresVazios = true;
        private string _opcaoFinalizacao = "";

        /// <summary>
        /// Only stores the values; Get is what runs the query and supplies them.
        /// </summary>
        public ClsRelTicketMedio(TipoAgrupamento pTipoAgrupamento, ClsPeriodo pPeriodo, List<ClsRelTicketMedioItem> pItens, ClsUsuario pVendedor, bool pExibirValoresVazios, string _pOpcaoFinalizacao)
        {
            _tipoAgrupamento = pTipoAgrupamento;
            _periodo = pPeriodo;
            _itens = pItens;
            _vendedor = pVendedor;
            _exibirValoresVazios = pExibirValoresVazios;
            _opcaoFinalizacao = _pOpcaoFinalizacao;
        }

        public static ClsRelTicketMedio Get(TipoAgrupamento pTipoAgrupamento, ClsPeriodo pPeriodo, ClsUsuario pVendedor, bool pExibirValoresVazios, OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao)
        {
            string tabela = "vw_itens_vendidos";
            string finalizacao = "";
            string campos = "";
            // Each row of the view is a sold item, so sales are counted as distinct negotiation
            // ids and not as rows.
            if (pTipoAgrupamento == TipoAgrupamento.Mes)
                campos =
@"DATE_PART('YEAR', vw_itens_vendidos.data_hora)::integer AS ano,
                           DATE_PART('MONTH', vw_itens_vendidos.data_hora)::integer AS mes,
                           COALESCE(SUM(valor_total_vendido), 0) AS valor_total_vendido,
                           COUNT(DISTINCT vw_itens_vendidos.id_negociacao) AS qtd_vendas";
            else if (pTipoAgrupamento == TipoAgrupamento.Vendedor)
                campos =
@"usuario.nome AS vendedor,
	                       COALESCE(SUM(valor_total_vendido), 0) AS valor_total_vendido,
	                       COUNT(DISTINCT vw_itens_vendidos.id_negociacao) AS qtd_vendas";

            string join = "";
            // Grouping by seller name and filtering by seller id both need the usuario table,
            // which is reached through negociacao.
            if (pTipoAgrupamento == TipoAgrupamento.Vendedor || pVendedor != null)
            {
                join += "INNER JOIN negociacao USING (id_negociacao) ";
                join += "INNER JOIN usuario USING (id_usuario)";
            }
            // The caixa join is added only when a specific finalization option is chosen.
            if (pOpcaoFinalizacao != OpcaoFinalizacaoCaixaFiltro.QualquerOpcao)
            {
                join += "INNER JOIN caixa ON caixa.id_caixa = vw_itens_vendidos.id_caixa ";
            }

            // BETWEEN includes both the start and the end timestamps.
            string where = tabela + ".data_hora BETWEEN @periodoIni AND @periodoFim";
            if (pVendedor != null)
                where += " AND usuario.id_usuario = @idVendedor";

            // An empty or blank condition means that no finalization filter applies, and the
            // finalization label then stays "".
            string finalizacaoWhere = ComboBoxOpcaoFinalizacao.MontarSql(pOpcaoFinalizacao, EnumTipoOperacaoCaixa.QualquerTipo);
            if (!string.IsNullOrWhiteSpace(finalizacaoWhere))
            {
                where += " AND " + finalizacaoWhere;
                finalizacao = ClsRelVendaPorProduto.GetFinalizacao(pOpcaoFinalizacao);
            }

            string groupBy = "";
            // The GROUP BY matches the selected expressions, so each year/month pair or each
            // seller name gives one row.
            if (pTipoAgrupamento == TipoAgrupamento.Mes)
                groupBy =
@"DATE_PART('MONTH', vw_itens_vendidos.data_hora),
	                        DATE_PART('YEAR', vw_itens_vendidos.data_hora)";
            else if (pTipoAgrupamento == TipoAgrupamento.Vendedor)
                groupBy = "usuario.nome";

            string orderBy = "";
            if (pTipoAgrupamento == TipoAgrupamento.Mes)
                orderBy = "ano, mes";
            else if (pTipoAgrupamento == TipoAgrupamento.Vendedor)
                orderBy = "usuario.nome";

            NpgsqlCommand cmd = new NpgsqlCommand();
            // For a seller grouping this yields, for example, "SELECT usuario.nome AS vendedor,
            // ... GROUP BY usuario.nome ORDER BY usuario.nome;".
            string sql = "SELECT " + campos + " FROM " + tabela + " " + join + " WHERE " + where + " GROUP BY " + groupBy + " ORDER BY " + orderBy + ";";
            cmd.Parameters.Add("@periodoIni", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
            cmd.Parameters.Add("@periodoFim", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
            if (pVendedor != null)
                cmd.Parameters.AddWithValue("@idVendedor", pVendedor.GetId());
            cmd.CommandText = sql.ToString();

            List<ClsRelTicketMedioItem> itens = new List<ClsRelTicketMedioItem>();
            // The callback runs once per row. ano and mes are cast to integer in SQL, so they are
            // read with GetInt32, while COUNT returns bigint and is read with GetInt64.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, (dr) =>
            {
                if (pTipoAgrupamento == TipoAgrupamento.Mes)
                    itens.Add(new ClsRelTicketMedioItem(dr.GetInt32(dr.GetOrdinal("ano")), dr.GetInt32(dr.GetOrdinal("mes")), dr.GetDecimal(dr.GetOrdinal("valor_total_vendido")), dr.GetInt64(dr.GetOrdinal("qtd_vendas"))));
                else if (pTipoAgrupamento == TipoAgrupamento.Vendedor)
                    itens.Add(new ClsRelTicketMedioItem(dr.GetString(dr.GetOrdinal("vendedor")), dr.GetDecimal(dr.GetOrdinal("valor_total_vendido")), dr.GetInt64(dr.GetOrdinal("qtd_vendas"))));
            }, false);

            return new ClsRelTicketMedio(pTipoAgrupamento, pPeriodo, itens, pVendedor, pExibirValoresVazios, finalizacao);
        }

        /// <summary>
        /// Copies each element into a list of the interface type, because
        /// List&lt;ClsRelTicketMedioItem&gt; cannot be used as List&lt;IRelTicketMedioItem&gt;; it
        /// goes through ItensComMes, so the padding rules apply here too.
        /// </summary>
        List<IRelTicketMedioItem> IRelTicketMedio.Itens 
        { 
            get
            {
                List<IRelTicketMedioItem> itens = new List<IRelTicketMedioItem>();
                foreach (var item in ItensComMes)
                    itens.Add(item);
                return itens;
            }
        }
    }
}

/*
 * Represents one timestamp's summed sales amount, and loads these rows from PostgreSQL. Get builds
 * a query over vw_itens_vendidos_devolvidos joined to caixa, adds optional conditions for the
 * hour/day/month interval, products, finalization option and station, and groups only by exact
 * data_hora. Each returned row gets an agrupador built from pFiltroAgrupador and its timestamp.
 * Grouping into hours, days or months therefore happens through that agrupador, not in SQL.
 */
using JalneRo.Padroes;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace JalneRo.Relatorios.Comercial.Venda.Evolucao
{
    public class ClsRelVendaEvolucaoItem : IRelVendaEvolucaoItem
    {
        /// <summary>
        /// The fields are set only by the constructor and have no setters, so an item does not
        /// change after it is created.
        /// </summary>
        private DateTime _dataHora;
        private decimal _valor;
        private ClsRelVendaEvolucaoItemAgrupador _agrupador1;

        #region PROPRIEDADES

        /// <summary>
        /// This and the next two properties forward to the agrupador built from the row's
        /// timestamp.
        /// </summary>
        public int ValorOrdenacaoAgrupador1
        {
            get { return _agrupador1.ValorOrdenacao; }
        }

        public string ValorExibicaoAgrupador1
        {
            get { return _agrupador1.ValorExibicao; }
        }

        public string DescricaoAgrupadorAgrupador1
        {
            get { return _agrupador1.DescricaoAgrupador; }
        }

        public DateTime DataHora
        {
            get { return _dataHora; }
        }

        public decimal Valor
        {
            get { return _valor; }
        }

        #endregion

        #region CONSTRUTOR

        public ClsRelVendaEvolucaoItem(DateTime pDataHora, decimal pValor, ClsRelVendaEvolucaoItemAgrupador pAgrupador1)
        {
            _dataHora = pDataHora;
            _valor = pValor;
            _agrupador1 = pAgrupador1;
        }

        #endregion

        #region MÉTODOS

        #region BANCO DE DADOS

        /// <summary>
        /// Rows are read through the shared ClsBDPostgreSQL instance. pIntervalo, pIntervaloInicial
        /// and pIntervaloFinal are only read when pFiltrarIntervalo is true, and they must then be
        /// non-null.
        /// </summary>
        public static List<ClsRelVendaEvolucaoItem> Get(FenvoVex.ClsPeriodo pPeriodo, JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao, List<JalneRo.Cadastros.Produto.ClsProduto> pProdutos, EnumRelVendaEvolucaoAgrupador pFiltroAgrupador, bool pFiltrarIntervalo, EnumTipoNegociacao pTipoNegociacao, JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa.ClsConfigNegociacaoCaixa pCaixa, EnumRelVendaEvolucaoAgrupador? pIntervalo = null, ClsRelVendaEvolucaoItemAgrupador pIntervaloInicial = null, ClsRelVendaEvolucaoItemAgrupador pIntervaloFinal = null)
        {
            List<ClsRelVendaEvolucaoItem> vRetorno = new List<ClsRelVendaEvolucaoItem>();

            Npgsql.NpgsqlCommand vCmd = new Npgsql.NpgsqlCommand();
            // The {0} placeholder is filled twice with the same amount expression: once inside SUM
            // and once in a filter that drops rows whose amount is zero.
            String vsqlQto = @"SELECT
                        vw_itens_vendidos_devolvidos.data_hora,
                        SUM({0}) AS total_vendido
                    FROM vw_itens_vendidos_devolvidos
                    INNER JOIN caixa ON caixa.id_caixa = vw_itens_vendidos_devolvidos.id_caixa 
                    WHERE vw_itens_vendidos_devolvidos.data_hora BETWEEN @periodoIni AND @periodoFim
                        AND {0} <> 0";

            // With 50 sold and 20 returned, Ambos sums 30, Vendas sums 50, and any other type sums
            // -20, so returns show as negative values.
            string vsqlTipoNeg = pTipoNegociacao == EnumTipoNegociacao.Ambos ? "vw_itens_vendidos_devolvidos.valor_total_vendido - vw_itens_vendidos_devolvidos.valor_total_devolvido" :
                (pTipoNegociacao == EnumTipoNegociacao.Vendas ? "vw_itens_vendidos_devolvidos.valor_total_vendido" : "-1 * vw_itens_vendidos_devolvidos.valor_total_devolvido");

            String vsqlWhere = string.Format(vsqlQto, vsqlTipoNeg);
            // BETWEEN includes both ends, so sales at exactly DataFinal are counted.
            vCmd.Parameters.Add("@periodoIni", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
            vCmd.Parameters.Add("@periodoFim", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;

            if (pFiltrarIntervalo)
            {
                string intervalo = null;
                // The filter compares PostgreSQL extract fields with ValorOrdenacao, so those
                // values must use the same numbering as extract (for dow, 0 is Sunday).
                switch (pIntervalo.Value)
                {
                    case EnumRelVendaEvolucaoAgrupador.Hora:
                        intervalo = "hour";
                        break;
                    case EnumRelVendaEvolucaoAgrupador.DiaMes:
                        intervalo = "day";
                        break;
                    case EnumRelVendaEvolucaoAgrupador.DiaSemana:
                        intervalo = "dow";
                        break;
                    case EnumRelVendaEvolucaoAgrupador.Mes:
                        intervalo = "month";
                        break;
                }

                // When start is greater than end, the range wraps around. For example, hours from
                // 22 to 2 become hour >= 22 OR hour <= 2, which covers 22, 23, 0, 1 and 2.
                if (pIntervaloInicial.ValorOrdenacao <= pIntervaloFinal.ValorOrdenacao)
                {
                    vsqlWhere += string.Format(" AND extract({0} from vw_itens_vendidos_devolvidos.data_hora) BETWEEN @intervaloIni AND @intervaloFim", intervalo);
                }
                else
                {
                    vsqlWhere += string.Format(@" AND 
                            (
                                extract({0} from vw_itens_vendidos_devolvidos.data_hora) >= @intervaloIni OR 
                                extract({0} from vw_itens_vendidos_devolvidos.data_hora) <= @intervaloFim
                            )", intervalo);
                }
                vCmd.Parameters.Add("@intervaloIni", NpgsqlTypes.NpgsqlDbType.Integer).Value = pIntervaloInicial.ValorOrdenacao;
                vCmd.Parameters.Add("@intervaloFim", NpgsqlTypes.NpgsqlDbType.Integer).Value = pIntervaloFinal.ValorOrdenacao;
            }

            // An empty list adds no condition, so all products are included. Product ids are
            // written into the SQL as text rather than as parameters.
            if (pProdutos.Count > 0)
            {
                vsqlWhere += " AND vw_itens_vendidos_devolvidos.id_produto IN (";
                String virgula = "";
                foreach (JalneRo.Cadastros.Produto.ClsProduto vProduto in pProdutos)
                {
                    vsqlWhere += virgula + vProduto.GetId().ToString();
                    virgula = ", ";
                }
                vsqlWhere += ") ";
            }

            // A blank fragment from MontarSql means no finalization condition is added.
            string vsqlOpcFinalizacao = Padroes.Componentes.ComboBoxOpcaoFinalizacao.MontarSql(pOpcaoFinalizacao, JalneRo.Comercial.Caixa.EnumTipoOperacaoCaixa.QualquerTipo);
            if (!string.IsNullOrWhiteSpace(vsqlOpcFinalizacao))
            {
                vsqlWhere += " AND ";
                vsqlWhere += vsqlOpcFinalizacao;
            }

            // The station condition is added only when a caixa is given and it does not cover all
            // terminals.
            if (pCaixa != null)
            {
                if (!pCaixa.TodosTerminais)
                {
                    vsqlWhere += " AND caixa.id_caixa_estacao = @id_caixa_estacao ";
                    vCmd.Parameters.Add("@id_caixa_estacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCaixa.GetId();
                }
            }

            // Groups by the exact timestamp, giving one row per distinct data_hora.
            vsqlWhere += " GROUP BY vw_itens_vendidos_devolvidos.data_hora";
            vCmd.CommandText = vsqlWhere.ToString();

            ClsBDPostgreSQL vBanco = ClsBDPostgreSQL.GetInstancia();
            Npgsql.NpgsqlDataReader vDR;

            vDR = vBanco.ExecutaQueryComLeitura(vCmd);
            if (vDR.HasRows)
            {
                while (vDR.Read())
                {
                    // data_hora is read twice: once for the item's timestamp and once to build its
                    // agrupador.
                    vRetorno.Add(new ClsRelVendaEvolucaoItem(vDR.GetDateTime(vDR.GetOrdinal("data_hora")), vDR.GetDecimal(vDR.GetOrdinal("total_vendido")), new ClsRelVendaEvolucaoItemAgrupador(pFiltroAgrupador, vDR.GetDateTime(vDR.GetOrdinal("data_hora")))));
                }
            }

            // If the query returns no rows, the result is an empty list.
            vDR.Close();
            return vRetorno;
        }

        #endregion

        #endregion
    }
}

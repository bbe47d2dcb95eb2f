/*
 * Builds the sales-by-attendant report rows. It loads the users once, runs one aggregate query
 * over the service items with optional filters for period, attendant and fee rules, and turns each
 * result row into an item whose attendant is looked up in that user list. The rows are then sorted
 * by display name. Computed properties derive the commission and average ticket from each row's
 * totals.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace JalneRo.Relatorios.Comercial.Atendimento.PorAtendente
{
    public class ClsRelAtendimentoPorAtendenteItem
    {
        public ClsUsuario Atendente { get; set; }
        public decimal ValorTotal { get; set; }
        public long QtdAtendimentos { get; set; }

        public virtual string AtendenteDisplay => Atendente?.Nome ?? "<Não informado>";
        /// <summary>
        /// With no attendant the percentage is 0, so the commission comes out as zero.
        /// </summary>
        public decimal ComissaoPercentual => Atendente?.Comissao ?? 0;
        /// <summary>
        /// The percentage is stored as a whole number. For example, ValorTotal 1000 with Comissao 5
        /// gives 1000 * 5 / 100 = 50.
        /// </summary>
        public virtual decimal ValorTotalComissao => (ValorTotal * ComissaoPercentual / 100);
        /// <summary>
        /// For example, 1000 over 4 services gives 250. A count of zero throws
        /// DivideByZeroException, since this is decimal division.
        /// </summary>
        public decimal TicketMedio => ValorTotal / QtdAtendimentos;

        public ClsRelAtendimentoPorAtendenteItem(ClsUsuario atendente, decimal valorTotal, long qtdAtendimentos)
        {
            Atendente = atendente;
            ValorTotal = valorTotal;
            QtdAtendimentos = qtdAtendimentos;
        }

        public static List<ClsRelAtendimentoPorAtendenteItem> Get(
            ClsPeriodo periodoFinalizacao, 
            ClsUsuario atendente,
            bool considerarProdutosIsentosTaxa, 
            bool considerarItensSemPagamentoTaxa)
        {
            var itens = new List<ClsRelAtendimentoPorAtendenteItem>();

			// The users are fetched once so that each result row can be matched in memory instead
			// of with a query per row.
			var usuarios = ClsUsuario.Get(true);

            // The inner query sums net value per service, item and attendant, and the outer query
            // adds those per attendant and counts distinct services. "1 = 1" lets each optional
            // filter begin with AND.
            NpgsqlCommand nCmd = new NpgsqlCommand(@"
                SELECT
                    id_usuario_atendente,
                    SUM(valor_total) AS valor_total,
                    count(distinct id_atendimento) qtd_atendimentos
                FROM
                (
                    SELECT 
                        id_atendimento,
                        id_usuario_atendente,
                        SUM(valor_total_liquido_vendido) AS valor_total
                    FROM vw_atendimento_item
                    WHERE 
                        1 = 1
	                    " + (periodoFinalizacao != null ? "AND data_hora_finalizacao BETWEEN @dataInicial AND @dataFinal" : "") + @" 
	                    " + (atendente != null ? "AND id_usuario_atendente = @id_usuario_atendente" : "") + @" 
	                        " + (!considerarProdutosIsentosTaxa ? "AND NOT isento_taxa_servico" : "") + @" 
	                        " + (!considerarItensSemPagamentoTaxa ? $@"AND EXISTS (
	                     SELECT 
	                      id_pagamento_produto
	                     FROM 
	                      pagamento_produto
	                      INNER JOIN pagamento_produto_taxa USING(id_pagamento_produto)
	                     WHERE 
	                      pagamento_produto.id_pagamento = id_pagamento
	                      AND coalesce(pagamento_produto.id_atendimento_item_misto, pagamento_produto.id_atendimento_item) = 
	                          coalesce(vw_atendimento_item.id_atendimento_item_misto, vw_atendimento_item.id_atendimento_item)
	                    )" : "") + @"
                    GROUP BY
                    id_atendimento,
                    id_atendimento_item,
                    id_usuario_atendente
                ) AS p
                GROUP BY
                    p.id_usuario_atendente
            ");

            // All three parameters are added whether or not their clause was appended to the SQL.
            nCmd.Parameters.AddWithNullableValue("@dataInicial", periodoFinalizacao?.DataInicial);
            nCmd.Parameters.AddWithNullableValue("@dataFinal", periodoFinalizacao?.DataFinal);
            nCmd.Parameters.AddWithNullableValue("@id_usuario_atendente", atendente?.GetId());

            // A null attendant id, or an id with no matching user, leaves Atendente null.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(nCmd, dr =>
                itens.Add(new ClsRelAtendimentoPorAtendenteItem(
                    dr.IsDBNull(dr.GetOrdinal("id_usuario_atendente")) ? null : usuarios.Find(usuario => usuario.GetId() == dr.GetInt64(dr.GetOrdinal("id_usuario_atendente"))),
                    dr.GetDecimal(dr.GetOrdinal("valor_total")),
					dr.GetInt64(dr.GetOrdinal("qtd_atendimentos"))
				)), false);


            // Rows without an attendant are ordered under the "<Não informado>" label.
            return itens
                .OrderBy(it => it.AtendenteDisplay)
                .ToList();
        }
    }
}

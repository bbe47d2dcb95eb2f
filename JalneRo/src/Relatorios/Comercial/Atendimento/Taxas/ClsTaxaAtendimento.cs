/*
 * Loads fee rows from the vw_taxas database view into report objects, optionally limited to a
 * finalization period. GetTaxasAtendimentos builds the query text, binds the date bounds only when
 * a period is given, runs it on the shared PostgreSQL connection and turns each row into an
 * instance through the constructor.
 */
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Linq;
using FenvoVex;
using FenvoVex.Extensions;
using JalneRo.Padroes.Componentes;
using JalneRo.Comercial.Caixa;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Relatorios.Comercial.Atendimento.Taxas
{
    public class ClsTaxaAtendimento
    {
        public long CodigoVenda { get; set; }
        public DateTime DataHoraFinalizacao { get; set; }
        public string NomeTaxa { get; set; }
        public decimal ValorTotal { get; set; }

        public ClsTaxaAtendimento(long codigoVenda, DateTime dataHoraFinalizacao, string nomeTaxa, decimal valorTotal)
        {
            CodigoVenda = codigoVenda;
            DataHoraFinalizacao = dataHoraFinalizacao;
            NomeTaxa = nomeTaxa;
            ValorTotal = valorTotal;
        }

        /// <summary>
        /// Returns an empty list when the view has no matching rows; otherwise rows come back
        /// ordered by sale code.
        /// </summary>
        public static List<ClsTaxaAtendimento> GetTaxasAtendimentos(ClsPeriodo periodoFinalizacao)
        {
            var taxasAtendimento = new List<ClsTaxaAtendimento>();
            
            // The 1=1 lets the period condition be appended with AND or left out entirely, so a
            // null period returns every row of the view.
            var comando = new NpgsqlCommand($@" select * from vw_taxas where 1=1 {(periodoFinalizacao != null ? "AND data_hora_finalizacao BETWEEN @dataInicial AND @dataFinal" : "")} order by venda_codigo ;");
            if (periodoFinalizacao != null)
            {
                // Parameters are added only inside this branch, matching the placeholders that
                // exist in the SQL text only when a period was given.
                comando.Parameters.AddWithNullableValue("@dataInicial", periodoFinalizacao?.DataInicial);
                comando.Parameters.AddWithNullableValue("@dataFinal", periodoFinalizacao?.DataFinal);
            }
            comando.Connection = ClsBDPostgreSQL.GetInstancia().Conexao;
            // pAbrirFecharConexao is false, so the shared connection stays open after reading.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(comando, dr =>
            {
                // Fee names are stored upper-cased, so any grouping or comparison downstream sees
                // the upper-case form.
                taxasAtendimento.Add(new ClsTaxaAtendimento(dr.Get<long>("venda_codigo"),
                    dr.Get<DateTime>("data_hora_finalizacao"),
                    dr.Get<string>("nome").ToUpper(),
                    dr.Get<decimal>("valor_total")));
            }, pAbrirFecharConexao: false);

            return taxasAtendimento;
        }
    }
}

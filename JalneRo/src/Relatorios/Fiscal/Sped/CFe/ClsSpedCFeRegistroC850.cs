/*
 * Breaks each non-cancelled CF-e down by tax classification: one row per document number, ICMS
 * situation code, CFOP and ICMS rate, with operation value, ICMS base and ICMS summed over the
 * matching items. SAT documents are read first, then MFE documents, into one list that is not
 * re-sorted. Rows are tied to their document only through NumeroCFe, and CodObs is always empty.
 */
using System.Collections.Generic;

using Npgsql;

using FenvoVex;
using FenvoVex.Extensions;

using JalneRo.Padroes;

namespace JalneRo.Relatorios.Fiscal.Sped.CFe
{
    public class ClsSpedCFeRegistroC850
    {
        public long NumeroCFe { get; set; }
        public string CstIcms { get; set; }
        public string Cfop { get; set; }
        public decimal AliquotaIcms { get; set; }
        public decimal ValorOperacao { get; set; }
        public decimal ValorBcIcms { get; set; }
        public decimal ValorIcms { get; set; }
        public string CodObs { get; set; }

        public ClsSpedCFeRegistroC850(long numeroCFe, string cstIcms, string cfop, decimal aliquotaIcms,
            decimal valorOperacao, decimal valorBcIcms, decimal valorIcms, string codObs)
        {
            NumeroCFe = numeroCFe;
            CstIcms = cstIcms;
            Cfop = cfop;
            AliquotaIcms = aliquotaIcms;
            ValorOperacao = valorOperacao;
            ValorBcIcms = valorBcIcms;
            ValorIcms = valorIcms;
            CodObs = codObs;
        }

        public static List<ClsSpedCFeRegistroC850> Get(ClsPeriodo periodo)
        {
            List<ClsSpedCFeRegistroC850> documentos = new List<ClsSpedCFeRegistroC850>();

            NpgsqlCommand cmd = new NpgsqlCommand();
            cmd.Parameters.AddWithValue("@periodoIni", periodo.DataInicial);
            cmd.Parameters.AddWithValue("@periodoFim", periodo.DataFinal);

            // Cancelled documents are excluded by requiring a null cancellation XML. The situation
            // code is origin followed by cst_csosn, e.g. origin 0 and CST 60 give "060"; in
            // PostgreSQL a NULL in either part makes the whole code NULL. The cst_csosn::INTEGER
            // cast orders codes numerically, so 60 sorts before 102, and it needs every cst_csosn
            // in range to be numeric.
            cmd.CommandText = @"
                SELECT 
	                cfe_sat.numero_cfe,
	                cfe_sat_item.origem_mercadoria || cst_csosn AS cst_icms,
	                cfop::TEXT,
	                aliquota_icms,
	                SUM(valor_operacao) AS valor_operacao,
	                SUM(valor_bc_icms) AS valor_bc_icms,
	                SUM(valor_icms) AS valor_icms
                FROM 
	                cfe_sat_item
                INNER JOIN cfe_sat USING(id_cfe_sat)
                WHERE 
	                cfe_sat.xml_sat_cancelada IS NULL
	                AND cfe_sat.data_hora_emissao_sat BETWEEN @periodoIni AND @periodoFim
                GROUP BY 
	                cfe_sat.numero_cfe,
	                cfe_sat_item.origem_mercadoria,
	                cst_csosn,
	                cfop,
	                aliquota_icms
                 ORDER BY
	                cfe_sat.numero_cfe,
	                cst_csosn::INTEGER,
	                cfop,
	                aliquota_icms;
            ";

            ClsBDPostgreSQL.GetInstancia()
                .ExecutaLeitura(cmd, dr =>
                {
                    // The query has no observation column, so CodObs is filled with an empty
                    // string.
                    documentos.Add(new ClsSpedCFeRegistroC850(
                        dr.Get<long>("numero_cfe"),
                        dr.Get<string>("cst_icms"),
                        dr.Get<string>("cfop"),
                        dr.Get<decimal>("aliquota_icms"),
                        dr.Get<decimal>("valor_operacao"),
                        dr.Get<decimal>("valor_bc_icms"),
                        dr.Get<decimal>("valor_icms"), 
                        ""));
                });

                // Reuses the command with the period parameters still bound; only the table and
                // column names differ from the SAT query, so the same grouping and ordering rules
                // apply.
                cmd.CommandText = @"
                SELECT 
                    cfe_mfe.numero_cfe,
                    cfe_mfe_item.origem_mercadoria || cst_csosn AS cst_icms,
                    cfop::TEXT,
                    aliquota_icms,
                    SUM(valor_operacao) AS valor_operacao,
                    SUM(valor_bc_icms) AS valor_bc_icms,
                    SUM(valor_icms) AS valor_icms
                FROM 
                    cfe_mfe_item
                    INNER JOIN cfe_mfe USING(id_cfe_mfe)
                WHERE 
                    cfe_mfe.xml_mfe_cancelada IS NULL
                    AND cfe_mfe.data_hora_emissao_mfe BETWEEN @periodoIni AND @periodoFim
                GROUP BY 
                    cfe_mfe.numero_cfe,
                    cfe_mfe_item.origem_mercadoria,
                    cst_csosn,
                    cfop,
                    aliquota_icms
                 ORDER BY
                    cfe_mfe.numero_cfe,
                    cst_csosn::INTEGER,
                    cfop,
                    aliquota_icms;
            ";

            ClsBDPostgreSQL.GetInstancia()
                .ExecutaLeitura(cmd, dr =>
                {
                    documentos.Add(new ClsSpedCFeRegistroC850(
                        dr.Get<long>("numero_cfe"),
                        dr.Get<string>("cst_icms"),
                        dr.Get<string>("cfop"),
                        dr.Get<decimal>("aliquota_icms"),
                        dr.Get<decimal>("valor_operacao"),
                        dr.Get<decimal>("valor_bc_icms"),
                        dr.Get<decimal>("valor_icms"),
                        ""));
                });

            // SAT rows come first, then MFE rows, each block in its own query's order.
            return documentos;
        }
    }
}

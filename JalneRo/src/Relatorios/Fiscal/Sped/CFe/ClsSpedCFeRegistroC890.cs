/*
 * Totals the non-cancelled CF-e items per emission day, equipment series, ICMS situation code,
 * ICMS rate and CFOP across all documents, unlike the per-document breakdown. Each source is read
 * with a subquery that first builds the situation code and then an outer query that groups and
 * sums on it. SAT rows are appended first, then MFE rows, and the combined list is not re-sorted.
 */
using System.Collections.Generic;

using Npgsql;

using FenvoVex;
using FenvoVex.Extensions;

using JalneRo.Padroes;

namespace JalneRo.Relatorios.Fiscal.Sped.CFe
{
    /// <summary>
    /// Grouped by day and series rather than by document, so one row can cover many documents;
    /// CodObs is always empty.
    /// </summary>
    public class ClsSpedCFeRegistroC890
    {
        public string DataDocumento { get; set; }
        public long NumeroSerie { get; set; }
        public string CstIcms { get; set; }
        public string Cfop { get; set; }
        public decimal AliquotaIcms { get; set; }
        public decimal ValorOperacao { get; set; }
        public decimal ValorBcIcms { get; set; }
        public decimal ValorIcms { get; set; }
        public string CodObs { get; set; }

        public ClsSpedCFeRegistroC890(string dataDocumento, long numeroSerie, string cstIcms, string cfop, decimal aliquotaIcms, decimal valorOperacao,
            decimal valorBcIcms, decimal valorIcms, string codObs)
        {
            DataDocumento = dataDocumento;
            NumeroSerie = numeroSerie;
            CstIcms = cstIcms;
            Cfop = cfop;
            AliquotaIcms = aliquotaIcms;
            ValorOperacao = valorOperacao;
            ValorBcIcms = valorBcIcms;
            ValorIcms = valorIcms;
            CodObs = codObs;
        }

        public static List<ClsSpedCFeRegistroC890> Get(ClsPeriodo periodo)
        {
            List<ClsSpedCFeRegistroC890> documentos = new List<ClsSpedCFeRegistroC890>();

            NpgsqlCommand cmd = new NpgsqlCommand();
            cmd.Parameters.AddWithValue("@periodoIni", periodo.DataInicial);
            cmd.Parameters.AddWithValue("@periodoFim", periodo.DataFinal);

            // COALESCE turns a missing origin or CST into an empty string before they are joined,
            // so the code is never NULL, e.g. origin 0 and CST NULL give "0". The outer GROUP BY
            // uses that derived text, and the ORDER BY sorts it as text, so "0102" sorts before
            // "060".
            cmd.CommandText = @"SELECT 
                                data_emissao,
                                serie,
                                cst_icms,
                                cfop,
                                aliq,
                                SUM(valor_operacao)   AS valor_operacao,
                                SUM(valor_bc_icms)    AS valor_bc_icms,
                                SUM(valor_icms)       AS valor_icms
                            FROM (
                                SELECT 
                                    sat.data_hora_emissao_sat::date AS data_emissao,
                                    sat.numero_serie_sat            AS serie,
                                    COALESCE(it.origem_mercadoria::text, '') 
                                      || COALESCE(cst_csosn::text, '')        AS cst_icms,
                                    cst_csosn,
                                    cfop::text                       AS cfop,
                                    aliquota_icms                    AS aliq,
                                    valor_operacao,
                                    valor_bc_icms,
                                    valor_icms
                                FROM cfe_sat_item it
                                INNER JOIN cfe_sat sat USING(id_cfe_sat)
                                WHERE sat.xml_sat_cancelada IS NULL
                                  AND sat.data_hora_emissao_sat BETWEEN @periodoIni AND @periodoFim
                            ) consulta
                            GROUP BY data_emissao, serie, cst_icms, aliq, cfop
                            ORDER BY data_emissao, serie, cst_icms, aliq, cfop;

            ";

            ClsBDPostgreSQL.GetInstancia()
                .ExecutaLeitura(cmd, dr =>
                {
                    // Aliases from the outer query ("serie", "aliq") are the column names read
                    // here; the day is formatted as ddMMyyyy.
                    documentos.Add(new ClsSpedCFeRegistroC890(
                        dr.Get<System.DateTime>("data_emissao").ToString("ddMMyyyy"), 
                        dr.Get<long>("serie"), 
                        dr.Get<string>("cst_icms"), 
                        dr.Get<string>("cfop"), 
                        dr.Get<decimal>("aliq"),
                        dr.Get<decimal>("valor_operacao"),
                        dr.Get<decimal>("valor_bc_icms"),
                        dr.Get<decimal>("valor_icms"), 
                        ""));
                });

            // Reuses the command and its bound parameters for the MFE tables, with the same
            // derived code, grouping and text ordering as the SAT query.
            cmd.CommandText = @"SELECT 
                                data_emissao,
                                serie,
                                cst_icms,
                                cfop,
                                aliq,
                                SUM(valor_operacao)   AS valor_operacao,
                                SUM(valor_bc_icms)    AS valor_bc_icms,
                                SUM(valor_icms)       AS valor_icms
                            FROM (
                                SELECT 
                                    cfe.data_hora_emissao_mfe::date AS data_emissao,
                                    cfe.numero_serie_mfe            AS serie,
                                    COALESCE(it.origem_mercadoria::text, '') 
                                      || COALESCE(cst_csosn::text, '')        AS cst_icms,
                                    cfop::text                       AS cfop,
                                    aliquota_icms                    AS aliq,
                                    valor_operacao,
                                    valor_bc_icms,
                                    valor_icms
                                FROM cfe_mfe_item it
                                INNER JOIN cfe_mfe cfe USING(id_cfe_mfe)
                                WHERE cfe.xml_mfe_cancelada IS NULL
                                  AND cfe.data_hora_emissao_mfe BETWEEN  @periodoIni AND @periodoFim
                            ) consulta
                            GROUP BY data_emissao, serie, cst_icms, aliq, cfop
                            ORDER BY data_emissao, serie, cst_icms, aliq, cfop;";

            ClsBDPostgreSQL.GetInstancia()
                .ExecutaLeitura(cmd, dr =>
                {
                    // Same mapping as for SAT rows, with CodObs again set to an empty string.
                    documentos.Add(new ClsSpedCFeRegistroC890(
                        dr.Get<System.DateTime>("data_emissao").ToString("ddMMyyyy"),
                        dr.Get<long>("serie"),
                        dr.Get<string>("cst_icms"),
                        dr.Get<string>("cfop"),
                        dr.Get<decimal>("aliq"),
                        dr.Get<decimal>("valor_operacao"),
                        dr.Get<decimal>("valor_bc_icms"),
                        dr.Get<decimal>("valor_icms"),
                        ""));
                });
                    

            // A day and series present in both sources yields separate SAT and MFE rows, since the
            // two result sets are never merged.
            return documentos;
        }
    }
}

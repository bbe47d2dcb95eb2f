/*
 * Reports, for each equipment series and emission day, the lowest and highest CF-e number among
 * the documents that were not cancelled. SAT documents are read first, then MFE documents, into
 * one list. No items are read, only document headers.
 */
using System.Collections.Generic;

using Npgsql;

using FenvoVex;
using FenvoVex.Extensions;

using JalneRo.Padroes;

namespace JalneRo.Relatorios.Fiscal.Sped.CFe
{
    public class ClsSpedCFeRegistroC860
    {
        public string DataDocumento { get; set; }
        public long NumeroSerie { get; set; }
        public long MenorNumeroDocumento { get; set; }
        public long MaiorNumeroDocumento { get; set; }

        public ClsSpedCFeRegistroC860(string dataDocumento, long numeroSerie, long menorNumeroDocumento, long maiorNumeroDocumento)
        {
            DataDocumento = dataDocumento;
            NumeroSerie = numeroSerie;
            MenorNumeroDocumento = menorNumeroDocumento;
            MaiorNumeroDocumento = maiorNumeroDocumento;
        }

        public static List<ClsSpedCFeRegistroC860> Get(ClsPeriodo periodo)
        {
            List<ClsSpedCFeRegistroC860> documentos = new List<ClsSpedCFeRegistroC860>();

            NpgsqlCommand cmd = new NpgsqlCommand();
            cmd.Parameters.AddWithValue("@periodoIni", periodo.DataInicial);
            cmd.Parameters.AddWithValue("@periodoFim", periodo.DataFinal);

            // Cancelled documents are excluded before MIN and MAX are taken, e.g. non-cancelled
            // numbers 10, 11 and 14 on one day for one series give 10 and 14. Gaps inside the
            // range are not reported.
            cmd.CommandText = @"
                SELECT 
	                numero_serie_sat,
	                data_hora_emissao_sat::date AS data_emissao,
	                MIN(numero_cfe) AS menor_doc,
	                MAX(numero_cfe) AS maior_doc
                FROM 
	                cfe_sat 
                WHERE 
	                xml_sat_cancelada IS NULL
	                AND data_hora_emissao_sat BETWEEN @periodoIni AND @periodoFim
                GROUP BY 
	                numero_serie_sat,
	                data_hora_emissao_sat::date
                ORDER BY 
	                numero_serie_sat,
	                data_hora_emissao_sat::date;
            ";

            ClsBDPostgreSQL.GetInstancia()
                .ExecutaLeitura(cmd, dr =>
                {
                    // The emission day is stored as ddMMyyyy text, matching the date format of the
                    // other CF-e record classes.
                    documentos.Add(new ClsSpedCFeRegistroC860(
                        dr.Get<System.DateTime>("data_emissao").ToString("ddMMyyyy"),
                        dr.Get<long>("numero_serie_sat"),
                        dr.Get<long>("menor_doc"),
                        dr.Get<long>("maior_doc")));
                });

                // Same query over the MFE header table; the command keeps the period parameters
                // bound earlier.
                cmd.CommandText = @"
                SELECT 
                    numero_serie_mfe,
                    data_hora_emissao_mfe::date AS data_emissao,
                    MIN(numero_cfe) AS menor_doc,
                    MAX(numero_cfe) AS maior_doc
                FROM 
                    cfe_mfe 
                WHERE 
                    xml_mfe_cancelada IS NULL
                    AND data_hora_emissao_mfe BETWEEN @periodoIni AND @periodoFim
                GROUP BY 
                    numero_serie_mfe,
                    data_hora_emissao_mfe::date
                ORDER BY 
                    numero_serie_mfe,
                    data_hora_emissao_mfe::date;
            ";

            ClsBDPostgreSQL.GetInstancia()
                .ExecutaLeitura(cmd, dr =>
                {
                    documentos.Add(new ClsSpedCFeRegistroC860(
                        dr.Get<System.DateTime>("data_emissao").ToString("ddMMyyyy"),
                        dr.Get<long>("numero_serie_mfe"),
                        dr.Get<long>("menor_doc"),
                        dr.Get<long>("maior_doc")));
                });

            // Series and days that appear in both sources produce two separate rows, SAT first.
            return documentos;
        }
    }
}

/*
 * Builds one summary row per CF-e document for the period, reading SAT-issued documents first and
 * then MFE-issued ones, and returns both in a single list. Each query joins the items to their
 * header and adds up the item values per document, so the money fields hold document totals.
 * Cancelled documents are kept: a row is marked cancelled only by having a cancelled access key.
 * Only SAT rows carry a complementary-origin id; MFE rows always get null there.
 */
using System.Collections.Generic;

using Npgsql;

using FenvoVex;
using FenvoVex.Extensions;

using JalneRo.Padroes;

namespace JalneRo.Relatorios.Fiscal.Sped.CFe
{
    /// <summary>
    /// One row per document and source. Money fields are sums over the document's items, and
    /// DataDocumento is already formatted as ddMMyyyy text.
    /// </summary>
    public class ClsSpedCFeRegistroC800
    {
        public long NumeroDocumento { get; set; }
        public string DataDocumento { get; set; }
        public decimal ValorPis { get; set; }
        public decimal ValorCofins { get; set; }
        public string CpfCnpj { get; set; }
        public long NumeroSerie { get; set; }
        public string ChaveAcesso { get; set; }
        /// <summary>
        /// Strips every "CFe" occurrence, case-sensitive, from the access key, e.g. "CFe123"
        /// becomes "123".
        /// </summary>
        public string ChaveAcessoDisplay { get => ChaveAcesso.Replace("CFe", ""); }
        public string ChaveAcessoCancelada { get; set; }
        public string ChaveAcessoCanceladaDisplay { get => ChaveAcessoCancelada.Replace("CFe", ""); }
        /// <summary>
        /// Derived only from whether a cancelled access key is present, so a document with a
        /// cancelled key is reported as cancelled whatever the other fields hold.
        /// </summary>
        public bool Cancelado { get => ChaveAcessoCancelada != null; }

        public decimal ValorDesconto { get; set; }
        public decimal ValorOperacao { get; set; }
        public decimal ValorOutrasDespesas { get; set; }
        public decimal ValorIcms { get; set; }
        public decimal ValorPisST { get; set; }
        public decimal ValorCofinsST { get; set; }
        public decimal ValorBruto { get; set; }

        /// <summary>
        /// Private and set only by the constructor; Get fills it from the SAT column and passes
        /// null for MFE rows.
        /// </summary>
        long? IdCaixaOrigemCfeComplementar { get; set; }
        /// <summary>
        /// Null and zero both count as not complementary; e.g. null → false, 0 → false, 7 → true.
        /// </summary>
        public bool IsCFeComplementar { get => IdCaixaOrigemCfeComplementar.HasValue && IdCaixaOrigemCfeComplementar.Value > 0; }


        public ClsSpedCFeRegistroC800(long numeroDocumento, string dataDocumento, decimal valorPis, decimal valorCofins, string cpfCnpj, long numeroSerie,
            string chaveAcesso, string chaveAcessoCancelada, decimal valorDesconto, decimal valorOperacao, decimal valorOutrasDespesas, decimal valorIcms,
            decimal valorPisST, decimal valorCofinsST, decimal valorBruto, long? idCaixaOrigemCfeComplementar)
        {
            NumeroDocumento = numeroDocumento;
            DataDocumento = dataDocumento;
            ValorPis = valorPis;
            ValorCofins = valorCofins;
            CpfCnpj = cpfCnpj;
            NumeroSerie = numeroSerie;
            ChaveAcesso = chaveAcesso;
            ChaveAcessoCancelada = chaveAcessoCancelada;
            ValorDesconto = valorDesconto;
            ValorOperacao = valorOperacao;
            ValorOutrasDespesas = valorOutrasDespesas;
            ValorIcms = valorIcms;
            ValorPisST = valorPisST;
            ValorCofinsST = valorCofinsST;
            ValorBruto = valorBruto;
            IdCaixaOrigemCfeComplementar = idCaixaOrigemCfeComplementar;
        }

        /// <summary>
        /// Runs the SAT query and then the MFE query on the same command, appending rows in the
        /// order the database returns them. The list is not re-sorted afterwards, so every SAT row
        /// comes before every MFE row even when document numbers interleave.
        /// </summary>
        public static List<ClsSpedCFeRegistroC800> Get(ClsPeriodo periodo)
        {
            List<ClsSpedCFeRegistroC800> documentos = new List<ClsSpedCFeRegistroC800>();

            // The two period parameters are bound once and stay on the command, so both queries
            // below can use @periodoIni and @periodoFim after only CommandText is swapped.
            NpgsqlCommand cmd = new NpgsqlCommand();
            cmd.Parameters.AddWithValue("@periodoIni", periodo.DataInicial);
            cmd.Parameters.AddWithValue("@periodoFim", periodo.DataFinal);

            // There is no cancellation filter, so cancelled documents appear too. Grouping on the
            // access keys and the complementary-origin id as well as number, series and date
            // yields one row per document; BETWEEN includes both ends of the period.
            cmd.CommandText = @"
                SELECT 
	                cfe_sat.numero_cfe,		
	                cfe_sat.data_hora_emissao_sat::Date AS data_emissao,	
	                SUM(valor_operacao) AS valor_operacao,
	                SUM(valor_pis) AS valor_pis,
	                SUM(valor_cofins) AS valor_cofins,
	                cfe_sat.cpf_cnpj,
	                cfe_sat.numero_serie_sat,
	                chave_acesso_sat,
	                chave_acesso_cancelada_sat, 	
	                SUM(valor_desconto) AS valor_desconto,
	                SUM(valor_outras_despesas) AS valor_outras_despesas,
	                SUM(valor_icms) AS valor_icms,
	                SUM(valor_pis_st) AS valor_pis_st,
	                SUM(valor_cofins_st) AS valor_cofins_st,
	                SUM(valor_bruto) AS valor_bruto,
                    cfe_sat.id_caixa_origem_cfe_complementar
                FROM 
	                cfe_sat_item
                
                INNER JOIN cfe_sat USING(id_cfe_sat)
                
                WHERE
                    cfe_sat.data_hora_emissao_sat BETWEEN @periodoIni AND @periodoFim
                
                GROUP BY
	                cfe_sat.numero_cfe,
	                cfe_sat.numero_serie_sat,
	                cfe_sat.data_hora_emissao_sat::Date,
	                cfe_sat.cpf_cnpj, 
	                chave_acesso_sat,
	                chave_acesso_cancelada_sat,
                    cfe_sat.id_caixa_origem_cfe_complementar
                 
                ORDER BY
	                cfe_sat.numero_cfe,
	                cfe_sat.numero_serie_sat,
	                cfe_sat.data_hora_emissao_sat::Date,
	                cfe_sat.cpf_cnpj;
            ";

            // The callback runs once per returned row; the date-only column is formatted as
            // ddMMyyyy before it is stored, e.g. 5 March 2024 becomes "05032024".
            ClsBDPostgreSQL.GetInstancia()
                .ExecutaLeitura(cmd, dr =>
                {
                    documentos.Add(new ClsSpedCFeRegistroC800(
                        dr.Get<long>("numero_cfe"),
                        dr.Get<System.DateTime>("data_emissao").ToString("ddMMyyyy"),
                        dr.Get<decimal>("valor_pis"),
                        dr.Get<decimal>("valor_cofins"),
                        dr.Get<string>("cpf_cnpj"),
                        dr.Get<long>("numero_serie_sat"),
                        dr.Get<string>("chave_acesso_sat"),
                        dr.Get<string>("chave_acesso_cancelada_sat"),
                        dr.Get<decimal>("valor_desconto"),
                        dr.Get<decimal>("valor_operacao"),
                        dr.Get<decimal>("valor_outras_despesas"),
                        dr.Get<decimal>("valor_icms"),
                        dr.Get<decimal>("valor_pis_st"),
                        dr.Get<decimal>("valor_cofins_st"),
                        dr.Get<decimal>("valor_bruto"),
                        dr.Get<long>("id_caixa_origem_cfe_complementar")));
                });

            // Same shape as the SAT query, but over the MFE tables and without a
            // complementary-origin column, so this grouping has one key fewer.
            cmd.CommandText = @"
                SELECT 
                    cfe_mfe.numero_cfe,		
                    cfe_mfe.data_hora_emissao_mfe::Date AS data_emissao,	
                    SUM(valor_operacao) AS valor_operacao,
                    SUM(valor_pis) AS valor_pis,
                    SUM(valor_cofins) AS valor_cofins,
                    cfe_mfe.cpf_cnpj,
                    cfe_mfe.numero_serie_mfe,
                    chave_acesso_mfe,
                    chave_acesso_cancelada_mfe, 	
                    SUM(valor_desconto) AS valor_desconto,
                    SUM(valor_outras_despesas) AS valor_outras_despesas,
                    SUM(valor_icms) AS valor_icms,
                    SUM(valor_pis_st) AS valor_pis_st,
                    SUM(valor_cofins_st) AS valor_cofins_st,
                    SUM(valor_bruto) AS valor_bruto
                FROM 
                    cfe_mfe_item
                    INNER JOIN cfe_mfe USING(id_cfe_mfe)
                WHERE
                    cfe_mfe.data_hora_emissao_mfe BETWEEN @periodoIni AND @periodoFim
                GROUP BY
                    cfe_mfe.numero_cfe,
                    cfe_mfe.numero_serie_mfe,
                    cfe_mfe.data_hora_emissao_mfe::Date,
                    cfe_mfe.cpf_cnpj, 
                    chave_acesso_mfe,
                    chave_acesso_cancelada_mfe
                ORDER BY
                    cfe_mfe.numero_cfe,
                    cfe_mfe.numero_serie_mfe,
                    cfe_mfe.data_hora_emissao_mfe::Date,
                    cfe_mfe.cpf_cnpj;
            ";

            // The last constructor argument is null, so IsCFeComplementar is false for every MFE
            // row.
            ClsBDPostgreSQL.GetInstancia()
                .ExecutaLeitura(cmd, dr =>
                {
                    documentos.Add(new ClsSpedCFeRegistroC800(
                        dr.Get<long>("numero_cfe"),
                        dr.Get<System.DateTime>("data_emissao").ToString("ddMMyyyy"),
                        dr.Get<decimal>("valor_pis"),
                        dr.Get<decimal>("valor_cofins"),
                        dr.Get<string>("cpf_cnpj"),
                        dr.Get<long>("numero_serie_mfe"),
                        dr.Get<string>("chave_acesso_mfe"),
                        dr.Get<string>("chave_acesso_cancelada_mfe"),
                        dr.Get<decimal>("valor_desconto"),
                        dr.Get<decimal>("valor_operacao"),
                        dr.Get<decimal>("valor_outras_despesas"),
                        dr.Get<decimal>("valor_icms"),
                        dr.Get<decimal>("valor_pis_st"),
                        dr.Get<decimal>("valor_cofins_st"),
                        dr.Get<decimal>("valor_bruto"),
                        null));
                });

            // An empty period gives an empty list, not null.
            return documentos;
        }
    }
}

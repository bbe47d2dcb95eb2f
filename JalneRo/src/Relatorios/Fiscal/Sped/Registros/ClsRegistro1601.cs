/*
 * Builds 1601 records from cash-register installments. One query groups the period's sales
 * installments by financial institution, and each row becomes a record whose CodPartIp is taken
 * from the matching institution. Matched institutions are appended to the caller's participant
 * list. The method therefore both returns records and changes that list, so the list must be read
 * only after the call.
 */
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Cadastros.Intermediador;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Fiscal.Sped.Registros
{
    /// <summary>
    /// Registro 1601: total das vendas recebidas por instituição de pagamento no período.
    /// </summary>
    public class ClsRegistro1601
    {
        public string CodPartIp { get; }
        public string CodPartIt { get; }
        public decimal TotalBrutoVendas { get; }
        public decimal TotalOutros { get; }

        public ClsRegistro1601(string pCodPartIp, string pCodPartIt, decimal pTotalBrutoVendas, decimal pTotalOutros)
        {
            CodPartIp = pCodPartIp;
            CodPartIt = pCodPartIt;
            TotalBrutoVendas = pTotalBrutoVendas;
            TotalOutros = pTotalOutros;
        }

        /// <summary>
        /// Soma as parcelas das vendas do período por instituição financeira: cartão (crédito ou
        /// débito) no total bruto, as demais no total de outras. A instituição entra na lista de
        /// participantes (0150) quando ainda não está nela; sem participante o código fica nulo.
        /// </summary>
        public static List<ClsRegistro1601> GetDadosSpedRegistro1601(ClsPeriodo pPeriodo, List<ISpedParticipante> pParticipantes, List<ClsIntermediador> pIntermediadores, List<ClsInstituicaoFinanceira> pInstituicoesFinanceiras)
        {
            var registros = new List<ClsRegistro1601>();
            // Only installments that have an institution, in active sales dated within the period,
            // are summed. COALESCE turns a group with no card installment, or no non-card one,
            // into 0, so GetDecimal on columns 1 and 2 never meets DBNull.
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT cp.id_instituicao_financeira,
                       COALESCE(SUM(CASE WHEN cp.credito_ou_debito_cartao IS NOT NULL THEN cp.valor END), 0) AS total_cartao,
                       COALESCE(SUM(CASE WHEN cp.credito_ou_debito_cartao IS NULL THEN cp.valor END), 0) AS total_outros
                FROM caixa_parcela cp
                JOIN caixa c ON c.id_caixa = cp.id_caixa
                WHERE cp.id_instituicao_financeira IS NOT NULL
                  AND c.venda AND NOT c.inativo
                  AND c.data_hora BETWEEN @data_inicial AND @data_final
                GROUP BY cp.id_instituicao_financeira;");
            // With timestamp parameters, BETWEEN includes both bounds at their exact times, so
            // DataFinal's time of day limits the last day.
            cmd.Parameters.Add("@data_inicial", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
            cmd.Parameters.Add("@data_final", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;

            ClsBDPostgreSQL.UsingNewConnectionEmRede(conexao =>
            {
                cmd.Connection = conexao;
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        long idInstituicao = reader.GetInt64(0);
                        // Find gives null when no institution has the id, and the as cast gives
                        // null when the institution is not an ISpedParticipante. In either case
                        // the record gets a null CodPartIp.
                        ISpedParticipante participante = pInstituicoesFinanceiras.Find(it => it.GetId() == idInstituicao) as ISpedParticipante;
                        // GROUP BY yields each institution once per query, but the list may
                        // already hold it from earlier steps; Contains keeps it from being added
                        // twice.
                        if (participante != null && !pParticipantes.Contains(participante))
                            pParticipantes.Add(participante);
                        // CodPartIt is always null here. Column 1 is the card total and column 2
                        // the total of the other installments.
                        registros.Add(new ClsRegistro1601(participante?.Codigo, null, reader.GetDecimal(1), reader.GetDecimal(2)));
                    }
                }
            });

            return registros;
        }
    }
}

/*
 * Reads rows from the vw_contas_pagar_receber view into immutable report items and exposes their
 * amounts split into credit and debit columns. Get builds one SQL query from whichever filters are
 * non-null and appends each condition with a shared separator, so the first one opens WHERE and
 * later ones add AND. It then maps each row through the constructor. Every split property reads
 * only the stored flag and amount, so totals can be summed per side without further checks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Npgsql;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using FenvoVex;

namespace DaldeVio.Relatorios.PagamentosRecebimentos
{
    public class ClsRelPagamentosRecebimentosItem : IRelPagamentosRecebimentosItem
    {
        #region Localmente
        //
        private readonly DateTime _emissao;
        private readonly DateTime? _liquidacao;
        private readonly string _fonteDisplay;
        private readonly bool _creditoOuDebito;
        private readonly string _tipoRecebimentoDisplay;
        private readonly string _documento;
        private readonly DateTime? _vencimento;
        private readonly decimal _valorParcela;
        //
        #endregion

        #region IRelPagamentosRecebimentosItem
        //
        public DateTime Emissao => _emissao;
        public DateTime? Liquidacao => _liquidacao;
        public string FonteDisplay => _fonteDisplay;
        public bool CreditoOuDebito => _creditoOuDebito;
        public string TipoRecebimentoDisplay => _tipoRecebimentoDisplay;
        public string Documento => _documento;
        public DateTime? Vencimento => _vencimento;

        public decimal ValorParcela => _valorParcela;
        /// <summary>
        /// These amounts stay null when the view column is null. The Credito and Debito properties
        /// below, and the two status flags, depend on that null.
        /// </summary>
        public decimal? Juros { get; private set; }
        public decimal? Multa { get; private set; }
        public decimal? Acrescimo { get; private set; }
        public decimal? Desconto { get; private set; }
        public decimal? TotalReceber { get; private set; }
        public decimal? ValorLiquidado { get; private set; }
        public decimal? ValorReparcelado { get; private set; }
        public decimal? ValorAtivo { get; private set; }

        /// <summary>
        /// An item lands on exactly one side. When CreditoOuDebito is true, the amount shows here
        /// and the Debito twin below shows 0; a null amount gives 0 on both sides. Example: with
        /// Juros 5 and CreditoOuDebito true, JurosCredito is 5 and JurosDebito is 0.
        /// </summary>
        public decimal ValorParcelaCredito => CreditoOuDebito ? ValorParcela : 0;
        public decimal JurosCredito => Juros == null ? 0 : CreditoOuDebito ? (decimal)Juros : 0;
        public decimal MultaCredito => Multa == null ? 0 : CreditoOuDebito ? (decimal)Multa : 0;
        public decimal AcrescimoCredito => Acrescimo == null ? 0 : CreditoOuDebito ? (decimal)Acrescimo : 0;
        public decimal DescontoCredito => Desconto == null ? 0 : CreditoOuDebito ? (decimal)Desconto : 0;
        public decimal TotalReceberCredito => TotalReceber == null ? 0 : CreditoOuDebito ? (decimal)TotalReceber : 0;
        public decimal ValorLiquidadoCredito => ValorLiquidado == null ? 0 : CreditoOuDebito ? (decimal)ValorLiquidado : 0;
        public decimal ValorReparceladoCredito => ValorReparcelado == null ? 0 : CreditoOuDebito ? (decimal)ValorReparcelado : 0;
        public decimal ValorAtivoCredito => ValorAtivo == null ? 0 : CreditoOuDebito ? (decimal)ValorAtivo : 0;

        /// <summary>
        /// This mirrors the credit block with the flag negated, so for any non-null amount the
        /// Credito and Debito values add up to the amount.
        /// </summary>
        public decimal ValorParcelaDebito => !CreditoOuDebito ? ValorParcela : 0;
        public decimal JurosDebito => Juros == null ? 0 : !CreditoOuDebito ? (decimal)Juros : 0;
        public decimal MultaDebito => Multa == null ? 0 : !CreditoOuDebito ? (decimal)Multa : 0;
        public decimal AcrescimoDebito => Acrescimo == null ? 0 : !CreditoOuDebito ? (decimal)Acrescimo : 0;
        public decimal DescontoDebito => Desconto == null ? 0 : !CreditoOuDebito ? (decimal)Desconto : 0;
        public decimal TotalReceberDebito => TotalReceber == null ? 0 : !CreditoOuDebito ? (decimal)TotalReceber : 0;
        public decimal ValorLiquidadoDebito => ValorLiquidado == null ? 0 : !CreditoOuDebito ? (decimal)ValorLiquidado : 0;
        public decimal ValorReparceladoDebito => ValorReparcelado == null ? 0 : !CreditoOuDebito ? (decimal)ValorReparcelado : 0;
        public decimal ValorAtivoDebito => ValorAtivo == null ? 0 : !CreditoOuDebito ? (decimal)ValorAtivo : 0;

        /// <summary>
        /// True only when both the settled value and the open value are null.
        /// </summary>
        public bool ContasAntigas => ValorLiquidado == null && ValorAtivo == null;
        /// <summary>
        /// This looks only at ValorAtivo. A row with no open value counts as settled even if
        /// ValorLiquidado is also null, so every ContasAntigas row is also ContaLiquidada.
        /// </summary>
        public bool ContaLiquidada => ValorAtivo == null;
        //
        #endregion

        #region Construtor
        //
        public ClsRelPagamentosRecebimentosItem(DateTime pEmissao, DateTime? pLiquidacao, string pFonteDisplay, bool pCreditoOuDebito, string pTipoRecebimentoDisplay, string pDocumento, DateTime? pVencimento, decimal pValorParcela, decimal? pJuros, decimal? pMulta, decimal? pAcrescimo, decimal? pDesconto, decimal? pTotalReceber, decimal? pValorLiquidado, decimal? pValorReparcelado, decimal? pValorAtivo)
        {
            this._emissao = pEmissao;
            this._liquidacao = pLiquidacao;
            this._fonteDisplay = pFonteDisplay;
            this._creditoOuDebito = pCreditoOuDebito;
            this._tipoRecebimentoDisplay = pTipoRecebimentoDisplay;
            this._documento = pDocumento;
            this._vencimento = pVencimento;
            this._valorParcela = pValorParcela;
            this.Juros = pJuros;
            this.Multa = pMulta;
            this.Acrescimo = pAcrescimo;
            this.Desconto = pDesconto;
            this.TotalReceber = pTotalReceber;
            this.ValorLiquidado = pValorLiquidado;
            this.ValorReparcelado = pValorReparcelado;
            this.ValorAtivo = pValorAtivo;
        }
        //
        #endregion

        #region Métodos Estáticos
        //
        public static List<ClsRelPagamentosRecebimentosItem> Get(ClsPeriodo pPeriodo, ClsContasPagarOuReceber.TipoPeriodo pTipoPeriodo, TiposLancamentoFonte? pTipoFonte, IFonte pFonte, bool? pCreditoOuDebito, bool? pAtivoOuLiquidado, bool pExibirContasSemVencimento)
        {
            // The list is filled only inside the reader loop, so a query with no matching rows
            // returns an empty list, not null.
            List<ClsRelPagamentosRecebimentosItem> lista = new List<ClsRelPagamentosRecebimentosItem>();
            // The base query has no WHERE clause. Each active filter below appends its own
            // condition.
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
                    emissao, 
                    liquidacao, 
                    tipo_fonte, 
                    id_fonte, 
                    descricao_fonte_html AS nome_fonte,
                    credito_ou_debito,
                    tipo_recebimento, 
                    documento, 
                    vencimento, 
                    valor_parcela, 
                    juros, 
                    multa, 
                    outros_acrescimos, 
                    desconto,  
                    total_liquidar, 
                    valor_liquidado, 
                    valor_reparcelado,
                    valor_ativo
                FROM 
                    vw_contas_pagar_receber");

            // This string is the separator put in front of the next condition. It starts as WHERE,
            // and each block that adds a condition switches it to AND so the following one joins
            // correctly.
            String and = @"
                WHERE
                    ";

            // Filters run in a fixed order: side, situation, period, source. Example: with
            // pCreditoOuDebito true, pAtivoOuLiquidado false and no other filter, the text becomes
            // "WHERE credito_ou_debito = @credito_ou_debito AND liquidacao IS NOT NULL ORDER BY
            // nome_fonte, vencimento".
            if (pCreditoOuDebito != null)
            {
                cmd.CommandText += and + " credito_ou_debito = @credito_ou_debito";
                cmd.Parameters.Add("@credito_ou_debito", NpgsqlTypes.NpgsqlDbType.Boolean).Value = (bool)pCreditoOuDebito;
                and = @"
                    AND ";
            }

            if (pAtivoOuLiquidado != null)
            {
                // True means open, so it matches rows with no settlement date. False selects rows
                // that have one.
                if ((bool)pAtivoOuLiquidado)
                {
                    cmd.CommandText += and + " liquidacao IS NULL";
                    and = @"
                    AND ";
                }
                else
                {
                    cmd.CommandText += and + " liquidacao IS NOT NULL";
                    and = @"
                    AND ";
                }
            }

            // The period filter applies only when a period is given and the type is not nenhum.
            // Both bounds are bound as timestamps, and BETWEEN includes both ends.
            if (pPeriodo != null && pTipoPeriodo != ClsContasPagarOuReceber.TipoPeriodo.nenhum)
            {
                switch (pTipoPeriodo)
                {
                    case ClsContasPagarOuReceber.TipoPeriodo.emissao:
                        cmd.CommandText += and + "emissao BETWEEN @dt_inicial AND @dt_final ";
                        break;
                    case ClsContasPagarOuReceber.TipoPeriodo.vencimento:
                        // The parentheses keep the optional "OR vencimento IS NULL" inside this
                        // condition. Without them, an earlier AND would bind only to the first
                        // half, and undated rows would escape the other filters.
                        cmd.CommandText += and + "(vencimento BETWEEN @dt_inicial AND @dt_final" + (pExibirContasSemVencimento ? " OR vencimento IS NULL" : "") + ") ";
                        break;
                    case ClsContasPagarOuReceber.TipoPeriodo.liquidacao:
                        cmd.CommandText += and + "liquidacao BETWEEN @dt_inicial AND @dt_final ";
                        break;
                }
                cmd.Parameters.Add("@dt_inicial", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = (DateTime)pPeriodo.DataInicial;
                cmd.Parameters.Add("@dt_final", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = (DateTime)pPeriodo.DataFinal;
                and = @"
                    AND ";
            }

            // The source type is compared as the enum member's name in text form.
            if (pTipoFonte != null)
            {
                cmd.CommandText += and + " tipo_fonte = @tipo_fonte";
                cmd.Parameters.Add("@tipo_fonte", NpgsqlTypes.NpgsqlDbType.Text).Value = pTipoFonte.Value.ToString();
                and = @"
                    AND ";

                // The id filter is added only when a source type was also given and the id is
                // positive. A null source or an id of 0 or less keeps every source of that type.
                // The literal AND is correct here because the type condition has just been
                // written.
                if (pFonte != null)
                    if (pFonte.GetId() > 0)
                    {
                        cmd.CommandText += @"
                    AND id_fonte = @id_fonte";
                        cmd.Parameters.Add("@id_fonte", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pFonte.GetId();
                        and = @"
                    AND ";
                    }
            }
            // Sorting by source name and then due date groups each source's rows together in the
            // report. How rows with a null due date are placed is left to the database's default.
            cmd.CommandText += " ORDER BY nome_fonte, vencimento";

            // The reader is disposed when the block ends, including when a row read throws.
            using (var dr = ClsDaldeVio.Banco.ExecutaQueryComLeitura(cmd))
            {
                // Columns that may be null are checked with IsDBNull and become null. The emission
                // date, source name, side flag, receipt type and installment value are read
                // directly, so a null in any of them makes the typed getter throw. The view's
                // outros_acrescimos and total_liquidar map to Acrescimo and TotalReceber.
                while (dr.Read())
                    lista.Add(new ClsRelPagamentosRecebimentosItem(dr.GetDateTime(dr.GetOrdinal("emissao")),
                                                                   dr.IsDBNull(dr.GetOrdinal("liquidacao")) ? (DateTime?)null : dr.GetDateTime(dr.GetOrdinal("liquidacao")),
                                                                   dr.GetString(dr.GetOrdinal("nome_fonte")),
                                                                   dr.GetBoolean(dr.GetOrdinal("credito_ou_debito")),
                                                                   dr.GetString(dr.GetOrdinal("tipo_recebimento")),
                                                                   dr.IsDBNull(dr.GetOrdinal("documento")) ? null : dr.GetString(dr.GetOrdinal("documento")),
                                                                   dr.IsDBNull(dr.GetOrdinal("vencimento")) ? (DateTime?)null : dr.GetDateTime(dr.GetOrdinal("vencimento")),
                                                                   dr.GetDecimal(dr.GetOrdinal("valor_parcela")),
                                                                   dr.IsDBNull(dr.GetOrdinal("juros")) ? (decimal?)null : dr.GetDecimal(dr.GetOrdinal("juros")),
                                                                   dr.IsDBNull(dr.GetOrdinal("multa")) ? (decimal?)null : dr.GetDecimal(dr.GetOrdinal("multa")),
                                                                   dr.IsDBNull(dr.GetOrdinal("outros_acrescimos")) ? (decimal?)null : dr.GetDecimal(dr.GetOrdinal("outros_acrescimos")),
                                                                   dr.IsDBNull(dr.GetOrdinal("desconto")) ? (decimal?)null : dr.GetDecimal(dr.GetOrdinal("desconto")),
                                                                   dr.IsDBNull(dr.GetOrdinal("total_liquidar")) ? (decimal?)null : dr.GetDecimal(dr.GetOrdinal("total_liquidar")),
                                                                   dr.IsDBNull(dr.GetOrdinal("valor_liquidado")) ? (decimal?)null : dr.GetDecimal(dr.GetOrdinal("valor_liquidado")),
                                                                   dr.IsDBNull(dr.GetOrdinal("valor_reparcelado")) ? (decimal?)null : dr.GetDecimal(dr.GetOrdinal("valor_reparcelado")),
                                                                   dr.IsDBNull(dr.GetOrdinal("valor_ativo")) ? (decimal?)null : dr.GetDecimal(dr.GetOrdinal("valor_ativo"))));
            }

            return lista;
        }
        //
        #endregion
    }
}

/*
 * Builds a filterable list of account entries read from the vw_contas_pagar_receber view, with
 * each row's amounts split into credit and debit columns. The report class stores the chosen
 * filters for its display captions and calls the item's static Get. Get assembles the SQL text and
 * parameters, runs the query and maps every row into an immutable item. Recebimentos is an empty
 * list until Filtrar runs. Both classes carry an Obsolete attribute with error set to true, so any
 * code that references them fails to compile.
 */
using Npgsql;
using DaldeVio;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using System;
using System.Collections.Generic;
using JalneRo.Padroes;
using FenvoVex;

namespace JalneRo.Relatorios.Financeiro.PagamentosRecebimentos
{
    /// <summary>
    /// One row of the report. Every value is set once in the constructor and only read afterwards.
    /// </summary>
    [Obsolete("Migrado para o DaldeVio", true)]
    public class ClsRelPagamentosRecebimentosItem : IRelPagamentosRecebimentosItem

    {
        private readonly DateTime _emissao;
        private readonly DateTime? _liquidacao;
        private readonly string _fonteDisplay;
        /// <summary>
        /// True sends this row's amounts to the Credito properties and false sends them to the
        /// Debito properties.
        /// </summary>
        private readonly bool _creditoOuDebito;
        private readonly string _tipoRecebimentoDisplay;
        private readonly string _documento;
        private readonly DateTime? _vencimento;
        private readonly decimal _valorParcela;

        public DateTime Emissao
        {
            get => _emissao;
        }

        public DateTime? Liquidacao
        {
            get => _liquidacao;
        }

        public string FonteDisplay
        {
            get => _fonteDisplay;
        }

        public bool CreditoOuDebito
        {
            get => _creditoOuDebito;
        }

        public string TipoRecebimentoDisplay
        {
            get => _tipoRecebimentoDisplay;
        }

        public string Documento
        {
            get => _documento;
        }

        public DateTime? Vencimento
        {
            get => _vencimento;
        }

        public decimal ValorParcela
        {
            get => _valorParcela;
        }

        /// <summary>
        /// These are null when the matching view column is NULL. The credit and debit getters below
        /// turn null into zero, so sums over them never meet a null.
        /// </summary>
        public decimal? Juros { get; }
        public decimal? Multa { get; }
        public decimal? Acrescimo { get; }
        public decimal? Desconto { get; }
        public decimal? TotalReceber { get; }
        public decimal? ValorLiquidado { get; }
        public decimal? ValorReparcelado { get; }
        public decimal? ValorAtivo { get; }

        /// <summary>
        /// Each credit and debit pair puts the value in exactly one column and zero in the other.
        /// For example, with CreditoOuDebito false and ValorParcela 150, ValorParcelaCredito is 0
        /// and ValorParcelaDebito is 150, so the credit and debit columns can be summed separately.
        /// </summary>
        public decimal ValorParcelaCredito
        {
            get => CreditoOuDebito ? ValorParcela : 0;
        }

        /// <summary>
        /// The null check comes first, so a NULL Juros counts as 0 whichever direction the row has.
        /// </summary>
        public decimal JurosCredito
        {
            get => !Juros.HasValue ? 0 : CreditoOuDebito ? Juros.Value : 0;
        }

        public decimal MultaCredito
        {
            get => !Multa.HasValue ? 0 : CreditoOuDebito ? Multa.Value : 0;
        }

        public decimal AcrescimoCredito
        {
            get => !Acrescimo.HasValue ? 0 : CreditoOuDebito ? Acrescimo.Value : 0;
        }

        public decimal DescontoCredito
        {
            get => !Desconto.HasValue ? 0 : CreditoOuDebito ? Desconto.Value : 0;
        }

        public decimal TotalReceberCredito
        {
            get => !TotalReceber.HasValue ? 0 : CreditoOuDebito ? TotalReceber.Value : 0;
        }

        public decimal ValorLiquidadoCredito
        {
            get => !ValorLiquidado.HasValue ? 0 : CreditoOuDebito ? ValorLiquidado.Value : 0;
        }

        public decimal ValorReparceladoCredito
        {
            get => !ValorReparcelado.HasValue ? 0 : CreditoOuDebito ? ValorReparcelado.Value : 0;
        }

        public decimal ValorAtivoCredito
        {
            get => !ValorAtivo.HasValue ? 0 : CreditoOuDebito ? ValorAtivo.Value : 0;
        }

        /// <summary>
        /// Mirror of the credit group: the same values, chosen when CreditoOuDebito is false.
        /// </summary>
        public decimal ValorParcelaDebito
        {
            get => !CreditoOuDebito ? ValorParcela : 0;
        }

        public decimal JurosDebito
        {
            get => !Juros.HasValue ? 0 : !CreditoOuDebito ? Juros.Value : 0;
        }

        public decimal MultaDebito
        {
            get => !Multa.HasValue ? 0 : !CreditoOuDebito ? Multa.Value : 0;
        }

        public decimal AcrescimoDebito
        {
            get => !Acrescimo.HasValue ? 0 : !CreditoOuDebito ? Acrescimo.Value : 0;
        }

        public decimal DescontoDebito
        {
            get => !Desconto.HasValue ? 0 : !CreditoOuDebito ? Desconto.Value : 0;
        }

        public decimal TotalReceberDebito
        {
            get => !TotalReceber.HasValue ? 0 : !CreditoOuDebito ? TotalReceber.Value : 0;
        }

        public decimal ValorLiquidadoDebito
        {
            get => !ValorLiquidado.HasValue ? 0 : !CreditoOuDebito ? ValorLiquidado.Value : 0;
        }

        public decimal ValorReparceladoDebito
        {
            get => !ValorReparcelado.HasValue ? 0 : !CreditoOuDebito ? ValorReparcelado.Value : 0;
        }

        public decimal ValorAtivoDebito
        {
            get => !ValorAtivo.HasValue ? 0 : !CreditoOuDebito ? ValorAtivo.Value : 0;
        }

        /// <summary>
        /// True only when both ValorLiquidado and ValorAtivo are null. Every row where this is true
        /// also has ContaLiquidada true.
        /// </summary>
        public bool ContasAntigas
        {
            get { return !ValorLiquidado.HasValue && !ValorAtivo.HasValue; }
        }

        /// <summary>
        /// Depends only on ValorAtivo being null, not on the Liquidacao date.
        /// </summary>
        public bool ContaLiquidada
        {
            get { return !ValorAtivo.HasValue; }
        }

        /// <summary>
        /// Stores each argument as given, with no checks. The nullable amounts keep null instead of
        /// being turned into zero.
        /// </summary>
        public ClsRelPagamentosRecebimentosItem(DateTime pEmissao, DateTime? pLiquidacao, string pFonteDisplay,
            bool pCreditoOuDebito, string pTipoRecebimentoDisplay, string pDocumento, DateTime? pVencimento,
            decimal pValorParcela, decimal? pJuros, decimal? pMulta, decimal? pAcrescimo, decimal? pDesconto,
            decimal? pTotalReceber, decimal? pValorLiquidado, decimal? pValorReparcelado, decimal? pValorAtivo)
        {
            _emissao = pEmissao;
            _liquidacao = pLiquidacao;
            _fonteDisplay = pFonteDisplay;
            _creditoOuDebito = pCreditoOuDebito;
            _tipoRecebimentoDisplay = pTipoRecebimentoDisplay;
            _documento = pDocumento;
            _vencimento = pVencimento;
            _valorParcela = pValorParcela;
            Juros = pJuros;
            Multa = pMulta;
            Acrescimo = pAcrescimo;
            Desconto = pDesconto;
            TotalReceber = pTotalReceber;
            ValorLiquidado = pValorLiquidado;
            ValorReparcelado = pValorReparcelado;
            ValorAtivo = pValorAtivo;
        }

        /// <summary>
        /// Runs one query on the view and returns the matching rows ordered by source name and due
        /// date. A null nullable filter or a null pPeriodo adds no condition for that filter.
        /// pExibirContasSemVencimento matters only for the Ambos period type.
        /// </summary>
        public static List<ClsRelPagamentosRecebimentosItem> Get(ClsPeriodo pPeriodo,
            ClsContasPagarOuReceber.TipoPeriodo pTipoPeriodo, TiposLancamentoFonte? pTipoFonte,
            IFonte pFonte, bool? pCreditoOuDebito, bool? pAtivoOuLiquidado, bool pExibirContasSemVencimento)
        {
            List<ClsRelPagamentosRecebimentosItem> list = new List<ClsRelPagamentosRecebimentosItem>();

            // descricao_fonte_html is aliased as nome_fonte, and that alias is used both by the
            // reader and by the ORDER BY.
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

            // Holds the connector for the next condition. It starts as WHERE and becomes AND once
            // a condition is appended, so any combination of filters yields valid SQL. With no
            // filters at all, no WHERE is added.
            var clausulaWhere = @"
                WHERE
                    ";

            // Filters on the direction flag, which is bound as a boolean parameter rather than
            // written into the SQL text.
            if (pCreditoOuDebito.HasValue)
            {
                cmd.CommandText += clausulaWhere + " credito_ou_debito = @credito_ou_debito";
                cmd.Parameters.Add("@credito_ou_debito", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pCreditoOuDebito.Value;

                clausulaWhere = @"
                    AND ";
            }

            // True keeps rows with no liquidacao date and false keeps rows that have one. This
            // filter uses the date column, not valor_ativo.
            if (pAtivoOuLiquidado.HasValue)
            {
                if (pAtivoOuLiquidado.Value)
                {
                    cmd.CommandText += clausulaWhere + " liquidacao IS NULL";
                    clausulaWhere = @"
                    AND ";
                }
                else
                {
                    cmd.CommandText += clausulaWhere + " liquidacao IS NOT NULL";
                    clausulaWhere = @"
                    AND ";
                }
            }

            // A period is applied only when one is given and the type is not zero. The switch
            // picks the date column the range applies to.
            if (pPeriodo != null && pTipoPeriodo != 0)
            {
                switch (pTipoPeriodo)
                {
                    case ClsContasPagarOuReceber.TipoPeriodo.Emissao:
                        cmd.CommandText += clausulaWhere + "emissao BETWEEN @dt_inicial AND @dt_final ";
                        break;
                    // Ambos filters on vencimento. With pExibirContasSemVencimento, rows whose
                    // vencimento is NULL also pass. The parentheses keep that OR from escaping the
                    // AND chain; for example, the condition reads (vencimento BETWEEN ... OR
                    // vencimento IS NULL) AND tipo_fonte = ...
                    case ClsContasPagarOuReceber.TipoPeriodo.Ambos:
                        cmd.CommandText += clausulaWhere + "(vencimento BETWEEN @dt_inicial AND @dt_final" +
                                           (pExibirContasSemVencimento
                                               ? " OR vencimento IS NULL"
                                               : "") + ") ";
                        break;
                    case ClsContasPagarOuReceber.TipoPeriodo.Liquidacao:
                        cmd.CommandText += clausulaWhere + "liquidacao BETWEEN @dt_inicial AND @dt_final ";
                        break;
                }

                // Both bounds are bound as timestamps, and BETWEEN includes both ends, so rows
                // exactly at DataInicial or DataFinal are returned.
                cmd.Parameters.Add("@dt_inicial", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                cmd.Parameters.Add("@dt_final", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;

                clausulaWhere = @"
                    AND ";
            }

            // tipo_fonte is compared as text against the enum member's name produced by ToString.
            if (pTipoFonte.HasValue)
            {
                cmd.CommandText += clausulaWhere + " tipo_fonte = @tipo_fonte";
                cmd
                        .Parameters.Add("@tipo_fonte", NpgsqlTypes.NpgsqlDbType.Text).Value =
                    pTipoFonte
                        .Value.ToString();

                clausulaWhere = @"
                    AND ";
                
                // The source id filter exists only inside the tipo_fonte block, so pFonte has no
                // effect when pTipoFonte is null. An id of zero or less also skips it. The literal
                // AND is correct here because the tipo_fonte condition has just been appended.
                if (pFonte != null && pFonte.GetId() > 0)
                {
                    cmd.CommandText += @"
                    AND id_fonte = @id_fonte";
                    cmd
                            .Parameters.Add("@id_fonte", NpgsqlTypes.NpgsqlDbType.Bigint).Value =
                        pFonte.GetId();

                    clausulaWhere = @"
                    AND ";
                }
            }

            // Appended after all conditions. In PostgreSQL's default ascending order, rows with a
            // NULL vencimento come last within each source.
            cmd.CommandText += " ORDER BY nome_fonte, vencimento";

            NpgsqlDataReader reader = null;
            try
            {
                // Each column is located by name through GetOrdinal, so the order of the SELECT
                // list does not matter to the mapping.
                reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
                while (reader.Read())
                {
                    // emissao, nome_fonte, credito_ou_debito, tipo_recebimento and valor_parcela
                    // are read without an IsDBNull check, so the view is expected to return them
                    // non-null. Every other column is checked first and becomes null when NULL.
                    list.Add(new ClsRelPagamentosRecebimentosItem(
                        reader.GetDateTime(reader.GetOrdinal("emissao")),
                        reader.IsDBNull(reader.GetOrdinal("liquidacao"))
                            ? null
                            : (DateTime?)reader.GetDateTime(reader.GetOrdinal("liquidacao")),
                        reader.GetString(reader.GetOrdinal("nome_fonte")),
                        reader.GetBoolean(reader.GetOrdinal("credito_ou_debito")),
                        reader.GetString(reader.GetOrdinal("tipo_recebimento")),
                        reader.IsDBNull(reader.GetOrdinal("documento"))
                            ? null
                            : reader.GetString(reader.GetOrdinal("documento")),
                        reader.IsDBNull(reader.GetOrdinal("vencimento"))
                            ? null
                            : (DateTime?)reader.GetDateTime(reader.GetOrdinal("vencimento")),
                        reader.GetDecimal(reader.GetOrdinal("valor_parcela")),
                        reader.IsDBNull(reader.GetOrdinal("juros"))
                            ? null
                            : (decimal?)reader.GetDecimal(reader.GetOrdinal("juros")),
                        reader.IsDBNull(reader.GetOrdinal("multa"))
                            ? null
                            : (decimal?)reader.GetDecimal(reader.GetOrdinal("multa")),
                        reader.IsDBNull(reader.GetOrdinal("outros_acrescimos"))
                            ? null
                            : (decimal?)reader.GetDecimal(reader.GetOrdinal("outros_acrescimos")),
                        reader.IsDBNull(reader.GetOrdinal("desconto"))
                            ? null
                            : (decimal?)reader.GetDecimal(reader.GetOrdinal("desconto")),
                        reader.IsDBNull(reader.GetOrdinal("total_liquidar"))
                            ? null
                            : (decimal?)reader.GetDecimal(reader.GetOrdinal("total_liquidar")),
                        reader.IsDBNull(reader.GetOrdinal("valor_liquidado"))
                            ? null
                            : (decimal?)reader.GetDecimal(reader.GetOrdinal("valor_liquidado")),
                        reader.IsDBNull(reader.GetOrdinal("valor_reparcelado"))
                            ? null
                            : (decimal?)reader.GetDecimal(reader.GetOrdinal("valor_reparcelado")),
                        reader.IsDBNull(reader.GetOrdinal("valor_ativo"))
                            ? null
                            : (decimal?)reader.GetDecimal(reader.GetOrdinal("valor_ativo"))
                    ));
                }
            }
            finally
            {
                // Runs both after the loop ends and when reading throws, so the reader is closed
                // in either case.
                if (!reader.IsClosed)
                    reader.Close();
            }

            // An empty list means no row matched the filters.
            return list;
        }
    }

    /// <summary>
    /// Keeps the last filters given to Filtrar along with the rows they returned, and turns those
    /// filters into caption strings.
    /// </summary>
    [Obsolete("Migrado para o DaldeVio", true)]
    public class ClsRelPagamentosRecebimentos : IRelPagamentosRecebimentos
    {
        private ClsPeriodo _filtroPeriodo;
        private ClsContasPagarOuReceber.TipoPeriodo _filtroTipoPeriodo;
        private bool? _filtroCreditoOuDebito;
        private bool? _filtroAtivoOuLiquidado;

        /// <summary>
        /// Ambos is shown as "Vencimento" because that type filters on vencimento. Any value
        /// outside the three cases, including zero, shows "Período".
        /// </summary>
        public string FiltroTipoPeriodoDisplay
        {
            get
            {
                switch (_filtroTipoPeriodo)
                {
                    case ClsContasPagarOuReceber.TipoPeriodo.Emissao : return "Emissão";
                    case ClsContasPagarOuReceber.TipoPeriodo.Ambos : return "Vencimento";
                    case ClsContasPagarOuReceber.TipoPeriodo.Liquidacao: return "Liquidação";
                }

                return "Período";
            }
        }

        /// <summary>
        /// Empty when no period was given. Otherwise it gives the type caption, the start, "a" and
        /// the end, each formatted as dd/MM/yyyy HH:mm.
        /// </summary>
        public string FiltroPeriodoDisplay
        {
            get => _filtroPeriodo == null
                ? ""
                : $"{FiltroTipoPeriodoDisplay} {_filtroPeriodo?.DataInicial.ToString("dd/MM/yyyy HH:mm")} a {_filtroPeriodo?.DataFinal.ToString("dd/MM/yyyy HH:mm")}";
        }

        public string FiltroOrientacaoDisplay
        {
            // True gives "Positivo", false gives "Negativo", and null (no filter) gives "Ambos".
            get => _filtroCreditoOuDebito.HasValue ? _filtroCreditoOuDebito.Value ? "Positivo" : "Negativo" : "Ambos";
        }

        /// <summary>
        /// True gives "Ativo" and false gives "Liquidado", matching the liquidacao IS NULL and IS
        /// NOT NULL conditions in Get. Null gives "Ambos".
        /// </summary>
        public string FiltroSituacaoDisplay
        {
            get => _filtroAtivoOuLiquidado.HasValue
                ? _filtroAtivoOuLiquidado.Value ? "Ativo" : "Liquidado"
                : "Ambos";
        }

        /// <summary>
        /// Starts as an empty string. Filtrar sets it from pFonte.Descricao, or sets it back to
        /// empty when pFonte is null.
        /// </summary>
        private string _fonteDescricao = "";
        private List<ClsRelPagamentosRecebimentosItem> _recebimentos = new List<ClsRelPagamentosRecebimentosItem>();

        /// <summary>
        /// Replaced as a whole by each Filtrar call. The previous list is not cleared or merged.
        /// </summary>
        public List<ClsRelPagamentosRecebimentosItem> Recebimentos
        {
            get => _recebimentos;
            set => _recebimentos = value;
        }

        public string FiltroFonteDisplay
        {
            // The ?? guards against a null Descricao coming from pFonte.
            get { return _fonteDescricao ?? ""; }
        }

        /// <summary>
        /// Stores the filters first and then queries, so the captions always describe the call that
        /// filled Recebimentos. pTipoFonte and pExibirContasSemVencimento are passed to Get but not
        /// stored, so no caption reflects them.
        /// </summary>
        public void Filtrar(ClsPeriodo pPeriodo, ClsContasPagarOuReceber.TipoPeriodo pTipoPeriodo,
            TiposLancamentoFonte? pTipoFonte, IFonte pFonte, bool? pCreditoOuDebito, bool? pAtivoOuLiquidado, bool pExibirContasSemVencimento)
        {
            _filtroPeriodo = pPeriodo;
            _filtroTipoPeriodo = pTipoPeriodo;
            _filtroCreditoOuDebito = pCreditoOuDebito;
            _filtroAtivoOuLiquidado = pAtivoOuLiquidado;
            _fonteDescricao = pFonte != null ? pFonte.Descricao : "";
            Recebimentos =
                ClsRelPagamentosRecebimentosItem.Get(pPeriodo, pTipoPeriodo, pTipoFonte, pFonte, pCreditoOuDebito,
                    pAtivoOuLiquidado, pExibirContasSemVencimento);
        }
    }
}

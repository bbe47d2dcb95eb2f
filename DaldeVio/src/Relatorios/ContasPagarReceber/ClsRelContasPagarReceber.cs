/*
 * Builds a report of open payable and receivable installments. Get loads cash accounts with a
 * nonzero balance, then reads unsettled installments from vw_contas_pagar_receber, optionally
 * limited to a due-date period, ordered by due date. Each row becomes an item that keeps a
 * reference back to the report. Items work out their grouping labels and descriptions on every
 * read from the report's AgrupadorVencimento and FormaDetalhamentoItens, so changing those
 * properties changes what every item shows.
 */
using Npgsql;
using NpgsqlTypes;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Text;

namespace DaldeVio.Relatorios.ContasPagarReceber
{
    public class ClsRelContasPagarReceber
    {
        public List<ClsPlanoDeContasItem> Disponibilidades { get; set; }
        public List<ClsRelContasPagarReceberItem> Itens { get; set; }
        public EnumAgrupadorVencimento AgrupadorVencimento { get; set; }
        public EnumFormaDetalhamentoItens FormaDetalhamentoItens { get; set; }
        public ClsPeriodo Periodo { get; set; }
        public string PeriodoDisplay
        {
            // Returns an empty string when there is no period; otherwise both dates use the
            // default DateTime formatting of the current culture.
            get => Periodo != null ? $"{Periodo?.DataInicial} até {Periodo?.DataFinal}" : "";
        }

        public ClsRelContasPagarReceber(List<ClsPlanoDeContasItem> disponibilidades, List<ClsRelContasPagarReceberItem> itens, EnumAgrupadorVencimento agrupadorVencimento, EnumFormaDetalhamentoItens formaDetalhamentoItens, ClsPeriodo periodo)
        {
            Disponibilidades = disponibilidades;
            Itens = itens;
            AgrupadorVencimento = agrupadorVencimento;
            FormaDetalhamentoItens = formaDetalhamentoItens;
            Periodo = periodo;
        }

        public static ClsRelContasPagarReceber Get(EnumAgrupadorVencimento agrupadorVencimento, EnumFormaDetalhamentoItens formaDetalhamentoItens, ClsPeriodo periodo, bool calcularAcrescimos, bool exibirContasSemVencimento)
        {
            // Accounts whose balance is exactly zero are dropped from the list.
            List<ClsPlanoDeContasItem> disponibilidades = ClsDaldeVio.GetPcItensDisponibilidades().FindAll(it => it.Saldo != 0);

            ClsRelContasPagarReceber relContasPagarReceber = new ClsRelContasPagarReceber(disponibilidades, new List<ClsRelContasPagarReceberItem>(), agrupadorVencimento, formaDetalhamentoItens, periodo);

            // The only interpolated text is one of two fixed column names aliased as valor, so the
            // reader below always reads the same column name. Filtering on liquidacao IS NULL
            // keeps only installments not yet settled.
            NpgsqlCommand cmd = new NpgsqlCommand($@"
                    SELECT 
	                    id_pc_lancamento_parcela, 
	                    vencimento, 
	                    credito_ou_debito, 
	                    tipo_recebimento, 
	                    documento,
	                    nome_fonte,
	                    {(calcularAcrescimos ? "valor_ativo" : "valor_parcela")} AS valor
                    FROM 
	                    vw_contas_pagar_receber
                    WHERE 
                        liquidacao IS NULL 
            ");

            // With no period there is no date filter at all, so installments without a due date
            // are returned even when exibirContasSemVencimento is false. The parentheses keep the
            // optional OR inside the date test; without them it would bypass the liquidacao
            // filter.
            if (periodo != null)
            {
                cmd.CommandText += $@"
                    AND 
                        (vencimento BETWEEN @data_inicial AND @data_final{(exibirContasSemVencimento ? " OR vencimento IS NULL" : "")}) ";

                cmd.Parameters.Add("@data_inicial", NpgsqlDbType.Timestamp).Value = periodo.DataInicial;
                cmd.Parameters.Add("@data_final", NpgsqlDbType.Timestamp).Value = periodo.DataFinal;
            }

            // Appended last because ORDER BY must follow every WHERE condition. In PostgreSQL,
            // nulls sort last in ascending order by default, so rows without a due date come at
            // the end.
            cmd.CommandText += @"
                    ORDER BY vencimento;";

            // Runs once per row. A null vencimento becomes a null DateTime? and a null documento
            // becomes an empty string; the other columns are read as non-null values.
            ClsDaldeVio.Banco.ExecutaLeitura(cmd, dr =>
            {                
                relContasPagarReceber.Itens.Add(new ClsRelContasPagarReceberItem(relContasPagarReceber,
                                        dr.GetInt64(dr.GetOrdinal("id_pc_lancamento_parcela")),
                                        !dr.IsDBNull(dr.GetOrdinal("vencimento")) ? (DateTime?)dr.GetDateTime(dr.GetOrdinal("vencimento")) : null,
                                        dr.GetBoolean(dr.GetOrdinal("credito_ou_debito")),
                                        dr.GetString(dr.GetOrdinal("tipo_recebimento")),
                                        dr.IsDBNull(dr.GetOrdinal("documento")) ? "" : dr.GetString(dr.GetOrdinal("documento")),
                                        dr.GetString(dr.GetOrdinal("nome_fonte")),
                                        dr.GetDecimal(dr.GetOrdinal("valor"))));
            });

            return relContasPagarReceber;
        }
    }

    public class ClsRelContasPagarReceberItem
    {
        public ClsRelContasPagarReceber Owner { get; }
        public long IdParcela { get; }
        public DateTime? DataVencimento { get; }
        public bool CreditoOuDebito { get; }
        public string DescricaoPC { get; }
        public string Documento { get; }
        public string DescricaoFonte { get; }
        public decimal Valor { get; }

        /// <summary>
        /// Returns Valor unchanged, whichever direction the installment has.
        /// </summary>
        public decimal ValorCreditoOuDebito 
        { 
            get
            {
                return Valor;
            } 
        }

        /// <summary>
        /// A true flag means credit. For example, Valor 150 with the flag true gives ValorCredito
        /// 150 and ValorDebito 0.
        /// </summary>
        public decimal ValorCredito
        {
            get
            {
                return CreditoOuDebito ? Valor : 0;
            }
        }

        public decimal ValorDebito
        {
            get
            {
                return CreditoOuDebito ? 0 : Valor;
            }
        }
        public string AgrupadorVencimentoDisplay
        {
            get
            {
                // A missing due date maps to null, so that case is matched first. The overdue
                // guard comes before the grouping cases, so any date before today is labelled
                // overdue whatever the grouping is.
                switch (DataVencimento.HasValue ? (Owner.AgrupadorVencimento) : (EnumAgrupadorVencimento?)null)
                {                    
                    case null:
                        {
                            return "* SEM VENCIMENTO";
                        }

                    case EnumAgrupadorVencimento value when DataVencimento.Value.Date < DateTime.Now.Date:
                        {
                            return "* VENCIDOS";
                        }

                    case EnumAgrupadorVencimento.Diario:
                        {
                            return DataVencimento.Value.ToString("dd/MM/yyyy");
                        }

                    case EnumAgrupadorVencimento.Semanal:
                        {
                            // Counts whole weeks from the current moment, truncated toward zero.
                            // For example, a due date 10 days ahead gives 10/7 = 1.43, which
                            // becomes 1, so the range runs from now+7 to now+13 days. Ranges are
                            // therefore anchored on today, not on calendar weeks.
                            int diferencaSemanas = (int)((DataVencimento.Value - DateTime.Now).TotalDays / 7);
                            DateTime inicio = DateTime.Now.AddDays(diferencaSemanas * 7);
                            DateTime fim = inicio.AddDays(6);


                            return inicio.ToString("dd/MM/yyyy") + " à " + fim.ToString("dd/MM/yyyy");
                        }

                    case EnumAgrupadorVencimento.Mensal:
                        {
                            // The month abbreviation comes from the current culture.
                            return DataVencimento.Value.ToString("MMM/yyyy");
                        }

                    default:
                        {
                            // Reached only for an enum value not listed above.
                            throw new Exception("Agrupador de vencimento inválido.");
                        }
                }
            }
        }

        /// <summary>
        /// Supplies the item's grouping key. Extrato uses the installment id, so each installment
        /// forms its own group. NaoDetalhar falls back to the due-date label, which merges all
        /// items of a due-date group.
        /// </summary>
        public string AgrupadorItem
        {
            get
            {
                switch (Owner.FormaDetalhamentoItens)
                {
                    case EnumFormaDetalhamentoItens.CreditoDebito:
                        {
                            return CreditoOuDebito ? "C" : "D";
                        }

                    case EnumFormaDetalhamentoItens.Conta:
                        {
                            return DescricaoPC;
                        }

                    case EnumFormaDetalhamentoItens.Extrato:
                        {
                            return IdParcela.ToString();
                        }

                    case EnumFormaDetalhamentoItens.NaoDetalhar:
                        {
                            return AgrupadorVencimentoDisplay;
                        }

                    default:
                        {
                            throw new Exception("Forma de detalhamento dos itens inválida.");
                        }
                }
            }
        }

        /// <summary>
        /// Conta and Extrato both show DescricaoPC, which Get fills from the tipo_recebimento
        /// column.
        /// </summary>
        public string Descricao
        {
            get
            {
                switch (Owner.FormaDetalhamentoItens)
                {
                    case EnumFormaDetalhamentoItens.CreditoDebito:
                        {
                            return CreditoOuDebito ? "A receber" : "A pagar";
                        }

                    case EnumFormaDetalhamentoItens.Conta:
                    case EnumFormaDetalhamentoItens.Extrato:
                        {
                            return DescricaoPC;
                        }

                    case EnumFormaDetalhamentoItens.NaoDetalhar:
                        {
                            return AgrupadorVencimentoDisplay;
                        }

                    default:
                        {
                            throw new Exception("Forma de detalhamento dos itens inválida.");
                        }
                }
            }
        }

        /// <summary>
        /// Only Extrato adds the source name. The leading newline places it on its own line below
        /// the description.
        /// </summary>
        public string Detalhes
        {
            get
            {
                switch (Owner.FormaDetalhamentoItens)
                {
                    case EnumFormaDetalhamentoItens.Extrato:
                        {
                            return "\n" + DescricaoFonte;
                        }

                    default:
                        {
                            return "";
                        }
                }
            }
        }

        /// <summary>
        /// Parameters share the property names, so each assignment needs this to reach the
        /// property.
        /// </summary>
        public ClsRelContasPagarReceberItem(ClsRelContasPagarReceber Owner, long IdParcela, DateTime? DataVencimento, bool CreditoOuDebito, string DescricaoPC, string Documento, string DescricaoFonte, decimal Valor)
        {
            this.Owner = Owner;
            this.IdParcela = IdParcela;
            this.DataVencimento = DataVencimento;
            this.CreditoOuDebito = CreditoOuDebito;
            this.DescricaoPC = DescricaoPC;
            this.Documento = Documento;
            this.DescricaoFonte = DescricaoFonte;
            this.Valor = Valor;
        }
    }
}

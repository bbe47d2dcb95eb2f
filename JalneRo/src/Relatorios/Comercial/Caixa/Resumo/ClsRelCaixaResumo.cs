/*
 * Builds the cash-register summary report for a filter of operator, terminal, period and closing
 * option, and can print it as a management report on the fiscal printer. The constructor does all
 * the loading: it gathers operations and payment lines from each matching cash session, adds
 * withdrawals, supplies and partial payments of tables or tabs, reads card ledger entries into
 * per-card balances, and then wraps every item in an adapter. The total and per-method properties
 * recompute from those stored lists on each access. Printing reuses those totals and the stored
 * filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Caixa.Resumo;
using JalneRo.Comercial.OutrasOperacoes;
using JalneRo.ImpressoraFiscal;
using JalneRo.Relatorios.Comercial.Caixa.Cancelamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Financeiro.Adm;
using Npgsql;
using DaldeVio.Financeiro.Movimentacao;
using DaldeVio.Financeiro.PlanoDeContas;
using static FenvoVex.ClsStatica;
using JalneRo.Padroes.Componentes;
using JalneRo.Padroes.Componentes.Pagamento;

namespace JalneRo.Relatorios.Comercial.Caixa.Resumo {
    public class ClsRelCaixaResumo {

        /// <summary>
        /// Holds the report's operations together with a flag recording whether cash-session
        /// operations were loaded. Operacoes and OperacoesReparcelamentos throw when the flag is
        /// false, but Sangrias and Suprimentos never check it. This lets withdrawals and supplies
        /// stay readable even when the constructor skipped session operations.
        /// </summary>
        public class RelCaixaResumoOperacoesCollections {
            /// <summary>
            /// Set only through the constructor. It guards the two getters that depend on session
            /// operations having been loaded.
            /// </summary>
            private bool _temOperacoesMovimentacaoCaixaCarregadas = false;
            /// <summary>
            /// Mixes every kind of operation, withdrawals and supplies included. The getters below
            /// split it by Tipo.
            /// </summary>
            private List<IRelCaixaResumoOperacao> _operacoes = new List<IRelCaixaResumoOperacao>();
            /// <summary>
            /// Kept apart from _operacoes so the filters on Tipo never see these items.
            /// </summary>
            private List<IRelCaixaResumoOperacao> _operacoesReparcelamentos = new List<IRelCaixaResumoOperacao>();

            public bool TemOperacoesMovimentacaoCaixaCarregadas { get => _temOperacoesMovimentacaoCaixaCarregadas; }
            /// <summary>
            /// Gift-voucher emissions are held in the list but left out here, so no consumer of
            /// Operacoes, including the totals below, counts them.
            /// </summary>
            public List<IRelCaixaResumoOperacao> Operacoes { get { if (!TemOperacoesMovimentacaoCaixaCarregadas) throw new Exception("As operações das movimentações de caixa não foram carregadas."); return _operacoes.FindAll(it => it.Tipo != EnumTipoOperacaoRelCaixaResumo.EmissaoValePresente); } }
            public List<IRelCaixaResumoOperacao> Sangrias { get => _operacoes.FindAll(it => it.Tipo == EnumTipoOperacaoRelCaixaResumo.Sangria); }
            public List<IRelCaixaResumoOperacao> Suprimentos { get => _operacoes.FindAll(it => it.Tipo == EnumTipoOperacaoRelCaixaResumo.Suprimento); }
            public List<IRelCaixaResumoOperacao> OperacoesReparcelamentos { get { if (!TemOperacoesMovimentacaoCaixaCarregadas) throw new Exception("As operações das movimentações de caixa não foram carregadas."); return _operacoesReparcelamentos; } }

            /// <summary>
            /// Both lists are stored as given, not copied, and a null list is rejected at once. The
            /// flag may be false even when the lists hold items.
            /// </summary>
            public RelCaixaResumoOperacoesCollections(List<IRelCaixaResumoOperacao> pOperacoes, List<IRelCaixaResumoOperacao> pOperacoesReparcelamentos, bool pTemOperacoesMovimentacaoCaixaCarregadas) {
                if (pOperacoes == null) throw new ArgumentNullException(nameof(pOperacoes));
                if (pOperacoesReparcelamentos == null) throw new ArgumentNullException(nameof(pOperacoesReparcelamentos));

                _operacoes = pOperacoes;
                _operacoesReparcelamentos = pOperacoesReparcelamentos;
                _temOperacoesMovimentacaoCaixaCarregadas = pTemOperacoesMovimentacaoCaixaCarregadas;
            }
        }

        /// <summary>
        /// Assigned only at the end of the constructor. The printing method reads it to filter
        /// cancellations.
        /// </summary>
        private ClsRelCaixaResumoFiltros _filtros;
        /// <summary>
        /// Built once in the constructor. The public operation properties all delegate to it.
        /// </summary>
        private RelCaixaResumoOperacoesCollections _operacoesCollections;
        private List<IRelCaixaResumoFormaPagamento> _formasPagamento = new List<IRelCaixaResumoFormaPagamento>();
        /// <summary>
        /// Per-card balances from the financial ledger. Stays empty when no card account items
        /// exist.
        /// </summary>
        private List<IRelCaixaResumoTotal> _cartoesTotais = new List<IRelCaixaResumoTotal>();
        /// <summary>
        /// Left null when no card account items exist, since it is only created inside that branch.
        /// </summary>
        private ClsFinMovimentacao _movimentacaoCartoes;

        public ClsRelCaixaResumoFiltros Filtros { get => _filtros; }

        public List<IRelCaixaResumoOperacao> Operacoes { get => _operacoesCollections.Operacoes; }

        public List<IRelCaixaResumoOperacao> OperacoesReparcelamentos { get => _operacoesCollections.OperacoesReparcelamentos; }

        public List<IRelCaixaResumoOperacao> Sangrias { get => _operacoesCollections.Sangrias; }

        public List<IRelCaixaResumoOperacao> Suprimentos { get => _operacoesCollections.Suprimentos; }

        /// <summary>
        /// One total per operation type, labelled ENTRADAS or SAÍDAS according to the type's
        /// attribute. Reparcelled receipts and payments and voucher emission are always excluded.
        /// Partial payments are filtered by configuration: without the bar/restaurant mode both
        /// partial types are dropped; with it, only the type the constructor can create is kept.
        /// When ComandaOuMesa is true, mesa is excluded and comanda stays.
        /// </summary>
        public List<IRelCaixaResumoTotal> OperacoesTotais {
            get {
                var retorno = new List<IRelCaixaResumoTotal>();

                var tipos = new List<EnumTipoOperacaoRelCaixaResumo>() {
                    EnumTipoOperacaoRelCaixaResumo.RecebimentoReparcelado,
                    EnumTipoOperacaoRelCaixaResumo.PagamentoReparcelado,
                    EnumTipoOperacaoRelCaixaResumo.EmissaoValePresente
                };

                if (!ClsConfigGeral.GetInstancia().AmbienteBarRestauranteHabilitado)
                {
                    tipos.Add(EnumTipoOperacaoRelCaixaResumo.PagamentoParcialMesa);
                    tipos.Add(EnumTipoOperacaoRelCaixaResumo.PagamentoParcialComanda);
                }
                else
                {
                    if (ClsConfigGeral.GetInstancia().ComandaOuMesa)
                        tipos.Add(EnumTipoOperacaoRelCaixaResumo.PagamentoParcialMesa);
                    else
                        tipos.Add(EnumTipoOperacaoRelCaixaResumo.PagamentoParcialComanda);
                }

                // A type with no operations still gets a row, with a sum of zero. Reading
                // Operacoes here throws if session operations were not loaded.
                foreach (var tipo in ClsEnums.GetValuesWithExceptions(tipos.ToArray())) {
                    retorno.Add(new ClsRelCaixaResumoTotal(
                        ClsEnums.GetAttribute<EntradaOuSaidaRelCaixaResumoAttribute>(tipo).EntradaOuSaida ? "ENTRADAS" : "SAÍDAS",
                        ClsEnums.ObterDescricao(tipo),
                        Operacoes.FindAll(op => op.Tipo == tipo).Sum(it => it.ValorTotalLiquidado),
                        null)
                    );
                }

                return retorno;
            }
        }

        public List<IRelCaixaResumoFormaPagamento> FormasPagamento { get => _formasPagamento; }

        /// <summary>
        /// Filters the shared list by payment type and sorts by Data; the cheque, card and Pix
        /// properties below do the same for their own type. Each access builds a new list.
        /// </summary>
        public List<IRelCaixaResumoFormaPagamento> FormasPagamentoDinheiro {
            get {
                var lst = new List<IRelCaixaResumoFormaPagamento>();

                foreach (var item in FormasPagamento) {
                    if (item.TipoFormaPagamento == EnumTipoFormaPagamentoRelCaixaResumo.Dinheiro)
                        lst.Add(item);
                }

                return lst.OrderBy(dt => dt.Data).ToList();
            }
        }

        /// <summary>
        /// Same filtering and date sort as FormasPagamentoDinheiro, applied to cheques.
        /// </summary>
        public List<IRelCaixaResumoFormaPagamento> FormasPagamentoCheque {
            get {
                var lst = new List<IRelCaixaResumoFormaPagamento>();

                foreach (var item in FormasPagamento) {
                    if (item.TipoFormaPagamento == EnumTipoFormaPagamentoRelCaixaResumo.Cheque)
                        lst.Add(item);
                }

                return lst.OrderBy(dt => dt.Data).ToList();
            }
        }

        /// <summary>
        /// Card lines, date-sorted. TemDiferencaCartoes compares their Valor sum against the ledger
        /// card totals.
        /// </summary>
        public List<IRelCaixaResumoFormaPagamento> FormasPagamentoCartao {
            get {
                var lst = new List<IRelCaixaResumoFormaPagamento>();

                foreach (var item in FormasPagamento) {
                    if (item.TipoFormaPagamento == EnumTipoFormaPagamentoRelCaixaResumo.Cartao)
                        lst.Add(item);
                }

                return lst.OrderBy(dt => dt.Data).ToList();
            }
        }

        /// <summary>
        /// Pix lines, sorted by Data like the other per-method lists.
        /// </summary>
        public List<IRelCaixaResumoFormaPagamento> FormasPagamentoPix {
            get {
                var lst = new List<IRelCaixaResumoFormaPagamento>();

                foreach (var item in FormasPagamento) {
                    if (item.TipoFormaPagamento == EnumTipoFormaPagamentoRelCaixaResumo.Pix)
                        lst.Add(item);
                }

                return lst.OrderBy(dt => dt.Data).ToList();
            }
        }

        /// <summary>
        /// One total per payment method, excluding the listed operation-like members of the enum.
        /// Cheques and promissory notes are split by sign: cheques of +100, +50 and -30 give "a
        /// receber" 150 and "a pagar" -30. Other methods get a single net sum of ValorLiquidacao.
        /// </summary>
        public List<IRelCaixaResumoTotal> FormasPagamentoTotais {
            get {
                var retorno = new List<IRelCaixaResumoTotal>();

                var tiposFormasPagamento = ClsEnums.GetValuesWithExceptions(EnumTipoFormaPagamentoRelCaixaResumo.Venda, EnumTipoFormaPagamentoRelCaixaResumo.Devolucao, EnumTipoFormaPagamentoRelCaixaResumo.Recebimento, EnumTipoFormaPagamentoRelCaixaResumo.Pagamento, EnumTipoFormaPagamentoRelCaixaResumo.VendaValePresente, EnumTipoFormaPagamentoRelCaixaResumo.EmissaoValePresente, EnumTipoFormaPagamentoRelCaixaResumo.ValePresente);

                foreach (var tipo in tiposFormasPagamento) {
                    var formasPagamento = FormasPagamento.FindAll(fp => fp.TipoFormaPagamento == tipo);

                    if (tipo == EnumTipoFormaPagamentoRelCaixaResumo.Cheque || tipo == EnumTipoFormaPagamentoRelCaixaResumo.NotaPromissoria) {
                        retorno.Add(new ClsRelCaixaResumoTotal("FORMAS DE PAGAMENTO", ClsRelCaixaResumoOperacaoFormaPagamentoTotal.GetFormaPagamentoToDisplay(tipo) + " a receber", formasPagamento.FindAll(fp => fp.ValorLiquidacao > 0).Sum(it => it.ValorLiquidacao), null));
                        retorno.Add(new ClsRelCaixaResumoTotal("FORMAS DE PAGAMENTO", ClsRelCaixaResumoOperacaoFormaPagamentoTotal.GetFormaPagamentoToDisplay(tipo) + " a pagar", formasPagamento.FindAll(fp => fp.ValorLiquidacao < 0).Sum(it => it.ValorLiquidacao), null));
                    } else {
                        retorno.Add(new ClsRelCaixaResumoTotal("FORMAS DE PAGAMENTO", ClsRelCaixaResumoOperacaoFormaPagamentoTotal.GetFormaPagamentoToDisplay(tipo), formasPagamento.Sum(it => it.ValorLiquidacao), null));
                    }
                }

                return retorno;
            }
        }

        public List<IRelCaixaResumoTotal> CartoesTotais { get => _cartoesTotais; }

        /// <summary>
        /// Builds a flat matrix for display: for each operation, one row per included payment
        /// method, even when zero. Then one Outros row sums lines whose method lies in the excluded
        /// set, and then one row per change line. Reparcelled operations get only the per-method
        /// rows, with no Outros or change rows.
        /// </summary>
        public List<IRelCaixaResumoOperacaoFormaPagamento> FormasPagamentoOperacoes {
            get {
                var retorno = new List<IRelCaixaResumoOperacaoFormaPagamento>();

                var tiposFormasPagamento = ClsEnums.GetValuesWithExceptions(EnumTipoFormaPagamentoRelCaixaResumo.Venda, EnumTipoFormaPagamentoRelCaixaResumo.Devolucao, EnumTipoFormaPagamentoRelCaixaResumo.Recebimento, EnumTipoFormaPagamentoRelCaixaResumo.Pagamento, EnumTipoFormaPagamentoRelCaixaResumo.VendaValePresente, EnumTipoFormaPagamentoRelCaixaResumo.EmissaoValePresente, EnumTipoFormaPagamentoRelCaixaResumo.ValePresente);

                // Reading Operacoes throws if session operations were not loaded, so this property
                // needs that flag.
                foreach (var operacao in Operacoes) {
                    foreach (var tipoFormaPagamento in tiposFormasPagamento) {
                        retorno.Add(new ClsRelCaixaResumoOperacaoFormaPagamentoTotal(operacao, tipoFormaPagamento, operacao.FormasPagamentoRelatorio.FindAll(it => it.TipoFormaPagamento == tipoFormaPagamento).Sum(it => it.Valor), operacao.FormasPagamentoRelatorio.FindAll(it => it.TipoFormaPagamento == tipoFormaPagamento).Sum(it => it.ValorLiquidacao)));
                    }

                    retorno.Add(new ClsRelCaixaResumoOperacaoFormaPagamentoTotal(operacao, EnumTipoFormaPagamentoRelCaixaResumo.Outros, operacao.FormasPagamentoRelatorio.FindAll(fp => !tiposFormasPagamento.Contains(fp.TipoFormaPagamento)).Sum(it => it.Valor), operacao.FormasPagamentoRelatorio.FindAll(fp => !tiposFormasPagamento.Contains(fp.TipoFormaPagamento)).Sum(it => it.ValorLiquidacao)));

                    if (operacao.Trocos != null) {
                        foreach (var item in operacao.Trocos) {
                            // Change lines carry the cash module's enum; both enums have the
                            // same member names, so the value is converted by name.
                            var tipoItem = (EnumTipoFormaPagamentoRelCaixaResumo)Enum.Parse(typeof(EnumTipoFormaPagamentoRelCaixaResumo), item.TipoFormaPagamento.ToString());
                            // Change whose method is among the excluded members is shown as
                            // Outros, matching the aggregate row above.
                            var tipo = tiposFormasPagamento.Contains(tipoItem) ? tipoItem : EnumTipoFormaPagamentoRelCaixaResumo.Outros;

                            retorno.Add(new ClsRelCaixaResumoOperacaoFormaPagamentoTotal(operacao, tipo, item.Valor, item.ValorLiquidacao));
                        }
                    }
                }

                foreach (var operacao in OperacoesReparcelamentos) {
                    foreach (var tipoFormaPagamento in tiposFormasPagamento) {
                        retorno.Add(new ClsRelCaixaResumoOperacaoFormaPagamentoTotal(operacao, tipoFormaPagamento, operacao.FormasPagamentoRelatorio.FindAll(it => it.TipoFormaPagamento == tipoFormaPagamento).Sum(it => it.Valor), operacao.FormasPagamentoRelatorio.FindAll(it => it.TipoFormaPagamento == tipoFormaPagamento).Sum(it => it.ValorLiquidacao)));
                    }
                }

                return retorno;
            }
        }

        public ClsFinMovimentacao MovimentacaoCartoes { get => _movimentacaoCartoes; }

        /// <summary>
        /// The flag is checked first, so the throwing getters are read only when loaded.
        /// Withdrawals, supplies, payment lines or card totals alone also count as movement,
        /// whatever the flag.
        /// </summary>
        public bool TemMovimentacao { get => (_operacoesCollections.TemOperacoesMovimentacaoCaixaCarregadas && (_operacoesCollections.Operacoes.Count > 0 || _operacoesCollections.OperacoesReparcelamentos.Count > 0)) || _operacoesCollections.Sangrias.Count > 0 || _operacoesCollections.Suprimentos.Count > 0 || (_formasPagamento != null && _formasPagamento.Count > 0) || (_cartoesTotais != null && _cartoesTotais.Count > 0); }

        /// <summary>
        /// Compares the ledger's net card balance with the sum of card payment lines' Valor, not
        /// ValorLiquidacao. Any mismatch, however small, yields true.
        /// </summary>
        public bool TemDiferencaCartoes { get => CartoesTotais.Sum(it => it.Valor) != FormasPagamentoCartao.Sum(it => it.Valor); }

        /// <summary>
        /// Loads everything in a fixed order: cash sessions, then withdrawals, supplies, partial
        /// payments and card ledger totals. After that it wraps the results in adapters. When
        /// pCarregarOperacoesMovimentacaoCaixa is false, session operations are skipped but their
        /// payment lines and change are still collected.
        /// </summary>
        public ClsRelCaixaResumo(ClsRelCaixaResumoFiltros pFiltros, bool pCarregarOperacoesMovimentacaoCaixa) {
            var formasPagamento = new List<IRelCaixaResumoFormaPagamento>();
            var operacoes = new List<IRelCaixaResumoOperacao>();
            var operacoesReparcelamentos = new List<IRelCaixaResumoOperacao>();
            // The third argument is true exactly when no terminal filter is given. The last
            // argument passes the loading flag through.
            var caixas = ClsCaixaFull.Get((NpgsqlConnection)null, pFiltros.Operador, pFiltros.EstacaoCaixa == null, pFiltros.EstacaoCaixa, pFiltros.Periodo, pFiltros.OpcaoFinalizacao, false, pCarregarOperacoesMovimentacaoCaixa);

            foreach (var item in caixas) {
                // Each session is summarised on its own; its operations, payment lines and change
                // are then merged into the report-wide lists.
                var caixaResumo = new ClsCaixaResumo(item, pCarregarOperacoesMovimentacaoCaixa, true);

                if (pCarregarOperacoesMovimentacaoCaixa) {
                    operacoes.AddRange(caixaResumo.Operacoes);
                    operacoesReparcelamentos.AddRange(caixaResumo.OperacoesReparcelamentos);
                }

                formasPagamento.AddRange(caixaResumo.FormasPagamento);

                // Change is added as one more payment line, so it takes part in the per-method
                // totals.
                if (caixaResumo.Troco != null)
                    formasPagamento.Add(caixaResumo.Troco);
            }

            var sangrias = ClsOutrasOperacoes.Get(EnumTipoOperacaoOutrasOperacoes.Sangria, pFiltros.Operador, pFiltros.EstacaoCaixa, pFiltros.Periodo, true);

            // Every withdrawal is listed as an operation, inactive ones included.
            operacoes.AddRange(sangrias);

            // Only active withdrawals contribute payment lines, so inactive ones are listed but do
            // not change the per-method totals.
            foreach (var sangria in sangrias.FindAll(it => !it.Inativo)) {
                formasPagamento.AddRange(sangria.FormasPagamento);
            }

            var suprimentos = ClsOutrasOperacoes.Get(EnumTipoOperacaoOutrasOperacoes.Suprimento, pFiltros.Operador, pFiltros.EstacaoCaixa, pFiltros.Periodo, true);

            operacoes.AddRange(suprimentos);

            // Same rule as for withdrawals: inactive supplies are listed but add no payment lines.
            foreach (var suprimento in suprimentos.FindAll(it => !it.Inativo)) {
                formasPagamento.AddRange(suprimento.FormasPagamento);
            }

            var atendimentos = ClsAtendimentoFull.GetFull(true, null, null, null, false, null, null, null, true, false, false, null, null, false, true);

            // Only installments whose time falls inside the period are taken, and both ends of the
            // range are included. The operator and terminal filters apply as to the withdrawals.
            foreach (var pagamentoParcela in atendimentos.SelectMany(it => it.Pagamento.Parcelas).Where(it => it.DataHora >= pFiltros.Periodo.DataInicial && it.DataHora <= pFiltros.Periodo.DataFinal
                && (pFiltros.Operador == null || it.Usuario?.GetId() == pFiltros.Operador.GetId())
                && (pFiltros.EstacaoCaixa == null || pFiltros.EstacaoCaixa.TodosTerminais || it.CaixaEstacao?.GetId() == pFiltros.EstacaoCaixa.GetId()))) {
                // Each installment's owner's owner is the attendance it belongs to. The cast
                // through object gives access to its display fields.
                var atendimento = (ClsAtendimentoFull)(object)pagamentoParcela.GetOwner().GetOwner();
                // The operation type follows ComandaOuMesa. When it is true, the operation is
                // PagamentoParcialComanda, which is the type OperacoesTotais keeps under the
                // bar/restaurant mode. The installment id becomes the code, and its value fills
                // each amount except the two zeros.
                var operacao = new ClsRelCaixaResumoOperacaoGeneric(ClsConfigGeral.GetInstancia().ComandaOuMesa ? EnumTipoOperacaoRelCaixaResumo.PagamentoParcialComanda : EnumTipoOperacaoRelCaixaResumo.PagamentoParcialMesa, true, pagamentoParcela.DataHora, pagamentoParcela.GetId().ToString(), pagamentoParcela.Valor, 0, 0, pagamentoParcela.Valor, pagamentoParcela.Valor, new List<IRelCaixaResumoOperacaoFormaPagamento>(), atendimento.TipoAtendimentoDisplay + " " + atendimento.TituloDisplay, new List<ClsCaixaResumoOperacaoFormaPagamento>());

                EnumTipoFormaPagamentoRelCaixaResumo tipoFormaPagamento;

                // Maps the attendance payment enum onto the report enum. Any unmapped method stops
                // the whole report with an exception naming it.
                switch (pagamentoParcela.FormaPagamento) {
                    case EnumFormasPagamento.Boleto:
                        tipoFormaPagamento = EnumTipoFormaPagamentoRelCaixaResumo.Boleto;
                        break;
                    case EnumFormasPagamento.Cartao:
                        tipoFormaPagamento = EnumTipoFormaPagamentoRelCaixaResumo.Cartao;
                        break;
                    case EnumFormasPagamento.Cheque:
                        tipoFormaPagamento = EnumTipoFormaPagamentoRelCaixaResumo.Cheque;
                        break;
                    case EnumFormasPagamento.Dinheiro:
                        tipoFormaPagamento = EnumTipoFormaPagamentoRelCaixaResumo.Dinheiro;
                        break;
                    case EnumFormasPagamento.Nota_Promissoria:
                        tipoFormaPagamento = EnumTipoFormaPagamentoRelCaixaResumo.NotaPromissoria;
                        break;
                    case EnumFormasPagamento.Pix:
                        tipoFormaPagamento = EnumTipoFormaPagamentoRelCaixaResumo.Pix;
                        break;
                    case EnumFormasPagamento.Outros:
                        tipoFormaPagamento = EnumTipoFormaPagamentoRelCaixaResumo.Outros;
                        break;
                    default:
                        throw new Exception("Forma de pagamento inválida: \"" + pagamentoParcela.FormaPagamentoDisplay + "\".");
                }

                // Each partial payment gets exactly one report payment line, with value and
                // settled value both equal to the installment value.
                operacao.FormasPagamentoRelatorio.Add(new ClsRelCaixaResumoOperacaoFormaPagamentoGeneric(pagamentoParcela.DataHora, "Pagamento parcial " + (atendimento.TemComandaOuMesa ? "da" : "do") + " " + atendimento.TipoAtendimentoDisplay + " " + atendimento.TituloDisplay, operacao.Tipo, tipoFormaPagamento, pagamentoParcela.Valor, pagamentoParcela.Valor));

                operacoes.Add(operacao);
                // The same line is copied into the report-wide payment list, so partial payments
                // count in the per-method totals as well as in the operation matrix.
                formasPagamento.AddRange(operacao.FormasPagamentoRelatorio.Select(formaPagamentoOperacao => new ClsRelCaixaResumoFormaPagamentoGeneric(formaPagamentoOperacao.Data, formaPagamentoOperacao.Descricao, formaPagamentoOperacao.TipoOperacao, formaPagamentoOperacao.TipoFormaPagamento, formaPagamentoOperacao.Valor, formaPagamentoOperacao.ValorLiquidacao)).Cast<IRelCaixaResumoFormaPagamento>().ToList());
            }

            var cartoesTotais = new List<IRelCaixaResumoTotal>();

            // Card balances are only computed when card account items are configured. Otherwise
            // CartoesTotais stays empty and MovimentacaoCartoes stays null.
            if (ClsFinanceiroAdm.GetInstancia().GetCartoesPcItem().Count > 0) {
                var pcItens = new List<ClsPlanoDeContasItem>();
                // The general card account is added alongside the individual card accounts, so its
                // entries are grouped too.
                pcItens.Add(ClsFinanceiroAdm.GetInstancia().GetCartao());
                pcItens.AddRange(ClsFinanceiroAdm.GetInstancia().GetCartoesPcItem());

                // Every fragment appended below ends in AND, so the filters chain in any
                // combination. The finished string always ends in AND.
                var innerSql = "";
                var opcaoFinalizacaoCaixaWhereClause = ComboBoxOpcaoFinalizacao.MontarSql(pFiltros.OpcaoFinalizacao, EnumTipoOperacaoCaixa.QualquerTipo);

                if (pFiltros.EstacaoCaixa != null) {
                    if (!pFiltros.EstacaoCaixa.TodosTerminais) {
                        innerSql += " pc_lancamento.id_caixa_estacao = " + pFiltros.EstacaoCaixa.GetId().ToString() + " AND ";
                    }
                }

                if (pFiltros.Operador != null) {
                    innerSql += " pc_lancamento.id_usuario = " + pFiltros.Operador.GetId().ToString() + " AND ";
                }

                // When a closing-option clause exists, entries with a cash session must have one
                // that satisfies it. Entries without a session pass this part.
                if (!String.IsNullOrWhiteSpace(opcaoFinalizacaoCaixaWhereClause)) {
                    innerSql += @" (pc_lancamento.id_caixa IS NULL OR 
                            EXISTS
                            (SELECT caixa.id_caixa 
                            FROM caixa 
                            WHERE caixa.id_caixa = pc_lancamento.id_caixa ";

                    innerSql += " AND ";
                    innerSql += opcaoFinalizacaoCaixaWhereClause;

                    innerSql += ")) AND ";
                }

                // Added in every case, so only ledger entries linked to a cash session are read.
                innerSql += " pc_lancamento.id_caixa IS NOT NULL AND ";

                _movimentacaoCartoes = new ClsFinMovimentacao(pcItens, pFiltros.Periodo.DataInicial, pFiltros.Periodo.DataFinal, innerSql, ClsFinMovimentacao.FiltroContas.todos, false); // older DaldeVio: FiltroContas.NuncaApresentar; the net balance below needs both positive and negative entries

                // Entries are grouped by account code. Entries marked entrada add and all others
                // subtract: 200 in and 50 out on one card give 150. The first entry of each group
                // supplies the description and account item.
                foreach (var grupo in _movimentacaoCartoes.Itens.GroupBy(it => it.GetPcItem().Codigo)) {
                    cartoesTotais.Add(new ClsRelCaixaResumoTotal("CARTÕES", grupo.First().GetPcItem().Descricao, grupo.Sum(it => it.Valor * (it.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.entrada ? 1 : -1)), grupo.First().GetPcItem()));
                }
            }

            // Stored only after loading completes, so a constructor that throws leaves no partial
            // instance.
            _filtros = pFiltros;
            // Operations are wrapped in adapters, and the loading flag passes through, deciding
            // whether Operacoes may be read.
            _operacoesCollections = new RelCaixaResumoOperacoesCollections(operacoes.Select(it => new ClsRelCaixaResumoOperacaoAdapter(it)).ToList<IRelCaixaResumoOperacao>(), operacoesReparcelamentos.Select(it => new ClsRelCaixaResumoOperacaoAdapter(it)).ToList<IRelCaixaResumoOperacao>(), pCarregarOperacoesMovimentacaoCaixa);

            foreach (var item in formasPagamento)
                _formasPagamento.Add(new ClsRelCaixaResumoFormaPagamentoAdapter(item));

            foreach (var item in cartoesTotais)
                _cartoesTotais.Add(new ClsRelCaixaResumoTotalAdapter(item));
        }

        /// <summary>
        /// Prints payment-method totals, a grand total and the cancellations for the same filters,
        /// sized to the configured column count. The grand total adds every row, so "a pagar"
        /// amounts, being negative, reduce it. The cancellation table is only printed when at least
        /// one cancellation exists.
        /// </summary>
        public void ImprimirFechamentoImpressoraFiscal() {
            var texto = new StringBuilder();
            var cancelamentoso = ClsRelCaixaCancelamento.Get(new ClsRelCaixaCancelamentoFiltros(_filtros.Operador, _filtros.EstacaoCaixa, _filtros.Periodo, _filtros.OpcaoFinalizacao));

            var numColunas = ClsConfigNegociacao.GetInstancia().NColunasPadraoImpressoraFiscal;
            texto.AppendLine(ClsString.FillOrSubstring("FORMAS DE PAGAMENTO", numColunas, HorizontalAlignment.Center));
            //add o texto para formas de pagamento
            var total = new decimal();

            foreach (var item in FormasPagamentoTotais) {
                texto.AppendLine(CarregarLinha(numColunas, item.Descricao, item.Valor.ToString("0.00")));

                total += item.Valor;
            }

            texto.AppendLine(CarregarLinha(numColunas, "TOTAL", total.ToString("0.00")));
            texto.AppendLine();
            texto.AppendLine(ClsString.FillOrSubstring("OUTROS TOTALIZADORES", numColunas, HorizontalAlignment.Center));
            texto.AppendLine(CarregarLinha(numColunas, "Cancelamento", cancelamentoso.ValorTotalCancelamentos.ToString("0.00")));

            if (cancelamentoso.Cancelamentos.Count > 0) {
                // Column widths in percent of the line; they add up to 100.
                var tamanhoColunas = new int[] { 23, 12, 35, 30 };

                for (int i = 0; i < tamanhoColunas.Length; i++) {
                    // Integer division rounds each width down. With 48 columns this gives 11, 5,
                    // 16 and 14, four short of the line.
                    tamanhoColunas[i] = (tamanhoColunas[i] * numColunas / 100);
                }

                // The last column absorbs the rounding: 46 minus 48 is -2, so 14 becomes 16 and
                // the row fills exactly 48 columns.
                tamanhoColunas[tamanhoColunas.Length - 1] -= (tamanhoColunas.Sum() - numColunas);

                texto.AppendLine();
                texto.AppendLine(ClsString.FillOrSubstring("CANCELAMENTOS", numColunas, HorizontalAlignment.Center));
                texto.Append(ClsString.FillOrSubstring("CODIGO", tamanhoColunas[0], HorizontalAlignment.Left));
                texto.Append(ClsString.FillOrSubstring("TIPO", tamanhoColunas[1], HorizontalAlignment.Left));
                texto.Append(ClsString.FillOrSubstring("DATA", tamanhoColunas[2], HorizontalAlignment.Left));
                texto.Append(ClsString.FillOrSubstring("VALOR CANC.", tamanhoColunas[3], HorizontalAlignment.Right));
                texto.AppendLine();

                foreach (var item in cancelamentoso.Cancelamentos) {
                    texto.Append(ClsString.FillOrSubstring(item.CodVenda.ToString(), tamanhoColunas[0], HorizontalAlignment.Left));
                    texto.Append(ClsString.FillOrSubstring(item.ParcialOuTotal ? "P" : "T", tamanhoColunas[1], HorizontalAlignment.Left));
                    texto.Append(ClsString.FillOrSubstring(item.DataVenda.ToString("dd/MM/yy HH:mm"), tamanhoColunas[2], HorizontalAlignment.Left));
                    texto.Append(ClsString.FillOrSubstring(item.ValorCancelamento.ToString("0.00"), tamanhoColunas[3], HorizontalAlignment.Right));
                    texto.AppendLine();
                }

                texto.AppendLine(CarregarLinha(numColunas, "TOTAL", cancelamentoso.ValorTotalCancelamentos.ToString("0.00")));
                texto.AppendLine();
                texto.AppendLine(ClsString.FillOrSubstring("* CODIGO: Codigo da Movimentacao de Caixa", numColunas, HorizontalAlignment.Left));
                texto.AppendLine(ClsString.FillOrSubstring("* TIPO: T - Total    P - Parcial", numColunas, HorizontalAlignment.Left));
            }

            JalneRo.ImpressoraFiscal.ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(ImpressoraFiscalFramework.EnumRelatorioGerencial.RESUMO_CAIXA, texto.ToString());
        }

        /// <summary>
        /// Left-aligns the description in the space left after the value and one separating space.
        /// With 48 columns and "150.00" the description gets 41 columns, giving 41 + 1 + 6 = 48.
        /// </summary>
        private string CarregarLinha(int pNumColunas, string pDescricao, string pValor) {
            //Carrega a descrição com base no tamanho do papel
            var desc = ClsString.FillOrSubstring(pDescricao, (pNumColunas - 1) - pValor.Length, HorizontalAlignment.Left);

            //Monta o texto com a Descrição e o Valor
            var texto = desc + " " + pValor;

            //Retorna o texto formatado
            return texto;
        }
    }
}

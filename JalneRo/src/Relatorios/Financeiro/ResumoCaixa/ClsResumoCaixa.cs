/*
 * Builds a cash-register summary for a period from one loaded financial movement. The static Get
 * first checks that the automatic chart-of-accounts entries exist. It then loads the movement with
 * a SQL filter built from station, operator and closing option, sums deactivated sales in a
 * separate parameterized query, and passes everything to the constructor. Entradas, Saidas and
 * FormasPagamento each build a new fixed-position list on every read by walking all movement items
 * and matching each account code against the codes from the ClsFinanceiroAdm singleton.
 * FormasPagamento also refills the shared card list, so CartoesDetalhado and
 * ExibirCartoesDetalhado only reflect the latest FormasPagamento read.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using System;
using System.Collections.Generic;
using System.Data.Common;
using JalneRo.Comercial.Caixa;
using JalneRo.Financeiro.Adm;
using JalneRo.Padroes;
using JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.ResumoCaixa;
using JalneRo.Padroes.Componentes;
using JalneRo.Cadastros.CartaoFidelidade;
using DaldeVio.Financeiro.PlanoDeContas;

using NpgsqlTypes;
using System.Linq;
using JalneRo.Administrativo.Usuario;
using Npgsql;
using DaldeVio.Financeiro.Movimentacao;
using System.Text;

namespace JalneRo.Relatorios.Financeiro.ResumoCaixa
{
    /// <summary>
    /// Holds the filters and the loaded movement; every total is computed on demand from
    /// _movimentacao, and the card breakdown is the only computed state kept between calls.
    /// </summary>
    public class ClsResumoCaixa : IResumoCaixa
    {
        /// <summary>
        /// Indexes into the list returned by Entradas; they must stay in the same order as the
        /// items created in that getter, or totals land under the wrong label.
        /// </summary>
        public const int POS_ENTRADAS_SUPRIMENTO = 0;
        public const int POS_ENTRADAS_VENDAS_A_VISTA = 1;
        public const int POS_ENTRADAS_VENDAS_A_PRAZO = 2;
        public const int POS_ENTRADAS_RECEBIMENTOS = 3;
        public const int POS_ENTRADAS_DESCONTOS_RECEBIDOS = 4;

        /// <summary>
        /// Indexes into the list returned by Saidas, in the same order as its initializer.
        /// </summary>
        public const int POS_SAIDAS_SANGRIAS = 0;
        public const int POS_SAIDAS_DEVOLUCOES = 1;
        public const int POS_SAIDAS_PAGAMENTOS = 2;
        public const int POS_SAIDAS_PAGAMENTOS_A_REALIZAR = 3;
        public const int POS_SAIDAS_DESCONTOS_CONCEDIDOS = 4;

        /// <summary>
        /// Indexes into FormasPagamento; positions 5 to 7 are the payable variants whose labels end
        /// in " a Pagar" and whose values are stored negated.
        /// </summary>
        public const int POS_FORMA_PAGAMENTO_DINHEIRO = 0;
        public const int POS_FORMA_PAGAMENTO_CHEQUE = 1;
        public const int POS_FORMA_PAGAMENTO_CARTAO = 2;
        public const int POS_FORMA_PAGAMENTO_NOTA_PROMISSORIA_RECEBER = 3;
        public const int POS_FORMA_PAGAMENTO_BOLETO_RECEBER = 4;
        public const int POS_FORMA_PAGAMENTO_NOTA_PROMISSORIA_PAGAR = 5;
        public const int POS_FORMA_PAGAMENTO_BOLETO_PAGAR = 6;
        public const int POS_FORMA_PAGAMENTO_CHEQUE_PAGAR = 7;

        /// <summary>
        /// Operador que que será filtrado no relatório. Pode ser nulo.
        /// </summary>
        private ClsUsuario _operador = null;

        /// <summary>
        /// Estação de caixa que será filtrada no relatório. Pode ser nulo.
        /// </summary>
        private ClsConfigNegociacaoCaixa _estacaoCaixa = null;

        /// <summary>
        /// Data e hora inicial do período (data inicial do filtro)
        /// </summary>
        private DateTime _dataInicialPeriodo;

        /// <summary>
        /// Data e hora final do período (data final do filtro)
        /// </summary>
        private DateTime _dataFinalPeriodo;

        /// <summary>
        /// ClsFinMovimentacao com todas as movimentações do período.
        /// </summary>
        private ClsFinMovimentacao _movimentacao;
        /// <summary>
        /// Filled from the deactivated-sales query in Get and only exposed as is; these values take
        /// no part in the totals computed from the movement.
        /// </summary>
        private decimal _totalVendasDesativadas = 0M;
        private long _qtdVendasDesativadas = 0;
        /// <summary>
        /// Stored and returned as is; the actual filtering by this option happens in the SQL built
        /// by Get, so changing it later does not reload the movement.
        /// </summary>
        private OpcaoFinalizacaoCaixaFiltro _opcaoFinalizacao;
        /// <summary>
        /// Lista de cartões detalhada.
        /// </summary>
        readonly List<IResumoCaixaItem> _cartoesDetalhado = new List<IResumoCaixaItem>();
        
        /// <summary>
        /// Construtor da classe
        /// </summary>
        /// <param name="pOperador">Operador que que será filtrado no relatório. Pode ser nulo.</param>
        /// <param name="pEstacaoCaixa">Estação de caixa que será filtrada no relatório. Pode ser nulo.</param>
        /// <param name="pDataInicialPeriodo">Data e hora que especifica o início do período</param>
        /// <param name="pDataFinalPeriodo">Data e hora que especifica o fim do período</param>
        /// <param name="pMovimentacao">Movimentação a ser analisada.</param>
        /// <param name="pTotalVendasDesativadas">Total de vendas desativadas.</param>
        /// <param name="pQtdVendasDesativadas">Quantidade de vendas desativadas.</param>
        /// <param name="pOpcaoFinalizacao">Opção de finalização das vendas do caixa a ser buscada (Finalizado / Cancelado / Ambos).</param>
        public ClsResumoCaixa(ClsUsuario pOperador, ClsConfigNegociacaoCaixa pEstacaoCaixa,
            DateTime pDataInicialPeriodo, DateTime pDataFinalPeriodo, ClsFinMovimentacao pMovimentacao,
            decimal pTotalVendasDesativadas, long pQtdVendasDesativadas, 
            OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao)
        {
            // Rejecting a null movement here lets every getter iterate _movimentacao.Itens without
            // its own null check.
            if (pMovimentacao == null) throw new Exception("Movimentação não informada.");

            _operador = pOperador;
            _estacaoCaixa = pEstacaoCaixa;
            _dataInicialPeriodo = pDataInicialPeriodo;
            _dataFinalPeriodo = pDataFinalPeriodo;
            _movimentacao = pMovimentacao;
            _totalVendasDesativadas = pTotalVendasDesativadas;
            _qtdVendasDesativadas = pQtdVendasDesativadas;
            _opcaoFinalizacao = pOpcaoFinalizacao;
        }

        /// <summary>
        /// Campo com o operador informado no construtor. Pode ser nulo.
        /// </summary>
        public ClsUsuario Operador
        {
            get
            {
                return _operador;
            }
            set
            {
                // Changing the operator after construction only changes NomeOperador; the movement
                // already loaded keeps the filter it was built with.
                _operador = value;
            }
        }

        /// <summary>
        /// Campo com o nome do operador.
        /// </summary>
        public string NomeOperador
        {
            get
            {
                // A null operator means the report was not filtered by operator, so an empty name
                // is shown.
                if (_operador == null)
                    return "";
                return _operador.Nome;
            }
        }

        /// <summary>
        /// Campo com a estação de caixa informada no construtor. Pode ser nulo.
        /// </summary>
        public ClsConfigNegociacaoCaixa EstacaoCaixa
        {
            get
            {
                return _estacaoCaixa;
            }
            set
            {
                // Like Operador, replacing the station does not refilter the movement already
                // loaded.
                _estacaoCaixa = value;
            }
        }

        /// <summary>
        /// Campo com o nome da estação de caixa.
        /// </summary>
        public string NomeEstacao
        {
            get
            {
                // A null station means no station filter, shown as an empty name.
                if (_estacaoCaixa == null)
                    return "";
                return _estacaoCaixa.NomeEstacao;
            }
        }

        /// <summary>
        /// Campo com a data inicial informada no construtor.
        /// </summary>
        public DateTime DataInicialPeriodo
        {
            get
            {
                return _dataInicialPeriodo;
            }
        }

        /// <summary>
        /// Campo com a data final informada no construtor.
        /// </summary>
        public DateTime DataFinalPeriodo
        {
            get
            {
                return _dataFinalPeriodo;
            }
        }

        /// <summary>
        /// Each item is classified by the first branch it matches: supply, received discount, sale
        /// origin, received interest or fines on an entry, and finally receipt launches. An item
        /// that matches an earlier code is never counted again by a later branch.
        /// </summary>
        public List<IResumoCaixaItem> Entradas
        {
            get
            {
                List<IResumoCaixaItem> entradas = new List<IResumoCaixaItem>
                {
                    new ClsResumoCaixaItem("Suprimentos", 0.0M, EnumTipoResumo.Entradas),
                    new ClsResumoCaixaItem("Vendas a vista", 0.0M, EnumTipoResumo.Entradas),
                    new ClsResumoCaixaItem("Vendas a prazo", 0.0M, EnumTipoResumo.Entradas),
                    new ClsResumoCaixaItem("Recebimentos", 0.0M, EnumTipoResumo.Entradas),
                    new ClsResumoCaixaItem("Descontos recebidos", 0.0M, EnumTipoResumo.Entradas),
                };
                foreach (ClsFinMovimentacaoItem cta in _movimentacao.Itens)
                {
                    if (cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetSuprimento().Codigo)
                    {
                        AdicionarValor(entradas, POS_ENTRADAS_SUPRIMENTO, cta.Valor, cta);
                    }
                    else if (cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetDescontoRecebido().Codigo)
                    {
                        AdicionarValor(entradas, POS_ENTRADAS_DESCONTOS_RECEBIDOS, cta.Valor, cta);
                    }
                    else if (cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetVendaOrigem().Codigo)
                    {
                        // Collects the other items of the same launch (same launch id, excluding
                        // the sale line itself); these sibling legs carry the amounts that split
                        // the sale into cash and installment parts.
                        List<ClsFinMovimentacaoItem> itensLancamento = _movimentacao.Itens.FindAll(it =>
                            it.GetIdLancamento() == cta.GetIdLancamento() && it != cta
                        );
                        // vista and prazo add up the positive legs by type; adicionais adds up the
                        // negative ones, which are later taken off the sale totals.
                        decimal vista = 0, prazo = 0, adicionais = 0;
                        foreach (var item in itensLancamento)
                        {
                            // Received surcharge legs are skipped, so a surcharge never inflates
                            // the cash or installment sale value.
                            if (item.GetPcItem().Codigo != ClsFinanceiroAdm.GetInstancia().GetAcrescimoRecebido().Codigo)
                            {
                                // The flag makes CarregarValor keep the leg's sign for credit
                                // items that are not DreOuBp, for non-credit DreOuBp items, and
                                // for non-credit items that are neither flutuante nor DreOuBp. It
                                // negates credit DreOuBp items and non-credit flutuante
                                // non-DreOuBp items before the exit flip.
                                decimal valor = CarregarValor(item, item.GetPcItem().CreditoOuDebito && item.GetPcItem().Flutuante && !item.GetPcItem().DreOuBp
                                    || (item.GetPcItem().CreditoOuDebito && !item.GetPcItem().Flutuante && !item.GetPcItem().DreOuBp)
                                    || (!item.GetPcItem().CreditoOuDebito && item.GetPcItem().DreOuBp)
                                    || (!item.GetPcItem().CreditoOuDebito && !item.GetPcItem().Flutuante && !item.GetPcItem().DreOuBp));

                                // A leg of exactly zero falls into adicionais, where it changes
                                // nothing.
                                if (valor > 0)
                                {
                                    // Detail rows are added per leg right away, while the Valor
                                    // totals are only raised after the netting below.
                                    if (IdentificarAVistaOuAPrazo(item, itensLancamento))
                                    {
                                        vista += valor;
                                        ((ClsResumoCaixaItem)entradas[POS_ENTRADAS_VENDAS_A_VISTA]).ItensDetalhados.Add(new ClsResumoCaixaItemDetalhado(valor, item, (ClsResumoCaixaItem)entradas[POS_ENTRADAS_VENDAS_A_VISTA]));
                                    }
                                    else
                                    {
                                        prazo += valor;
                                        ((ClsResumoCaixaItem)entradas[POS_ENTRADAS_VENDAS_A_PRAZO]).ItensDetalhados.Add(new ClsResumoCaixaItemDetalhado(valor, item, (ClsResumoCaixaItem)entradas[POS_ENTRADAS_VENDAS_A_PRAZO]));
                                    }
                                }
                                else
                                {
                                    adicionais += valor;
                                }
                            }
                        }
                        // Turns the summed negative legs into a positive amount to subtract.
                        // Example: legs prazo 80, vista 30 and one of -10 give adicionais 10. The
                        // a prazo total gets 70 plus a -10 detail linked to the sale line,
                        // adicionais drops to 0, and the a vista total gets 30.
                        adicionais *= -1;
                        // Deductions come out of the installment part first. When they reach or
                        // exceed it, the a prazo total gets nothing from this sale and the
                        // remainder moves on to the cash part. Example: prazo 5 and adicionais 10
                        // leave 5 to subtract from vista.
                        if (prazo > adicionais)
                        {
                            entradas[POS_ENTRADAS_VENDAS_A_PRAZO].Valor += prazo - adicionais;
                            // The negative detail row, linked to the sale line cta, keeps the
                            // detail rows in step with the net amount added to the total.
                            if (adicionais > 0)
                                ((ClsResumoCaixaItem)entradas[POS_ENTRADAS_VENDAS_A_PRAZO]).ItensDetalhados.Add(new ClsResumoCaixaItemDetalhado(adicionais * -1, cta, (ClsResumoCaixaItem)entradas[POS_ENTRADAS_VENDAS_A_PRAZO]));
                            adicionais = 0;
                        }
                        else
                        {
                            adicionais -= prazo;
                        }
                        // When there is no cash part, any leftover deduction is dropped instead of
                        // being carried further.
                        if (vista > 0)
                        {
                            entradas[POS_ENTRADAS_VENDAS_A_VISTA].Valor += vista - adicionais;
                            if (adicionais > 0)
                                ((ClsResumoCaixaItem)entradas[POS_ENTRADAS_VENDAS_A_VISTA]).ItensDetalhados.Add(new ClsResumoCaixaItemDetalhado(adicionais * -1, cta, (ClsResumoCaixaItem)entradas[POS_ENTRADAS_VENDAS_A_VISTA]));
                        }
                    }
                    else if ((cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetJurosRecebidos().Codigo ||
                        cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetMultasRecebidas()?.Codigo)
                        && cta.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.entrada)
                    {
                        // Received interest or fines count as receipts only on entries. The ?.
                        // lets a missing fines account avoid throwing here.
                        AdicionarValor(entradas, POS_ENTRADAS_RECEBIMENTOS, cta.Valor, cta);
                    }
                    else
                    {
                        // A credit, flutuante, non-DreOuBp item on an exit marks its launch as a
                        // receipt; the value received comes from the other legs of that launch,
                        // not from this item.
                        if (cta.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.saida 
                            && cta.GetPcItem().CreditoOuDebito 
                            && cta.GetPcItem().Flutuante 
                            && !cta.GetPcItem().DreOuBp)
                        {
                            List<ClsFinMovimentacaoItem> itensLancamento = _movimentacao.Itens.FindAll(it =>
                                it.GetIdLancamento() == cta.GetIdLancamento() && it != cta
                            );
                            decimal valorLancado = 0.0M;
                            // Starts at 1 for the current marker. Each sibling that is also a
                            // marker adds 1, because the outer loop visits every marker of the
                            // launch and the per-visit share must add up to the launch amount only
                            // once.
                            decimal qtdItensAplicam = 1.0M;

                            List<ClsResumoCaixaItemDetalhado> matrizItensAplicadosNoCaixa = new List<ClsResumoCaixaItemDetalhado>();
                            foreach (var item in itensLancamento)
                            {
                                // Only legs that are not both credit and flutuante, or that are
                                // DreOuBp, carry the received money; marker-type legs are left out
                                // of the value.
                                if (!(item.GetPcItem().CreditoOuDebito && item.GetPcItem().Flutuante) || item.GetPcItem().DreOuBp)
                                {
                                    // The sign flag is true for credit non-flutuante non-DreOuBp,
                                    // non-credit DreOuBp, and non-credit non-flutuante non-DreOuBp
                                    // legs; any other leg reaching here is negated first.
                                    var valor = CarregarValor(item, item.GetPcItem().CreditoOuDebito && !item.GetPcItem().Flutuante && !item.GetPcItem().DreOuBp
                                        || (!item.GetPcItem().CreditoOuDebito && item.GetPcItem().DreOuBp)
                                        || (!item.GetPcItem().CreditoOuDebito && !item.GetPcItem().Flutuante && !item.GetPcItem().DreOuBp));
                                    valorLancado += valor;
                                    matrizItensAplicadosNoCaixa.Add(new ClsResumoCaixaItemDetalhado(valor, item, null));
                                }
                                if (item.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.saida
                                    && item.GetPcItem().CreditoOuDebito
                                    && item.GetPcItem().Flutuante
                                    && !item.GetPcItem().DreOuBp)
                                {
                                    qtdItensAplicam++;
                                }
                            }
                            // Example: one launch with two marker legs and one money leg of 100 is
                            // visited twice. Each visit has qtdItensAplicam 2 and adds 50, so the
                            // receipts total rises by 100 in all. Launches netting to zero or less
                            // add nothing.
                            if (valorLancado > 0)
                            {
                                entradas[POS_ENTRADAS_RECEBIMENTOS].Valor += valorLancado / qtdItensAplicam;

                                foreach (ClsResumoCaixaItemDetalhado itemAInserir in matrizItensAplicadosNoCaixa)
                                {
                                    // Detail rows are merged by item id, so the repeated visits to
                                    // one launch add their shares onto a single row per leg
                                    // instead of duplicating it.
                                    ClsResumoCaixaItemDetalhado itemInserido = ((ClsResumoCaixaItem)entradas[POS_ENTRADAS_RECEBIMENTOS]).ItensDetalhados.Find(it => it.GetItem().GetIdItem() == itemAInserir.GetItem().GetIdItem());
                                    if (itemInserido == null)
                                    {
                                        ((ClsResumoCaixaItem)entradas[POS_ENTRADAS_RECEBIMENTOS]).ItensDetalhados.Add(new ClsResumoCaixaItemDetalhado((itemAInserir.Valor / qtdItensAplicam), itemAInserir.GetItem(), (ClsResumoCaixaItem)entradas[POS_ENTRADAS_RECEBIMENTOS]));
                                    }
                                    else
                                    {
                                        itemInserido.Valor += (itemAInserir.Valor / qtdItensAplicam);
                                    }
                                }

                            }
                        }
                    }
                }

                return entradas;
            }
        }

        /// <summary>
        /// Classified by first match: sangria, devolution, granted discount, received interest on
        /// an exit, payment launches, payable instruments registered as entries, and finally plain
        /// credit exits that belong to no other kind of launch.
        /// </summary>
        public List<IResumoCaixaItem> Saidas
        {
            get
            {
                List<IResumoCaixaItem> saidas = new List<IResumoCaixaItem>
                {
                    new ClsResumoCaixaItem("Sangrias", 0.0M, EnumTipoResumo.Saidas),
                    new ClsResumoCaixaItem("Devoluções", 0.0M, EnumTipoResumo.Saidas),
                    new ClsResumoCaixaItem("Pagamentos", 0.0M, EnumTipoResumo.Saidas),
                    new ClsResumoCaixaItem("Pagamentos a realizar", 0.0M, EnumTipoResumo.Saidas),
                    new ClsResumoCaixaItem("Descontos concedidos", 0.0M, EnumTipoResumo.Saidas),
                };

                foreach (ClsFinMovimentacaoItem cta in _movimentacao.Itens)
                {
                    if (cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetSangria().Codigo)
                    {
                        AdicionarValor(saidas, POS_SAIDAS_SANGRIAS, cta.Valor, cta);
                    }
                    else if (cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetDevolucao().Codigo)
                    {
                        AdicionarValor(saidas, POS_SAIDAS_DEVOLUCOES, cta.Valor, cta);
                    }
                    else if (cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetDescontoConcedido().Codigo)
                    {
                        AdicionarValor(saidas, POS_SAIDAS_DESCONTOS_CONCEDIDOS, cta.Valor, cta);
                    }
                    else if (cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetJurosRecebidos().Codigo &&
                        cta.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.saida)
                    {
                        // The received-interest account used on an exit is treated as a payment
                        // made.
                        AdicionarValor(saidas, POS_SAIDAS_PAGAMENTOS, cta.Valor, cta);
                    }
                    else
                    {
                        // Mirrors the receipt logic in Entradas, with a non-credit, flutuante,
                        // non-DreOuBp exit as the payment marker; the launch's other legs give the
                        // paid value.
                        if (cta.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.saida && !cta.GetPcItem().CreditoOuDebito && cta.GetPcItem().Flutuante && !cta.GetPcItem().DreOuBp)
                        {
                            List<ClsFinMovimentacaoItem> itensLancamento = _movimentacao.Itens.FindAll(it =>
                                it.GetIdLancamento() == cta.GetIdLancamento() && it != cta
                            );
                            decimal valorLancado = 0.0M;
                            // Starts at 1 for this marker and grows for each sibling marker, so a
                            // launch visited once per marker is split evenly and counted once
                            // overall.
                            decimal qtdItensAplicam = 1.0M;

                            List<ClsResumoCaixaItemDetalhado> matrizItensAplicadosNoCaixa = new List<ClsResumoCaixaItemDetalhado>();                           

                            foreach (var item in itensLancamento)
                            {
                                // Legs that are not non-credit flutuante, or that are DreOuBp,
                                // carry the paid money; the marker legs are skipped.
                                if (!(!item.GetPcItem().CreditoOuDebito && item.GetPcItem().Flutuante) || item.GetPcItem().DreOuBp)
                                {
                                    // Here only credit DreOuBp legs keep their sign; every other
                                    // leg is negated before CarregarValor applies the exit flip.
                                    var valor = CarregarValor(item, item.GetPcItem().CreditoOuDebito && item.GetPcItem().DreOuBp);
                                    valorLancado += valor;
                                    matrizItensAplicadosNoCaixa.Add(new ClsResumoCaixaItemDetalhado(valor, item, null));
                                }
                                if (item.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.saida
                                    && !item.GetPcItem().CreditoOuDebito
                                    && item.GetPcItem().Flutuante
                                    && !item.GetPcItem().DreOuBp)
                                {
                                    qtdItensAplicam++;
                                }                              
                            }
                            // Same even split as in Entradas. Example: three marker legs and a 90
                            // leg add 30 on each of three visits, so the payments total rises by
                            // 90.
                            if(valorLancado > 0)
                            {
                                saidas[POS_SAIDAS_PAGAMENTOS].Valor += valorLancado / qtdItensAplicam;

                                foreach (ClsResumoCaixaItemDetalhado itemAInserir in matrizItensAplicadosNoCaixa)
                                {
                                    // Merging by item id keeps one detail row per leg across the
                                    // repeated visits of the same launch.
                                    ClsResumoCaixaItemDetalhado itemInserido =((ClsResumoCaixaItem)saidas[POS_SAIDAS_PAGAMENTOS]).ItensDetalhados.Find(it => it.GetItem().GetIdItem() == itemAInserir.GetItem().GetIdItem());
                                    if(itemInserido == null)
                                    {
                                        ((ClsResumoCaixaItem)saidas[POS_SAIDAS_PAGAMENTOS]).ItensDetalhados.Add(new ClsResumoCaixaItemDetalhado((itemAInserir.Valor / qtdItensAplicam), itemAInserir.GetItem(), (ClsResumoCaixaItem)saidas[POS_SAIDAS_PAGAMENTOS]));
                                    }
                                    else
                                    {
                                        itemInserido.Valor += (itemAInserir.Valor / qtdItensAplicam);
                                    }
                                }                               
                            }
                        }
                        else if (cta.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.entrada && (
                            cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaPagar().Codigo ||
                            cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetBoletoPagar().Codigo ||
                            cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetChequePagar().Codigo
                            ))
                        {
                            // Promissory notes, boletos and cheques payable recorded as entries
                            // count as amounts still to be paid.
                            AdicionarValor(saidas, POS_SAIDAS_PAGAMENTOS_A_REALIZAR, cta.Valor, cta);
                        }
                        else
                        {
                            // Fallback for credit, non-flutuante, non-DreOuBp exits, excluding
                            // supply, which count as direct payments.
                            if (cta.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.saida &&
                                cta.GetPcItem().CreditoOuDebito && 
                                !cta.GetPcItem().Flutuante && !cta.GetPcItem().DreOuBp &&
                                cta.GetPcItem().Codigo != ClsFinanceiroAdm.GetInstancia().GetSuprimento().Codigo)
                            {
                                // Skipped when the same launch holds a sale, sangria, devolution,
                                // granted discount, received interest or payment-marker item;
                                // those launches are handled through the branches for those other
                                // items.
                                if (!_movimentacao.Itens.Exists(it =>
                                    it.GetIdLancamento() == cta.GetIdLancamento() && it != cta &&
                                    (it.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetVendaOrigem().Codigo ||
                                    it.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetSangria().Codigo ||
                                    it.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetDevolucao().Codigo ||
                                    it.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetDescontoConcedido().Codigo ||
                                    it.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetJurosRecebidos().Codigo ||
                                    (it.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.saida && !it.GetPcItem().CreditoOuDebito && it.GetPcItem().Flutuante && !it.GetPcItem().DreOuBp))))
                                {
                                    AdicionarValor(saidas, POS_SAIDAS_PAGAMENTOS, cta.Valor, cta);
                                }
                            }
                        }
                    }
                }

                return saidas;
            }
        }

        /// <summary>
        /// Net total per payment form. Exit amounts are negated, so each position holds money in
        /// minus money out for that form.
        /// </summary>
        public List<IResumoCaixaItem> FormasPagamento
        {
            get
            {
                // Labels come from the payment-form config singleton. The receivable and payable
                // positions are prefixed by GetDescricaoEntradaFormaPagamento, and the payable
                // ones also get " a Pagar".
                ClsConfigFormaPagamento config = ClsConfigFormaPagamento.GetInstancia();

                List<IResumoCaixaItem> formas = new List<IResumoCaixaItem>
                {
                    new ClsResumoCaixaItem(config.DescricaoDinheiro, 0.0M, EnumTipoResumo.TotaisFormaPagamento),
                    new ClsResumoCaixaItem(config.DescricaoCheque, 0.0M, EnumTipoResumo.TotaisFormaPagamento),
                    new ClsResumoCaixaItem(config.DescricaoCartao, 0.0M, EnumTipoResumo.TotaisFormaPagamento),
                    new ClsResumoCaixaItem(GetDescricaoEntradaFormaPagamento(config.DescricaoCrediario), 0.0M, EnumTipoResumo.TotaisFormaPagamento),
                    new ClsResumoCaixaItem(GetDescricaoEntradaFormaPagamento(config.DescricaoBoleto), 0.0M, EnumTipoResumo.TotaisFormaPagamento),
                    new ClsResumoCaixaItem(GetDescricaoEntradaFormaPagamento(config.DescricaoCrediario) + " a Pagar", 0.0M, EnumTipoResumo.TotaisFormaPagamento),
                    new ClsResumoCaixaItem(GetDescricaoEntradaFormaPagamento(config.DescricaoBoleto) + " a Pagar", 0.0M, EnumTipoResumo.TotaisFormaPagamento),
                    new ClsResumoCaixaItem(GetDescricaoEntradaFormaPagamento(config.DescricaoCheque) + " a Pagar", 0.0M, EnumTipoResumo.TotaisFormaPagamento)
                };
                // Clearing first keeps repeated reads from adding the same card amounts to the
                // shared breakdown twice.
                _cartoesDetalhado.Clear();
                decimal valorItem;
                foreach (ClsFinMovimentacaoItem cta in _movimentacao.Itens)
                {
                    valorItem = cta.Valor;
                    // Example: a cash entry of 100 and a cash exit of 30 leave 70 at the cash
                    // position.
                    if (cta.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.saida)
                        valorItem *= -1;

                    if (cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetDinheiro().Codigo)
                    {
                        AdicionarValor(formas, POS_FORMA_PAGAMENTO_DINHEIRO, valorItem, cta);
                    }
                    else if (cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetChequeReceber().Codigo ||
                        cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetCheque().Codigo)
                    {
                        // Cheques count when they enter. On an exit they count only if some other
                        // item of the same launch is a non-credit account.
                        if ((cta.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.entrada) ||
                            _movimentacao.Itens.Exists(it => it.GetIdLancamento() == cta.GetIdLancamento() && it != cta && it.GetPcItem().CreditoOuDebito == false))
                        {
                            AdicionarValor(formas, POS_FORMA_PAGAMENTO_CHEQUE, valorItem, cta);
                        }
                    }
                    else if (cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetCartao().Codigo || 
                        ClsFinanceiroAdm.GetInstancia().GetCartoesPcItem().Exists(i => i.Codigo == cta.GetPcItem().Codigo))
                    {
                        AdicionarValor(formas, POS_FORMA_PAGAMENTO_CARTAO, valorItem, cta);
                        // The per-card breakdown is only kept when specific card accounts are
                        // configured. Rows are grouped by account description, so two accounts
                        // with the same description share one row.
                        if(ClsFinanceiroAdm.GetInstancia().GetCartoesPcItem().Count > 0)
                        {
                            IResumoCaixaItem itemCartao = _cartoesDetalhado.Find(it => it.Descricao == cta.GetPcItem().Descricao);
                            if(itemCartao == null)
                            {
                                _cartoesDetalhado.Add(new ClsResumoCaixaItem(cta.GetPcItem().Descricao, valorItem, EnumTipoResumo.CartoesDetalhado));
                            }
                            else
                            {
                                itemCartao.Valor += valorItem;
                            }
                        }
                    }
                    else if ((cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber().Codigo
                        || ClsCartaoFidelidade.GetPcUtilizadas().Exists(i => i.Codigo == cta.GetPcItem().Codigo)) &&
                        cta.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.entrada)
                    {
                        AdicionarValor(formas, POS_FORMA_PAGAMENTO_NOTA_PROMISSORIA_RECEBER, valorItem, cta);
                    }
                    else if (cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetBoletoReceber().Codigo &&
                        cta.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.entrada)
                    {
                        AdicionarValor(formas, POS_FORMA_PAGAMENTO_BOLETO_RECEBER, valorItem, cta);
                    }
                    else if (cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaPagar().Codigo &&
                        cta.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.entrada)
                    {
                        // Payable instruments arrive as entries with a positive valorItem;
                        // negating them shows the amount owed as a negative total. The same holds
                        // for the two branches below.
                        AdicionarValor(formas, POS_FORMA_PAGAMENTO_NOTA_PROMISSORIA_PAGAR, valorItem * -1, cta);
                    }
                    else if (cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetBoletoPagar().Codigo &&
                        cta.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.entrada)
                    {
                        AdicionarValor(formas, POS_FORMA_PAGAMENTO_BOLETO_PAGAR, valorItem * -1, cta);
                    }
                    else if (cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetChequePagar().Codigo &&
                        cta.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.entrada)
                    {
                        AdicionarValor(formas, POS_FORMA_PAGAMENTO_CHEQUE_PAGAR, valorItem * -1, cta);
                    }
                }

                return formas;
            }
        }

        /// <summary>
        /// Joins the detail rows of payments and receipts when each extract is enabled in the
        /// report config. Each enabled part rebuilds the whole Saidas or Entradas list.
        /// </summary>
        public List<IResumoCaixaItemDetalhado> Detalhes
        {
            get
            {
                List<IResumoCaixaItemDetalhado> itensDetalhados = new List<IResumoCaixaItemDetalhado>();

                if (ClsConfigRelResumoCaixa.GetInstancia().GetResumo(EnumTipoResumoConfigRelResumoCaixa.ExtratoPagamento).Habilitado) itensDetalhados.AddRange(Saidas[POS_SAIDAS_PAGAMENTOS].Detalhes);
                if (ClsConfigRelResumoCaixa.GetInstancia().GetResumo(EnumTipoResumoConfigRelResumoCaixa.ExtratoRecebimento).Habilitado) itensDetalhados.AddRange(Entradas[POS_ENTRADAS_RECEBIMENTOS].Detalhes);

                return itensDetalhados;
            }
        }

        /// <summary>
        /// Empty until FormasPagamento has been read at least once; after that it reflects the
        /// latest read.
        /// </summary>
        public List<IResumoCaixaItem> CartoesDetalhado
        {
            get
            {
                return _cartoesDetalhado;
            }
        }

        public decimal TotalVendaBruta
        {
            get
            {
                // Reading Entradas once makes both totals come from the same computation instead
                // of rebuilding the list twice.
                List<IResumoCaixaItem> vendas = Entradas;
                decimal totalVendas = vendas[POS_ENTRADAS_VENDAS_A_VISTA].Valor;
                decimal totalVendasPrazo = vendas[POS_ENTRADAS_VENDAS_A_PRAZO].Valor;

                return totalVendas + totalVendasPrazo;
            }
        }

        /// <summary>
        /// For each granted-discount item, the sale-origin values in the same launch are added up
        /// and the discount is capped at that amount. Discounts in launches without a positive sale
        /// are ignored. Example: a discount of 50 against a sale of 30 adds 30.
        /// </summary>
        public decimal TotalDescontosConcedidosVendas
        {
            get
            {
                decimal totalDescontos = 0.0M;
                foreach (ClsFinMovimentacaoItem cta in _movimentacao.Itens)
                {
                    if (cta.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetDescontoConcedido().Codigo)
                    {
                        List<ClsFinMovimentacaoItem> itensLancamento = _movimentacao.Itens.FindAll(it =>
                            it.GetIdLancamento() == cta.GetIdLancamento() && it != cta
                        );
                        decimal valorVendas = 0.0M;
                        foreach (ClsFinMovimentacaoItem item in itensLancamento)
                        {
                            if (item.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetVendaOrigem().Codigo)
                            {
                                valorVendas += item.Valor;
                            }
                        }
                        if (valorVendas > 0)
                        {
                            totalDescontos += (cta.Valor > valorVendas ? valorVendas : cta.Valor);
                        }
                    }
                }
                return totalDescontos;
            }
        }

        public decimal TotalDevolucoes
        {
            get
            {
                // Rebuilds the full Saidas list just to read the devolution total.
                return Saidas[POS_SAIDAS_DEVOLUCOES].Valor;
            }
        }

        public int QuantidadeVendas
        {
            get
            {
                // Counts sale-origin items, not distinct launches, so a launch with two such items
                // counts twice.
                return _movimentacao.Itens.Count(it => it.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetVendaOrigem().Codigo);
            }
        }

        public int QuantidadeDevolucoes
        {
            get
            {
                // Counts devolution items in the movement, one per item.
                return _movimentacao.Itens.Count(it => it.GetPcItem().Codigo == ClsFinanceiroAdm.GetInstancia().GetDevolucao().Codigo);
            }
        }

        public bool ExibirCartoesDetalhado
        {
            get
            {
                // False until FormasPagamento has been read, and also when no card accounts
                // produced a row.
                return _cartoesDetalhado.Count > 0;
            }
        }

        public long QtdVendasDesativadas
        {
            get
            {
                return _qtdVendasDesativadas;
            }
        }

        public decimal TotalVendasDesativadas
        {
            get
            {
                return _totalVendasDesativadas;
            }
        }

        public bool ResumoVendasHabilitado
        {
            get
            {
                // Read from the report config on every access, so a config change shows up without
                // reloading.
                return ClsConfigRelResumoCaixa.GetInstancia().GetResumo(EnumTipoResumoConfigRelResumoCaixa.ResumoOperacoes).Habilitado;
            }
        }

        public OpcaoFinalizacaoCaixaFiltro OpcaoFinalizacao
        {
            get
            {
                return _opcaoFinalizacao;
            }
            set
            {
                // Only the stored value changes; the movement stays as loaded by Get.
                _opcaoFinalizacao = value;
            }
        }

        /// <summary>
        /// Raises the position total and records a detail row for the same amount linked to that
        /// position, so both stay in step.
        /// </summary>
        private void AdicionarValor(List<IResumoCaixaItem> pLista, int pPOS, decimal pValor, ClsFinMovimentacaoItem pItem)
        {
            pLista[pPOS].Valor += pValor;
            ((ClsResumoCaixaItem)pLista[pPOS]).ItensDetalhados.Add(new ClsResumoCaixaItemDetalhado(pValor, pItem, ((ClsResumoCaixaItem)pLista[pPOS])));
        }

        /// <summary>
        /// Applies two sign flips: one when the flag is false and one for exits. Example: a value
        /// of 40 with flag false on an exit gives 40; with flag true on an exit it gives -40; with
        /// flag true on an entry it stays 40.
        /// </summary>
        private decimal CarregarValor(ClsFinMovimentacaoItem pConta, bool pSomaOuSubtrai)
        {
            decimal valor = pConta.Valor;
            if (!pSomaOuSubtrai)
                valor *= (-1.0m);

            if (pConta.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.saida)
                valor *= (-1.0m);
            return valor;
        }

        private bool IdentificarAVistaOuAPrazo(ClsFinMovimentacaoItem pCtaVenda, List<ClsFinMovimentacaoItem> pCtasLancamento)
        {
            // An entry leg is cash when its due date is not after its issue date, so same-day
            // payment counts as a vista.
            if (pCtaVenda.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.entrada)
            {
                return (pCtaVenda.Vencimento <= pCtaVenda.Emissao);
            }
            // An exit leg is cash when any entry leg of the launch is due by its issue date.
            return pCtasLancamento.Exists(it => it.Vencimento <= it.Emissao && it.GetEntradaOuSaida() == ClsFinMovimentacaoItem.EntradaOuSaidaOuNenhum.entrada);
        }

        public ClsResumoCaixaItem GetItemEntrada(int pPosicaoItem)
        {
            // Each call rebuilds the full Entradas list; an index outside the POS_ENTRADAS range
            // throws from the list indexer.
            List<IResumoCaixaItem> lista = Entradas;
            if (lista != null && lista.Count > 0)
                return (ClsResumoCaixaItem)lista[pPosicaoItem];
            return null;
        }

        public ClsResumoCaixaItem GetItemSaida(int pPosicaoItem)
        {
            // Rebuilds Saidas on every call; use the POS_SAIDAS constants as the index.
            List<IResumoCaixaItem> lista = Saidas;

            if (lista != null && lista.Count > 0)
                return (ClsResumoCaixaItem)lista[pPosicaoItem];
            return null;
        }

        public ClsResumoCaixaItem GetItemFormaPagamento(int pPosicaoItem)
        {
            // Rebuilds FormasPagamento, which also refills the card breakdown as a side effect.
            List<IResumoCaixaItem> lista = FormasPagamento;

            if (lista != null && lista.Count > 0)
                return (ClsResumoCaixaItem)lista[pPosicaoItem];
            return null;
        }

        public ClsFinMovimentacao GetMovimentacao()
        {
            // Gives callers the same movement instance that all the totals are computed from.
            return _movimentacao;
        }

        /// <summary>
        /// Builds a report for the given filters: it validates accounts, loads the movement,
        /// queries deactivated sales, and passes everything to the constructor. A null station or
        /// operator means no filter on that field.
        /// </summary>
        public static ClsResumoCaixa Get(ClsUsuario pOperador, ClsConfigNegociacaoCaixa pEstacaoCaixa, 
            DateTime pDataInicialPeriodo, DateTime pDataFinalPeriodo, OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao)
        {
            // Every listed automatic account must be configured; checking up front lets the
            // getters read .Codigo from these accounts without null checks.
            if (!(
                ClsFinanceiroAdm.GetInstancia().GetBoletoPagar() != null &&
                ClsFinanceiroAdm.GetInstancia().GetBoletoReceber() != null &&
                ClsFinanceiroAdm.GetInstancia().GetCartao() != null && 
                ClsFinanceiroAdm.GetInstancia().GetChequePagar() != null && 
                ClsFinanceiroAdm.GetInstancia().GetChequeReceber() != null && 
                ClsFinanceiroAdm.GetInstancia().GetCheque() != null && 
                ClsFinanceiroAdm.GetInstancia().GetDescontoConcedido() != null && 
                ClsFinanceiroAdm.GetInstancia().GetDescontoRecebido() != null && 
                ClsFinanceiroAdm.GetInstancia().GetDevolucao() != null &&
                ClsFinanceiroAdm.GetInstancia().GetDinheiro() != null && 
                ClsFinanceiroAdm.GetInstancia().GetJurosRecebidos() != null && 
                ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaPagar() != null && 
                ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber() != null && 
                ClsFinanceiroAdm.GetInstancia().GetSangria() != null && 
                ClsFinanceiroAdm.GetInstancia().GetSuprimento() != null && 
                ClsFinanceiroAdm.GetInstancia().GetVendaOrigem() != null))
            {
                // Failing here stops the report before any query runs.
                throw new Exception("Contas automáticas do financeiro não configuradas.\nTodas as contas precisam estar configuradas.");
            }

            List<ClsPlanoDeContasItem> outrorasFinancCodEmprego = new List<ClsPlanoDeContasItem>();

            // Every condition appended here ends in " AND "; an empty string means no extra
            // condition.
            string cmdWhereBase = "";

            // The same closing-option fragment is used in both the movement filter and the
            // deactivated-sales query.
            string optionSql = ComboBoxOpcaoFinalizacao.MontarSql(pOpcaoFinalizacao, EnumTipoOperacaoCaixa.QualquerTipo);

            if (pEstacaoCaixa != null)
            {
                // The station and operator ids are numeric values from GetId, written straight
                // into the SQL text.
                cmdWhereBase += " pc_lancamento.id_caixa_estacao = " + pEstacaoCaixa.GetId() + " AND ";
            }

            if (pOperador != null)
            {
                cmdWhereBase += " pc_lancamento.id_usuario = " + pOperador.GetId() + " AND ";
            }

            if (!string.IsNullOrWhiteSpace(optionSql))
            {
                // Launches with no caixa always pass; launches linked to a caixa pass only when
                // that caixa row satisfies the closing-option fragment.
                cmdWhereBase += @" (pc_lancamento.id_caixa IS NULL OR 
                            EXISTS
                            (SELECT caixa.id_caixa 
                            FROM caixa 
                            WHERE caixa.id_caixa = pc_lancamento.id_caixa ";
                cmdWhereBase += " AND ";
                cmdWhereBase += optionSql;
                cmdWhereBase += ")) AND ";
            }

            // Loads every movement item in the period that matches the built conditions; the
            // constructor rejects a null result.
            ClsFinMovimentacao movimentacao = new ClsFinMovimentacao(outrorasFinancCodEmprego, pDataInicialPeriodo, pDataFinalPeriodo, cmdWhereBase, ClsFinMovimentacao.FiltroContas.todos, false);

            decimal totalVendasDesativadas = 0.0M;
            long qtdVendasDesativadas = 0;
            //Obtem o total de vendas desativadas
            NpgsqlCommand cmd = new NpgsqlCommand();
            // Sums the sale value and counts negotiations whose caixa row is inactive and dated
            // within the period. COALESCE turns an empty sum into 0, so column 0 is never null.
            StringBuilder sql = new StringBuilder(@"SELECT COALESCE(SUM(negociacao.valor_total_venda), 0)AS total_inativo, COUNT(negociacao.id_negociacao)AS qtd_inativo
                    FROM negociacao
                    INNER JOIN caixa ON caixa.id_negociacao = negociacao.id_negociacao
                    WHERE caixa.inativo
                    AND caixa.data_hora BETWEEN @dataInicio AND @dataFim ");
            // Both ends are bound as timestamps, and BETWEEN includes both limits.
            cmd.Parameters.Add("@dataInicio", NpgsqlDbType.Timestamp).Value = pDataInicialPeriodo;
            cmd.Parameters.Add("@dataFim", NpgsqlDbType.Timestamp).Value = pDataFinalPeriodo;
            // Unlike the movement filter, the station and operator are bound as parameters here.
            if (pEstacaoCaixa != null)
            {
                sql.Append(" AND caixa.id_caixa_estacao = @id_caixa_estacao ");
                cmd.Parameters.Add("@id_caixa_estacao", NpgsqlDbType.Bigint).Value = pEstacaoCaixa.GetId();
            }
            if (pOperador != null)
            {
                sql.Append(" AND caixa.id_usuario = @id_usuario ");
                cmd.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = pOperador.GetId();
            }
            // The option fragment is applied directly to the joined caixa rows, with no null-caixa
            // exception, because the inner join already requires a caixa.
            if (!string.IsNullOrWhiteSpace(optionSql))
            {
                sql.Append(" AND ");
                sql.Append(optionSql);
            }

            cmd.CommandText = sql.ToString();

            NpgsqlDataReader reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            // An aggregate without GROUP BY always returns exactly one row, so a single Read is
            // enough.
            reader.Read();

            totalVendasDesativadas = reader.GetDecimal(0);
            qtdVendasDesativadas = reader.GetInt64(1);
            // The reader is closed before the result is built, so the connection is freed once
            // both values are read.
            reader.Close();

            return new ClsResumoCaixa(pOperador, pEstacaoCaixa, pDataInicialPeriodo, pDataFinalPeriodo, movimentacao, totalVendasDesativadas, qtdVendasDesativadas,
                pOpcaoFinalizacao);
        }

        /// <summary>
        /// Prefix for the receivable and payable labels; for example, "Cheque" becomes "Entrada de
        /// Cheque", and FormasPagamento may add " a Pagar".
        /// </summary>
        public static string GetDescricaoEntradaFormaPagamento(string pDescricaoFormaPagamento)
        {
            return "Entrada de " + pDescricaoFormaPagamento;
        }
    }
}

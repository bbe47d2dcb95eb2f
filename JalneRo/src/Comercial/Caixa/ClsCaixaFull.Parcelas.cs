/*
 * Posts the cost of goods sold and returned as accounting entries, manages the cashier's payment
 * installments, and builds or updates the gift voucher entry. The installment methods work on the
 * _parcelas list through Parcelas, and most of them throw once IsCupomJaImpresso reports the
 * fiscal coupon as printed. RemoverParcela ends by calling RecalcularParcelas, which spreads the
 * part of the negotiation total not yet covered across the installments that are free to change.
 * RecarregarParcelasByCondicaoPagamento rebuilds the list through LimparParcelas and
 * AddNewParcela, so their guards apply to it as well. Other methods copy the cashier installments
 * back into the negotiation, either as installments or as a term string, and work out how much of
 * the client's credit is in use.
 */
using JalneRo.TEF;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;
using Npgsql;
using DaldeVio.Financeiro.Lancamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigMoeda;
using JalneRo.Financeiro.Adm;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.Financeiro;
using JalneRo.Comercial.Negociacao;
using GarriLor.NFe;
using JalneRo.Comercial.NFe;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.ContaDigital;
using JalneRo.ContaDigital.Interface;

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa, ImpressoraFiscal.IImpressoraFiscalVenda, IImpressoNegociacao, IUsarCreditoClienteOwner, ITEFVenda, IUsarCreditoEmAtrasoClienteOwner, INFeOrigemLink, INFeOrigem, IContaDigitalVenda
    {
        /// <summary>
        /// Gera lancamento de Custo de Mercadoria Vendida
        /// </summary>
        /// <param name="pConnection"></param>
        protected void SalvarCustoMercadoriaVendida(NpgsqlConnection pConnection)
        {
            // Stays null and unused unless the summed cost is positive.
            ClsLancamentoFull lancamentoCustoMercadoriaVendida = null;

            // Each item's cost is cut to two decimals before it is added, by rounding or by
            // ClsStatica.Truncate depending on the product setting. With ToEven rounding, an item
            // cost of 1.005 becomes 1.00 and 2.345 becomes 2.34, because midpoints go to the even
            // digit.
            decimal custoTotal = 0;
            foreach (var item in ItensVendidos)
            {
                decimal custoTotalTmp = 0;

                if (ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento)
                    custoTotalTmp = Math.Round(item.CustoTotal, 2, MidpointRounding.ToEven);
                else
                    custoTotalTmp = ClsStatica.Truncate(item.CustoTotal, 2);

                custoTotal += custoTotalTmp;
            }

            ClsFinanceiro.GetInstancia();

            // When there are no sold items, or every cost comes to zero, no entry is written.
            if (custoTotal > 0)
            {
                // The entry value equals the summed cost, and the description carries CodVenda.
                // The source and destination parcel that follow use the same amount, so debit and
                // credit balance.
                ClsLancamento lancamento = new ClsLancamento(0, DataHora, custoTotal, "", "Custo mercadoria vendida referente ao código da venda: " + CodVenda.ToString());
                lancamentoCustoMercadoriaVendida = new ClsLancamentoFull(lancamento, null, null, new List<ClsLancamentoAdicional>(), false);
                // The source is the configured cost-of-goods-sold account and is tied to the
                // negotiation id. The single destination parcel that follows goes to the purchase
                // origin account.
                lancamentoCustoMercadoriaVendida.Fonte.Add(new ClsLancamentoFonte(0, ClsFinanceiroAdm.GetInstancia().GetCustoMercadoriaVendida(), "Custo Mercadoria Vendida", custoTotal, TiposLancamentoFonte.outros, GetNegociacao().GetId(), null, lancamentoCustoMercadoriaVendida));

                //Conta de Destino
                lancamentoCustoMercadoriaVendida.Parcelas.Add(new ClsLancamentoParcela(0, 0, custoTotal, DataHora, null, ClsFinanceiroAdm.GetInstancia().GetCompraOrigem(), "", "", true, false, lancamentoCustoMercadoriaVendida));

                //Gravar com a forma de pagamento
                lancamentoCustoMercadoriaVendida.Save("id_caixa_cmv_cmd", GetId().ToString(), pConnection);
            }
        }

        /// <summary>
        /// Gera lancamento de Custo de Mercadoria Devolvida
        /// </summary>
        /// <param name="pConnection"></param>
        protected void SalvarCustoMercadoriaDevolvida(NpgsqlConnection pConnection)
        {
            // Same flow as SalvarCustoMercadoriaVendida, but it sums the negotiation's returned
            // items and posts to the returned-goods cost account.
            ClsLancamentoFull lancamentoCustoMercadoriaDevolvida = null;

            decimal custoTotal = 0;
            foreach (var item in GetNegociacao().ItensDevolvidos)
            {
                decimal custoTotalTmp = 0;

                if (ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento)
                    custoTotalTmp = Math.Round(item.CustoTotal, 2, MidpointRounding.ToEven);
                else
                    custoTotalTmp = ClsStatica.Truncate(item.CustoTotal, 2);

                custoTotal += custoTotalTmp;
            }

            // An empty return list or a zero total writes nothing. The entry is saved under the
            // same "id_caixa_cmv_cmd" key and cashier id as the sold-goods entry.
            if (custoTotal > 0)
            {
                ClsLancamento lancamento = new ClsLancamento(0, DataHora, custoTotal, "", "Custo mercadoria devolvida referente ao código da venda: " + CodVenda.ToString());
                lancamentoCustoMercadoriaDevolvida = new ClsLancamentoFull(lancamento, null, null, new List<ClsLancamentoAdicional>(), false);
                lancamentoCustoMercadoriaDevolvida.Fonte.Add(new ClsLancamentoFonte(0, ClsFinanceiroAdm.GetInstancia().GetCustoMercadoriaDevolvida(), "Custo Mercadoria Devolvida", custoTotal, TiposLancamentoFonte.outros, GetNegociacao().GetId(), null, lancamentoCustoMercadoriaDevolvida));

                //Conta de Destino
                lancamentoCustoMercadoriaDevolvida.Parcelas.Add(new ClsLancamentoParcela(0, 0, custoTotal, DataHora, null, ClsFinanceiroAdm.GetInstancia().GetCompraOrigem(), "", "", true, false, lancamentoCustoMercadoriaDevolvida));

                //Gravar com a forma de pagamento
                lancamentoCustoMercadoriaDevolvida.Save("id_caixa_cmv_cmd", GetId().ToString(), pConnection);
            }
        }

        #region Controle de Parcelas

        /*
         * private void ValidarNovaParcela()
         * Valida a adição de uma nova parcela
         */
        private void ValidarNovaParcela()
        {
            // The checks run in this order: first that there is something to pay, then that the
            // coupon is not printed, then the pre-sale rule.
            if (ValorTotalNegociacao <= 0)
            {
                throw new Exception("Não existe valor a ser acertado.");
            }

            if (IsCupomJaImpresso())
            {
                throw new ExcCupomJaImpresso("Não pode ser adicionado parcelas porque o cupom fiscal já foi impresso.");
            }

            // A pre-sale on credit with no down payment cannot get new installments in the cashier
            // unless the negotiation setting PodeAlterarPreVendaNoCaixa allows it.
            if (Tipo == TipoCaixa.PreVenda && !GetNegociacao().IsAVista && !GetNegociacao().HasEntrada && !ClsConfigNegociacao.GetInstancia().PodeAlterarPreVendaNoCaixa)
            {
                throw new Exception("Não é possível adicionar parcelas em pré-vendas a prazo.");
            }
        }

        /*
         * public void AddNewParcela()
         * Adiciona uma nova parcela.
         */
        public void AddNewParcela()
        {
            ValidarNovaParcela();

            // A new installment starts at the cashier date with an undefined payment form and a
            // zero value. Its value is set later by RecalcularParcelas or by the caller.
            var newParcela = new ClsCaixaParcela(this, Data, EnumFormaPagCaixaAPrazo.Indefinida, 0);
            _parcelas.Add(newParcela);
        }

        /// <summary>
        /// Retorna a última data de vencimento inserido na lista para auxiliar na criação da próxima data de vencimento.
        /// </summary>
        /// <returns></returns>
        public DateTime GetProximaDataVencimento()
        {
            // Only floating installments count here. The result is one month after the latest of
            // their due dates, or one month from now if there are none. For example, a latest date
            // of 15 March gives 15 April, and 31 January gives the last day of February.
            ClsCaixaParcela lastFlutuante = _parcelas.FindAll(it => it.IsFlutuante()).OrderBy(it => it.DataVencimento).LastOrDefault();
            return lastFlutuante == null ? System.DateTime.Now.AddMonths(1) : lastFlutuante.DataVencimento.AddMonths(1);
        }

        /*
         * public void RemoverParcela(ClsCaixaParcela pParcela)
         * Remove uma parcela.
         */
        public void RemoverParcela(ClsCaixaParcela pParcela)
        {
            // Installments from the negotiation cannot be removed, and neither can those fixed by
            // the payment condition. Condition installments marked as down payment or regular
            // installment are the exception and can be removed.
            if (pParcela.IsParcelaNegociacao)
            {
                throw new Exception("O caixa não pode remover parcelas definidas na negociação.");
            }

            if (pParcela.TemCondicaoPagamentoFormaPagamento && !pParcela.CondicaoPagamentoFormaPagamento.IsEntradaOuParcela)
            {
                throw new Exception("O caixa não pode remover parcelas definidas pela condição de pagamento.");
            }

            if (pParcela.IsTEFAprovado)
            {
                throw new ExcTEFAprovado("A parcela não pode ser removida porque o TEF já foi aprovado.");
            }

            if (IsCupomJaImpresso())
            {
                throw new ExcCupomJaImpresso("Não pode ser removido parcelas porque o cupom fiscal já foi impresso.");
            }

            // If the installment is linked to a digital account invoice, the cancel-charge form is
            // shown before the removal goes ahead.
            if (pParcela.IdFaturaContaDigital != null)
                FrmCancelarCobrancaContaDigital.ShowCancelarCobrancaContaDigital(new List<IContaDigitalParcela>() { pParcela });

            // Removing a promissory note that is not the last installment first shifts the later
            // due dates back by one place. With dates D1, D2, D3, removing number 2 gives number 3
            // the date D2, so the remaining dates leave no gap.
            if (pParcela.NumeroParcela != Parcelas.Count() && pParcela.FormaPagamento == EnumFormaPagCaixaAPrazo.Nota_Promissoria)
            {
                RecalcularVencimentos(pParcela.NumeroParcela);
            }

            // After removal, the values are spread again so the remaining installments still cover
            // the total.
            _parcelas.Remove(pParcela);
            RecalcularParcelas();
        }

        /*
         * public void LimparParcelas()
         * Remove todas as parcelas criadas.
         */
        public void LimparParcelas()
        {
            // Unlike RemoverParcela, this does not check for installments fixed by the payment
            // condition and clears them too. RecarregarParcelasByCondicaoPagamento relies on that
            // before it rebuilds the list.
            var negociacao = Parcelas.FirstOrDefault(it => it.IsParcelaNegociacao);
            if (negociacao != null)
            {
                throw new Exception(string.Format("Não é possível remover a parcela '{0} | {1} | {2}', pois foi definida na negociação.", negociacao.Valor, negociacao.FormaPagamentoDisplay, negociacao.DataVencimentoDisplay));
            }

            if (TemTEFAprovado)
            {
                throw new ExcTEFAprovado("Não pode ser removido parcelas porque existe TEF aprovado.");
            }

            if (IsCupomJaImpresso())
            {
                throw new ExcCupomJaImpresso("Não pode ser removido parcelas porque o cupom fiscal já foi impresso.");
            }

            _parcelas.Clear();
        }

        /*
         * public void RecalcularParcelas()
         * Recalcular o valor das parcelas que podem ser alteradas pelo usuário
         */
        public void RecalcularParcelas()
        {
            if (IsCupomJaImpresso())
            {
                throw new ExcCupomJaImpresso("O valor das parcelas não pode ser alterado porque o cupom fiscal já foi impresso.");
            }

            // The two lists are exact complements, so every installment is either free to change
            // or fixed. An installment is free when it is released, its value was not typed by
            // hand, and it has no condition form or its condition form is a down payment or
            // regular installment.
            var parcelasDivididas = Parcelas.FindAll(it => it.IsLiberada && !it.ValorInformadoManualmente && (!it.TemCondicaoPagamentoFormaPagamento || it.CondicaoPagamentoFormaPagamento.IsEntradaOuParcela));
            var parcelasInvalidasDividir = Parcelas.FindAll(it => !(it.IsLiberada && !it.ValorInformadoManualmente) || (it.TemCondicaoPagamentoFormaPagamento && !it.CondicaoPagamentoFormaPagamento.IsEntradaOuParcela));

            if (parcelasDivididas.Count > 0)
            {
                // The amount left to spread is the total minus the fixed installments. If the
                // fixed ones already exceed the total, it is clamped to zero.
                decimal valorInvalidDivisao = ValorTotalNegociacao - parcelasInvalidasDividir.Sum(it => it.Valor);

                if (valorInvalidDivisao < 0)
                {
                    //Valor a ser dividido tem que ser maior que zero
                    valorInvalidDivisao = 0;
                }

                // When nothing is left to spread, the free installments keep their previous
                // values.
                if (valorInvalidDivisao > 0)
                {
                    //Caso o último termo seja singular para que possa ser distribuído valor
                    //se adiciona para nenhum valor ser perdido.
                    decimal valorPorParcela = Math.Round(valorInvalidDivisao / parcelasDivididas.Count, 2, MidpointRounding.ToEven);
                    // Every installment except the last gets the rounded share, and the last gets
                    // whatever is left, so no cent is lost. For example, 100.00 over 3 gives
                    // 33.33, 33.33 and 33.34. The last one is found by reference through Last().
                    foreach (ClsCaixaParcela it in parcelasDivididas)
                    {
                        if (it != parcelasDivididas.Last())
                        {
                            it.Valor = valorPorParcela;
                            valorInvalidDivisao -= valorPorParcela;
                        }
                        else
                        {
                            it.Valor = valorInvalidDivisao;
                        }
                    }
                }
            }
        }

        /*
         * public void RecalcularVencimentos(int numParcela)
         * Recalcula as datas de vencimento com base em uma notaPromissoria
         */
        public void RecalcularVencimentos(int numParcela)
        {
            // Each installment after numParcela takes the due date of the one before it. This
            // expects installment numbers to run from 1 to Count; if a number is missing, Find
            // returns null and the assignment throws.
            if (IsCupomJaImpresso())
            {
                throw new ExcCupomJaImpresso("A data de vencimento das parcelas não pode ser alterada porque o cupom fiscal já foi impresso.");
            }

            List<ClsCaixaParcela> parcelas = Parcelas;
            // The loop walks backwards so each installment reads its predecessor's date before
            // that date is overwritten. Going forwards would copy the date of numParcela into
            // every later installment.
            for (int i = parcelas.Count(); i > numParcela; i--)
            {
                parcelas.Find(it => it.NumeroParcela.Equals(i)).DataVencimento = parcelas.Find(it => it.NumeroParcela.Equals((i - 1))).DataVencimento;
            }

            this.Parcelas = parcelas;
        }

        /*
         * Recarregar parcelas do caixa por meio da condição de pagamento da negociação
         */
        public void RecarregarParcelasByCondicaoPagamento()
        {
            // Without a payment condition, the list is reset to a single cash installment, and
            // RecalcularParcelas then gives it the amount not covered.
            if (_condicaoPagamento == null)
            {
                this.LimparParcelas();

                this.AddNewParcela();

                if (Parcelas.Count > 0)
                    Parcelas.First().FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;

                this.RecalcularParcelas();
            }
            else
            {
                this.LimparParcelas();

                // Forms whose IsEntradaOuParcela is false sort first, because false orders before
                // true. Within each group they sort by installment number.
                _condicaoPagamento.CarregarFormasPagamento();

                var parcelas = _condicaoPagamento.FormasPagamento.OrderBy(it => it.IsEntradaOuParcela).ThenBy(it => it.NumeroParcela).ToList();
                foreach (var parcela in parcelas)
                {
                    this.AddNewParcela();
                    var parcelaCaixa = Parcelas.Last();
                    parcelaCaixa.FormaPagamento = parcela.FormaPagamento;

                    // Only the first fixed condition installment gets a due date from the
                    // condition: the cashier date plus DiasPrimeiraParcela, so 30 days from the
                    // 10th of a month. The others keep the date set by AddNewParcela.
                    if (!parcela.IsEntradaOuParcela)
                    {
                        if (parcela.NumeroParcela == 1)
                        {
                            parcelaCaixa.DataVencimento = this.Data.AddDays(_condicaoPagamento.DiasPrimeiraParcela);
                        }
                    }
                }

                // The down payment value goes to the first non-floating installment, and every
                // floating installment gets the condition's installment value.
                if (_condicaoPagamento.PossuiEntrada) Parcelas.Find(it => !it.IsFlutuante()).Valor = _condicaoPagamento.ValorEntrada;
                foreach (var it in Parcelas.FindAll(it => it.IsFlutuante())) it.Valor = _condicaoPagamento.ValorParcela;

                // Any difference between the negotiation total and the sum of the installments is
                // added to the first installment, whether it is positive or negative. For example,
                // total 100.00 with entry 20.00 and three installments of 26.66 leaves 0.02 for
                // the first.
                Parcelas.First().Valor += (ValorTotalNegociacao - ValorTotalParcelas);

                // Each condition form is linked by position, relying on Parcelas holding the
                // installments in the order AddNewParcela appended them after the list was
                // cleared.
                for (int i = 0; i < parcelas.Count; i++)
                {
                    this.Parcelas[i].CondicaoPagamentoFormaPagamento = parcelas[i];
                }
            }
        }

        /*
         * Recarregar parcelas da negociação por meio do caixa
         */
        private void RecarregarParcelasNegociacaoByParcelasCaixa()
        {
            // The negotiation's installments are rebuilt from scratch. Installments already linked
            // to the negotiation are reused as they are. Unlinked floating ones are converted and
            // added, and unlinked non-floating ones are not copied.
            GetNegociacao().Parcelas.Clear();

            foreach (var it in Parcelas)
            {
                if (it.GetParcelaNegociacao() != null)
                {
                    GetNegociacao().Parcelas.Add(it.GetParcelaNegociacao());
                }
                else
                {
                    if (it.IsFlutuante())
                    {
                        FormaPagamentoVenda formaPagamentoVenda = ConverterFormaPagamento(it.FormaPagamento);
                        GetNegociacao().AddParcela(0, it.DataVencimento, it.Valor, formaPagamentoVenda);

                        // In a pre-sale, the new negotiation installment is linked back to the
                        // cashier installment, so a later rebuild reuses it instead of adding
                        // another.
                        if (GetNegociacao().Tipo == TipoCaixa.PreVenda)
                            it.SetParcelaNegociacao(GetNegociacao().Parcelas.Last());
                    }
                }
            }

            // A negative down payment is stored in the negotiation as zero.
            if (ValorEntrada < 0) GetNegociacao().ValorEntrada = 0;
        }

        /// <summary>
        /// Builds the term string from the cashier installments. "0" stands for a down payment, and
        /// each floating installment adds its day count from the negotiation date, joined with "+".
        /// A down payment plus dues at 30 and 60 days gives "0+30+60"; without the down payment it
        /// gives "30+60"; with no credit installments it stays empty. Days follow the order of
        /// Parcelas, not sorted.
        /// </summary>
        public void RecarregarOpcaoPagamentoByParcelasCaixa()
        {
            string prazo = "";

            if (TemParcelasAPrazo)
            {
                //Avaliando entrada.
                if (ValorEntrada > 0) prazo += "0";

                //Avalia parcelas a prazo.
                foreach (var it in Parcelas.FindAll(it => it.IsFlutuante()))
                {
                    TimeSpan dif = it.DataVencimento.Date - GetNegociacao().Data.Date;

                    if (prazo.Trim().Length == 0)
                        prazo = dif.Days.ToString();
                    else
                        prazo += "+" + dif.Days.ToString();
                }
            }
            // The second argument is true only when there is a down payment and at least one
            // installment.
            GetNegociacao().OpcaoPagamento = new ClsNegociacaoOpcaoPagamento(prazo, ValorEntrada > 0 && Parcelas.Count > 0);
        }
        #endregion

        /*
         * Calcula o teto da utilização do crédito do cliente.
         */
        public decimal GetSaldoDevedorClienteNaVenda(ClsCaixaFull pCaixaOriginal)
        {
            // Without a registered client, no credit ceiling applies and the result is 0. When
            // editing a sale for the same client, the credit that sale already used is taken out
            // and this sale's use is added. For example, 500 used overall, 100 from the original
            // sale and 150 now gives 550.
            if (GetClienteCadastrado() != null)
            {
                decimal creditoUtilizadoNaVendaOriginal = 0;
                if (pCaixaOriginal != null && pCaixaOriginal.GetCliente() != null && GetCliente().GetId() == pCaixaOriginal.GetCliente().GetId())
                    creditoUtilizadoNaVendaOriginal = pCaixaOriginal.GetCreditoUtilizadoNaVenda();

                return GetClienteCadastradoCompleto().GetCreditoUtilizado(false) - creditoUtilizadoNaVendaOriginal + GetCreditoUtilizadoNaVenda();
            }
            else
                return 0;
        }

        /// <summary>
        /// Payments plus credit used, minus receipts, all without interest and discount.
        /// </summary>
        public decimal GetCreditoUtilizadoNaVenda()
        {
            //Não considera os valores de juros porque o credito não considera o valor de juros do saldo do cliente.
            return GetNegociacao().GetValorTotalPagamentosSemJurosEDesconto() + ValorTotalCreditoUtilizado - GetNegociacao().GetValorTotalRecebimentosSemJurosEDesconto();
        }

        /// <summary>
        /// The value is divided by the currency rate and shown with two decimals, so 50 at a rate
        /// of 5 shows the symbol and 10.00. A null currency shows the value as R$. A zero rate
        /// makes the decimal division throw.
        /// </summary>
        private string FormataValorPorMoeda(ClsConfigMoedaItem pMoeda, decimal pValor)
        {
            if (pMoeda != null)
                return string.Format("{0} {1}", pMoeda.Simbolo, (pValor / pMoeda.Cotacao).ToString("0.00"));
            else
                return string.Format("R$ {0}", pValor.ToString("0.00"));
        }

        /// <summary>
        /// When no previous entry is given, a new one is created. When one is given, its clone is
        /// updated to match the negotiation's current vouchers. The result is null when there is no
        /// previous entry and the voucher total is not positive.
        /// </summary>
        protected ClsLancamentoFull GeraLancamentoEmissaoValePresente(ClsLancamentoFull lancamentoValePresenteOld)
        {
            var lancamentoValePresente = lancamentoValePresenteOld?.Clone();

            if (lancamentoValePresente == null)
            {
                //Cria um novo lançamento
                if (ValorTotalValesPresente > 0)
                {
                    // The three automatic accounts are only required when a new entry is created,
                    // not when an existing one is updated.
                    if (ClsFinanceiroAdm.GetInstancia().GetVendaValePresente() == null) throw new Exception("Conta automática para a venda do vale presente não configurada.");
                    if (ClsFinanceiroAdm.GetInstancia().GetEmissaoValePresente() == null) throw new Exception("Conta automática para a emissão do vale presente não configurada.");
                    if (ClsFinanceiroAdm.GetInstancia().GetValePresente() == null) throw new Exception("Conta automática para o vale presente não configurada.");

                    //Adiciona o lançamento de emissão de Vale Presente a partir desse documento.
                    ClsLancamento lancamento = new ClsLancamento(0, DataHora, ValorTotalValesPresente, "", "Vale presente da venda " + base.CodVenda);
                    lancamentoValePresente = new ClsLancamentoFull(lancamento, null, null, null, false);

                    //adicionando a conta de emissão de Vale Presente.
                    lancamentoValePresente.Fonte.Add(
                        new ClsLancamentoFonte(0,
                            ClsFinanceiroAdm.GetInstancia().GetEmissaoValePresente(),
                            string.Format("Venda: {0}", _negociacao.CodVenda),
                            ValorTotalValesPresente,
                            TiposLancamentoFonte.outros, 0, "", lancamentoValePresente)
                    );

                    //adicionando parcelas de debito de Vale Presente.
                    int count = 0;
                    // Each voucher gets one debit parcel labelled with the sale code and its
                    // position, such as "VP:code - 2/3". The parcel is stored on the voucher so a
                    // later update can tell which vouchers already have one.
                    GetNegociacao().ValesPresente.ForEach(it =>
                    {
                        count++;
                        lancamentoValePresente.Parcelas.Add(
                            new ClsLancamentoParcela(0, 0,
                                it.Valor, System.DateTime.Now, it.Observacao, ClsFinanceiroAdm.GetInstancia().GetValePresente(), string.Format("VP:{0} - {1}/{2}",
                                _negociacao.CodVenda, count, GetNegociacao().ValesPresente.Count), null, false, false, lancamentoValePresente)
                        );
                        it.ParcelaLancamento = lancamentoValePresente.Parcelas.Last();
                    });
                }
            }
            else
            {
                //Atualiza o lançamento

                var count = Parcelas.Count;

                //remove todas as parcelas não existentes na negociação
                lancamentoValePresente.Parcelas.RemoveAll(p => !GetNegociacao().ValesPresente.Any(vp => vp.ParcelaLancamento?.GetId() == p.GetId()));

                //Acrescente todos os novos vale presentes como nova parcela.
                GetNegociacao().ValesPresente.ForEach(it =>
                {
                    // By this point, parcels that no voucher points to by id have been removed.
                    // The counter starts from the cashier's installment count, not from zero, and
                    // rises for every voucher, whether new or not. Only vouchers with no parcel
                    // yet get one added.
                    count++;
                    //Caso nenhum valor para ser acertado foi encontrado, então adiciona um crédito de Vale Presente.
                    if (it.ParcelaLancamento == null)
                    {
                        lancamentoValePresente.Parcelas.Add(
                            new ClsLancamentoParcela(0, 0, it.Valor,
                                System.DateTime.Now, it.Observacao, ClsFinanceiroAdm.GetInstancia().GetValePresente(), string.Format("VP:{0} - {1}/{2}",
                                _negociacao.CodVenda, count, GetNegociacao().ValesPresente.Count), null, false, false, lancamentoValePresente)
                        );
                        // Linking the new parcel to the voucher keeps it from being dropped or
                        // added again on the next update.
                        it.ParcelaLancamento = lancamentoValePresente.Parcelas.Last();
                    }
                });

                //Atualizar valor total
                lancamentoValePresente.Valor = GetNegociacao().ValorTotalValesPresente;

                //atualiza valor total na fonte
                lancamentoValePresente.Fonte.First().ValorRequerido = GetNegociacao().ValorTotalValesPresente;
            }

            // On update, the entry value and the first source's required value are both reset to
            // the negotiation's current voucher total before returning.
            return lancamentoValePresente;
        }
    }
}

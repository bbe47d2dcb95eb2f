/*
 * Builds and maintains a negotiation's installments (parcelas) and also handles its sold-item
 * collections, item returns, service orders and acerto balances. RecalcularParcelas clears
 * _parcelas and rebuilds it in one of three ways: from the payment condition's forms, from the due
 * dates of pending acertos, or from the day prazos in _opcaoPagamento. It then spreads
 * ValorTotalNegociacao across the installments with RecalcularValorParcelas and rebuilds
 * _opcaoPagamento from the real due dates with RecalcularOpcaoPagamento. Changes that alter
 * installments, items or returns raise _negociacaoChanged so listeners can refresh.
 */
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.Comercial.OS;
using JalneRo.Exceptions;
using JalneRo.Padroes;
using JalneRo.Padroes.Preco;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Comercial.Negociacao
{
    public partial class ClsNegociacaoFull : ClsNegociacao, IImpressoNegociacao, IUsarCreditoClienteOwner, IUsarCreditoEmAtrasoClienteOwner, IPrecoItemOwner, INegociarValorItem, IDescontoCondicionalOwner
    {
        #region Métodos

        #region Methods - Parcela
        internal void AddParcela(long pId, DateTime pDataVencimento, decimal pValor, string pFormaPagamento)
        {
            // The text is matched against the FormaPagamentoVenda names, and a string with no
            // match is stored as Outros instead of failing.
            object f = ClsEnums.Find(typeof(FormaPagamentoVenda), pFormaPagamento, false);

            if (f != null) AddParcela(pId, pDataVencimento, pValor, (FormaPagamentoVenda)f);
            else AddParcela(pId, pDataVencimento, pValor, FormaPagamentoVenda.Outros);

            if (_negociacaoChanged != null) _negociacaoChanged();
        }
        internal void AddParcela(long pId, DateTime pDataVencimento, decimal pValor, FormaPagamentoVenda pFormaPagamento)
        {
            // The new installment receives this negotiation as its owner.
            _parcelas.Add(ClsNegociacaoParcela.NewParcela(pId, pDataVencimento, pValor, pFormaPagamento, this));
         
            if (_negociacaoChanged != null) _negociacaoChanged();
        }
        public void AddNewParcela()
        {
            // The last installment's due date is the base for the new one, which falls one month
            // later.
            ClsNegociacaoParcela ultmParcela = Parcelas.Count == 0 ? null : Parcelas[Parcelas.Count - 1];

            // The payment option grows together with the list because RecalcularValorParcelas
            // counts installments from the option, not from the list.
            OpcaoPagamento.AddParcela();

            // The value starts at zero and is set by the redistribution below.
            ClsNegociacaoParcela parcela = ClsNegociacaoParcela.GetDefault(this, ultmParcela.DataVencimento.AddMonths(1), decimal.Zero);
            
            _parcelas.Add(parcela);

            RecalcularValorParcelas();

            if (_negociacaoChanged != null) _negociacaoChanged();
        }
        internal void RemoveLastParcela()
        {
            // At least one installment must remain, so removing the only one throws
            // ExcMinimoParcelas.
            if (_parcelas.Count > 1)
            {
                _parcelas.Remove(_parcelas[_parcelas.Count - 1]);
                // The option shrinks with the list so both keep the same installment count.
                OpcaoPagamento.RemoveLastParcela();

                RecalcularValorParcelas();

                if (_negociacaoChanged != null) _negociacaoChanged();
            }
            else throw new ExcMinimoParcelas();
        }
        internal bool ExisteParcela(long pId)
        {
            return _parcelas.Exists(p => p.GetId() == pId);
        }
        /// <summary>
        /// Picks the first due date by spending a running credit against pending receivables or
        /// payments in due-date order. The credit is the entry share (when there is an entry), plus
        /// acertos that are not receivables, plus returned items, plus Outros installments. The
        /// first acerto the credit cannot fully cover gives the date. Example: credit 150 and
        /// acertos of 100 and 80 leaves 50 after the first, which is below 80, so the second
        /// acerto's due date is returned. If every acerto is covered, the date is one month from
        /// now.
        /// </summary>
        private DateTime GetDataVenvimentoPrimeiraParcela()
        {
            decimal soma = 0;

            // The entry share is the total divided by the installment count that includes the
            // entry, rounded to cents with banker's rounding.
            decimal valorPorParcela = _opcaoPagamento.HasEntrada ? decimal.Round(ValorTotalNegociacao / _opcaoPagamento.NumeroParcelasComEntrada, 2, MidpointRounding.ToEven) : decimal.Zero;

            soma += valorPorParcela;
            soma += Acertos.Where(it => !it.IsRecebimentoOuPagamento()).Sum(it => it.Valor);
            soma += ItensDevolvidos.Sum(it => it.ValorTotal);
            soma += Parcelas.Where(it => it.GetType() == typeof(ClsNegociacaoParcelaOutros)).Sum(it => it.Valor);

            List<ClsNegociacaoAcerto> acertos = Acertos.Where(it => it.IsRecebimentoOuPagamento()).OrderBy(it => it.Vencimento).ToList();

            foreach (var acerto in acertos)
            {
                if (soma >= acerto.Valor) soma -= acerto.Valor;
                else return acerto.Vencimento;
            }

            return DateTime.Now.AddMonths(1);
        }
        /// <summary>
        /// Requires at least NumeroParcelasSemEntrada entries in Parcelas, because it indexes them
        /// directly. Every installment except the last gets the rounded share, and the last absorbs
        /// the rounding difference.
        /// </summary>
        public void RecalcularValorParcelas()
        {
            if (Parcelas != null && Parcelas.Count > 0)
            {
                if (_opcaoPagamento.IsAPrazo)
                {
                    int numeroParcelas = _opcaoPagamento.HasEntrada ? _opcaoPagamento.NumeroParcelasComEntrada : _opcaoPagamento.NumeroParcelasSemEntrada;
                    // When there is an entry it counts in the divisor, so the entry's share is
                    // left out of the installments. Example: total 100 with entry and three parts
                    // gives 33.33 each.
                    decimal valorPorParcela = Math.Round(ValorTotalNegociacao / numeroParcelas, 2, MidpointRounding.ToEven);

                    for (int i = 0; i < _opcaoPagamento.NumeroParcelasSemEntrada; i++)
                    {
                        if (i == _opcaoPagamento.NumeroParcelasSemEntrada - 1)
                        {
                            // The remainder subtracts NumeroParcelasComEntrada - 1 shares. With
                            // total 100, entry, ComEntrada 3 and SemEntrada 2, the first
                            // installment is 33.33 and the last is 100 - 66.66 = 33.34.
                            Parcelas[i].Valor = ValorTotalNegociacao - valorPorParcela * (_opcaoPagamento.NumeroParcelasComEntrada - 1);
                        }
                        else
                        {
                            Parcelas[i].Valor = valorPorParcela;
                        }
                    }
                }
                else throw new Exception("Ação inválida para opção de pagamento 'A Vista'.");
            }
        }
        /// <summary>
        /// Rewrites the payment option as a plus-joined list of day offsets from Data. It starts
        /// with "0" when there is an entry, followed by each installment's distance in days.
        /// Example: an entry plus dues at 30 and 60 days gives "0+30+60"; with no entry it gives
        /// "30+60".
        /// </summary>
        internal void RecalcularOpcaoPagamento()
        {
            TimeSpan diferenca = new TimeSpan();
            string opcao = "";

            if (ValorEntrada > decimal.Zero)
            {
                opcao += "0";
            }

            foreach (ClsNegociacaoParcela parcela in _parcelas)
            {
                diferenca = parcela.DataVencimento.Date - Data.Date;

                // The first offset is written without a leading plus sign.
                if (opcao.Trim().Length == 0) opcao = diferenca.Days.ToString();
                else opcao += "+" + diferenca.Days.ToString();
            }

            _opcaoPagamento = new ClsNegociacaoOpcaoPagamento(opcao, ValorEntrada > decimal.Zero);
        }
        public void RecalcularParcelas()
        {
            if (OpcaoPagamento != null)
            {
                // Only to-term sales keep installments; any other case empties the list.
                if (base.Venda && OpcaoPagamento.IsAPrazo)
                {
                    _parcelas.Clear();

                    if (TemCondicaoPagamento)
                    {
                        // The condition's forms are loaded on demand when none are loaded yet but
                        // the condition defines installments.
                        if (CondicaoPagamento.FormasPagamento.Count == 0 && CondicaoPagamento.NumeroParcelas > 0) CondicaoPagamento.CarregarFormasPagamento();

                        foreach (ClsConfigCondicaoPagamentoFormaPagamento formaPagamento in CondicaoPagamento.FormasPagamento)
                        {
                            // Entry forms do not become installments.
                            if (formaPagamento.IsEntradaOuParcela) continue;

                            DateTime vencimentoParcela;

                            if (formaPagamento.NumeroParcela == 1)
                            {
                                vencimentoParcela = Data;
                                // The first installment falls the condition's DiasPrimeiraParcela
                                // days after the negotiation date.
                                vencimentoParcela = vencimentoParcela.AddDays(formaPagamento.GetOwner().DiasPrimeiraParcela);
                            }
                            else
                            {
                                // Each later installment is one month after the latest due date
                                // built so far, or after Data if none exist yet.
                                var ultmVencimento = _parcelas.Select(it => it.DataVencimento).DefaultIfEmpty(Data).Max();
                                vencimentoParcela = ultmVencimento.AddMonths(1);                                 
                            }
                            
                            // The installment subtype follows the condition's form, and any form
                            // other than boleto or promissory note becomes Outros. Values start at
                            // zero and are set by RecalcularValorParcelas.
                            switch (formaPagamento.FormaPagamento)
                            {
                                case EnumFormaPagCaixaAPrazo.Boleto:
                                    _parcelas.Add(new ClsNegociacaoParcelaBoleto(0L, this, vencimentoParcela, decimal.Zero, formaPagamento));
                                    break;
                                case EnumFormaPagCaixaAPrazo.Nota_Promissoria:
                                    _parcelas.Add(new ClsNegociacaoParcelaNp(0L, this, vencimentoParcela, decimal.Zero, formaPagamento));
                                    break;
                                default:
                                    _parcelas.Add(new ClsNegociacaoParcelaOutros(0L, this, vencimentoParcela, decimal.Zero, formaPagamento));
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // When pending receivables or payments exist, the installments run monthly
                        // from the first date they leave uncovered.
                        if (Acertos.Count(it => it.IsRecebimentoOuPagamento()) > 0)
                        {
                            DateTime vencimentoParcela = GetDataVenvimentoPrimeiraParcela();

                            for (int i = 0; i < _opcaoPagamento.NumeroParcelasSemEntrada; i++)
                            {
                                _parcelas.Add(ClsNegociacaoParcela.GetDefault(this, vencimentoParcela.AddMonths(i), decimal.Zero));
                            }
                        }
                        else
                        {
                            for (int i = 0; i < _opcaoPagamento.NumeroParcelasComEntrada; i++)
                            {
                                // Each prazo in days is turned into whole months with banker's
                                // rounding, so 45 days becomes 2 months (1.5 to even) and 75 days
                                // also becomes 2 (2.5 to even).
                                decimal n = decimal.Round(_opcaoPagamento.Prazos[i] / new decimal(30), 0, MidpointRounding.ToEven);

                                // When there is an entry, index 0 of the prazos is the entry and
                                // gets no installment.
                                if (!_opcaoPagamento.HasEntrada || i != 0) _parcelas.Add(ClsNegociacaoParcela.GetDefault(this, Data.Date.AddMonths((int)n), 0));
                            }
                        }
                    }

                    // Values are spread first, then the option is rebuilt from the actual dates,
                    // so month-based dates replace the original prazos; for example 45 days
                    // becomes the real day count two months ahead.
                    RecalcularValorParcelas();

                    RecalcularOpcaoPagamento();
                }
                else _parcelas.Clear();
            }
        }
        /// <summary>
        /// Replaces the installment at its list position with an instance of the subtype for the
        /// new form, keeping its due date, value and payment-condition link. Nothing happens when
        /// the form is unchanged. A form the payment condition locks cannot be changed.
        /// </summary>
        internal void SetFormaPagamento(ClsNegociacaoParcela pParcela, FormaPagamentoVenda pFormaPagamento)
        {
            if (pParcela.FormaPagamento != pFormaPagamento)
            {
                if (pParcela.TemCondicaoPagamentoFormaPagamento && !pParcela.CondicaoPagamentoFormaPagamento.PodeAlterar) throw new Exception("A forma de pagamento desta parcela não pode ser alterada pois foi definida pela condição de pagamento.");

                int i = Parcelas.IndexOf(pParcela);

                switch (pFormaPagamento)
                {
                    case FormaPagamentoVenda.Boleto:
                        Parcelas[i] = new ClsNegociacaoParcelaBoleto(GetId(), this, pParcela.DataVencimento, pParcela.Valor, pParcela.CondicaoPagamentoFormaPagamento);
                        break;
                    case FormaPagamentoVenda.Nota_Promissoria:
                        Parcelas[i] = new ClsNegociacaoParcelaNp(GetId(), this, pParcela.DataVencimento, pParcela.Valor, pParcela.CondicaoPagamentoFormaPagamento);
                        break;
                    case FormaPagamentoVenda.Outros:
                        Parcelas[i] = new ClsNegociacaoParcelaOutros(GetId(), this, pParcela.DataVencimento, pParcela.Valor, pParcela.CondicaoPagamentoFormaPagamento);
                        break;
                    default:
                        throw new Exception("Forma de pagamento não identificada.");
                }

                if (_negociacaoChanged != null) _negociacaoChanged();
            }
        }
        #endregion
        #region Methods - Colecoes SET

        /// <summary>
        /// Both setters replace the collection reference without raising the change event.
        /// </summary>
        internal void SetItensVendidos(ClsNegociacaoItemVendidoCollection pItensVendidos)
        {
            _collections.ItensVendidos = pItensVendidos;
        }

        internal void SetItensCancelados(ClsNegociacaoItemVendidoCanceladoCollection pItensCancelados)
        {
            _collections.ItensCancelados = pItensCancelados;
        }

        #endregion

        #region Methods - Formas de Pagamento
        /// <summary>
        /// Verifica se na venda existe a forma de pagamento nota promissória.
        /// </summary>
        internal bool TemFormaPagamentoNP()
        {
            return _parcelas.Exists(p => p.FormaPagamento == FormaPagamentoVenda.Nota_Promissoria);
        }
        /// <summary>
        /// Verifica se na venda existe a forma de pagamento boleto.
        /// </summary>
        public bool TemFormaPagamentoBoleto()
        {
            return _parcelas.Exists(p => p.FormaPagamento == FormaPagamentoVenda.Boleto);
        }
        /// <summary>
        /// Verifica se na venda existe a forma de pagamento outros.
        /// </summary>
        internal bool TemFormaPagamentoOutros()
        {
            return _parcelas.Exists(p => p.FormaPagamento == FormaPagamentoVenda.Outros);
        }
        #endregion

        #region Methods - Acerto Cx
        /// <summary>
        /// Verifica se a venda possui Acerto de Caixa.
        /// </summary>
        public bool TemAcertoCaixa()
        {
            // A cash settlement exists only for non-quote negotiations. It also needs one of
            // these: a nonzero entry, an installment paid by Outros, or automatic cashier turned
            // off in the negotiation settings.
            return !IsOrcamento && (ValorEntrada != decimal.Zero || TemFormaPagamentoOutros() || !ClsConfigNegociacao.GetInstancia().AutoCaixa);
        }
        #endregion

        #region Methods - Devolucao de Itens

        public void DevolverItem(ClsProduto pProduto, decimal pQtd, decimal pValorBrutoUnitario)
        {
            // The return itself is handled by the current user's profile, which receives this
            // negotiation, the product, the quantity and the gross unit price.
            ClsConfig.Usuario.GetPerfil().DevolverItem(this, pProduto, pQtd, pValorBrutoUnitario);

            if (_negociacaoChanged != null) _negociacaoChanged();
        }
        public void DevolverItensDaNegociacao(ClsNegociacaoFull pNegociacao)
        {
            // The source must be a different, finalized negotiation with sold items.
            if (pNegociacao.GetId() == GetId()) throw new Exception("Não pode ser a própria negociação.");
            if (!pNegociacao.IsFinalizada) throw new Exception("Apenas negociações finalizadas podem ser devolvidas.");
            if (pNegociacao.ItensVendidos.Count == 0) throw new Exception("Esta venda não possui itens a serem devolvidos.");

            ClsConfig.Usuario.GetPerfil().DevolverDeOutraVenda(this, pNegociacao);

            // An empty returned-item list after delegation means nothing from that sale could be
            // returned, which is reported as an error.
            if (ItensDevolvidos.Count == 0) throw new Exception("Não é possível devolver mais nenhum item desta venda.");

            if (_negociacaoChanged != null) _negociacaoChanged();
        }
        #endregion

        #region Methods - OS

        /// <summary>
        /// Uses this negotiation's AddNewItemVendido to add each item.
        /// </summary>
        public void AddOS(ClsOSFull pOS)
        {
            AddOS(pOS, new EventNegociacaoAddNewItemVendido(AddNewItemVendido));
        }
        public void AddOS(ClsOSFull pOS, EventNegociacaoAddNewItemVendido pMetodoAddNewItemVendido)
        {
            if (pMetodoAddNewItemVendido == null) throw new Exception("Método não informado.");

            if (pOS.EquipamentosItens == null || pOS.EquipamentosItens.Count == 0) throw new Exception("Ordem de serviço não possui nenhum equipamento.");

            var itens = pOS.GetServicosEProdutos();

            decimal outrasDespesas = pOS.ValorOutrasDespesas;

            decimal total = itens.Sum(it => it.ValorTotal);

            if (itens.Count() == 0) throw new Exception("Ordem de serviço não possuí serviços ou produtos.");

            // Every item is checked before any is added, so an order that is already present or
            // has a zero-value item adds nothing.
            foreach (var item in itens)
            {
                if (ItensVendidos.Exists(it => it.IsFromOS && ((item.IsServico && it.GetIdOsServico() == item.GetId()) || (!item.IsServico && it.GetIdOsProduto() == item.GetId())))) throw new Exception("Ordem de serviço já adicionada.");
                if (item.ValorTotal == 0) throw new Exception($"Preço de venda inválido.\n{(item.IsServico ? "Serviço" : "Produto")}: {item.ProdutoOuServico.Codigo} - {item.ProdutoOuServico.Descricao}.");
            }

            // A negotiation without a customer takes the order's customer.
            if (Cliente == null)
            {
                Cliente = pOS.Cliente;
                GetClienteCadastradoCompleto();
            }
            
            foreach (var item in itens)
            {
                // The unit price is the order's sale price when it is positive, otherwise the
                // total divided by the quantity. The order's service or product id is stored in
                // the matching slot, and the other slot is left at zero.
                ClsNegociacaoItemVendido iv = new ClsNegociacaoItemVendido(this, item.ProdutoOuServico, item.Qtd, 0, 0, item.PrecoVenda > 0 ? item.PrecoVenda : item.ValorTotal / item.Qtd, item.IsServico ? item.GetId() : 0, !item.IsServico ? item.GetId() : 0, 0, item.ProdutoOuServico.CodNcm, null, false, false, item.ProdutoOuServico.Descricao);

                decimal outrasDespesasMl = 0;

                // Other expenses are split by each item's share of the total, rounded away from
                // zero, and the last item takes what is left. Example: items of 60 and 40 with 10
                // in expenses get 6.00 and 4.00; three items of 1 with 1 in expenses get 0.33,
                // 0.33 and 0.34.
                if (item == itens.Last()) outrasDespesasMl = outrasDespesas;
                else outrasDespesasMl = decimal.Round(item.ValorTotal / total * pOS.ValorOutrasDespesas, 2, MidpointRounding.AwayFromZero);

                iv.PrecoLiquidoTotal = item.ValorTotal + outrasDespesasMl;
                // The amount just given to this item is taken off the remaining expenses.
                outrasDespesas -= iv.PrecoLiquidoTotal - item.ValorTotal;

                pMetodoAddNewItemVendido(iv);
            }
            if(Cliente == null)
            {
                Cliente = pOS.Cliente;
                GetClienteCadastradoCompleto();
            }
            _negociacaoChanged?.Invoke();
        }
        /// <summary>
        /// Removes each sold item linked to one of the order's services or products by its order
        /// id. Entries with no match are skipped.
        /// </summary>
        public void RemoverOS(ClsOSFull pOS)
        {
            foreach (ClsOSEquipamentoItem equipamento in pOS.EquipamentosItens)
            {
                foreach (ClsOSServico osServico in equipamento.Servicos)
                {
                    ClsNegociacaoItemVendido itemVendido = ItensVendidos.Find(it => it.GetIdOsServico() == osServico.GetId());

                    if (itemVendido != null) ItensVendidos.Remove(itemVendido);
                }
                foreach (ClsOSProduto osProduto in equipamento.Produtos)
                {
                    ClsNegociacaoItemVendido itemVendido = ItensVendidos.Find(it => it.GetIdOsProduto() == osProduto.GetId());

                    if (itemVendido != null) ItensVendidos.Remove(itemVendido);
                }
            }

            // The order's other expenses are taken off the negotiation's surcharge in reais.
            AcrescimoReais -= pOS.ValorOutrasDespesas;

            if (_negociacaoChanged != null) _negociacaoChanged();
        }

        #endregion
        
        #region Methods - Saldos

        /// <summary>
        /// The balance is the customer's credit already used, minus acertos flagged
        /// IsRecebimentoOuPagamento, plus the other acertos, plus this negotiation's installments.
        /// </summary>
        private decimal GetSaldoDevedor()
        {
            return GetClienteCadastradoCompleto().CreditoUtilizado - GetValorTotalRecebimentosSemJurosEDesconto() + GetValorTotalPagamentosSemJurosEDesconto() + ValorTotalParcelas;
        }

        public decimal GetValorTotalPagamentosSemJurosEDesconto()
        {
            decimal total = 0;

            foreach (ClsNegociacaoAcerto acerto in _acertos)
            {
                // Adds the face value of each acerto's account entry when IsRecebimentoOuPagamento
                // is false.
                if (!acerto.IsRecebimentoOuPagamento()) total += acerto.GetContaPagarReceber().Valor;
            }

            return total;
        }

        public decimal GetValorTotalRecebimentosSemJurosEDesconto()
        {
            decimal total = 0;

            foreach (ClsNegociacaoAcerto acerto in _acertos)
            {
                // Adds the face value of each acerto's account entry when IsRecebimentoOuPagamento
                // is true, mirroring the method above.
                if (acerto.IsRecebimentoOuPagamento()) total += acerto.GetContaPagarReceber().Valor;
            }

            return total;
        }

        #endregion
        #endregion
    }
}

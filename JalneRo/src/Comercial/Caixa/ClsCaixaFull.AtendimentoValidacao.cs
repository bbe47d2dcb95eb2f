/*
 * Merges a finished atendimento into this register's sale, checks the register before it is
 * finalized, and works out the loyalty-point base. AddAtendimento first replays the same
 * atendimento on a throwaway register to confirm the totals match. It then copies the client,
 * items, fees, discount and installments into the negotiation returned by GetNegociacao() and into
 * Parcelas. Validar runs an ordered chain of checks and throws at the first failure, with a
 * message meant for the operator. One branch can instead ask the operator about a gift voucher and
 * clear the change-out. GetValorTotalPontos and TratarPontosPlanoFidelidade read the same register
 * state to compute and save loyalty points.
 */
#region Region Using

using Newtonsoft.Json;
using FenvoVex.Extensions;
using FenvoVex.Componentes.Controles.Endereco;
using GarriLor.NFe;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Cadastros.PlanoFidelidade;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Caixa.Resumo;
using JalneRo.Comercial.Delivery;
using JalneRo.Comercial.NFe;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.ContaDigital.Interface;
using JalneRo.ImpressoraFiscal;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.StateManagement;
using JalneRo.TEF;
using JalneRo.ContaDigital.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Comercial.Negociacao.ValePresente;
using FenvoVex.Mensagem;
using System.Windows.Forms;
using JalneRo.Comercial.Negociacao.Acerto;

#endregion

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa, IImpressoraFiscalVenda, IImpressoNegociacao, IUsarCreditoClienteOwner, ITEFVenda, IUsarCreditoEmAtrasoClienteOwner, INFeOrigemLink, IContaDigitalVenda
    {

        #region Region Methods      

        /// <summary>
        /// Throws if the atendimento has no Pagamento. With simularAddAtendimento true, it first
        /// calls itself with false on a fresh register, so the simulation runs only one level deep.
        /// Calling it again on the same register adds to what is already there: items, installments
        /// and discount accumulate.
        /// </summary>
        public void AddAtendimento(ClsAtendimentoFull atendimento, bool simularAddAtendimento = true)
        {
            if (atendimento.Pagamento == null)
                throw new Exception("O atendimento informado não possui pagamento.");

            // apenas para comparação do total da venda
            if (simularAddAtendimento)
            {
                // The simulation register has the same Tipo but an empty negotiation, so its
                // ValorTotalVenda reflects only this atendimento. It throws if that total differs
                // from the amount the atendimento's payment expects.
                new ClsCaixaFull(new ClsNegociacaoFull(Tipo)).Apply(caixaSimulacao =>
                {
                    caixaSimulacao.AddAtendimento(atendimento, false);

                    if ((atendimento.Pagamento?.ValorTotalAPagar ?? atendimento.ValorTotal) != caixaSimulacao.ValorTotalVenda)
                        throw new Exception($"Valor total do atendimento calculado na venda está diferente do calculado no atendimento.\nValor no atendimento: {(atendimento.Pagamento?.ValorTotalAPagar ?? atendimento.ValorTotal).ToString("C2")}\nValor na venda: {caixaSimulacao.ValorTotalVenda.ToString("C2")}");
                });
            }

            decimal descontoReaisOriginalCaixaAtual = GetNegociacao().DescontoReais;

            // The client is copied only when the register has none yet, so the first atendimento
            // with a client decides it.
            if (atendimento.Cliente != null && GetCliente() == null)
            {
                ClsEndereco enderecoPadraoClienteSelecionado = null;

                // A delivery to an address that is not the client's principal one makes that
                // delivery address the client's address for this sale.
                if (atendimento.IsDelivery && atendimento.Delivery.TipoEntrega == EnumTipoEntrega.EntregarNoEndereco && atendimento.Delivery?.EnderecoDelivery?.Endereco != null && !atendimento.Delivery.EnderecoDelivery.IsPrincipal)
                {
                    enderecoPadraoClienteSelecionado = atendimento.Delivery.EnderecoDelivery.Endereco;
                }

                if (atendimento.Cliente.IsCadastrado)
                {
                    // A registered client is reloaded by id, and the delivery address override is
                    // applied to that loaded object.
                    var clienteFull = ClsClienteFull.GetById(atendimento.Cliente.GetId());
                    if (enderecoPadraoClienteSelecionado != null)
                        clienteFull.SetEndereco(enderecoPadraoClienteSelecionado);

                    SetCliente(clienteFull);
                }
                else
                {
                    // An unregistered client is built from CPF/CNPJ, name, email and address text,
                    // using the delivery address when one was chosen above.
                    SetCliente(new ClsNegociacaoClienteNaoCadastrado(GetNegociacao(), atendimento.Cliente.CpfCnpj, atendimento.Cliente.Nome, enderecoPadraoClienteSelecionado != null ? enderecoPadraoClienteSelecionado.EnderecoCompleto : atendimento.Cliente.EnderecoCompleto, atendimento.Cliente.Email));
                }
            }

            // Parts of a mixed item share their parent's id, so they land in one group. A plain
            // item keys on its own id. For a plain item's group, only the first element is used
            // below.
            foreach (var itensAgrupados in atendimento.Itens.GroupBy(it => new { TemItemMisto = it.TemItemMisto, IdMisto = it.ItemMisto?.GetId() ?? it.GetId() }))
            {
                // The group's flag is turned into 1 or 0 and cast to the enum, so these cases
                // depend on the enum's underlying values.
                switch ((EnumPagamentoTipoOwnerItem)(itensAgrupados.Key.TemItemMisto ? 1 : 0))
                {
                    case EnumPagamentoTipoOwnerItem.AtendimentoItem:
                        {
                            var atendimentoItem = itensAgrupados.First();
                            // The net total is taken unrounded from the atendimento, and negative
                            // stock is pre-authorized, so Validar skips the stock check for this
                            // item.
                            var itemVendido = new ClsNegociacaoItemVendido(GetNegociacao(), atendimentoItem)
                            {
                                PrecoLiquidoTotal = atendimentoItem.ValorTotalSemArredondamento,
                                EstoqueNegativoAutorizado = true,
                            };

                            // Cancelled items are recorded as cancelled rather than sold, which
                            // keeps their trace in the negotiation.
                            if (atendimentoItem.Cancelado == false)
                                GetNegociacao().AddNewItemVendido(itemVendido, pValidarEstoqueNegativo: false);
                            else GetNegociacao().AddItemCancelado(itemVendido);
                        }
                        break;
                    case EnumPagamentoTipoOwnerItem.AtendimentoItemMisto:
                        {
                            // sumarizando
                            decimal valorIndividualSum = itensAgrupados.Sum(it => it.ValorTotal);
                            // The difference between the charged and gross sums is spread over the
                            // parts in proportion to each part's gross value. Example: gross
                            // values 10.00 and 20.00 with a charged sum of 29.99 give a difference
                            // of -0.01. The first share is -0.0033, which rounds to 0.00, so the
                            // last part absorbs -0.01.
                            decimal valorIndividualSumBase = itensAgrupados.Sum(it => it.ValorBrutoTotal);
                            decimal diferenca = valorIndividualSum - valorIndividualSumBase;

                            decimal porcentagemArredondamento = diferenca / valorIndividualSumBase;
                            decimal diferencaAplicada = diferenca;

                            foreach (var item in itensAgrupados)
                            {
                                decimal valorRateado = Math.Round(porcentagemArredondamento * item.ValorBrutoTotal, 2, MidpointRounding.ToEven);

                                // The last part takes whatever remains instead of its rounded
                                // share, so the shares always add up to the exact difference.
                                if (item == itensAgrupados.Last()) // for the last
                                    valorRateado = diferencaAplicada;
                                else diferencaAplicada -= valorRateado;

                                var itemVendido = new ClsNegociacaoItemVendido(GetNegociacao(), item);

                                // The share is added on top of the net total the item starts with.
                                // A zero share leaves that total untouched.
                                if (valorRateado != 0)
                                    itemVendido.PrecoLiquidoTotal += valorRateado;

                                if (item.Cancelado == false)
                                    GetNegociacao().AddNewItemVendido(itemVendido, pValidarEstoqueNegativo: false);
                                else GetNegociacao().AddItemCancelado(itemVendido);
                            }
                        }
                        break;
                }
            }

            // Fees become extra sold items. Without a delivery, each payment fee with a positive
            // value becomes an item of its fee product, carrying the tip flag. With a delivery, a
            // single item is added for the delivery fee at its value. Checks for inactive products
            // and negative stock are skipped for these items.
            if (atendimento.ValorTotalTaxas > 0)
            {
                if (atendimento.Delivery == null)
                {
                    atendimento.Pagamento.Taxas.FindAll(taxa => taxa.ValorTotalTaxaNoPagamento > 0).ForEach(taxa =>
                    {
                        var itemVendido = new ClsNegociacaoItemVendido(GetNegociacao(), (IProdutoOuServico)taxa.TaxaServico.Produto)
                        {
                            PrecoBrutoUnitario = taxa.ValorTotalTaxaNoPagamento,
                            TemTaxaServicoVinculada = true,
                            Gorjeta = taxa.TaxaServico.Gorjeta,
                            EstoqueNegativoAutorizado = true,
                        };

                        GetNegociacao().AddNewItemVendido(itemVendido, pValidarEstoqueNegativo: false, pValidarProdutoInativo: false);
                    });
                }
                else
                {
                    var itemVendido = new ClsNegociacaoItemVendido(GetNegociacao(), (IProdutoOuServico)atendimento.Delivery.TaxaDelivery.Produto)
                    {
                        PrecoBrutoUnitario = atendimento.Delivery.TaxaDelivery.Valor,
                        TemTaxaServicoVinculada = true,
                        EstoqueNegativoAutorizado = true
                    };
                    GetNegociacao().AddNewItemVendido(itemVendido, pValidarEstoqueNegativo: false, pValidarProdutoInativo: false);
                }
            }

            // This flag is raised right before the discount is assigned, and it stays set.
            GetNegociacao().AplicandoDescontoCondicional = true;
            // The atendimento's discount is rounded to cents with banker's rounding. Example: an
            // existing 5.00 plus 2.345 becomes 5.00 + 2.34 = 7.34.
            GetNegociacao().DescontoReais = descontoReaisOriginalCaixaAtual + Math.Round((atendimento.Pagamento?.DescontoReais ?? 0), 2, MidpointRounding.ToEven);
            Atendimentos.Add(atendimento);
            // This is overwritten on each call, so the most recently added atendimento sets the
            // Pix dialog status.
            StatusQrCodePixContaDigitalDialog = atendimento.Pagamento.statusQrCodePixContaDigitalDialog;

            // Each payment installment becomes a register installment appended to Parcelas,
            // keeping its TEF, card, Pix and digital-account data. Obs gets a fixed text only for
            // the Outros form of payment.
            foreach (var p in atendimento.Pagamento?.Parcelas ?? new List<ClsPagamentoParcela>())
            {
                var cpar = new ClsCaixaParcela(this, p.DataVencimento, ClsCaixaParcela.ConverterFormaPagamento(p.FormaPagamento), p.Valor)
                {
                    ContaFormaPagamentoCartao = p.ContaFormaPagamentoCartao,
                    CreditoOuDebitoFormaPagamentoCartao = p.CreditoOuDebitoFormaPagamentoCartao,
                    Obs = (p.FormaPagamento == EnumFormasPagamento.Outros ? "Tray" : ""),
                    RetornoTEF = p.RetornoTEF,
                    TEFIgnorado = p.TEFIgnorado,
                    OrdemPagamentoTransacao = p.OrdemPagamentoTransacao,
                    NumeroAutorizacaoNFCe = p.NumeroAutorizacaoNFCe,
                    Bandeira = p.Bandeira,
                    InstituicaoFinanceira = p.InstituicaoFinanceira,
                    CobrancaPagaPeloPixManual = p.CobrancaPagaPeloPixManual,
                    IdFaturaContaDigital = p.IdFaturaContaDigital,
                    CobrancaPagaPelaContaDigital = p.CobrancaPagaPelaContaDigital,
                    ContaDigitalIgnorada = p.ContaDigitalIgnorada,
                };
                Parcelas.Add(cpar);
            }

            // The negotiation's payment option is recomputed from all register installments,
            // including the ones just appended.
            this.RecarregarOpcaoPagamentoByParcelasCaixa();

            // Only a home delivery counts as a non-presential internet sale; every other case is
            // presential. Each call overwrites the value.
            if (atendimento.IsDelivery && atendimento.Delivery.TipoEntrega == EnumTipoEntrega.EntregarNoEndereco)
                this.IndicadorPresencaNFCe = EnumIndicadorPresenca.OperacaoNaoPresencialInternet;
            else
                this.IndicadorPresencaNFCe = EnumIndicadorPresenca.OperacaoPresencial;
        }

        /// <summary>
        /// The checks run in order, and the first failure throws, leaving later checks unrun.
        /// pCaixaOriginal is handed on to the client-credit check.
        /// </summary>
        public void Validar(ClsCaixaFull pCaixaOriginal) // nunca passar nulo
        {
            if (GetNegociacao().Venda == false)
                throw new Exception("Negociação não é uma venda. Não é possível finalizá-la no caixa.");

            // Checks the last cash closing of the current cash before anything else about the
            // sale.
            ClsCaixaFechamento.VerificarLastCaixaFechado(ClsConfigNegociacao.GetInstancia().GetCaixaAtual());

            this.ProdutosVendidos.ForEach(item =>
            {
                if (item.GetProdutoOuServico().IsProdutoOuServico)
                {
                    // The stock check is limited to products with positive quantity that were not
                    // pre-authorized for negative stock.
                    if (item.Qtd > 0 && !item.EstoqueNegativoAutorizado)
                    {
                        ((JalneRo.Cadastros.Produto.ClsProduto)item.GetProdutoOuServico()).VerificaEstoqueNegativo(0, GetNegociacao());
                    }
                }
            });
            
            if (ValorTotalNegociacao > 0)
            {
                // Change is confirmed through the user's profile when the total is positive and
                // either no currency is set or the change exceeds 1000.
                if (Moeda == null || (Moeda != null && ValorTroco > 1000))
                {
                    ClsConfig.Usuario.GetPerfil().ConfirmarTroco(ValorTroco);
                }
            }

            if (this.TemParcelaSemFormaPagamento())
                throw new Exception("Informe as formas de pagamento das parcelas.");

            // ValorRecebido must stay zero; only the newer received fields are accepted.
            if (ValorRecebido > 0)
                throw new Exception("Valor recebido utilizado de forma indevida. Campo descontinuado.");

            // Money received with no down payment means the term installments already cover the
            // whole total.
            if (!this.TemEntrada && this.ValorTotalRecebido > 0)
                throw new Exception("Forma(s) de pagamento inválida(s).\nNão existe valor a ser acertado à vista, pois o valor da(s) forma(s) de pagamento a prazo é igual ou superior ao total da negociação.");

            if (this.ValorTotalRecebido < this.ValorEntrada)
                throw new Exception("Valor recebido não pode ser menor que o valor de entrada.");

            if (TemAcerto && TemTrocoSaida)
            {
                // When there are settlements besides receipts, payments or client ones, and the
                // change-out is a promissory note or cheque, the operator is asked about a gift
                // voucher. Yes adds a voucher for ValorTroco and clears the change-out. No aborts
                // the finalization.
                if (GetNegociacao().Acertos.Any(it => !(it.IsRecebimentoOuPagamento() || it.IsDeCliente)))
                {
                    if(IsTrocoNotaPromissoria || IsTrocoCheque)
                    {
                        bool resposta = FrmMensagem.ShowMsgSimNao("Deseja emitir um vale presente com o valor restante?", "Atenção", pIcone: EnumMensagemIcon.Question);
                        if(resposta)
                        {
                            GetNegociacao().ValesPresente.Add(new ClsValePresenteItem(GetNegociacao(), 0, "Vale presente gerado automaticamente", this.ValorTroco, null));
                            _trocoSaida = null;
                        }
                        else
                        {
                            throw new Exception("Finalização cancelada.");
                        }
                    }
                }        
            }

            // A missing or unregistered client blocks term installments, cheque payment, and
            // change-out by promissory note or cheque.
            if (GetCliente() == null || GetCliente().IsCadastrado == false)
            {
                if (TemParcelasAPrazo)
                    throw new Exception("Cliente não informado.\nPara realizar venda a prazo é necessário informar o cliente.");

                if (TemPagamentoCheque())
                    throw new Exception("Cliente não informado.\nPara pagamento com cheque é necessário informar o cliente.");

                if (TemTrocoSaida)
                {
                    if (IsTrocoNotaPromissoria || IsTrocoCheque)
                        throw new Exception("Cliente não informado.\nPara troco/saída com nota promissória ou cheque é necessário informar o cliente.");
                }
            }


            if (GetCliente() != null)
            {
                // Outside homologation mode, without NFC-e, with products sold and no receipt
                // printed yet, a CPF/CNPJ is required.
                if (ClsConfig.ModoHom == false && ClsConfig.HabilitarNFCe == false && TemProdutosVendidos)
                {
                    if (IsCupomJaImpresso() == false)
                    {
                        if (String.IsNullOrWhiteSpace(GetCliente().CpfCnpj))
                            throw new Exception((GetCliente().PessoaFisica ? "CPF" : "CNPJ") + " do cliente não informado.");

                        // A document made of one repeated character, such as "11111111111", is
                        // rejected because every character equals the first.
                        if (GetCliente().CpfCnpj.All(it => it.Equals(GetCliente().CpfCnpj.FirstOrDefault())))
                            throw new Exception((GetCliente().PessoaFisica ? "CPF" : "CNPJ") + " do cliente inválido.", new Exception("CPF inválido: '" + GetCliente().CpfCnpjFormatado + "'"));
                    }
                }

                if (GetCliente().IsCadastrado)
                {
                    // Every settlement must belong to the selected client, unless its source id is
                    // 0.
                    if (GetNegociacao().Acertos != null && GetNegociacao().Acertos.Exists(ac => ac.GetContaPagarReceber().GetIdFonte() != GetCliente().GetId() && ac.GetContaPagarReceber().GetIdFonte() != 0))
                    {
                        throw new Exception("O cliente selecionado deve ser o mesmo dos Recebimentos/Pagamentos.");
                    }

                    // Cheque payment requires a phone number, street, house number and district on
                    // the full client record.
                    if(TemPagamentoCheque())
                    {
                        if (GetClienteCadastradoCompleto().Fones == null || GetClienteCadastradoCompleto().Fones.Count == 0)
                            throw new Exception("Informe um fone para o cliente.");

                        if (string.IsNullOrWhiteSpace(GetClienteCadastradoCompleto().Logradouro))
                            throw new Exception("Informe o logradouro do endereço do cliente.");

                        if (string.IsNullOrWhiteSpace(GetClienteCadastradoCompleto().Numero))
                            throw new Exception("Informe o número do endereço do cliente.");

                        if (string.IsNullOrWhiteSpace(GetClienteCadastradoCompleto().Bairro))
                            throw new Exception("Informe o bairro do endereço do cliente.");
                    }
                }
            }

            // pré venda
            if (this.Tipo != TipoCaixa.PreVenda || (ClsConfigNegociacao.GetInstancia().PodeAlterarPreVendaNoCaixa && VerificaCreditoUtilizadoAlterado()))
            {
                // The credit checks run only in network state, and only for a non-pre-sale
                // register or for an editable pre-sale whose used credit changed.
                if (ClsStateManager.GetInstancia().State == StateManagement.EnumState.EmRede)
                {
                    // Credit limit and overdue credit are checked only for a registered client
                    // paying in term installments.
                    if (TemParcelasAPrazo && GetCliente() != null && GetCliente().IsCadastrado)
                    {
                        ClsConfig.Usuario.GetPerfil().UsarCreditoCliente(this, pCaixaOriginal);
                        ClsConfig.Usuario.GetPerfil().UsarCreditoEmAtraso(this);
                    }

                    ClsConfig.Usuario.GetPerfil().ValidarOpcaoPagamento(GetNegociacao().OpcaoPagamento);
                }
            }

            // Each installment validates itself after all register-level checks have passed.
            this.Parcelas.ForEach(par => par.Validar());

            // If the conditional discount's payment type differs from the type derived from the
            // installments, the sale is rejected. An à vista discount needs only cash forms;
            // otherwise at least one term form is required.
            if (GetNegociacao().TipoPagamentoDescontoCondicional != null && this.TipoPagamentoVendaByParcelas != null && GetNegociacao().TipoPagamentoDescontoCondicional != this.TipoPagamentoVendaByParcelas)
            {
                if (GetNegociacao().TipoPagamentoDescontoCondicional == EnumTipoPagamento.AVista)
                    throw new Exception("Esta venda possui desconto condicional à vista. Informe somente formas de pagamento à vista.");

                throw new Exception("Esta venda possui desconto condicional a prazo. Informe pelo menos uma forma de pagamento a prazo.");
            }
        }

        /// <summary>
        /// Loads the loyalty plan by id to read its current Inativo flag. It then computes points
        /// from this register and saves them only when the count is positive.
        /// </summary>
        private void TratarPontosPlanoFidelidade()
        {
            var clienteCadastrado = GetClienteCadastradoCompleto();
            if (clienteCadastrado?.TemPlanoFidelidade == true)
            {
                var planoFidelidade = ClsPlanoFidelidade.GetById(clienteCadastrado.GetPlanoFidelidade().GetId());

                if (planoFidelidade.Inativo == false)
                {
                    ClsClientePontosFidelidade cpf = new ClsClientePontosFidelidade(this);

                    if (cpf.PontosFidelidade > 0)
                        cpf.Save();
                }
            }
        }

        #endregion

        #region Region Métodos Impressora Fiscal

        /// <summary>
        /// With somenteAVista, the base is the sum of the à vista forms plus the change in the
        /// summary's Venda operation. No Venda operation gives 0, and a negative result is clamped
        /// to 0. Example: forms 50 and change -60 give -10, so the method returns 0. Otherwise the
        /// base is the full ValorTotalVenda.
        /// </summary>
        public decimal GetValorTotalPontos(bool somenteAVista)
        {
            if (somenteAVista)
            {
                var caixaAtualResumo = new ClsCaixaResumo(this, true);
                var operacaoVenda = caixaAtualResumo.Operacoes.FirstOrDefault(o => o.Tipo == EnumTipoOperacaoCaixaResumo.Venda);
                var formasAVista = operacaoVenda?.FormasPagamento.FindAll(f => f.FormaPagamento.IsPagamentoAVista == true);
                var totalVenda = formasAVista?.Sum(p => p.Valor) + operacaoVenda?.Trocos.Sum(t => t.Valor);
                return (totalVenda ?? 0m) < 0 ? 0 : (totalVenda ?? 0m);
            }
            else
            {
                return ValorTotalVenda;
            }
        }

        #endregion
    }
}

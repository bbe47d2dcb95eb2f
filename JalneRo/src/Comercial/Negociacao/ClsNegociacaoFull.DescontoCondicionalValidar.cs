/*
 * Lets the seller pick a conditional discount (by quantity, for cash payment or for term payment)
 * and checks a negotiation's consistency before saving. TrataDescontoCondicionalGlobal reads the
 * candidate discounts. Only when one would exceed the current DescontoReais does it show a modal
 * menu, whose callbacks write AplicandoDescontoCondicional, TipoPagamentoDescontoCondicional and
 * DescontoReais. Validar later rejects payment forms that contradict the chosen
 * TipoPagamentoDescontoCondicional, so the choice made here limits how the sale can be paid.
 * Save(bool) forwards to the two-argument overload.
 */
using LinkConfig;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Padroes.Preco;
using Npgsql;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes.Controles.MenuOpcoes;
using FenvoVex.Extensions;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Comercial.Negociacao
{
    public partial class ClsNegociacaoFull : ClsNegociacao, IImpressoNegociacao, IUsarCreditoClienteOwner, IUsarCreditoEmAtrasoClienteOwner, IPrecoItemOwner, INegociarValorItem, IDescontoCondicionalOwner
    {
        #region

        /// <summary>
        /// Returns false without any UI when no candidate beats the current discount. Returns true
        /// once an option is picked, and throws if the menu is closed without a pick.
        /// </summary>
        public bool TrataDescontoCondicionalGlobal(Form pFormOwner)
        {
            // Buscando
            var descontoQtd = GetDescontoCondicionalGlobalReaisByTipoPagamento(null);
            // The quantity discount, fetched with a null payment type, acts as a base: each
            // payment option below offers its own amount plus descontoQtd.
            var descontoAvista = GetDescontoCondicionalGlobalReaisByTipoPagamento(EnumTipoPagamento.AVista);
            var temDescontoAvista = descontoAvista > 0;
            var descontoAprazo = GetDescontoCondicionalGlobalReaisByTipoPagamento(EnumTipoPagamento.APrazo);
            var temDescontoAprazo = descontoAprazo > 0;

            // Verificando se deve aplicar
            if (descontoQtd > DescontoReais || (temDescontoAvista && descontoAvista + descontoQtd > DescontoReais) || (temDescontoAprazo && descontoAprazo + descontoQtd > DescontoReais))
            {
                // Adding DescontoReais back recovers the undiscounted total. With
                // ValorTotalNegociacao 90, DescontoReais 10, descontoAvista 5 and descontoQtd 3,
                // the base is 100 and totalVendaAvista is 92.
                var totalVendaQtd = ValorTotalNegociacao + DescontoReais - descontoQtd;
                var totalVendaAvista = ValorTotalNegociacao + DescontoReais - descontoAvista - descontoQtd;
                var totalVendaAprazo = ValorTotalNegociacao + DescontoReais - descontoAprazo - descontoQtd;

                var frmMenuOpcoes = new FrmMenuOpcoes("Preço Condicional", 120, new Font(FontFamily.GenericSansSerif, 8.5f));
                // Captured by every option callback, so it stays false only when the dialog is
                // closed some other way.
                var opcaoSelecianada = false;

                // Cash is offered when cash plus quantity improves on DescontoReais, or when cash
                // is already the chosen type. This keeps an active cash discount selectable even
                // when it no longer beats the current value.
                if ((temDescontoAvista && descontoAvista + descontoQtd > DescontoReais) || TipoPagamentoDescontoCondicional == EnumTipoPagamento.AVista)
                    frmMenuOpcoes.AddOpcao(new UserControlOpcao(
                        ClsEnums.ObterDescricao(EnumTipoPagamento.AVista) + (descontoQtd > 0 ? " / Por qtd." : null),
                        null,
                        () =>
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            opcaoSelecianada = true;
                            frmMenuOpcoes.Close();
                            // The menu is already closed here. An exception from these assignments
                            // is shown as a warning rather than propagated, and because
                            // opcaoSelecianada is already true the method still returns true.
                            try
                            {
                                AplicandoDescontoCondicional = true;
                                TipoPagamentoDescontoCondicional = EnumTipoPagamento.AVista;
                                DescontoReais = descontoAvista + descontoQtd;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            Cursor.Current = Cursors.Default;
                        },
                        new System.Action<UserControlOpcao>((opcao) => opcao.Text = string.Format("{0}\n{1:C}", (ClsEnums.ObterDescricao(EnumTipoPagamento.AVista) + (descontoQtd > 0 ? " / Por qtd." : null)), totalVendaAvista)),
                        new System.Action<UserControlOpcao>((opcao) => opcao.Text = ClsEnums.ObterDescricao(EnumTipoPagamento.AVista) + (descontoQtd > 0 ? " / Por qtd." : null))
                        ));

                // Mirrors the cash option for term payment, with the same rule for keeping an
                // already chosen term discount visible.
                if ((temDescontoAprazo && descontoAprazo + descontoQtd > DescontoReais) || TipoPagamentoDescontoCondicional == EnumTipoPagamento.APrazo)
                    frmMenuOpcoes.AddOpcao(new UserControlOpcao(
                        ClsEnums.ObterDescricao(EnumTipoPagamento.APrazo) + (descontoQtd > 0 ? " / Por qtd." : null),
                        null,
                        () =>
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            opcaoSelecianada = true;
                            frmMenuOpcoes.Close();
                            try
                            {
                                AplicandoDescontoCondicional = true;
                                TipoPagamentoDescontoCondicional = EnumTipoPagamento.APrazo;
                                DescontoReais = descontoAprazo + descontoQtd;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            Cursor.Current = Cursors.Default;
                        },
                        new System.Action<UserControlOpcao>((opcao) => opcao.Text = string.Format("{0}\n{1:C}", (ClsEnums.ObterDescricao(EnumTipoPagamento.APrazo) + (descontoQtd > 0 ? " / Por qtd." : null)), totalVendaAprazo)),
                        new System.Action<UserControlOpcao>((opcao) => opcao.Text = ClsEnums.ObterDescricao(EnumTipoPagamento.APrazo) + (descontoQtd > 0 ? " / Por qtd." : null))
                        ));

                // Quantity alone is offered only when no payment option was added, since each
                // payment option already includes descontoQtd.
                if (descontoQtd > DescontoReais && frmMenuOpcoes.QuantidadeOpcoes == 0)
                    frmMenuOpcoes.AddOpcao(new UserControlOpcao("Por qtd.",
                        null,
                        () =>
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            opcaoSelecianada = true;
                            frmMenuOpcoes.Close();
                            try
                            {
                                AplicandoDescontoCondicional = true;
                                TipoPagamentoDescontoCondicional = null;
                                DescontoReais = descontoQtd;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            Cursor.Current = Cursors.Default;
                        },
                        new System.Action<UserControlOpcao>((opcao) => opcao.Text = string.Format("Por qtd.\n{0:C}", totalVendaQtd)),
                        new System.Action<UserControlOpcao>((opcao) => opcao.Text = "Por qtd.")
                        ));

                // A neutral choice is added when both payment discounts qualify, or when exactly
                // one option exists, so the user is never forced into that single discount. It
                // reads "Manter" when a conditional type and a positive discount are in place,
                // otherwise "Não aplicar".
                if ((temDescontoAvista && descontoAvista + descontoQtd > DescontoReais && temDescontoAprazo && descontoAprazo + descontoQtd > DescontoReais) || frmMenuOpcoes.QuantidadeOpcoes == 1)
                    frmMenuOpcoes.AddOpcao(new UserControlOpcao(TipoPagamentoDescontoCondicional != null && DescontoReais > 0 ? "Manter" : "Não aplicar",
                        null,
                        () =>
                        {
                            opcaoSelecianada = true;
                            frmMenuOpcoes.Close();
                            // DescontoReais is left untouched. A leftover payment type is cleared
                            // only when no discount remains, so Validar stops demanding a matching
                            // payment form.
                            if (DescontoReais == 0)
                                TipoPagamentoDescontoCondicional = null;
                        },
                        new System.Action<UserControlOpcao>((opcao) => { opcao.Text = string.Format("{0}\n{1:C}", (TipoPagamentoDescontoCondicional != null && DescontoReais > 0 ? "Manter" : "Não aplicar"), ValorTotalNegociacao); }),
                        new System.Action<UserControlOpcao>((opcao) => { opcao.Text = TipoPagamentoDescontoCondicional != null && DescontoReais > 0 ? "Manter" : "Não aplicar"; })
                        ),
                        '9'
                        );

                // Modal: the option callbacks above run while this call blocks.
                frmMenuOpcoes.ShowDialog(pFormOwner);

                // Throwing instead of returning false lets callers tell "no better discount"
                // (false) apart from a cancelled choice.
                if (!opcaoSelecianada)
                    throw new Exception("Operação cancelada pelo usuário.");

                return true;
            }
            return false;
        }

        #endregion

        #region " Validações "

        /// <summary>
        /// Throws on the first broken rule, with a message for the user; it has no return value.
        /// </summary>
        public void Validar()
        {
            // A negotiation needs at least one sold, cancelled or returned item, gift voucher or
            // settlement.
            if (!ItensVendidos.Any() && !ItensCancelados.Any() && !ItensDevolvidos.Any() && !_valesPresente.Any() && !Acertos.Any())
                throw new Exception("Negociação sem itens vendidos, cancelados, devolvidos, recebimentos/pagamentos ou vales presentes.");

            // Settlements whose account source id is 0 are exempt. Any other source id must equal
            // the registered client's id: with client 7, settlements from sources 7 and 0 pass,
            // but one from 8 throws.
            if (GetClienteCadastrado() != null
                && Acertos != null
                && Acertos.Exists((ClsNegociacaoAcerto ac) => ac.GetContaPagarReceber().GetIdFonte() != GetClienteCadastrado().GetId()
                && ac.GetContaPagarReceber().GetIdFonte() != 0))
            {
                throw new Exception("O cliente selecionado deve ser o mesmo dos recebimentos/pagamentos.");
            }

            // Both percentages at, say, 5 would throw; either one may be positive alone.
            if (DescontoPercentual > 0 && AcrescimoPercentual > 0)
                throw new Exception("A negociação não pode ter desconto e acréscimo ao mesmo tempo.");

            // The check accepts values from 0 through 100 inclusive.
            if (DescontoPercentual < 0 || DescontoPercentual > 100)
                throw new Exception("O desconto deve ser maior ou igual a zero e menor que cem.");

            // A negative entry is refused only while the total is zero or positive. A negative
            // total lets the entry be negative too.
            if (ValorTotalNegociacao >= 0 && ValorEntrada < 0)
                throw new Exception("O valor da entrada deve ser maior ou igual a zero.");

            // A cash conditional discount requires IsAVista to be true; a term discount requires
            // it to be false. A null type skips the check.
            if (TipoPagamentoDescontoCondicional != null && (TipoPagamentoDescontoCondicional == EnumTipoPagamento.AVista) != IsAVista)
            {
                if (TipoPagamentoDescontoCondicional == EnumTipoPagamento.AVista)
                    throw new Exception("Esta venda possui desconto condicional à vista. Informe somente formas de pagamento à vista.");
                else
                    throw new Exception("Esta venda possui desconto condicional a prazo. Informe pelo menos uma forma de pagamento a prazo.");
            }
        }

        #endregion

        public void Save(bool pPreVenda)
        {
            // The first argument is passed as null; pPreVenda is passed through unchanged.
            Save(null, pPreVenda);
        }
    }
}

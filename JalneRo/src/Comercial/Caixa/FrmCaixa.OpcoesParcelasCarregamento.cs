/*
 * Switches the cashier form's payment area among three modes: payment forms (with or without an
 * amount left to settle), change/output options, and payment conditions. It also assigns payment
 * forms to installments from shortcut keys and recolors the installment rows. The code reads the
 * current cash record from bdsCaixa and works through the bdsParcelas and bdsCondicoesPagamento
 * binding sources. After each change it resets those bindings and calls AtualizarCoresParcelas so
 * the grid shows the new values and colors. To choose a condition, SelecionarCondicaoPagamento
 * first opens the conditions mode, and AplicarCondicaoPagamentoSelecionada then applies the chosen
 * row while focus is inside that panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using FenvoVex;
using FenvoVex.Extensions;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;
using GarriLor.NFe;
using GarvoTro.NFSe;
using FenvoVex.Mensagem;
using static FenvoVex.ClsStatica;
using System.Data.SqlTypes;
using System.Web.Services;
using System.Web.Services.Protocols;
using RestSharp;
using System.Text.Json;
using JalneRo.Comercial.Negociacao;
using System.Net.Http;
using System.Linq.Expressions;
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using Microsoft.AspNetCore.SignalR.Client;
using BarcodeLib;
using System.Drawing.Imaging;
using ZalteLix;
using static JalneRo.Comercial.Negociacao.ClsNegociacaoFull;
using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Caixa
{
    public partial class FrmCaixa : FrmModeloSimple, INegociacaoHandler
    {
        /// <summary>
        /// Shows and hides the panels for the requested mode. It records the mode in
        /// _opcaoTelaAtual only after the switch succeeds.
        /// </summary>
        private void MontarOpcoesTela(EnumOpcoesTela pOpcoesTela)
        {
            // The payment-form and change-option branches read properties of this record, so a
            // current cash record must exist before those modes are opened.
            ClsCaixaFull caixa = (ClsCaixaFull)bdsCaixa.Current;

            switch (pOpcoesTela)
            {
                case EnumOpcoesTela.FormasPagamento:
                // Both modes build the same payment-form panel. SemValorAAcertar differs only in
                // hiding the paid and change totals and in showing the "nothing to settle"
                // message.
                case EnumOpcoesTela.SemValorAAcertar:
                    {
                        // Each key pairs a shortcut letter with the configured description. The
                        // letters match the keys handled in VerificarAtalhoParcelas and the
                        // context menu texts below.
                        List<KeyValuePair<string, EnumFormaPagCaixaAPrazo>> atalhosFormasPagamento = new List<KeyValuePair<string, EnumFormaPagCaixaAPrazo>>()
                        {
                            new KeyValuePair<string, EnumFormaPagCaixaAPrazo>("B - " + ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto, EnumFormaPagCaixaAPrazo.Boleto),
                            new KeyValuePair<string, EnumFormaPagCaixaAPrazo>("C - " + ClsConfigFormaPagamento.GetInstancia().DescricaoCartao, EnumFormaPagCaixaAPrazo.Cartao),
                            new KeyValuePair<string, EnumFormaPagCaixaAPrazo>("D - " + ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro, EnumFormaPagCaixaAPrazo.Dinheiro),
                            new KeyValuePair<string, EnumFormaPagCaixaAPrazo>("H - " + ClsConfigFormaPagamento.GetInstancia().DescricaoCheque, EnumFormaPagCaixaAPrazo.Cheque),
                            new KeyValuePair<string, EnumFormaPagCaixaAPrazo>("N - " + ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario, EnumFormaPagCaixaAPrazo.Nota_Promissoria),
                            new KeyValuePair<string, EnumFormaPagCaixaAPrazo>("P - " + EnumFormaPagCaixaAPrazo.Pix.GetDescription(), EnumFormaPagCaixaAPrazo.Pix)
                        };

                        // The entries are joined with three spaces, and the link offsets computed
                        // below depend on that separator width.
                        lnkAtalhosFormasPagamento.Text = string.Join("   ", atalhosFormasPagamento.Select(it => it.Key));

                        lnkAtalhosFormasPagamento.Links.Clear();
                        int idx = 0;
                        foreach (KeyValuePair<string, EnumFormaPagCaixaAPrazo> formaPagamento in atalhosFormasPagamento)
                        {
                            // The link length uses the trimmed key, so trailing spaces in a
                            // description are not underlined. The enum value is stored as the link
                            // data so a click can tell which form was chosen.
                            lnkAtalhosFormasPagamento.Links.Add(new LinkLabel.Link(idx, formaPagamento.Key.Trim().Length, formaPagamento.Value));
                            // The start offset uses the untrimmed length plus the three-space
                            // separator so it stays aligned with the joined text. For example,
                            // with keys "B - X" and "C - Y", the first link starts at 0 and the
                            // second at 0 + 3 + 5 = 8.
                            idx = idx + 3 + formaPagamento.Key.Length;
                        }

                        // The link labels are taken out of the tab order so Tab moves between the
                        // grids and not the links.
                        lnkAtalhosFormasPagamento.TabStop = false;
                        lnkTituloTroco.TabStop = false;
                        lnkTituloCondicaoPagamento.TabStop = false;

                        #region Parcelas

                        // The menu is looked up by item name, so items with exactly these names
                        // must exist in cmsParcelas. The menu texts repeat the same letter
                        // prefixes as the link label.
                        cmsParcelas.Items["tsmBoleto"].Text = "B - " + ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto;
                        cmsParcelas.Items["tsmCartaoCredito"].Text = "C - " + ClsConfigFormaPagamento.GetInstancia().DescricaoCartao;
                        cmsParcelas.Items["tsmDinheiro"].Text = "D - " + ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro;
                        cmsParcelas.Items["tsmCheque"].Text = "H - " + ClsConfigFormaPagamento.GetInstancia().DescricaoCheque;
                        cmsParcelas.Items["tsmNotaPromissoria"].Text = "N - " + ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario;
                        cmsParcelas.Items["tsmPix"].Text =  "P - " + EnumFormaPagCaixaAPrazo.Pix.GetDescription();
                        #endregion

                        lblFormasPagamento.Visible = true;
                        pnlFormasPagamento.Visible = true;
                        lnkAtalhosFormasPagamento.Visible = true;

                        // The paid total and change fields only make sense when there is an amount
                        // to settle, so they appear only in FormasPagamento mode.
                        lblTituloTotalPago.Visible = (pOpcoesTela == EnumOpcoesTela.FormasPagamento);
                        lblTotalPago.Visible = (pOpcoesTela == EnumOpcoesTela.FormasPagamento);
                        lblTituloTroco.Visible = (pOpcoesTela == EnumOpcoesTela.FormasPagamento);
                        lnkTituloTroco.Visible = (pOpcoesTela == EnumOpcoesTela.FormasPagamento);
                        lblTroco.Visible = (pOpcoesTela == EnumOpcoesTela.FormasPagamento);

                        // The text is always set here, but the message is shown only when there is
                        // nothing left to settle.
                        lblMensagem.Text = "Não existe valor a ser acertado";
                        lblMensagem.Visible = pOpcoesTela == EnumOpcoesTela.SemValorAAcertar;

                        lblTituloOpcoesSaida.Visible = false;
                        dtgOpcoesSaida.Visible = false;

                        lblTituloCondicoesPagamento.Visible = false;
                        pnlCondicoesPagamento.Visible = false;
                        lblValorEntrada.Visible = false;

                        // The condition link appears only for a positive total, and only when the
                        // negotiation already has a condition or at least one condition is
                        // available to pick.
                        lnkTituloCondicaoPagamento.Visible = (caixa.ValorTotalNegociacao > 0 && (caixa.GetNegociacao().TemCondicaoPagamento || bdsCondicoesPagamento.Count > 0));
                        lblCondicaoPagamento.Visible = (caixa.ValorTotalNegociacao > 0 && (caixa.GetNegociacao().TemCondicaoPagamento || bdsCondicoesPagamento.Count > 0));

                        dtgParcelas.Focus();

                    }
                    break;

                case EnumOpcoesTela.TrocoSaida:
                    // The option rows are inserted only on the first call, and later calls reuse
                    // them. The grid is moved onto the payment panel's position so the modes share
                    // the same spot on screen.
                    if (dtgOpcoesSaida.Rows.Count == 0)
                    {
                        dtgOpcoesSaida.Rows.Insert(0, "D - " + ClsEnums.ObterDescricao(EnumFormaPagamentoTrocoSaida.Dinheiro));
                        dtgOpcoesSaida.Rows.Insert(1, "C - " + ClsEnums.ObterDescricao(EnumFormaPagamentoTrocoSaida.Cartao));
                        dtgOpcoesSaida.Rows.Insert(2, "H - " + ClsEnums.ObterDescricao(EnumFormaPagamentoTrocoSaida.Cheque));
                        dtgOpcoesSaida.Rows.Insert(3, "N - " + ClsEnums.ObterDescricao(EnumFormaPagamentoTrocoSaida.NotaPromissoria));
                        dtgOpcoesSaida.Rows.Insert(4, "P - " + ClsEnums.ObterDescricao(EnumFormaPagamentoTrocoSaida.Pix));

                        lblTituloOpcoesSaida.Location = lblFormasPagamento.Location;
                        dtgOpcoesSaida.Location = pnlFormasPagamento.Location;
                    }

                    // The row index chosen here must match the insertion order above (Dinheiro 0
                    // through Pix 4). Any other value leaves the current cell unchanged.
                    switch (caixa.OpcaoTrocoSaida)
                    {
                        case EnumFormaPagamentoTrocoSaida.Dinheiro:
                            dtgOpcoesSaida.CurrentCell = dtgOpcoesSaida[0, 0];
                            break;
                        case EnumFormaPagamentoTrocoSaida.Cartao:
                            dtgOpcoesSaida.CurrentCell = dtgOpcoesSaida[0, 1];
                            break;
                        case EnumFormaPagamentoTrocoSaida.Cheque:
                            dtgOpcoesSaida.CurrentCell = dtgOpcoesSaida[0, 2];
                            break;
                        case EnumFormaPagamentoTrocoSaida.NotaPromissoria:
                            dtgOpcoesSaida.CurrentCell = dtgOpcoesSaida[0, 3];
                            break;
                        case EnumFormaPagamentoTrocoSaida.Pix:
                            dtgOpcoesSaida.CurrentCell = dtgOpcoesSaida[0, 4];
                            break;
                    }

                    lblFormasPagamento.Visible = false;
                    pnlFormasPagamento.Visible = false;
                    lnkAtalhosFormasPagamento.Visible = false;

                    lblTituloTotalPago.Visible = false;
                    lblTotalPago.Visible = false;
                    lblTituloTroco.Visible = false;
                    lnkTituloTroco.Visible = false;
                    lblTroco.Visible = false;

                    lblMensagem.Visible = false;

                    lblTituloOpcoesSaida.Visible = true;
                    dtgOpcoesSaida.Visible = true;

                    lblTituloCondicoesPagamento.Visible = false;
                    pnlCondicoesPagamento.Visible = false;

                    dtgOpcoesSaida.Focus();

                    break;

                case EnumOpcoesTela.CondicaoPagamento:

                    lnkTituloEntrada.TabStop = false;

                    // The conditions panel takes the payment panel's position, just as the change
                    // options do.
                    lblTituloCondicoesPagamento.Location = lblFormasPagamento.Location;
                    pnlCondicoesPagamento.Location = pnlFormasPagamento.Location;

                    lblFormasPagamento.Visible = false;
                    pnlFormasPagamento.Visible = false;
                    lnkAtalhosFormasPagamento.Visible = false;

                    lblTituloTotalPago.Visible = false;
                    lblTotalPago.Visible = false;
                    lblTituloTroco.Visible = false;
                    lnkTituloTroco.Visible = false;
                    lblTroco.Visible = false;
                    // When the negotiation has a conditional-discount payment type, the message
                    // names that type. Otherwise it refers to "esta venda".
                    lblMensagem.Text = string.Format("Nenhuma condição de pagamento disponível {0}",
                        ((ClsCaixaFull)bdsCaixa.Current).GetNegociacao().TipoPagamentoDescontoCondicional.HasValue
                            ? "para vendas '" + ClsEnums.ObterDescricao(((ClsCaixaFull)bdsCaixa.Current).GetNegociacao().TipoPagamentoDescontoCondicional).ToString() + "'."
                            : "para esta venda.");

                    // Brought to front so it covers the conditions panel. It is visible only when
                    // no condition is available.
                    lblMensagem.BringToFront();
                    lblMensagem.Visible = bdsCondicoesPagamento.Count == 0;

                    lblTituloOpcoesSaida.Visible = false;
                    dtgOpcoesSaida.Visible = false;

                    lblTituloCondicoesPagamento.Visible = true;
                    pnlCondicoesPagamento.Visible = true;
                    lblValorEntrada.Visible = true;

                    dtgCondicoesPagamento.Focus();

                    break;

                // An unknown mode throws before the bindings are reset and before _opcaoTelaAtual
                // changes.
                default:
                    throw new Exception("Opção de tela não definida.");
            }

            // Refreshes the bound values without rebuilding the schema, then recolors the rows,
            // which depend on those values.
            bdsCaixa.ResetBindings(false);

            AtualizarCoresParcelas();

            this.Invalidate();

            _opcaoTelaAtual = pOpcoesTela;
        }

        /// <summary>
        /// Skips the conditional-discount handling for pre-sales, in homologation mode, and when
        /// NFC-e is enabled. Otherwise the negotiation handles it, with this form passed as its
        /// handler.
        /// </summary>
        private void TrataDescontoCondicionalGlobal(ClsCaixaFull pCaixa)
        {
            if (pCaixa.Tipo != TipoCaixa.PreVenda
                && !ClsConfig.ModoHom
                && !ClsConfig.HabilitarNFCe)
            {
                pCaixa.GetNegociacao().TrataDescontoCondicionalGlobal(this);
            }
        }

        /// <summary>
        /// The NFC-e menu items appear only when NFC-e is enabled, and the offline-contingency item
        /// also needs the company permission. The contingency config loaded here is what
        /// AtualizarDisplayOffline reads, so this must run first.
        /// </summary>
        private void CarregaOpcoes()
        {
            tsmDanfeNFCeResumido.Visible = ClsConfig.HabilitarNFCe;
            tsmEntregaDomicilio.Visible = ClsConfig.HabilitarNFCe;
            tsmContingenciaOffline.Visible = ClsConfig.HabilitarNFCe && ClsDadosEmpresa.GetInstancia().PodeEmitirNfceContingenciaOffline;
            tss1.Visible = ClsConfig.HabilitarNFCe && ClsDadosEmpresa.GetInstancia().PodeEmitirNfceContingenciaOffline;
            tss2.Visible = ClsConfig.HabilitarNFCe;
            tsmDanfeNFCeResumido.Checked = ((ClsCaixaFull)bdsCaixa.Current).ImprimirDanfeNFCeResumido;
            tsmEntregaDomicilio.Checked = ((ClsCaixaFull)bdsCaixa.Current).IndicadorPresencaNFCe == EnumIndicadorPresenca.NFCeEntregaDomicilio;

            _configContingencia = ClsConfig.GetConfigContingenciaNFCe();

            tsmContingenciaOffline.Checked = _configContingencia.IsNFCeOffline;
            tsmContingenciaOffline.ToolTipText = _configContingencia.Display;
        }

        private void AtualizarCoresParcelas()
        {
            // Each bound row must hold a ClsCaixaParcela, because the cast below assumes it.
            if (bdsCaixa.Current != null)
            {
                foreach (DataGridViewRow row in dtgParcelas.Rows)
                {
                    ClsCaixaParcela parcela = (ClsCaixaParcela)row.DataBoundItem;

                    row.DefaultCellStyle.ForeColor = parcela.ColorDisplay;
                    row.DefaultCellStyle.SelectionForeColor = parcela.ColorDisplay;
                    row.Cells[valorDataGridViewTextBoxColumn.Name].Style.ForeColor = parcela.ColorValorDisplay;
                    row.Cells[valorDataGridViewTextBoxColumn.Name].Style.SelectionForeColor = parcela.ColorValorDisplay;

                    // A floating installment whose due date is before today gets a bold due date.
                    // Only the dates are compared, so an installment due today stays normal.
                    if (parcela.IsFlutuante() && parcela.DataVencimento.Date < DateTime.Now.Date)
                    {
                        Font fontDataVenc = new Font(dtgParcelas.DefaultCellStyle.Font, FontStyle.Bold);
                        row.Cells[dataVencimentoDataGridViewTextBoxColumn.Name].Style.Font = fontDataVenc;
                    }
                    else
                    {
                        // Setting the font back to null lets the cell inherit the grid font again,
                        // which clears bold left from an earlier pass on the same row.
                        row.Cells[dataVencimentoDataGridViewTextBoxColumn.Name].Style.Font = null;
                    }
                }
            }
        }

        private void AtualizarClienteDisplay()
        {
            ClsNegociacaoFull negociacao = null;
            if (bdsCaixa.Current != null)
                negociacao = ((ClsCaixaFull)bdsCaixa.Current).GetNegociacao();

            // A missing cash record, negotiation or client falls back to "não informado" and
            // clears the incomplete-client mark.
            if (negociacao == null
                || negociacao.Cliente == null)
            {
                tsbCliente.Text = "não informado";
                ClsComercialDisplay.AtualizarDisplayMenuClienteIncompleto(tsbCliente, false);
            }
            else
            {
                tsbCliente.Text = negociacao.Cliente.Display;

                if (negociacao.Participante != null)
                {
                    // When a participant is set, its name is appended in parentheses after the
                    // client's display text.
                    tsbCliente.Text += string.Format(" ({0})", negociacao.Participante.Nome);
                }

                // Reached only with a non-null client, which AtualizarDisplayClienteIncompleto
                // dereferences.
                AtualizarDisplayClienteIncompleto();
            }
        }

        private void AtualizarDisplayOffline()
        {
            bool nfceOffline = _configContingencia.IsNFCeOffline;
            string display = " (NFC-e Offline)";

            // The suffix is removed before it is added again, so repeated calls never stack it.
            // For example, "Caixa (NFC-e Offline)" becomes "Caixa" and gets the suffix back only
            // if offline.
            Text = Text.Replace(display, "");
            if (nfceOffline) Text = Text + display;
            ClsComercialDisplay.AtualizarDisplayOfflineMenu(tsbOpcoes, nfceOffline);
            ClsComercialDisplay.AtualizarDisplayOfflineMenuItem(tsmContingenciaOffline, nfceOffline);
        }

        /// <summary>
        /// Changes the current installment in place when one of three things holds. Its form is
        /// undefined or the change is forced, or it belongs to a condition item that is not an
        /// entry/installment. Otherwise it is the only installment, it covers the whole total, and
        /// it has a different form. In every other case a new installment is appended and given the
        /// form.
        /// </summary>
        private void AplicarFormaPagamento(EnumFormaPagCaixaAPrazo pFormaPagamento, bool pForcarAlteracao = false)
        {
            try
            {
                // Example of the single-installment case: one installment of 100 equal to a total
                // of 100, paid in cash, with C pressed. The installment becomes card instead of a
                // second one being added.
                if (bdsParcelas.Current != null
                    &&
                    (
                    (
                        ((ClsCaixaParcela)bdsParcelas.Current).FormaPagamento == EnumFormaPagCaixaAPrazo.Indefinida
                        || pForcarAlteracao
                    ) || (((ClsCaixaParcela)bdsParcelas.Current).TemCondicaoPagamentoFormaPagamento
                    && !((ClsCaixaParcela)bdsParcelas.Current).CondicaoPagamentoFormaPagamento.IsEntradaOuParcela)
                    ||
                    (
                        bdsParcelas.Count == 1
                        && ((ClsCaixaParcela)bdsParcelas.Current).Valor == ((ClsCaixaFull)bdsCaixa.Current).ValorTotalNegociacao
                        && ((ClsCaixaParcela)bdsParcelas.Current).FormaPagamento != pFormaPagamento
                    )))
                {
                    ((ClsCaixaParcela)bdsParcelas.Current).FormaPagamento = pFormaPagamento;
                }
                else
                {
                    // InserirParcela already moves to the last row. The extra MoveLast keeps the
                    // new installment current before its form is set.
                    InserirParcela();

                    bdsParcelas.MoveLast();

                    if (bdsParcelas.Current != null)
                    {
                        // A new non-floating installment inherits the condition item of the first
                        // installment that is an entry/installment, so it stays under the same
                        // condition.
                        if (!((ClsCaixaParcela)bdsParcelas.Current).IsFlutuante())
                        {
                            ClsCaixaParcela parcelaEntrada = ((ClsCaixaFull)bdsCaixa.Current).Parcelas.FirstOrDefault(it => it.TemCondicaoPagamentoFormaPagamento && it.CondicaoPagamentoFormaPagamento.IsEntradaOuParcela);
                            if (parcelaEntrada != null)
                            {
                                ((ClsCaixaParcela)bdsParcelas.Current).CondicaoPagamentoFormaPagamento = parcelaEntrada.CondicaoPagamentoFormaPagamento;
                            }
                        }

                        ((ClsCaixaParcela)bdsParcelas.Current).FormaPagamento = pFormaPagamento;
                    }
                }

                // Both binding sources are refreshed because the change affects the record's
                // totals as well as the installment list.
                bdsCaixa.ResetBindings(false);
                bdsParcelas.ResetBindings(false);

                AtualizarCoresParcelas();
            }
            catch (Exception ex)
            {
                // Errors are not passed on. The cursor is restored and the message is shown in a
                // dialog.
                Cursor.Current = Cursors.Default;

                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Maps the shortcut letters to payment forms. Keys without a mapping are ignored.
        /// </summary>
        private void VerificarAtalhoParcelas(Keys pKey)
        {
            switch (pKey)
            {
                case Keys.C:
                    AplicarFormaPagamento(EnumFormaPagCaixaAPrazo.Cartao);
                    break;
                case Keys.H:
                    AplicarFormaPagamento(EnumFormaPagCaixaAPrazo.Cheque);
                    break;
                case Keys.B:
                    AplicarFormaPagamento(EnumFormaPagCaixaAPrazo.Boleto);
                    break;
                case Keys.N:
                    AplicarFormaPagamento(EnumFormaPagCaixaAPrazo.Nota_Promissoria);
                    break;
                case Keys.D:
                    AplicarFormaPagamento(EnumFormaPagCaixaAPrazo.Dinheiro);
                    break;
                case Keys.P:
                    AplicarFormaPagamento(EnumFormaPagCaixaAPrazo.Pix);
                    break;
            }
        }

        /// <summary>
        /// Returns false without doing anything when there is no current cash record. Otherwise it
        /// adds an installment, refreshes, and selects the new last row.
        /// </summary>
        private bool InserirParcela()
        {
            if (bdsCaixa.Current != null)
            {
                ClsCaixaFull caixa = (ClsCaixaFull)bdsCaixa.Current;

                caixa.AddNewParcela();

                bdsCaixa.ResetBindings(false);

                AtualizarCoresParcelas();

                bdsParcelas.MoveLast();

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true only if the user confirms in the modal dialog. A null or empty list returns
        /// false without opening the dialog.
        /// </summary>
        private bool SelecionarCartoesPorParcela(List<IParcelaCartao> parcelasCartao)
        {
            bool parcelasCartaoSelecionadas = false;

            if (parcelasCartao != null
                && parcelasCartao.Count > 0)
            {
                FrmCaixaSelecionaCartoes form = new FrmCaixaSelecionaCartoes(parcelasCartao);

                // The handler sets the captured local variable. ShowDialog blocks until the dialog
                // closes, so the value read afterwards reflects the user's choice.
                form.btnConfirmarClick_User += (s1, e1) => { parcelasCartaoSelecionadas = true; };
                form.ShowDialog();
            }

            return parcelasCartaoSelecionadas;
        }

        private void SelecionarCondicaoPagamento()
        {
            // A condition already set in the negotiation may be changed only when the
            // configuration allows pre-sales to be edited at the cashier. Otherwise this throws.
            if (((ClsCaixaFull)bdsCaixa.Current).GetNegociacao().TemCondicaoPagamento
                && !ClsConfigNegociacao.GetInstancia().PodeAlterarPreVendaNoCaixa)
                throw new Exception("Condição de pagamento definida na negociação.");

            if (bdsCondicoesPagamento.Count > 0)
            {
                MontarOpcoesTela(EnumOpcoesTela.CondicaoPagamento);
            }
            else
            {
                // With no conditions to offer, focus goes back to the installment grid before the
                // notice is shown.
                dtgParcelas.Focus();

                FrmMensagem.ShowMsg("Nenhuma condição de pagamento disponível para esta venda.", "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Information);
            }
        }

        private void AplicarCondicaoPagamentoSelecionada()
        {
            // This only acts while focus is in the conditions grid or panel, so the same trigger
            // elsewhere does nothing.
            if (dtgCondicoesPagamento.ContainsFocus
                || pnlCondicoesPagamento.ContainsFocus)
            {
                if (bdsCaixa.Current != null
                    && bdsCondicoesPagamento.Current != null)
                {
                    ClsCaixaFull caixa = (ClsCaixaFull)bdsCaixa.Current;

                    ClsConfigCondicaoPagamento condAnterior = null;
                    try
                    {
                        condAnterior = caixa.CondicaoPagamento;

                        // A negative code marks the "no condition" entry, which clears the
                        // record's condition.
                        if (((ClsConfigCondicaoPagamento)bdsCondicoesPagamento.Current).Codigo >= 0)
                            caixa.CondicaoPagamento = (ClsConfigCondicaoPagamento)bdsCondicoesPagamento.Current;
                        else
                            caixa.CondicaoPagamento = null;

                        // The installments are rebuilt from the chosen condition, and the last one
                        // is selected.
                        caixa.RecarregarParcelasByCondicaoPagamento();

                        bdsParcelas.ResetBindings(false);
                        bdsParcelas.MoveLast();
                    }
                    catch (Exception ex)
                    {
                        // The previous condition is put back before the error is rethrown wrapped,
                        // so the record keeps its earlier condition.
                        caixa.CondicaoPagamento = condAnterior;
                        throw new Exception("Não foi possível alterar a condição de pagamento.", ex);
                    }
                }
            }
        }

        /// <summary>
        /// The client is marked incomplete only when NFC-e, CF-e SAT or CF-e MFe is enabled and the
        /// CPF/CNPJ is blank. This requires a current record with a non-null client.
        /// </summary>
        public void AtualizarDisplayClienteIncompleto()
        {
            bool clienteIncompleto = (ClsConfig.HabilitarNFCe || ClsConfig.HabilitarCFeSAT || ClsConfig.HabilitarCFeMFe)
                ? string.IsNullOrWhiteSpace(((ClsCaixaFull)bdsCaixa.Current).GetNegociacao().Cliente.CpfCnpj)
                : false;

            ClsComercialDisplay.AtualizarDisplayMenuClienteIncompleto(tsbCliente, clienteIncompleto);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after the base load so the rows are already bound when they are colored.
            AtualizarCoresParcelas();
        }

        protected override void OnShown(EventArgs e)
        {
            // The last installment is selected before the base method raises Shown, so Shown
            // handlers see it as current.
            bdsParcelas.MoveLast();
            base.OnShown(e);
        }
    }
}

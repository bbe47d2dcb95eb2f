/*
 * Edits a payment condition record: code, description and an inactive flag, an optional entry plus
 * an installment count, a first-installment rule by day count or fixed date, and a grid with one
 * payment-method row per entry or installment. MontarFormasPagamento keeps the grid rows in step
 * with the entry flag and the installment count, and the checkbox and up-down handlers call it
 * after each change. A payment method is set on the selected row by clicking a segment of the
 * shortcut link label or by pressing its letter while the grid has focus. The state overrides,
 * OnShown and the search form's callback copy PrimeiraParcelaDiasFixa onto the two radio buttons,
 * and the Dias radio's handler writes it back and enables either the day spinner or the date
 * picker.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Comercial.Caixa;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento
{
    public partial class FrmConfigCondicaoPagamento : Padroes.FrmModeloFull
    {
        /// <summary>
        /// True when the form is opened only to view a record: the second constructor then calls
        /// EstadoBuscar, which keeps both first-installment inputs disabled. It stays false with
        /// the parameterless constructor.
        /// </summary>
        private bool _visualizarOuNovo;
        /// <summary>
        /// The base form receives a module, a flag, a factory for blank records and a loader that
        /// runs on each item picked in the search.
        /// </summary>
        public FrmConfigCondicaoPagamento() :
            base(Usuario.EnumModulo.cadastro_condicao_pagamento, true, 
                () => new ClsConfigCondicaoPagamento(),
                (itemBusca) => 
                {
                    // The loader fills the payment-method rows before returning the item, so the
                    // grid has data as soon as the record is bound.
                    ClsConfigCondicaoPagamento condicaoPagamento = (ClsConfigCondicaoPagamento)itemBusca;

                    condicaoPagamento.CarregarFormasPagamento();

                    return condicaoPagamento;
                })
        {
            InitializeComponent();

            // Each key is the text shown in the link label and each value is the method stored on
            // the selected row when that segment is clicked. The descriptions come from the
            // payment-method configuration, so this label text replaces the designer's text.
            var atalhos = new List<KeyValuePair<string, EnumFormaPagCaixaAPrazo>>()
            {
                new KeyValuePair<string, EnumFormaPagCaixaAPrazo>($"B - {ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto}", EnumFormaPagCaixaAPrazo.Boleto),
                new KeyValuePair<string, EnumFormaPagCaixaAPrazo>($"C - {ClsConfigFormaPagamento.GetInstancia().DescricaoCartao}", EnumFormaPagCaixaAPrazo.Cartao),
                new KeyValuePair<string, EnumFormaPagCaixaAPrazo>($"D - {ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro}", EnumFormaPagCaixaAPrazo.Dinheiro),
                new KeyValuePair<string, EnumFormaPagCaixaAPrazo>($"H - {ClsConfigFormaPagamento.GetInstancia().DescricaoCheque}", EnumFormaPagCaixaAPrazo.Cheque),
                new KeyValuePair<string, EnumFormaPagCaixaAPrazo>($"N - {ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario}", EnumFormaPagCaixaAPrazo.Nota_Promissoria),
                new KeyValuePair<string, EnumFormaPagCaixaAPrazo>($"P - {EnumFormaPagCaixaAPrazo.Pix.GetDescription()}", EnumFormaPagCaixaAPrazo.Pix),
            };

            // Three spaces separate the segments, and the offset step below depends on that
            // separator length.
            lnkAtalhosFormasPagamento.Text = string.Join("   ", atalhos.Select(it => it.Key));
            lnkAtalhosFormasPagamento.Links.Clear();
            int linkAtual = 0;
            foreach (var atalho in atalhos)
            {
                // Each segment's start is its offset in the joined text and its length is the
                // trimmed key. The enum value goes into LinkData, where the click handler reads
                // it.
                lnkAtalhosFormasPagamento.Links.Add(linkAtual, atalho.Key.Trim().Length, atalho.Value);
                // Moves past this key and its three-space separator. For example, a 9-character
                // first key covers characters 0–8, and the next link starts at 12.
                linkAtual += atalho.Key.Length + 3;
            }
            // Turns off tab focus for the label, so Tab moves between the form's inputs and skips
            // the links.
            lnkAtalhosFormasPagamento.TabStop = false;
        }

        /// <summary>
        /// Binds the given record before setting the state, because each state override reads the
        /// current record from bdsCondicaoPagamento.
        /// </summary>
        public FrmConfigCondicaoPagamento(ClsConfigCondicaoPagamento pCondicaoPagamento, bool pVisualizarOuNovo) : this()
        {
            bdsCondicaoPagamento.DataSource = pCondicaoPagamento;
            this._visualizarOuNovo = pVisualizarOuNovo;

            if (this._visualizarOuNovo)
                this.EstadoBuscar();
            else
                this.EstadoNovo();
        }
        #region Metodos/Eventos internos

        /// <summary>
        /// Syncs the rows of FormasPagamento with PossuiEntrada and NumeroParcelas, in place, on
        /// the current record. It reads Current without a null check, so callers must make sure a
        /// record is bound.
        /// </summary>
        public void MontarFormasPagamento()
        {
            var condicaoPagamento = (ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current;

            // Makes a change only when the entry flag disagrees with whether any entry row exists,
            // so calling it repeatedly adds no duplicate entry.
            if (condicaoPagamento.PossuiEntrada != condicaoPagamento.FormasPagamento.Exists(it => it.IsEntradaOuParcela))
            {
                if (condicaoPagamento.PossuiEntrada)
                {
                    // The entry row goes at index 0 so it is listed before the installments. At
                    // this point no entry row exists, so the Max over an empty set gives 0 and the
                    // number is 1. Its method starts as Indefinida.
                    condicaoPagamento.FormasPagamento.Insert(0, new ClsConfigCondicaoPagamentoFormaPagamento
                                                                                            (0,
                                                                                                condicaoPagamento,
                                                                                                EnumFormaPagCaixaAPrazo.Indefinida,
                                                                                                true, 
                                                                                                true,
                                                                                                condicaoPagamento
                                                                                                        .FormasPagamento.FindAll(it => it.IsEntradaOuParcela)
                                                                                                        .Select(it => it.NumeroParcela)
                                                                                                        .DefaultIfEmpty(0)
                                                                                                        .Max() + 1));
                }
                else
                {
                    condicaoPagamento.FormasPagamento.RemoveAll(it => it.IsEntradaOuParcela);
                }
            }

            // Only non-entry rows count as installments. An entry row does not use up one of
            // NumeroParcelas.
            var numParcelas = condicaoPagamento.FormasPagamento.Count(it => !it.IsEntradaOuParcela);
            if (condicaoPagamento.NumeroParcelas != numParcelas)
            {
                if (condicaoPagamento.NumeroParcelas > numParcelas)
                {
                    // NumeroParcela is recomputed from the list on each pass, so added rows are
                    // numbered in sequence. For example, existing rows 1 and 2 with NumeroParcelas
                    // 4 add rows 3 and 4, both with Nota_Promissoria.
                    for (var i = 0; i < condicaoPagamento.NumeroParcelas - numParcelas; i++)
                    {
                        condicaoPagamento.FormasPagamento.Add(new ClsConfigCondicaoPagamentoFormaPagamento
                                                                                            (0,
                                                                                                condicaoPagamento,
                                                                                                EnumFormaPagCaixaAPrazo.Nota_Promissoria,
                                                                                                false, 
                                                                                                false, 
                                                                                                condicaoPagamento
                                                                                                        .FormasPagamento.FindAll(it => !it.IsEntradaOuParcela)
                                                                                                        .Select(it => it.NumeroParcela)
                                                                                                        .DefaultIfEmpty(0)
                                                                                                        .Max() + 1));
                    }
                }
                else if (condicaoPagamento.NumeroParcelas < numParcelas)
                {
                    // Keeps the first NumeroParcelas installments in list order and removes the
                    // rest. For example, 5 rows with NumeroParcelas 3 lose the 4th and 5th.
                    // FindAll returns a separate list, so removing from FormasPagamento during the
                    // loop does not break the enumeration.
                    var cont = 0;
                    foreach (var parcelas in condicaoPagamento.FormasPagamento.FindAll(it => !it.IsEntradaOuParcela))
                    {
                        cont++;
                        if (cont > condicaoPagamento.NumeroParcelas)
                        {
                            condicaoPagamento.FormasPagamento.Remove(parcelas);
                        }
                    }
                }
            }

            // The rows were changed directly on the list, so the grid is refreshed here to show
            // them.
            bdsFormasPagamento.ResetBindings(false);
        }
        #endregion

        #region Metodos/Eventos sobreescritos

        public override void EstadoNovo()
        {
            base.EstadoNovo();

            // Setting the Dias radio raises its CheckedChanged handler, which writes the same flag
            // back and sets which input is enabled. The Fixa radio is then set to the opposite
            // value.
            rdbPrimeiraParcelaDias.Checked = ((ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current).PrimeiraParcelaDiasFixa;
            rdbPrimeiraParcelaFixa.Checked = !rdbPrimeiraParcelaDias.Checked;

            dudNumeroDias.Enabled = ((ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current).PrimeiraParcelaDiasFixa;
            dtpDataPrimeiraParcelaFixa.Enabled = !((ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current).PrimeiraParcelaDiasFixa;
        }

        public override void EstadoAlterar()
        {
            base.EstadoAlterar();

            // Same sync as in EstadoNovo, applied after the base form has entered edit mode.
            rdbPrimeiraParcelaDias.Checked = ((ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current).PrimeiraParcelaDiasFixa;
            rdbPrimeiraParcelaFixa.Checked = !rdbPrimeiraParcelaDias.Checked;

            dudNumeroDias.Enabled = ((ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current).PrimeiraParcelaDiasFixa;
            dtpDataPrimeiraParcelaFixa.Enabled = !((ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current).PrimeiraParcelaDiasFixa;
        }

        public override void EstadoBuscar()
        {
            base.EstadoBuscar();

            rdbPrimeiraParcelaDias.Checked = ((ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current).PrimeiraParcelaDiasFixa;
            rdbPrimeiraParcelaFixa.Checked = !rdbPrimeiraParcelaDias.Checked;

            // In view mode both first-installment inputs stay disabled, whatever the flag says.
            dudNumeroDias.Enabled = !this._visualizarOuNovo && ((ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current).PrimeiraParcelaDiasFixa;
            dtpDataPrimeiraParcelaFixa.Enabled = !this._visualizarOuNovo && !((ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current).PrimeiraParcelaDiasFixa;
        }

        public override void EstadoInativo()
        {
            base.EstadoInativo();
        }

        public override void EstadoSalvo()
        {
            base.EstadoSalvo();
        }

        #endregion

        #region Eventos da treeview
        #endregion

        #region Eventos do form

        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                // Shortcuts apply only while the link label is enabled and the grid, or a control
                // inside it, has focus.
                if (lnkAtalhosFormasPagamento.Enabled && dtgFormasPagamentos.ContainsFocus)
                {
                    // Keys pressed with Ctrl, Shift or Alt pass through unchanged.
                    if (!e.Control && !e.Shift && !e.Alt)
                    {
                        var teclasMapeadas = new List<Keys> { Keys.C, Keys.H, Keys.B, Keys.N, Keys.D, Keys.P };

                        // With no row selected, a mapped letter raises a warning. The catch shows
                        // the message, and base.OnKeyDown is skipped for that key.
                        if (bdsFormasPagamento.Current == null && teclasMapeadas.Contains(e.KeyCode))
                            throw new Exception("Informe pelo menos uma parcela.");

                        // Handled keys are suppressed so the grid does not also act on them, and
                        // the default case restores any other key.
                        e.SuppressKeyPress = true;
                        switch (e.KeyCode)
                        {
                            case Keys.C:
                                ((ClsConfigCondicaoPagamentoFormaPagamento)bdsFormasPagamento.Current).FormaPagamento = EnumFormaPagCaixaAPrazo.Cartao;
                                // The grid's columns show computed display properties, so they are
                                // refreshed after the method changes.
                                this.bdsFormasPagamento.ResetBindings(false);
                                break;
                            case Keys.H:
                                ((ClsConfigCondicaoPagamentoFormaPagamento)bdsFormasPagamento.Current).FormaPagamento = EnumFormaPagCaixaAPrazo.Cheque;
                                this.bdsFormasPagamento.ResetBindings(false);
                                break;
                            case Keys.B:
                                ((ClsConfigCondicaoPagamentoFormaPagamento)bdsFormasPagamento.Current).FormaPagamento = EnumFormaPagCaixaAPrazo.Boleto;
                                this.bdsFormasPagamento.ResetBindings(false);
                                break;
                            case Keys.N:
                                ((ClsConfigCondicaoPagamentoFormaPagamento)bdsFormasPagamento.Current).FormaPagamento = EnumFormaPagCaixaAPrazo.Nota_Promissoria;
                                this.bdsFormasPagamento.ResetBindings(false);
                                break;
                            case Keys.D:
                                ((ClsConfigCondicaoPagamentoFormaPagamento)bdsFormasPagamento.Current).FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
                                this.bdsFormasPagamento.ResetBindings(false);
                                break;
                            case Keys.P:
                                ((ClsConfigCondicaoPagamentoFormaPagamento)bdsFormasPagamento.Current).FormaPagamento = EnumFormaPagCaixaAPrazo.Pix;
                                this.bdsFormasPagamento.ResetBindings(false);
                                break;
                            // Delete clears the row's method back to Indefinida.
                            case Keys.Delete:
                                ((ClsConfigCondicaoPagamentoFormaPagamento)bdsFormasPagamento.Current).FormaPagamento = EnumFormaPagCaixaAPrazo.Indefinida;
                                this.bdsFormasPagamento.ResetBindings(false);
                                break;
                            default:
                                e.SuppressKeyPress = false;
                                break;
                        }
                    }
                }
                base.OnKeyDown(e);
            }
            catch (Exception exc)
            {
                FrmMensagem.ShowMsg(exc.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Copies the record's first-installment rule onto the radios when the form first appears,
        /// if a record is bound.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            if (((ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current) != null)
            {
                rdbPrimeiraParcelaDias.Checked = ((ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current).PrimeiraParcelaDiasFixa;
                rdbPrimeiraParcelaFixa.Checked = !rdbPrimeiraParcelaDias.Checked;
            }
            base.OnShown(e);
        }

        #endregion

        #region Eventos dos componentes

        /// <summary>
        /// Writes the flag straight to the record, so MontarFormasPagamento reads the new value
        /// without depending on when the binding pushes it.
        /// </summary>
        private void chkPossuiEntrada_CheckedChanged(object sender, EventArgs e)
        {
            if (bdsCondicaoPagamento.Current != null)
            {
                ((ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current).PossuiEntrada = chkPossuiEntrada.Checked;
                this.MontarFormasPagamento();
            }
        }

        /// <summary>
        /// Rebuilds the installment rows from NumeroParcelas, which is bound to this control.
        /// </summary>
        private void dudQuantidadeParcelas_SelectedItemChanged(object sender, EventArgs e)
        {
            if (bdsCondicaoPagamento.Current != null)
            {
                this.MontarFormasPagamento();
            }
        }

        private void lnkAtalhosFormasPagamento_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (this.bdsFormasPagamento.Current == null)
                    throw new Exception("Informe pelo menos uma parcela.");
                // LinkData holds the enum value stored by the constructor. A click outside any
                // link segment changes nothing.
                if (e.Link != null && e.Link.LinkData != null)
                {
                    ((ClsConfigCondicaoPagamentoFormaPagamento)bdsFormasPagamento.Current).FormaPagamento = (EnumFormaPagCaixaAPrazo)e.Link.LinkData;
                    this.bdsFormasPagamento.ResetBindings(false);
                }
            }
            catch (Exception exc)
            {
                FrmMensagem.ShowMsg(exc.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Only the Dias radio has a handler. Both radios sit in the same group box, so checking
        /// Fixa unchecks Dias and runs this handler with its else branch.
        /// </summary>
        private void rdbPrimeiraParcelaDias_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbPrimeiraParcelaDias.Checked && ((ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current) != null)
            {
                ((ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current).PrimeiraParcelaDiasFixa = true;
                dudNumeroDias.Enabled = true;
                dtpDataPrimeiraParcelaFixa.Enabled = false;
            }
            else if (((ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current) != null)
            {
                ((ClsConfigCondicaoPagamento)bdsCondicaoPagamento.Current).PrimeiraParcelaDiasFixa = false;
                dudNumeroDias.Enabled = false;
                dtpDataPrimeiraParcelaFixa.Enabled = true;
            }
        }

        /// <summary>
        /// The search form passes the chosen record as the sender, and its rule is copied onto the
        /// radios.
        /// </summary>
        private void frmCondicaoPagamentoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            rdbPrimeiraParcelaDias.Checked = ((ClsConfigCondicaoPagamento)sender).PrimeiraParcelaDiasFixa;
            rdbPrimeiraParcelaFixa.Checked = !rdbPrimeiraParcelaDias.Checked;
        }

        #endregion
    }
}

/*
 * Collects the attendances (plain ones, comandas or mesas) to be finalized together, and hands
 * them back to the base form as a ClsFinalizarAtendimentoRetorno. The constructor wraps the given
 * attendances in ClsFinalizarAtendimentoItem rows bound through bdsItem and also records them as
 * locked in _atendimentosBloqueados. The user adds more rows by typing a number and Enter (handled
 * in FrmFinalizarAtendimentos_KeyPress) or by picking from the open-comandas or mesas dialogs;
 * every path goes through AddAtendimento, which validates and appends. Juntar moves all items of
 * the unlocked attendances into the first one and re-adds it, and Finalizar validates the list and
 * calls the base btnInAlt_Click. The form paints its own gradient background and a rounded,
 * shadowed frame around pnlComandas.
 */
#pragma warning disable IDE0044 // Add readonly modifier
namespace JalneRo.Comercial.Caixa.FinalizarAtendimentos {
    using ImpressoraNaoFiscal;
    using JalneRo.Comercial.Atendimento.Transferencia;
    using JalneRo.Comercial.Negociacao;
    using JalneRo.ImpressoraFiscal;
    using JalneRo.Padroes;
    using JalneRo.Padroes.Componentes.Pagamento;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using FenvoVex.Componentes;
    using FenvoVex.Extensions;
    using FenvoVex.Mensagem;

    public partial class FrmFinalizarAtendimentos : JalneRo.Padroes.FrmModeloSimple {

        #region Variáveis e Propriedades

        /// <summary>
        /// Placeholder text of lblAdicionarAtendimento. The key handlers compare the label text
        /// with this constant to know whether anything was typed, so the first typed digit must
        /// clear it and an emptied label must get it back.
        /// </summary>
        private const string HINT = "Digite [Número] + [Enter]";

        /// <summary>
        /// Attendances received in the constructor. Their rows cannot be removed from the grid, are
        /// not opened for editing, are painted gray and are left out of Juntar. Under a profile
        /// other than ND, any entry here prevents adding further attendances.
        /// </summary>
        private List<Comercial.Atendimento.ClsAtendimentoFull> _atendimentosBloqueados = new List<Comercial.Atendimento.ClsAtendimentoFull>();

        #endregion


        #region Construtores e Destrutores

        /// <summary>
        /// Starts with an empty list, so the form opens editable and shows the "none" label.
        /// </summary>
        public FrmFinalizarAtendimentos()
            : this(new List<Comercial.Atendimento.ClsAtendimentoFull>()) {
        }

        /// <summary>
        /// Same as the full constructor with pSomenteVisualizacao false.
        /// </summary>
        public FrmFinalizarAtendimentos(List<Comercial.Atendimento.ClsAtendimentoFull> pAtendimentos)
            : this(pAtendimentos, false) {
        }

        /// <summary>
        /// Builds the grid source and the locked list, applies the configuration-dependent captions
        /// and visibility, and in view-only mode disables every way of adding or finalizing.
        /// </summary>
        public FrmFinalizarAtendimentos(List<Comercial.Atendimento.ClsAtendimentoFull> pAtendimentos, bool pSomenteVisualizacao)
            : base(Administrativo.Usuario.EnumModulo.comercial_caixa_finalizar_comandas) {
            // The environment check runs first, before the null check and before any control is
            // created.
            Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ValidaAmbienteHabilitado(Administrativo.Parametrizacoes.ConfigGeral.EnumAmbientesCustomizaveis.BaresERestaurantes);

            // A null list is rejected; an empty list is accepted and only makes
            // lblNenhumAtendimentoAberto visible.
            if (pAtendimentos == null)
                throw new ArgumentNullException("pAtendimentos");

            InitializeComponent();

            // ResizeRedraw makes every resize repaint the whole form through OnPaint, which draws
            // the rounded frame whose size depends on the panel bounds.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // With Opaque set, no background is erased before painting, so DrawBackground in
            // OnPaint must cover the whole client area itself.
            this.SetStyle(ControlStyles.Opaque, true);

            // Painting in WM_PAINT only, together with double buffering, draws background and
            // frame in one off-screen pass to avoid flicker.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.DoubleBuffered = true;

            // The designer already sets the HINT text; this call also applies the gray placeholder
            // color.
            ClearlblAdicionarAtendimento();

            // The base-form buttons are left out of the tab order; they stay reachable through F9,
            // Esc and the status strip items that forward to them.
            this.GetBtnInAlt().TabStop = false;
            this.GetBtnSair().TabStop = false;

            // The projection is materialized with ToList, so bdsItem.List is a
            // List<ClsFinalizarAtendimentoItem>; Finalizar and tsmJuntar_Click cast it back to
            // that type.
            this.bdsItem.DataSource = pAtendimentos.Select(atendimento => new ClsFinalizarAtendimentoItem(atendimento)).ToList();
            // A separate copy is kept, so rows added later never enter the locked set.
            _atendimentosBloqueados = new List<Comercial.Atendimento.ClsAtendimentoFull>(pAtendimentos);

            // The "none" label only shows when no attendance was given.
            this.lblNenhumAtendimentoAberto.Visible = this.bdsItem.List.Count == 0;

            this.dtgAtendimentos.Focus();

            // The same call is repeated in frmAtendimento_FormClosed after an attendance window
            // closes.
            FrmNegociacao.DoMouseClick(this);

            // The Mesas option depends on the MesaOuComanda setting.
            this.tsmMesas.Visible =
                Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().MesaOuComanda;

            // The total-value column is shown only under the ND profile, and the next statement
            // applies the same rule to its Excel export.
            this.valorTotalAtendimentoDataGridViewTextBoxColumn.Visible =
                Administrativo.Parametrizacoes.PerfilRequisitos.ClsPerfilRequisitos.GetInstancia().Perfil == Administrativo.Parametrizacoes.PerfilRequisitos.PerfilPafEcf.ND;
            this.valorTotalAtendimentoDataGridViewTextBoxColumn.ExportarParaExcel =
                Administrativo.Parametrizacoes.PerfilRequisitos.ClsPerfilRequisitos.GetInstancia().Perfil == Administrativo.Parametrizacoes.PerfilRequisitos.PerfilPafEcf.ND;

            // GetComandaOuMesaDisplay is called with true where the surrounding text is plural
            // ("Abertas", "mais ...") and with false where it is singular ("uma ...").
            this.tsmComandasAbertas.Text = "&1 " +
                Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetComandaOuMesaDisplay(
                Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesa, true, false) + " Abertas";
            // This option is shown only when ComandaOuMesa is true; F3 in OnKeyDown clicks it in
            // that case and clicks tsmMesas otherwise.
            this.tsmComandasAbertas.Visible = Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesa;

            this.tsmImprimirConferenciaAtendimento.Text = "Imprimir Conferência de " +
                Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay;

            this.Text = Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetComandaOuMesaDisplay(
                Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesa,
                true, false);

            // Fills the "<tipo atendimento>" placeholder of the designer text once, in lower case.
            this.lblNenhumAtendimentoAberto.Text = this.lblNenhumAtendimentoAberto.Text.Replace(
                "<tipo atendimento>", Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetComandaOuMesaDisplay(
                Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesa, true, false).ToLower());

            // View-only mode: the title gets a suffix and EstadoInativo is applied, after which
            // AddAtendimento throws and Enter is ignored, since both test EstadoAtual.
            if (pSomenteVisualizacao) {
                this.Text += " (Somente Visualização)";

                this.EstadoInativo();

                // Both finalize paths (plain and NF-e) and both lookup dialogs are disabled, and
                // the typing area is hidden.
                this.tsbFinalizar.Enabled = false;
                this.tsmFinalizarComNFe.Enabled = false;
                this.tsmComandasAbertas.Enabled = false;
                this.tsmMesas.Enabled = false;

                this.lblAdicionarAtendimento.Visible = false;
                this.gbxSeparador.Visible = false;
            }
        }

        #endregion


        #region Estáticos e Constantes

        #endregion


        #region Métodos

        #region Públicos

        #endregion


        #region Privados

        /// <summary>
        /// Restores the placeholder and its gray color; called after each successful add and after
        /// every error, so a rejected number is discarded rather than left for editing.
        /// </summary>
        private void ClearlblAdicionarAtendimento() {
            this.lblAdicionarAtendimento.Text = HINT;
            this.lblAdicionarAtendimento.ForeColor = FenvoVex.ClsConfig.ColorGrayListItemDefault;
        }

        /// <summary>
        /// pNumeroTipoAtendimento is the typed number; mesaOuComanda null means an attendance
        /// without comanda or mesa, true means a mesa and false means a comanda, as the predicates
        /// below show. Steps: state check, duplicate check, lookup among attendances, then fallback
        /// to the registered mesa or comanda.
        /// </summary>
        private void AddAtendimento(long pNumeroTipoAtendimento, bool? mesaOuComanda) {
            // Reached in view-only mode, where EstadoInativo was applied in the constructor.
            if (this.EstadoAtual == Estados.Inativo)
                throw new Exception("Operação não permitida.");

            // A duplicate must match both number and kind. Comanda 12 and mesa 12 can both be
            // listed, but entering comanda 12 twice throws on the second attempt.
            ClsFinalizarAtendimentoItem atendimentoJaAdicionado =
                this.bdsItem.List.OfType<ClsFinalizarAtendimentoItem>().ToList().Find(
                    it =>
                        (((!it.TemMesa && !it.TemComanda) && !mesaOuComanda.HasValue) ||
                        (it.TemComanda && mesaOuComanda.HasValue && !mesaOuComanda.Value) ||
                        (it.TemMesa && mesaOuComanda.HasValue && mesaOuComanda.Value)) &&
                        it.NumeroTipoAtendimento == pNumeroTipoAtendimento);

            // The message uses "informado" for a plain attendance and "informada" for a mesa or
            // comanda.
            if (atendimentoJaAdicionado != null) {
                throw new Exception(
                    $"{atendimentoJaAdicionado.TipoAtendimentoDisplay} " +
                    $"'{pNumeroTipoAtendimento}' já {(!mesaOuComanda.HasValue ? "informado" : "informada")}."
                );
            }

            // The attendance list is fetched again on every add, so the check below sees the
            // current data rather than a copy taken when the form opened.
            List<Comercial.Atendimento.ClsAtendimento> atendimentosSimples = Comercial.Atendimento.ClsAtendimento.Get(
                true, false, null, Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesa, null);

            // Same kind-and-number rule as the duplicate check, written against the ClsAtendimento
            // fields Comanda, Mesa and TemComandaOuMesa.
            Comercial.Atendimento.ClsAtendimento atendimentoValido = atendimentosSimples.FirstOrDefault(
                it =>
                    (((!it.TemComandaOuMesa) && !mesaOuComanda.HasValue) ||
                    (it.Comanda != null && mesaOuComanda.HasValue && !mesaOuComanda.Value) ||
                    (it.Mesa != null && mesaOuComanda.HasValue && mesaOuComanda.Value)) &&
                    it.NumeroTipoAtendimento == pNumeroTipoAtendimento);

            // No matching attendance. A plain number is an error, while a mesa or comanda number
            // is accepted if it is registered, and a row is built for it.
            if (atendimentoValido == null) {
                if (!mesaOuComanda.HasValue) {
                    throw new Exception(
                        $"Atendimento '{pNumeroTipoAtendimento}' não encontrado.");
                }
                else if (mesaOuComanda.Value) {
                    // The registered mesa is looked up by number; an unknown number throws "não
                    // cadastrada".
                    var mesaSelecionada = Administrativo.Atendimento.ConfigMesa.ClsMesa.Get(pNumeroTipoAtendimento, null);

                    if (mesaSelecionada == null)
                        throw new Exception($"Mesa '{pNumeroTipoAtendimento}' não cadastrada.");

                    // A new ClsAtendimentoFull is built for the mesa; if its ValorTotal is above
                    // zero the row wraps this attendance, otherwise the row is built from the mesa
                    // alone.
                    var atendimentoTemplate = new Comercial.Atendimento.ClsAtendimentoFull(false) {
                        Mesa = mesaSelecionada
                    };

                    if (atendimentoTemplate.ValorTotal > 0)
                        this.bdsItem.Add(new ClsFinalizarAtendimentoItem(atendimentoTemplate));
                    else
                        this.bdsItem.Add(new ClsFinalizarAtendimentoItem(mesaSelecionada));
                }
                else {
                    // Same as the mesa branch, for comandas.
                    var comandaSelecionada = Administrativo.Atendimento.ConfigComanda.ClsComanda.Get(pNumeroTipoAtendimento, null);

                    if (comandaSelecionada == null)
                        throw new Exception($"Comanda '{pNumeroTipoAtendimento}' não cadastrada.");

                    var atendimentoTemplate = new Comercial.Atendimento.ClsAtendimentoFull(false) {
                        Comanda = comandaSelecionada
                    };

                    if (atendimentoTemplate.ValorTotal > 0)
                        this.bdsItem.Add(new ClsFinalizarAtendimentoItem(atendimentoTemplate));
                    else
                        this.bdsItem.Add(new ClsFinalizarAtendimentoItem(comandaSelecionada));
                }
            }
            else {
                // An attendance whose payment order is pending cannot be added; a null
                // OrdemPagamento counts as not pending.
                if (atendimentoValido.OrdemPagamento?.Pendente ?? false)
                    throw new Exception("Não é possível adicionar um atendimento com ordem de pagamento pendente.");

                // Under any profile other than ND, a form opened with attendances cannot take
                // more. For example, opened with comanda 5 under such a profile, typing 7 and
                // Enter throws here.
                if (Administrativo.Parametrizacoes.PerfilRequisitos.ClsPerfilRequisitos.GetInstancia().Perfil !=
                    Administrativo.Parametrizacoes.PerfilRequisitos.PerfilPafEcf.ND && this._atendimentosBloqueados.Any())
                    throw new Exception($"Não é possível adicionar mais " +
                        $"{Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetComandaOuMesaDisplay(Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesa, true, false).ToLower()} " +
                        $"pois a negociação atual já possui uma " +
                        $"{Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetComandaOuMesaDisplay(Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesa, false, false).ToLower()} carregada.");

                // The row holds the full attendance loaded by ClsAtendimentoFull.Get from the
                // simple one found above.
                this.bdsItem.Add(new ClsFinalizarAtendimentoItem(Comercial.Atendimento.ClsAtendimentoFull.Get(atendimentoValido)));
            }

            // Selecting the new row makes it bdsItem.Current, which the context menu, the print
            // option and the edit handler read.
            this.bdsItem.MoveLast();

            // The count is at least one here, so this hides the "none" label after each successful
            // add.
            if (this.bdsItem.List.Count > 0)
                this.lblNenhumAtendimentoAberto.Visible = false;

            this.ClearlblAdicionarAtendimento();
        }


        #region Overrides

        /// <summary>
        /// F3 opens the comandas or mesas lookup depending on ComandaOuMesa. F9 clicks the base
        /// save button, which runs btnInAlt_Click and so Finalizar. F10 is marked handled. F12
        /// opens the options drop-down.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.F3) {
                    if (Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesa)
                        this.tsmComandasAbertas.PerformClick();
                    else
                        this.tsmMesas.PerformClick();
                }
                else if (e.KeyCode == Keys.F9) {
                    // Bottão Salvar
                    this.GetBtnInAlt().PerformClick();
                }
                else if (e.KeyCode == Keys.F10) {
                    // Desativando a menu principal (FMenu)
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F12) {
                    // Shows the same menu as clicking "F12 - Opções", including Juntar and
                    // "Finalizar com NF-e".
                    this.tsbOpcoes.ShowDropDown();
                }

                // The base handler runs after the keys above, including F10, so base-form
                // shortcuts still get every key.
                base.OnKeyDown(e);
            }
            catch (Exception ex) {
                // An error raised while handling a key is shown and the typed buffer is reset.
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
                ClearlblAdicionarAtendimento();
            }
        }

        #endregion


        #region Eventos

        /// <summary>
        /// Builds the number in lblAdicionarAtendimento key by key: digits and '#' are appended,
        /// Enter submits, Backspace deletes the last character and Esc closes. For example, the
        /// keys '1', '2', Enter turn the placeholder into "12" and then call AddAtendimento with
        /// 12.
        /// </summary>
        private void FrmFinalizarAtendimentos_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                if (char.IsNumber(e.KeyChar) || e.KeyChar == '#') {
                    // The first accepted key replaces the placeholder instead of appending to it.
                    if (this.lblAdicionarAtendimento.Text == HINT)
                        this.lblAdicionarAtendimento.Text = "";

                    // Focus is kept on the grid while the user types.
                    this.dtgAtendimentos.Focus();

                    this.lblAdicionarAtendimento.ForeColor = FenvoVex.ClsConfig.ColorDarkBlueListItemDefault;
                    this.lblAdicionarAtendimento.Text += FenvoVex.ClsStatica.Converter.KeyCharToString(e.KeyChar);
                }
                // Enter
                else if (e.KeyChar == 13) {
                    // Enter does nothing while the form is inactive, when nothing was typed, or
                    // when the label still shows the placeholder.
                    if (this.EstadoAtual != Estados.Inativo &&
                       !string.IsNullOrWhiteSpace(this.lblAdicionarAtendimento.Text) &&
                       this.lblAdicionarAtendimento.Text != HINT) {
                        try {
                            Cursor.Current = Cursors.WaitCursor;

                            // A scanned EAN-13 code is replaced by the value GetValueEAN13
                            // extracts from it, and parsing continues with that value.
                            if (ClsPesagemAutomaticaUtils.IsValidEAN13(this.lblAdicionarAtendimento.Text)) {
                                this.lblAdicionarAtendimento.Text =
                                    ClsPesagemAutomaticaUtils.GetValueEAN13(this.lblAdicionarAtendimento.Text, true);
                            }

                            // If IsNumerico accepts the text, the MesaOuComanda setting decides
                            // between mesa and comanda; otherwise the number is taken as a plain
                            // attendance ('#' is the only non-digit this handler appends).
                            bool mesaOuComanda = FenvoVex.ClsStatica.IsNumerico(this.lblAdicionarAtendimento.Text);
                            string TipoAtendimentoEan13 = FenvoVex.ClsStatica.ExtrairNumeros(this.lblAdicionarAtendimento.Text);

                            // The text from ExtrairNumeros goes through int.Parse, so text that
                            // does not parse, or a value beyond int range, throws and is handled
                            // by the catch below.
                            long numeroTipoAtendimento = int.Parse(TipoAtendimentoEan13);
                            this.AddAtendimento(numeroTipoAtendimento,
                                mesaOuComanda ? Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().MesaOuComanda : (bool?)null);
                        }
                        catch (Exception ex) {
                            // Shown as an error, and the typed number is dropped so the user
                            // starts over.
                            FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Error);
                            this.ClearlblAdicionarAtendimento();
                        }
                        finally {
                            // The wait cursor set before the lookup is reset whether the add
                            // succeeded or failed.
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
                // Backspace
                else if (e.KeyChar == 8) {
                    // Backspace only acts on typed text, never on the placeholder. Removing the
                    // last character of "7" leaves an empty label, so the placeholder comes back.
                    if (!String.IsNullOrWhiteSpace(this.lblAdicionarAtendimento.Text) &&
                        this.lblAdicionarAtendimento.Text != HINT) {
                        this.lblAdicionarAtendimento.Text =
                            this.lblAdicionarAtendimento.Text.Remove(this.lblAdicionarAtendimento.Text.Length - 1);

                        if (string.IsNullOrWhiteSpace(this.lblAdicionarAtendimento.Text))
                            this.ClearlblAdicionarAtendimento();

                        this.dtgAtendimentos.Focus();
                    }
                }
                // Esc
                else if (e.KeyChar == 27) {
                    // Esc closes through the base exit button, just as the "Esc - Sair" item does.
                    this.GetBtnSair().PerformClick();
                }
            }
            catch (Exception ex) {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
                this.ClearlblAdicionarAtendimento();
            }
        }

        /// <summary>
        /// F9, the base save button and the "F9 - Finalizar" item all end here, finalizing without
        /// NF-e.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e) {
            this.Finalizar(sender, e, false);
        }

        /// <summary>
        /// Printing a conference is offered only when a row is selected and that row has an
        /// attendance.
        /// </summary>
        private void cmsAtendimentos_Opening(object sender, CancelEventArgs e) {
            try {
                this.tsmImprimirConferenciaAtendimento.Enabled =
                    this.bdsItem.Current != null &&
                    ((ClsFinalizarAtendimentoItem)this.bdsItem.Current).TemAtendimento;
            }
            catch (Exception ex) {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            finally {
                // Resets the cursor to the default whether or not reading the current row failed.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Double-click or edit on a row opens its attendance in a non-modal FrmAtendimento. This
        /// happens only if the row has an attendance and it is not in the locked list; locked rows
        /// cannot be edited from here.
        /// </summary>
        private void dtgAtendimentos_UpdateItem_User(object sender, EventArgs e) {
            if (this.bdsItem.Current != null &&
                ((ClsFinalizarAtendimentoItem)this.bdsItem.Current).TemAtendimento &&
                !this._atendimentosBloqueados.Contains(((ClsFinalizarAtendimentoItem)this.bdsItem.Current).Atendimento)) {
                // Passes the row's current Atendimento object and false as the second constructor
                // argument; Owner keeps the window tied to this form.
                var frmAtendimento = new Comercial.Atendimento.FrmAtendimento(
                    ((ClsFinalizarAtendimentoItem)this.bdsItem.Current).Atendimento, false) {
                    Owner = this
                };

                // When the attendance window reports a change, the updated object replaces the one
                // held by bdsItem.Current, so later painting and finalizing use the new data.
                frmAtendimento.AtendimentoAtualizado +=
                    atendimentoAtualizado => {
                        ((ClsFinalizarAtendimentoItem)this.bdsItem.Current).Atendimento = atendimentoAtualizado;
                        this.dtgAtendimentos.Focus();
                    };

                // Subscribed so that focus can be handed back to this form when the attendance
                // window closes.
                frmAtendimento.FormClosed += frmAtendimento_FormClosed;
                frmAtendimento.Show();
            }
        }

        /// <summary>
        /// Runs only when this form does not hold the focus. The form is disabled, then a
        /// background thread waits 10 ms and uses Invoke to re-enable it and call DoMouseClick.
        /// Invoke is required because controls may only be touched on the UI thread.
        /// </summary>
        private void frmAtendimento_FormClosed(object sender, FormClosedEventArgs e) {
            if (!this.ContainsFocus) {
                // Troca o foco para o FrmMenu e devolve para este novamente a fim de forçar a atualização do formulário pai.
                this.Enabled = false;
                new System.Threading.Thread(() => {
                    Thread.Sleep(10);
                    this.Invoke(new Action(() => {
                        this.Enabled = true;
                        FrmNegociacao.DoMouseClick(this);
                    }));
                }).Start();
            }
        }

        /// <summary>
        /// Cancels removal of any row whose attendance has the same GetId as a locked one. Rows
        /// without an attendance and rows added later can always be removed.
        /// </summary>
        private void dtgAtendimentos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e) {
            e.Cancel = this._atendimentosBloqueados.Exists(it =>
                ((ClsFinalizarAtendimentoItem)e.Row.DataBoundItem).TemAtendimento && it.GetId() == ((ClsFinalizarAtendimentoItem)e.Row.DataBoundItem).Atendimento.GetId());
        }

        /// <summary>
        /// The grid is re-bound after a removal, and the "none" label returns when the last row is
        /// gone.
        /// </summary>
        private void dtgAtendimentos_RowRemoved_User(object sender, DataGridViewRowEventArgs e) {
            this.bdsItem.ResetBindings(false);

            if (this.bdsItem.List.Count == 0)
                this.lblNenhumAtendimentoAberto.Visible = true;
        }

        /// <summary>
        /// Text color per row: red when the row has no attendance, gray when it is locked, dark
        /// blue when at least one item is not cancelled, red otherwise. A comanda whose three items
        /// are all cancelled, or one with no items at all, is painted red.
        /// </summary>
        private void dtgAtendimentos_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            var finalizarAtendimentoItem = (ClsFinalizarAtendimentoItem)this.dtgAtendimentos.Rows[e.RowIndex].DataBoundItem;

            // Rows without an attendance are tested first, so Atendimento is not read for them in
            // the branches below.
            if (!finalizarAtendimentoItem.TemAtendimento) {
                e.CellStyle.ForeColor = FenvoVex.ClsConfig.ColorRedListItemDefault;
                e.CellStyle.SelectionForeColor = FenvoVex.ClsConfig.ColorRedListItemDefault;
            }
            else if (this._atendimentosBloqueados.Exists(it => it.GetId() == finalizarAtendimentoItem.Atendimento.GetId())) {
                e.CellStyle.ForeColor = FenvoVex.ClsConfig.ColorGrayListItemDefault;
                e.CellStyle.SelectionForeColor = FenvoVex.ClsConfig.ColorGrayListItemDefault;
            }
            else {
                if (finalizarAtendimentoItem.Atendimento.Itens.Any(it => !it.Cancelado)) {
                    e.CellStyle.ForeColor = FenvoVex.ClsConfig.ColorDarkBlueListItemDefault;
                    e.CellStyle.SelectionForeColor = FenvoVex.ClsConfig.ColorDarkBlueListItemDefault;
                }
                else {
                    e.CellStyle.ForeColor = FenvoVex.ClsConfig.ColorRedListItemDefault;
                    e.CellStyle.SelectionForeColor = FenvoVex.ClsConfig.ColorRedListItemDefault;
                }
            }
        }


        #region TSM

        /// <summary>
        /// Prints the conference of the selected row. Without homologation mode and with NFC-e off
        /// it goes to the fiscal-printer report; otherwise it goes through the non-fiscal printer
        /// and marks the attendance as printed.
        /// </summary>
        private void tsmImprimirConferenciaAtendimento_Click(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;

                // The receipt configuration is read before the selection check and is captured by
                // the callback below for grouping and layout.
                var configComprovante = Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().GetConfigComprovante(
                        Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.AtendimentoConferencia);

                if (this.bdsItem.Current == null)
                    throw new Exception($"Nenhuma {Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay.ToLower()} selecionada.");

                // The fiscal-printer path receives the attendance directly and has no printed-flag
                // callback.
                if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe) {
                    ClsImpressoraFiscalRelatoriosGerenciais
                        .ImprimirConferenciaMesaContaDeCliente(
                            ((ClsFinalizarAtendimentoItem)this.bdsItem.Current).Atendimento
                        );
                }
                else {
                    // Printing runs through ImprimirAndamentoThread, titled with the comanda/mesa
                    // display text and given false as its second argument.
                    ClsImpressoraNaoFiscalComprovantes
                        .ImprimirAndamentoThread("Conferência de " +
                                    Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay,
                                     false,
                                    (segundaVia) => {
                                        // The selected row is read when this callback runs, not
                                        // when the menu item was clicked.
                                        var atendimento = ((ClsFinalizarAtendimentoItem)this.bdsItem.Current).Atendimento;

                                        ClsImpressoraNaoFiscalComprovantes
                                            .ImprimirConferenciaMesaContaDeCliente(
                                                atendimento,
                                                configComprovante.AgruparItens.Value,
                                                true, null,
                                                () => {
                                                    // Flag Conferência de Mesa/Conta de Cliente impressa ... utilizado na Alteração de mesa/comanda.
                                                    atendimento.ConferenciaImpressa = true;
                                                    // Saves the printed flag on the attendance itself,
                                                    // passing false, false and null as the extra
                                                    // arguments.
                                                    atendimento.Update(atendimento, false, false, null);
                                                },
                                                configComprovante.LayoutImpressao);
                                    });
                }
            }
            catch (Exception ex) {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The status-strip "F9 - Finalizar" item goes through the base button, so it follows the
        /// same path as the F9 key.
        /// </summary>
        private void tsmSalvar_Click(object sender, EventArgs e) {
            this.GetBtnInAlt().PerformClick();
        }

        /// <summary>
        /// Same checks as the regular path, but the result carries true so the caller finalizes
        /// with NF-e.
        /// </summary>
        private void tsmFinalizarComNFe_Click(object sender, EventArgs e) {
            this.Finalizar(sender, e, true);
        }

        /// <summary>
        /// Validation order: the list must not be empty, the profile limit on attendance count is
        /// checked, and no attendance may have payment parcels. Then new attendances are saved, and
        /// the list plus the NF-e flag go to the base btnInAlt_Click as the sender.
        /// </summary>
        private void Finalizar(object sender, EventArgs e, bool pFinalizarAtendimentoComNFe) {
            try {
                // Rows without an attendance count here, so a list holding only a registered but
                // empty mesa passes this check.
                if (this.bdsItem.List.Count == 0)
                    throw new Exception("Nenhuma " + Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay.ToLower() + " selecionada.");

                // A typed copy of the rows, used for the counts and searches below.
                List<ClsFinalizarAtendimentoItem> itens = this.bdsItem.List.OfType<ClsFinalizarAtendimentoItem>().ToList();

                // Under a profile other than ND, at most one row with an attendance may be
                // finalized. With comandas 3 and 4 listed, this throws, and the inner exception
                // explains how to join them with Ctrl+J first.
                if (Administrativo.Parametrizacoes.PerfilRequisitos.ClsPerfilRequisitos.GetInstancia().Perfil !=
                    Administrativo.Parametrizacoes.PerfilRequisitos.PerfilPafEcf.ND && itens.Count(it => it.TemAtendimento) > 1)
                    throw new Exception("Não é possível finalizar mais de uma " +
                        Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetComandaOuMesaDisplay(Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesa, false, false).ToLower() +
                        " ao mesmo tempo.",
                        new Exception("Para finalizar mais de uma " +
                        Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetComandaOuMesaDisplay(Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesa, false, false).ToLower() +
                        " ao mesmo tempo é necessário juntar todas as " +
                        Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetComandaOuMesaDisplay(Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesa, true, false).ToLower() +
                        " em uma só. Isto pode ser feito através da opção 'F12 - Opções / 2 Juntar' ou a través do atalho 'Ctrl+J'"));

                // Rows whose payment or parcel list is null or empty pass; any row with at least
                // one parcel blocks the whole finalization, and all such rows are named in the
                // message.
                List<ClsFinalizarAtendimentoItem> atendimentosComPagamentos = itens.FindAll(it => it.TemAtendimento && it.Atendimento.Pagamento?.Parcelas?.Any() == true);

                if (atendimentosComPagamentos.Any())
                    throw new Exception("Os seguintes atendimentos possuem pagamentos e devem ser finalizados pelo Atendimento:\n" +
                        string.Join("\n", atendimentosComPagamentos.Select(it => " - " + it.Display + ".")));

                // Salva apenas atualizações de novos atendimentos. 
                // Se fossemos finalizar apenas um, poderia ser direto ...
                this.bdsItem.List.OfType<ClsFinalizarAtendimentoItem>()
                    .Where(it => it.TemAtendimento && it.Atendimento.IsNovo)
                    .ToList()
                    .ForEach(it => it.Atendimento.Save());

                // The cast holds because the constructor assigned a
                // List<ClsFinalizarAtendimentoItem> as the DataSource. The result object is passed
                // as the sender argument of the base handler.
                base.btnInAlt_Click(new ClsFinalizarAtendimentoRetorno((List<ClsFinalizarAtendimentoItem>)this.bdsItem.List, pFinalizarAtendimentoComNFe), e);
            }
            catch (Exception ex) {
                // The whole exception is passed to the message, not just its text, so the inner
                // Juntar explanation set above is available to the dialog.
                FrmMensagem.ShowMsg(ex, "Atenção", default(EnumMensagemButtons), EnumMensagemIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the open-comandas list as a modal dialog. A selection adds that attendance through
        /// AddAtendimento, using the same kind rule as typed input, and then closes the dialog.
        /// </summary>
        private void tsmComandasAbertas_Click(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;

                new Comercial.ComandasAbertas.FrmComandasAbertas(true) { Owner = this }.Apply(frm => {
                    frm.OnAtendimentoSelecionado += atendimento => {
                        // An attendance with a comanda or mesa follows the MesaOuComanda setting;
                        // one without either is added as a plain attendance (null).
                        AddAtendimento(atendimento.NumeroTipoAtendimento, atendimento.TemComandaOuMesa ? Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().MesaOuComanda : (bool?)null);
                        frm.Close();
                    };
                    frm.ShowDialog();
                }).Close();

                // Focus returns to the grid so typing can continue after the dialog.
                this.dtgAtendimentos.Focus();
            }
            catch (Exception ex) {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", default(EnumMensagemButtons), EnumMensagemIcon.Warning);
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as tsmComandasAbertas_Click, using the mesas screen as the source.
        /// </summary>
        private void tsmMesas_Click(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;

                // The mesas form is created with Owner set, subscribed to and shown modally, all
                // within this handler.
                var frmMesas = new Comercial.Mesas.FrmMesas(true) { Owner = this };
                frmMesas.OnAtendimentoSelecionado += atendimento => {
                    AddAtendimento(atendimento.NumeroTipoAtendimento, atendimento.TemComandaOuMesa ? Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().MesaOuComanda : (bool?)null);
                    frmMesas.Close();
                };
                frmMesas.ShowDialog();

                this.dtgAtendimentos.Focus();
            }
            catch (Exception ex) {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", default(EnumMensagemButtons), EnumMensagemIcon.Warning);
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Joins the unlocked attendances. Every item of each other attendance moves to the first
        /// unlocked row, those rows are removed, and the first one is added again with its merged
        /// content. For example, with unlocked comandas 3, 5 and 8, the items of 5 and 8 go to 3,
        /// and only comanda 3 stays listed next to the locked rows.
        /// </summary>
        private void tsmJuntar_Click(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;

                // Locked rows are left out by Contains on the locked list, so they are neither
                // sources nor the target.
                List<ClsFinalizarAtendimentoItem> itens =
                    ((List<ClsFinalizarAtendimentoItem>)this.bdsItem.List).FindAll(it => !this._atendimentosBloqueados.Contains(it.Atendimento));

                string mesaOuComanda = Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetComandaOuMesaDisplay(
                        Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesa, true, false);

                // At least two unlocked rows must have an attendance; rows without one are neither
                // counted nor transferred.
                if (itens.Count(it => it.TemAtendimento) < 2)
                    throw new Exception("São necessárias pelo menos duas " + mesaOuComanda.ToLower() + " para utilizar a opção \"Juntar\".");

                // Longer explanation shown as the confirmation dialog's details text.
                string detalhes = "Ao juntar as " + mesaOuComanda.ToLower() + " listadas, todos os itens das " + mesaOuComanda.ToLower() +
                    " serão transferidos para a primeira " +
                    Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay.ToLower() +
                    " ainda não inserida na negociação.\n\nEsta operação não poderá ser desfeita.";

                // Verifica se deseja realmente juntar as mesmas/comandas ...
                if (FrmMensagem.ShowMsg("Deseja juntar as " + mesaOuComanda.ToLower() + " listadas?" + "\n" +
                    "Esta operação não poderá ser desfeita.", "Juntar " + mesaOuComanda, EnumMensagemButtons.YesNo, EnumMensagemIcon.Info,
                    default(EnumMensagemDefaultButton), false, null, null, detalhes) != EnumMensagemResult.Yes)
                    return;

                // Pega o primeiro número para juntar os outros com ele ...
                ClsFinalizarAtendimentoItem itemTrazer = itens.FirstOrDefault();

                // Transfers run one by one; a failure stops the loop, and transfers already made
                // stay done.
                foreach (ClsFinalizarAtendimentoItem it in itens) {
                    // The target itself and rows without an attendance are skipped.
                    if (it != itemTrazer && it.TemAtendimento) {
                        try {
                            // Transferindo todos os itens ...
                            var atendimentoTransferencia = new ClsAtendimentoTransferencia(it.Atendimento) {
                                NumeroMesaComandaDestino = itemTrazer.Comanda?.Numero ?? itemTrazer.Mesa?.Numero ?? 0,
                                NumeroTipoAtendimentoDestino = itemTrazer.NumeroTipoAtendimento
                            };

                            // Setting each quantity to transfer to the full item quantity moves
                            // every item entirely.
                            atendimentoTransferencia.Itens.ForEach(item => item.QtdATransferir = item.QtdItemAtendimento);
                            atendimentoTransferencia.Transferir();
                        }
                        catch (Exception ex) {
                            // The wrapper names the comanda or mesa that failed and keeps the
                            // original error as the inner exception.
                            throw new Exception($"Erro ao transferir itens da {it.Atendimento.ComandaMesaDisplay} {it.Atendimento.NumeroTipoAtendimento}.", ex);
                        }
                    }
                }

                // Pela fato dos itens de atendimentos estarem BLOQUEADOs ... removendo 'em massa' ao invés de usar funcionalidade do grid ...
                foreach (ClsFinalizarAtendimentoItem it in itens) {
                    // Removing directly from the underlying list bypasses the binding source, so
                    // the ResetBindings that follows is needed for the grid to show the change.
                    this.bdsItem.List.RemoveAt(this.bdsItem.IndexOf(it));
                }
                this.bdsItem.ResetBindings(false);

                // Adicionando o número de atendimento unificado ...
                this.AddAtendimento(itemTrazer.NumeroTipoAtendimento, itemTrazer.TemComanda || itemTrazer.TemMesa ? Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().MesaOuComanda : (bool?)null);

                // AddAtendimento runs only after the target row was removed, so its duplicate
                // check passes; it reloads the attendance, which now holds the transferred items.
                this.bdsItem.ResetBindings(false);
            }
            catch (Exception ex) {

                FrmMensagem.ShowMsg(ex, "Atenção");
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closing goes through the base exit button, as Esc does in KeyPress.
        /// </summary>
        private void tsmSair_Click(object sender, EventArgs e) {
            this.GetBtnSair().PerformClick();
        }

        #endregion

        #endregion


        #region Debugs

        #endregion


        #region StyleApp

        /// <summary>
        /// Each corner has its own bit (2, 4, 8, 16), and the compound values are ORs of those
        /// bits, so RoundRectangle can test each corner with a mask.
        /// </summary>
        [FlagsAttribute]
        public enum Corners {
            None = 0,
            NorthWest = 1 << 1,
            NorthEast = 1 << 2,
            SouthEast = 1 << 3,
            SouthWest = 1 << 4,
            All = NorthWest | NorthEast | SouthEast | SouthWest,
            North = NorthWest | NorthEast,
            South = SouthWest | SouthEast,
            East = NorthEast | SouthEast,
            West = NorthWest | SouthWest
        }

        /// <summary>
        /// Parses RRGGBB with an optional leading '#' into an opaque color, since the
        /// three-argument FromArgb sets alpha to 255. For example "#1E90FF" becomes (30, 144, 255).
        /// A length other than six throws, and a non-hex pair makes int.Parse throw.
        /// </summary>
        public static Color FromHex(string hex) {
            if (hex.StartsWith("#"))
                hex = hex.Substring(1);

            if (hex.Length != 6) throw new Exception("Color not valid");

            return Color.FromArgb(
                int.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber),
                int.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber),
                int.Parse(hex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber));
        }

        /// <summary>
        /// Builds a closed path clockwise from the top edge, with a quarter arc at each corner
        /// selected in corners and a square corner at the others. An empty or negative rectangle
        /// gives an empty path.
        /// </summary>
        public static GraphicsPath RoundRectangle(Rectangle r, int radius, Corners corners) {
            GraphicsPath path = new GraphicsPath();
            if (r.Width <= 0 || r.Height <= 0) return path;

            // The arc's bounding square is twice the radius. With radius 10 and
            // NorthWest|SouthEast on (0,0,100,50): the top line runs from x 20 to 100, the
            // top-right corner is square, the bottom-right arc fits in (80,30)-(100,50), and the
            // top-left arc fits in (0,0)-(20,20).
            int cornerRadius = radius * 2;

            int topLeft = (corners & Corners.NorthWest) == Corners.NorthWest ? cornerRadius : 0;
            int topRight = (corners & Corners.NorthEast) == Corners.NorthEast ? cornerRadius : 0;
            int bottomRight = (corners & Corners.SouthEast) == Corners.SouthEast ? cornerRadius : 0;
            int bottomLeft = (corners & Corners.SouthWest) == Corners.SouthWest ? cornerRadius : 0;

            // Top line
            path.AddLine(r.Left + topLeft, r.Top, r.Right - topRight, r.Top);

            // Top right corner
            if (topRight > 0) {
                // GDI+ measures angles clockwise from the positive x-axis, so starting at -90 and
                // sweeping 90 goes from the top edge to the right edge.
                path.AddArc(Rectangle.FromLTRB(r.Right - topRight, r.Top,
                    r.Right, r.Top + topRight), -90, 90);
            }

            // Right line
            path.AddLine(r.Right, r.Top + topRight, r.Right,
                r.Bottom - bottomRight);

            // Bottom right corner
            if (bottomRight > 0) {
                path.AddArc(Rectangle.FromLTRB(r.Right - bottomRight, r.Bottom - bottomRight,
                    r.Right, r.Bottom), 0, 90);
            }

            //Bottom line
            path.AddLine(r.Right - bottomRight, r.Bottom, r.Left + bottomLeft,
                r.Bottom);

            // Bottom left corner
            if (bottomLeft > 0) {
                path.AddArc(Rectangle.FromLTRB(r.Left, r.Bottom - bottomLeft,
                    r.Left + bottomLeft, r.Bottom), 90, 90);
            }

            // Left line 
            path.AddLine(r.Left, r.Bottom - bottomLeft, r.Left, r.Top + topLeft);

            // Top left corner
            if (topLeft > 0) {
                path.AddArc(Rectangle.FromLTRB(r.Left, r.Top,
                    r.Left + topLeft, r.Top + topLeft), 180, 90);
            }

            // Closing the figure joins the last point back to the start of the top line.
            path.CloseFigure();

            return path;
        }

        /// <summary>
        /// Layout stays suspended for the whole drag, so child controls are laid out once when
        /// resizing ends.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e) {
            this.SuspendLayout(); // to prevent flickering
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e) {
            this.ResumeLayout(); // to continue the layout logic
            base.OnResizeEnd(e);
            Invalidate(); // take effect
        }

        /// <summary>
        /// Replaces the form's painting: base.OnPaint is not called, so this override alone decides
        /// what is drawn on the form surface. With the Opaque style this is the full repaint:
        /// gradient background first, then the frame around pnlComandas.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            // Anti-aliasing and ClearType text are turned on only on the NT platform.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Platform == PlatformID.Win32NT) {
                e.Graphics.SmoothingMode =
                    System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                e.Graphics.TextRenderingHint =
                    System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            }

            // The background is drawn first so the frame and shadow are painted over it.
            DrawBackground(this, e);

            DrawBorda(this.pnlComandas, e);
        }

        /// <summary>
        /// Draws a shadow, a fill and a border with rounded top-left and bottom-right corners
        /// around a control's bounds in form coordinates. For pnlComandas at (12,10,509,286),
        /// Inflate(6,4) gives (6,6,521,294), so the frame shows as a margin around the panel.
        /// </summary>
        private void DrawBorda(Control c, PaintEventArgs e) {
            Rectangle rect = c.Bounds;
            // DataGridView subclasses get one extra pixel vertically.
            if (c.GetType().IsSubclassOf(typeof(DataGridView)))
                rect.Inflate(6, 5);
            else
                rect.Inflate(6, 4);

            // Controls derived from UserControl get no shadow.
            if (!c.GetType().IsSubclassOf(typeof(UserControl))) {
                // Draw Shadow
                Rectangle shadow = rect;
                // The shadow is shifted by one pixel and grown by two on each side, giving
                // (5,5,525,298) in the pnlComandas example, so it extends just past the frame.
                shadow.Offset(1, 1);
                shadow.Inflate(2, 2);

                using (var path = RoundRectangle(shadow, 10, Corners.NorthWest | Corners.SouthEast))
                {
                    // The brush fades from 100-alpha black at the center to transparent at the
                    // edge. In a path-gradient blend, position 0 is the boundary and 1 is the
                    // center, so factors 0, 1, 1 at positions 0, 0.2, 1 limit the fade to the
                    // outer fifth.
                    using (var brush = new PathGradientBrush(path)) {
                        brush.WrapMode = WrapMode.Clamp;
                        brush.CenterColor = Color.FromArgb(100, Color.Black);
                        brush.SurroundColors = new Color[] { Color.Transparent };

                        Blend blend = new Blend(3);
                        blend.Factors = new float[] { 0F, 1F, 1F };
                        blend.Positions = new float[] { 0F, 0.2F, 1F };
                        brush.Blend = blend;

                        e.Graphics.FillPath(brush, path);
                    }
                }
            }

            // fill backgroundcolor
            using (var path = RoundRectangle(rect, 10,
                        Corners.NorthWest | Corners.SouthEast)) {
                // Both ends of the gradient get the same color, so the fill is solid: the
                // control's BackColor, or BackgroundColor for DataGridView subclasses.
                Color primary = c.BackColor;
                Color gradient = c.BackColor;

                if (c.GetType().IsSubclassOf(typeof(DataGridView))) {
                    primary = ((DataGridView)((object)c)).BackgroundColor;
                    gradient = ((DataGridView)((object)c)).BackgroundColor;
                }

                // The gradient runs vertically from the top to the bottom of the frame rectangle.
                using (var brush = new LinearGradientBrush(new Point(0, rect.Top), new Point(0, rect.Bottom), primary, gradient)) {
                    brush.WrapMode = WrapMode.TileFlipXY;
                    e.Graphics.FillPath(brush, path);
                }
            }

            // Draw Border
            using (var path = RoundRectangle(rect, 10,
                        Corners.NorthWest | Corners.SouthEast)) {
                // The border pen uses ClsConfig.ColorBordaPDV, and anti-aliasing is set here
                // whatever platform OnPaint detected.
                using (Pen p = new Pen(ClsConfig.ColorBordaPDV)) {
                    e.Graphics.SmoothingMode =
                        System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    e.Graphics.DrawPath(p, path);
                }
            }
        }

        /// <summary>
        /// Fills the whole client area with a vertical gradient between the north and south colors
        /// from ClsConfig. The rectangle starts at (-1,-1) with the control's size.
        /// </summary>
        private void DrawBackground(Control c, PaintEventArgs e) {
            Rectangle rect = new Rectangle(-1, -1, c.Width, c.Height);

            // With radius 0 and Corners.None, RoundRectangle adds no arcs, so the path is a plain
            // rectangle.
            using (var path = RoundRectangle(rect, 0, Corners.None))
            {
                Color primary = ClsConfig.ColorBackColorGradientNorth;
                Color gradient = ClsConfig.ColorBackColorGradientSouth;

                // The gradient runs from y 0 to the control height, so the south color is reached
                // at the bottom edge.
                using (var brush = new LinearGradientBrush(new Point(0, 0), new Point(0, c.Height), primary, gradient)) {
                    brush.WrapMode = WrapMode.Tile;
                    e.Graphics.FillPath(brush, path);
                }
            }
        }

        #endregion

        #endregion

        #endregion

    }
}
#pragma warning restore IDE0044 // Add readonly modifier

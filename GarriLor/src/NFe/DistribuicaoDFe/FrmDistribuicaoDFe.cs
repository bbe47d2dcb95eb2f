/*
 * Lists DF-e documents in a grid so the user can filter them, pull new ones from the remote query,
 * send recipient manifestations in bulk, and add or delete entries by access key. The constructor
 * binds one ClsDistribuicaoDFe as the only item of bdsDistribuicaoDFe. Its DFes list feeds bdsDFes
 * and the grid, and its CheckStateItens, PodeConsultar and BotaoConsultarDisplay properties drive
 * the select-all box and the query button. Most actions end with a binding reset and
 * AtualizaFonteGrid, because status colors are per-cell styles applied by row index and are lost
 * on every reload or sort. A 30-second timer repeats that refresh.
 */
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using GarriLor.NFe.ManifestacaoDestinatario;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GarriLor.NFe.DistribuicaoDFe
{
    public partial class FrmDistribuicaoDFe : FenvoVex.FrmModeloSimple
    {
        /// <summary>
        /// Enviado o DF-e selecionado.
        /// </summary>
        public EventHandler OnDoubleClieckDFe
        {
            get { return _onDoubleClieckDFe; }
            set { _onDoubleClieckDFe = value; }
        }
        /// <summary>
        /// Backing field for OnDoubleClieckDFe. dtgDFes_CellDoubleClick invokes it with the current
        /// ClsDFe as sender and the grid's cell event args; while it is null, a double-click only
        /// runs the Entrada check.
        /// </summary>
        private EventHandler _onDoubleClieckDFe;

        /// <summary>
        /// Forwarded unchanged as the last argument of CarregarDFes in Filtrar, with null passed as
        /// null; a change only takes effect on the next Filtrar.
        /// </summary>
        public EnumTipoOperacaoNF? TipoOperacaoNF
        {
            get { return _tipoOperacaoNF == null ? (EnumTipoOperacaoNF?)null : _tipoOperacaoNF; }
            set { _tipoOperacaoNF = value; }
        }
        private EnumTipoOperacaoNF? _tipoOperacaoNF = null;

        #region CONSTRUTORES

        public FrmDistribuicaoDFe(EnumFiltroStatusDFe pFiltroStatusDFe)
            : base(FrmModeloSimple.Eoperacao.Filtro)
        {
            // Must run first, because every following line touches controls that
            // InitializeComponent creates.
            InitializeComponent();

            this.chkSelectAllDFEs.SetBorderVisible(false);
            // The combo is filled from the enum before SelectedValue is set, so that
            // pFiltroStatusDFe already exists among the items when it is selected.
            this.cmbStatus.CarregarEnum(typeof(EnumFiltroStatusDFe));
            this.cmbStatus.SelectedValue = pFiltroStatusDFe;

            // Replaces the designer's type-only data source with a live instance, so
            // bdsDistribuicaoDFe.Current is non-null from here on. The Current null checks in
            // Filtrar, the query button and the timer rely on this.
            this.bdsDistribuicaoDFe.DataSource = new ClsDistribuicaoDFe();

            // The red label is shown only when the configured environment is HOMOLOGACAO and stays
            // hidden otherwise.
            this.lblAmbiente.Visible = ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente == EnumAmbiente.HOMOLOGACAO;

            //Configura Timer para verificar situação das NFe manifestadas
            this.timer.Start();

            //Seta estado inicial
            EstadoInativo();
        }

        #endregion

        #region MÉTODOS PRIVADOS

        /// <summary>
        /// Builds the query from the filter controls: status through GetStatusDfeByFiltro, the
        /// trimmed access key, the period only when its checkbox is ticked (otherwise null), the
        /// unmasked CPF/CNPJ, the emitter name and TipoOperacaoNF. It then reloads the list and
        /// reapplies the colors.
        /// </summary>
        private void Filtrar()
        {
            Cursor.Current = Cursors.WaitCursor;

            if (this.bdsDistribuicaoDFe.Current != null)
            {
                this.SuspendLayout();

                ((ClsDistribuicaoDFe)this.bdsDistribuicaoDFe.Current).CarregarDFes(
                    GetStatusDfeByFiltro((EnumFiltroStatusDFe)this.cmbStatus.SelectedValue),
                    this.txtChaveAcesso.Text.Trim(),
                    this.uscPeriodo.Checked_User ? this.uscPeriodo.Periodo_User : null,
                    this.mskCpfCnpjEmitente.TextSemMascara_User.Trim(),
                    this.txtNomeEmitente.Text.Trim(),
                    this.TipoOperacaoNF);
                // A reloaded list starts unselected. The box is bound to CheckStateItens with
                // OnPropertyChanged, so this write also reaches the data object; CheckedChanged
                // does not reset the grid here because the box is not focused.
                this.chkSelectAllDFEs.Checked = false;
                // A false argument tells the binding that only values changed and not the schema,
                // so the grid re-reads the new DFes without rebuilding its columns.
                this.bdsDistribuicaoDFe.ResetBindings(false);
                this.ResumeLayout();

                // Colors must follow the reload, because the reset recreates the rows and drops
                // their per-cell styles.
                this.AtualizaFonteGrid();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Walks grid rows by index and casts the bdsDFes item at the same index. This works
        /// because the grid is bound to bdsDFes, so row i shows item i in the same sorted order.
        /// For example, a row whose item has status XmlBaixado gets a blue Status cell.
        /// </summary>
        private void AtualizaFonteGrid()
        {
            for (int i = 0; i < this.dtgDFes.Rows.Count; i++)
            {
                if (((ClsDFe)this.bdsDFes[i]).Status == EnumStatusDFe.XmlImportado)
                {
                    // SelectionForeColor is set to the same color so that a selected Status cell
                    // keeps its status color instead of the grid's selection text color.
                    this.dtgDFes[this.StatusDisplay.Index, i].Style.ForeColor = Color.Green;
                    this.dtgDFes[this.StatusDisplay.Index, i].Style.SelectionForeColor = Color.Green;
                }
                else if (((ClsDFe)this.bdsDFes[i]).Status == EnumStatusDFe.Incompleta)
                {
                    this.dtgDFes[this.StatusDisplay.Index, i].Style.ForeColor = Color.DarkOrange;
                    this.dtgDFes[this.StatusDisplay.Index, i].Style.SelectionForeColor = Color.DarkOrange;
                }
                else if (((ClsDFe)this.bdsDFes[i]).Status == EnumStatusDFe.XmlBaixado)
                {
                    this.dtgDFes[this.StatusDisplay.Index, i].Style.ForeColor = Color.Blue;
                    this.dtgDFes[this.StatusDisplay.Index, i].Style.SelectionForeColor = Color.Blue;
                }
                else
                {
                    // Any other status is painted black explicitly, because a recycled row could
                    // otherwise keep the color of a previous status.
                    this.dtgDFes[this.StatusDisplay.Index, i].Style.ForeColor = Color.Black;
                    this.dtgDFes[this.StatusDisplay.Index, i].Style.SelectionForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Verifica e realiza as operações caso o certificado esteja vencido.
        /// </summary>
        private void ValidarCertificado()
        {
            //Verifica se o certificado está configurado
            if (ClsNFeFramework.GetInstancia().GetParametrizacoesNFe()?.CertificadoDigital == null)
                throw new Exception("Certificado digital não configurado.");

            // The certificate is read again after the null check. Only dates are compared, so a
            // certificate whose NotAfter falls on today still passes, and from the next day on it
            // throws with the expiry formatted as dd/MM/yyyy.
            ClsNFeFramework.GetInstancia().GetParametrizacoesNFe()
                ?.CertificadoDigital.Apply((certificado) =>
                {
                    var dataValidadeCertificado = certificado.NotAfter;

                    if (dataValidadeCertificado.Date < DateTime.Now.Date)
                        throw new Exception("O certificado digital venceu em " + dataValidadeCertificado.ToString("dd/MM/yyyy") + ".");
                });
        }
        #endregion

        #region OVERRIDES

        /// <summary>
        /// The base load runs first. The period start is then moved back 90 days from now before
        /// the first Filtrar, so the initial list covers that window whenever the period checkbox
        /// is ticked.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.uscPeriodo.DataInicial_User = DateTime.Now.AddDays(-90);

            this.Filtrar();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+F goes through PerformClick rather than calling Filtrar directly, so the
            // shortcut shares the button's cursor handling and its error message box.
            if (e.Control && e.KeyCode == Keys.F)
            {
                this.btnFiltrar.PerformClick();
            }

            base.OnKeyDown(e);
        }

        #endregion

        #region EVENTOS

        /// <summary>
        /// The certificate is validated before anything is sent. A missing or expired certificate,
        /// or a failing query, is shown through FrmMensagem.ShowMsg, and in that case the list is
        /// not reloaded and no success message appears.
        /// </summary>
        private void btnConsultarDFe_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ValidarCertificado();

                if (this.bdsDistribuicaoDFe.Current != null)
                {
                    ((ClsDistribuicaoDFe)this.bdsDistribuicaoDFe.Current).ConsultarDFeInteresseContribuinte();
                    // Reloads with the current filters, so documents returned by the query appear
                    // only if they match the status, key, period and emitter filters.
                    this.Filtrar();
                    this.bdsDistribuicaoDFe.ResetBindings(false);
                    this.AtualizaFonteGrid();

                    // This message is shown only after the query and the reload both completed
                    // without throwing.
                    MessageBox.Show("Lista de documentos atualizada com sucesso.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }

            Cursor.Current = Cursors.Default;
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                this.Filtrar();
            }
            catch (Exception ex)
            {
                // Filter errors show only the exception message in a plain box, unlike the query
                // button, which passes the whole exception to FrmMensagem.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        private void dtgDFes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Documents whose operation type is Entrada are rejected before the cell checks,
                // so double-clicking any cell of such a row shows this message.
                if (((ClsDFe)this.bdsDFes.Current).TipoOperacao == EnumTipoOperacaoNF.Entrada)
                    throw new Exception("O tipo de operação da NF-e selecionada deve ser diferente de 'Entrada'.");

                // Only read-only, non-checkbox cells open the document. Double-clicking the
                // editable Selecionado checkbox column therefore just toggles the selection.
                if (this.dtgDFes.CurrentCell != null &&
                    this.dtgDFes.CurrentCell.ReadOnly &&
                    this.dtgDFes.CurrentCell.GetType() != typeof(DataGridViewCheckBoxCell))
                {
                    if (this.bdsDFes.Current != null)
                    {
                        if (OnDoubleClieckDFe != null)
                        {
                            // The ClsDFe itself is passed as sender. Afterwards the list is
                            // re-read and recolored, so the grid shows any change the handler made
                            // to the item.
                            this.OnDoubleClieckDFe(((ClsDFe)this.bdsDFes.Current), e);
                            this.bdsDFes.ResetBindings(false);
                            this.AtualizaFonteGrid();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        private void dtgDFes_Sorted(object sender, EventArgs e)
        {
            // Sorting goes through bdsDFes, which has sorting enabled, and regenerates the rows.
            // The index-based colors must be reapplied or they would stay attached to the wrong
            // rows.
            if (this.bdsDistribuicaoDFe.Current != null)
                this.AtualizaFonteGrid();
        }

        /// <summary>
        /// Atualiza o campo que indica se todos os campos estão selecionados,
        /// caso sejam desmarcados ou marcados manualmente.
        /// </summary>
        private void dtgDFes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits in the Selecionado column matter. ReadValue pulls CheckStateItens back
            // into the select-all box, so marking or clearing rows by hand updates its checked,
            // unchecked or mixed state.
            if (this.dtgDFes.Columns[e.ColumnIndex].DataPropertyName == "Selecionado")
            {
                for (int i = 0; i < this.chkSelectAllDFEs.DataBindings.Count; i++)
                {
                    this.chkSelectAllDFEs.DataBindings[i].ReadValue();
                }
            }
        }

        private void chkSelectAllDFes_CheckedChanged(object sender, EventArgs e)
        {
            // The Focused guard limits the reset to clicks by the user. Programmatic changes, such
            // as Filtrar clearing the box or ReadValue from CellValueChanged, leave the grid
            // alone.
            if (this.chkSelectAllDFEs.Focused)
            {
                // After the box writes CheckStateItens, the grid re-reads every item so the row
                // checkboxes show the new selection.
                this.bdsDFes.ResetBindings(false);
            }
        }

        private void btnCienciaOperacao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (this.bdsDistribuicaoDFe != null)
                {
                    // An empty selection throws and lands in the catch below, so the user sees
                    // "Nenhum documento selecionado." and nothing is sent.
                    if (((ClsDistribuicaoDFe)this.bdsDistribuicaoDFe.Current).DFesSelecionados.Count > 0)
                    {
                        var listErr = new List<Exception>();
                        var success = 0;

                        foreach (var item in
                                (((ClsDistribuicaoDFe)this.bdsDistribuicaoDFe.Current).DFesSelecionados))
                        {
                            // Each document is manifested inside its own try. One rejection is
                            // recorded in listErr and does not stop the remaining documents.
                            try
                            {
                                item.Manifestar(ManifestacaoDestinatario.EnumTipoManifestacao.CienciaDaOperacao);
                                success++;
                            }
                            catch (Exception ex)
                            {
                                listErr.Add(ex);
                            }
                        }

                        ((ClsDistribuicaoDFe)this.bdsDistribuicaoDFe.Current).DFesSelecionados.ForEach(it => it.Selecionado = false);
                        // Selections are cleared even for documents that failed, and the reset
                        // makes the grid's checkboxes and the select-all box follow.
                        this.bdsDistribuicaoDFe.ResetBindings(false);

                        // Example: with three selected documents, of which two succeed and one
                        // fails, the message holds the sent line, the rejection line and the wait
                        // notice. If all three fail, only the rejection line remains, followed by
                        // a blank line.
                        var msgTitle = string.Format("{0}{1}\n\n{2}", success > 0 ? "Solicitação de ciência da operação enviada." : "",
                                                             listErr.Count > 0 ? "\nA ciência da operação de alguns documentos foram recusados, verifique o motivo em 'Detalhes'." : "",
                                                             success > 0 ? "A confirmação da solicitação levará cerca de 5 minutos, consulte novamente após este tempo." : "");

                        // When errors exist, the Details pane lists each exception message on its
                        // own line; with no errors it gets null.
                        FrmMensagem.ShowMsg(msgTitle, "Atenção", EnumMensagemButtons.Ok,
                                            EnumMensagemIcon.Information, pDetalhes: (listErr.Count > 0
                                                                                        ? string.Join(Environment.NewLine, listErr.Select(it => it.Message))
                                                                                        : null));
                    }
                    else
                    {
                        throw new Exception("Nenhum documento selecionado.");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Colors are reapplied whether the manifestation succeeded, partly failed or threw,
            // because the reset above recreated the rows.
            this.AtualizaFonteGrid();
            Cursor.Current = Cursors.Default;
        }

        private void btnConfirmacaoOperacao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (this.bdsDistribuicaoDFe != null)
                {
                    // Same per-document flow as the ciência handler, sending ConfirmacaoDaOperacao
                    // instead, with an empty selection again reported through the catch.
                    if (((ClsDistribuicaoDFe)this.bdsDistribuicaoDFe.Current).DFesSelecionados.Count > 0)
                    {
                        var listErr = new List<Exception>();
                        var success = 0;

                        foreach (var item in
                                (((ClsDistribuicaoDFe)this.bdsDistribuicaoDFe.Current).DFesSelecionados))
                        {
                            try
                            {
                                item.Manifestar(ManifestacaoDestinatario.EnumTipoManifestacao.ConfirmacaoDaOperacao);
                                success++;
                            }
                            catch (Exception ex)
                            {
                                listErr.Add(ex);
                            }
                        }

                        ((ClsDistribuicaoDFe)this.bdsDistribuicaoDFe.Current).DFesSelecionados.ForEach(it => it.Selecionado = false);
                        // Selections are cleared and the bindings re-read before the summary is
                        // shown, so the grid already reflects the unselected state behind the
                        // dialog.
                        this.bdsDistribuicaoDFe.ResetBindings(false);

                        var msgTitle = string.Format("{0}{1}\n\n{2}", success > 0 ? "Solicitação de confirmação da operação foi enviada." : "",
                                                             listErr.Count > 0 ? "\nA confirmação da operação de alguns documentos foram recusadas, verifique o motivo em 'Detalhes'." : "",
                                                             success > 0 ? "A confirmação da solicitação levará cerca de 5 minutos, consulte novamente após este tempo." : "");

                        FrmMensagem.ShowMsg(msgTitle, "Atenção", EnumMensagemButtons.Ok,
                                            EnumMensagemIcon.Information,
                                            pDetalhes: (listErr.Count > 0 ? string.Join(Environment.NewLine, listErr.Select(it => it.Message)) : null));
                    }
                    else
                    {
                        throw new Exception("Nenhum documento selecionado.");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            this.AtualizaFonteGrid();
            Cursor.Current = Cursors.Default;
        }

        private void btnDesconhecimentoOperacao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (this.bdsDistribuicaoDFe != null)
                {
                    // Same per-document flow, sending DesconhecimentoDaOperacao. Each failure is
                    // collected separately so that the remaining documents are still sent.
                    if (((ClsDistribuicaoDFe)this.bdsDistribuicaoDFe.Current).DFesSelecionados.Count > 0)
                    {
                        var listErr = new List<Exception>();
                        var success = 0;

                        foreach (var item in
                            (((ClsDistribuicaoDFe)this.bdsDistribuicaoDFe.Current).DFesSelecionados))
                        {
                            try
                            {
                                item.Manifestar(ManifestacaoDestinatario.EnumTipoManifestacao.DesconhecimentoDaOperacao);
                                success++;
                            }
                            catch (Exception ex)
                            {
                                listErr.Add(ex);
                            }
                        }

                        ((ClsDistribuicaoDFe)this.bdsDistribuicaoDFe.Current).DFesSelecionados.ForEach(it => it.Selecionado = false);
                        this.bdsDistribuicaoDFe.ResetBindings(false);

                        var msgTitle = string.Format("{0}{1}\n\n{2}", success > 0 ? "Solicitação de desconhecimento da operação foi enviada." : "",
                                                                      listErr.Count > 0 ? "\nO envio de desconhecimento da operação de alguns documentos foram recusados, verifique o motivo em 'Detalhes'." : "",
                                                                      success > 0 ? "A confirmação da solicitação levará cerca de 5 minutos, consulte novamente após este tempo." : "");

                        FrmMensagem.ShowMsg(msgTitle, "Atenção", EnumMensagemButtons.Ok,
                                            EnumMensagemIcon.Information,
                                            pDetalhes: (listErr.Count > 0 ? string.Join(Environment.NewLine, listErr.Select(it => it.Message)) : null));
                    }
                    else
                    {
                        throw new Exception("Nenhum documento selecionado.");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            this.AtualizaFonteGrid();
            Cursor.Current = Cursors.Default;
        }

        private void btnOperacaoNaoRealizada_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (this.bdsDistribuicaoDFe != null)
                {
                    if (((ClsDistribuicaoDFe)this.bdsDistribuicaoDFe.Current).DFesSelecionados.Count > 0)
                    {
                        // The justification is asked for once and reused for every selected
                        // document.
                        var justificativa = FrmJustificativaOperacaoNaoRealizada.Show("", this);

                        // A blank or whitespace-only justification aborts silently: nothing is
                        // sent, no message is shown and the selection is kept.
                        if (!string.IsNullOrWhiteSpace(justificativa))
                        {
                            List<Exception> listErr = new List<Exception>();
                            int success = 0;

                            foreach (var item in
                                (((ClsDistribuicaoDFe)this.bdsDistribuicaoDFe.Current).DFesSelecionados))
                            {
                                try
                                {
                                    // Unlike the other three handlers, this one also passes the
                                    // justification text to Manifestar.
                                    item.Manifestar(ManifestacaoDestinatario.EnumTipoManifestacao.OperacaoNaoRealizada, justificativa);
                                    success++;
                                }
                                catch (Exception ex)
                                {
                                    listErr.Add(ex);
                                }
                            }

                            ((ClsDistribuicaoDFe)this.bdsDistribuicaoDFe.Current).DFesSelecionados.ForEach(it => it.Selecionado = false);
                            this.bdsDistribuicaoDFe.ResetBindings(false);

                            var msgTitle = string.Format("{0}{1}\n\n{2}", success > 0 ? "Solicitação de operacao não realizada foi enviada." : "",
                                                                          listErr.Count > 0 ? "\nO envio da operação não realizada de alguns documentos foram recusados, verifique o motivo em 'Detalhes'." : "",
                                                                          success > 0 ? "A confirmação da solicitação levará cerca de 5 minutos, consulte novamente após este tempo." : "");

                            FrmMensagem.ShowMsg(msgTitle, "Atenção", EnumMensagemButtons.Ok,
                                                EnumMensagemIcon.Information,
                                                pDetalhes: (listErr.Count > 0 ? string.Join(Environment.NewLine, listErr.Select(it => it.Message)) : null));
                        }
                    }
                    else
                    {
                        throw new Exception("Nenhum documento selecionado.");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            this.AtualizaFonteGrid();
            Cursor.Current = Cursors.Default;
        }

        private void btnIncluirNfPorChaveAcesso_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var frmNavigator = new FrmIncluirNFPorChaveAcesso();
                // The dialog raises this handler with the typed access key as sender. The key is
                // checked for duplicates within the current environment, then a new ClsDFe is
                // saved and the list reloaded while the dialog is still open.
                frmNavigator.btnConfirmarClick_User += (object s1, EventArgs e1) =>
                {
                    var text = (string)s1;

                    EnumAmbiente ambiente = ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente;

                    // Any existing DF-e with the same key in the same environment blocks the
                    // insert with an exception naming the key.
                    if (ClsDFe.Get(ambiente, text).Any())
                        throw new Exception("DF-e '" + text + "' já existe.");

                    var dfeInserido = new ClsDFe(ambiente, text);
                    dfeInserido.Save();

                    this.Filtrar();
                };
                frmNavigator.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgDFes_AddNewItem_User(object sender, EventArgs e)
        {
            // Adding a row in the grid reuses the manual-insert button, so both paths share one
            // dialog and one duplicate check.
            this.btnIncluirNfPorChaveAcesso.PerformClick();
        }

        private void dtgDFes_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Cancel is set first so that every early exit keeps the row: a declined
                // confirmation, an item with an NSU, or an exception from Delete. Only a completed
                // Delete clears it.
                e.Cancel = true;

                if (this.bdsDFes != null)
                {
                    var dfe = (ClsDFe)this.bdsDFes.Current;

                    // Only items with a null Nsu may be removed. Any other item throws, and the
                    // catch shows the message while the row stays.
                    if (dfe.Nsu == null)
                    {
                        if (FrmMensagem.ShowMsgSimNao("Deseja realmente excluir este DF-e?",
                                                      "Excluir DF-e",
                                                      pIcone: EnumMensagemIcon.Question))
                        {
                            dfe.Delete();
                            e.Cancel = false;
                        }
                    }
                    else
                    {
                        throw new Exception("Este DF-e não pode ser excluído");
                    }
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// Maps the status filter to the status values passed to CarregarDFes. QualquerOpcao, and
        /// any filter value that none of the checks match, yields an empty list. XmlNaoImportado
        /// matches three checks and yields XmlBaixado, AguardandoXml and XmlDisponivel, in that
        /// order.
        /// </summary>
        private static List<EnumStatusDFe> GetStatusDfeByFiltro(EnumFiltroStatusDFe pFiltroStatus)
        {
            var list = new List<EnumStatusDFe>();

            if (pFiltroStatus != EnumFiltroStatusDFe.QualquerOpcao)
            {
                if (pFiltroStatus == EnumFiltroStatusDFe.XmlImportado)
                    list.Add(EnumStatusDFe.XmlImportado);

                if (pFiltroStatus == EnumFiltroStatusDFe.InseridoManualmente)
                    list.Add(EnumStatusDFe.InseridoManualmente);

                if (pFiltroStatus == EnumFiltroStatusDFe.XmlBaixado
                    || pFiltroStatus == EnumFiltroStatusDFe.XmlNaoImportado)
                    list.Add(EnumStatusDFe.XmlBaixado);

                if (pFiltroStatus == EnumFiltroStatusDFe.AguardandoXml
                    || pFiltroStatus == EnumFiltroStatusDFe.XmlNaoImportado)
                    list.Add(EnumStatusDFe.AguardandoXml);

                if (pFiltroStatus == EnumFiltroStatusDFe.XmlDisponivel
                    || pFiltroStatus == EnumFiltroStatusDFe.XmlNaoImportado)
                    list.Add(EnumStatusDFe.XmlDisponivel);
            }

            return list;
        }

        /// <summary>
        /// Runs every 30 seconds, the interval set in the designer. It only re-reads the objects
        /// already in memory and recolors them, with no new database load or remote query.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.bdsDistribuicaoDFe.ResetBindings(false);

            if (this.bdsDistribuicaoDFe.Current != null)
                this.AtualizaFonteGrid();
        }
    }
}

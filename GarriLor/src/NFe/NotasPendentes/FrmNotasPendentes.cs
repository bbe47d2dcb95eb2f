/*
 * Shows the pending fiscal notes in a grid and lets the user select, handle, query, archive or
 * sync them. The grid reads them through one ClsNotasPendentes object held by bdsPendencia, whose
 * NotasFiscaisPendentes list feeds bdsNotasFiscaisPendentes and the grid. Every action casts
 * bdsPendencia.Current to that object and calls it. One timer checks automatic transmission,
 * raises offline-deadline notices and repaints the grid. A second timer reloads the list every
 * 600000 ms (10 minutes). Closing the window only hides it behind the tray icon; the window really
 * closes only through Destruct, which sets _isExplicitClose first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Mensagem;
using System.ComponentModel;
using System.Drawing;
using FenvoVex.Componentes;
using Npgsql;
using GarriLor.Padroes;
using FenvoVex.ThreadManagement.AndamentoThread;
using System.Xml.Linq;
using ClsStatica = GarriLor.Padroes.ClsStatica;

namespace GarriLor.NFe.NotasPendentes
{
    public partial class FrmNotasPendentes : FrmModeloSimple
    {
        /// <summary>
        /// OnClosing cancels a close and hides the window while this is false; only
        /// Destruct(object, EventArgs) sets it to true.
        /// </summary>
        bool _isExplicitClose = false;
        /// <summary>
        /// Set on each load or reload; the reload button's hover tooltip uses it to show when the
        /// list was last loaded and how many minutes remain until the next timed reload.
        /// </summary>
        DateTime _dataUltimaAtualizacaoNotasPendentes = DateTime.MinValue;

        #region Construtor
        public FrmNotasPendentes() : base(Eoperacao.Visualizar)
        {
            this.InitializeComponent();

            // In the homologation environment the title gets a suffix, so those notes are not
            // mistaken for production ones.
            if (ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente == EnumAmbiente.HOMOLOGACAO)
            {
                this.Text = this.Text + " (HOMOLOGAÇÃO)";
            }

            // A null NullValue shows rows with no status image as blank cells instead of the
            // grid's default placeholder image.
            this.dtgNotasFiscaisPendentes.Columns["Imagem"].DefaultCellStyle.NullValue = null;
            this.dtgNotasFiscaisPendentes.Columns["SincronizarNCMCEST"].DefaultCellStyle.NullValue = null;

            // The grid's own tooltips are turned off so they don't compete with the ttpMensagem
            // tooltips shown by the CellMouseEnter handler.
            this.dtgNotasFiscaisPendentes.ShowCellToolTips = false;

            var notasPendentes = new ClsNotasPendentes();
            // Here int.Parse is used directly, so the limit text must be numeric at this point;
            // the designer starts it at "100". Later reloads use TryParse instead.
            notasPendentes.CarregarNotasFiscaisPendentes(chkMostrarArquivadas.Checked, int.Parse(txtLimit.Text));
            // Replacing the type placeholder set in the designer with this instance makes
            // bdsPendencia.Current non-null, which every handler below checks before acting.
            this.bdsPendencia.DataSource = notasPendentes;

            _dataUltimaAtualizacaoNotasPendentes = DateTime.Now;

            cmbSelecionar.CarregarEnum(typeof(EnumNotasPendentesOpcaoSelecionar));

            this.EstadoInativo();

            // timerRefreshData has no Interval set in the designer, so it ticks at the WinForms
            // default of 100 ms.
            this.timerRefreshData.Start();
            this.timerCarregarNotasPendentes.Start();

            chkSelecionar.SetBorderVisible(false);

            // Keeps the form above other windows whenever it is shown from the tray.
            this.TopMost = true;
        }
        #endregion

        #region Metodo
        /// <summary>
        /// Forces an immediate repaint, so changes made in place to the bound notes appear without
        /// rebinding.
        /// </summary>
        void RefreshDataGrid()
        {
            this.dtgNotasFiscaisPendentes.Update();
            this.dtgNotasFiscaisPendentes.Refresh();
        }

        /// <summary>
        /// Reloads the notes into the existing ClsNotasPendentes and then calls ResetBindings, so
        /// that both binding sources and the grid pick up the new list.
        /// </summary>
        void RecarregarNotasFiscaisPendentes()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Blank or non-numeric text becomes 0 instead of throwing.
            int limit;
            if (!int.TryParse(txtLimit.Text, out limit)) limit = 0;

            ((ClsNotasPendentes)this.bdsPendencia.Current).CarregarNotasFiscaisPendentes(chkMostrarArquivadas.Checked, limit);
            this.bdsPendencia.ResetBindings(false);

            _dataUltimaAtualizacaoNotasPendentes = DateTime.Now;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Passes frmNotify_Click as the click callback, so clicking a notice brings this form up.
        /// Errors are written to the NFe log file and are not shown to the user.
        /// </summary>
        public void NotificarPrazoTransmissaoOffline(List<TimeSpan> pPrazosNotificacao)
        {
            try
            {
                ((ClsNotasPendentes)this.bdsPendencia.Current).NotificarPrazoTransmissaoOffline(pPrazosNotificacao, this.frmNotify_Click);
            }
            catch (Exception ex)
            {
                ClsStatica.EscreverLog(ex.Message, ClsNFeFramework.PathLogNFe + "_FrmNotifyUser.txt");
            }
        }

        /// <summary>
        /// May be called from another thread; it marshals onto the grid's UI thread before closing
        /// the form.
        /// </summary>
        public void Destruct()
        {
            if (this.dtgNotasFiscaisPendentes.InvokeRequired)
            {
                this.dtgNotasFiscaisPendentes.Invoke(new EventHandler(Destruct));
            }
            else
            {
                Destruct(this, null);
            }
        }

        /// <summary>
        /// Sets _isExplicitClose before Close, so OnClosing lets the close go through. It hides the
        /// tray icon so that no icon is left in the notification area.
        /// </summary>
        void Destruct(object sender, EventArgs e)
        {
            _isExplicitClose = true;
            try
            {
                if (this.notifyIcon != null) this.notifyIcon.Visible = false;
            }
            catch (NullReferenceException) { }

            this.Close();
        }
        #endregion

        #region Eventos do formulario
        protected override void OnLoad(EventArgs e)
        {
            ((ClsNotasPendentes)this.bdsPendencia.Current).VerificaTransmissaoAutomatica();
            base.OnLoad(e);
        }

        protected override void OnClosing(CancelEventArgs e)
        {            
            // A user-initiated close is turned into a hide, so the timers keep running in the
            // background.
            if (_isExplicitClose == false)
            {
                e.Cancel = true;
                this.Hide();
            }

            base.OnClosing(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (this.Visible)
            {
                // The list is reloaded each time the form becomes visible, which includes the
                // first Show after the constructor has already loaded it.
                RecarregarNotasFiscaisPendentes();
                this.ShowInTaskbar = true;
            }
            else
            {
                this.ShowInTaskbar = false;   
            }
            base.OnVisibleChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RecarregarNotasFiscaisPendentes();
            }
            base.OnKeyDown(e);
        }

        private void chkSelecionar_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing is selected until the constructor has bound the ClsNotasPendentes instance.
            if (this.bdsPendencia.Current == null) return;

            // Only a user click selects all or none. When cmbSelecionar sets CheckState from code,
            // the box is not focused, so that change does not re-run the selection. Indeterminate
            // state does nothing here.
            if (this.chkSelecionar.Focused)
            {
                switch (this.chkSelecionar.CheckState)
                {
                    case CheckState.Checked:
                        ((ClsNotasPendentes)this.bdsPendencia.Current).Selecionar(EnumNotasPendentesOpcaoSelecionar.Todas);
                        this.bdsPendencia.ResetBindings(false);       
                        break;
                    case CheckState.Unchecked:
                        ((ClsNotasPendentes)this.bdsPendencia.Current).Selecionar(EnumNotasPendentesOpcaoSelecionar.Nenhuma);
                        this.bdsPendencia.ResetBindings(false);
                        break;
                }
            }
        }

        private void cmbSelecionar_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.bdsPendencia.Current == null) return;

            // The selection is applied only when the selected value is the enum itself; other
            // values of SelectedValue are ignored.
            if (this.cmbSelecionar.SelectedValue != null && this.cmbSelecionar.SelectedValue.GetType().Equals(typeof(EnumNotasPendentesOpcaoSelecionar)))
            {
                EnumNotasPendentesOpcaoSelecionar vOpcao = ((EnumNotasPendentesOpcaoSelecionar)this.cmbSelecionar.SelectedValue);
                ((ClsNotasPendentes)this.bdsPendencia.Current).Selecionar(vOpcao);
                this.bdsPendencia.ResetBindings(false);

                // Mirrors the chosen option in the checkbox. Todas checks it and Nenhuma clears
                // it. Any other option marks it Indeterminate, because only some notes are
                // selected.
                switch (vOpcao)
                {
                    case EnumNotasPendentesOpcaoSelecionar.Todas:
                        this.chkSelecionar.CheckState = CheckState.Checked;
                        break;
                    case EnumNotasPendentesOpcaoSelecionar.Nenhuma:
                        this.chkSelecionar.CheckState = CheckState.Unchecked;
                        break;
                    default:
                        this.chkSelecionar.CheckState = CheckState.Indeterminate;
                        break;
                }
            }
        }

        /// <summary>
        /// The button opens or closes the selection drop-down, and focus moves to the combo while
        /// it is open.
        /// </summary>
        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            this.cmbSelecionar.DroppedDown = !this.cmbSelecionar.DroppedDown;
            if (this.cmbSelecionar.DroppedDown) this.cmbSelecionar.Focus();
        }

        private void cmbSelecionar_DropDownClosed(object sender, EventArgs e)
        {
            // Focus goes back to the button once the drop-down closes.
            this.btnSelecionar.Focus();
        }

        /// <summary>
        /// Opens the full NFe form for the grid's current row, loaded by that note's id and owned
        /// by this form. If loading fails, a message is shown instead.
        /// </summary>
        private void dtgNotasFiscaisPendentes_UpdateItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (this.bdsNotasFiscaisPendentes.Current != null)
            {
                try
                {
                    var frm = new FrmNFe(ClsNFeFull.Get(null, ((ClsNotaPendente)this.bdsNotasFiscaisPendentes.Current).GetNFe().GetId()), false);
                    frm.Show(this);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void dtgNotasFiscaisPendentes_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Over the status image, the tooltip shows the last transmission error, and only when
            // one was recorded.
            if (e.RowIndex >= 0 && e.ColumnIndex == this.dtgNotasFiscaisPendentes.Columns["Imagem"].Index)
            {
                var vNFe = ((ClsNotaPendente)this.bdsNotasFiscaisPendentes[e.RowIndex]).GetNFe();
                if (vNFe.UltimaTentativaTransmissao != null && !string.IsNullOrWhiteSpace(vNFe.UltimaTentativaTransmissao.Erro))
                {
                    var vCell = this.dtgNotasFiscaisPendentes.CurrentCell;
                    var vRect = this.dtgNotasFiscaisPendentes.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    // The tooltip is placed at the cell's left edge and 1.6 times the current
                    // cell's height below its top, and it stays up for 20000 ms (20 s).
                    this.ttpMensagem.Show(((ClsNotaPendente)this.bdsNotasFiscaisPendentes[e.RowIndex]).GetNFe().UltimaTentativaTransmissao.Erro, this.dtgNotasFiscaisPendentes, vRect.X, (int)(vRect.Y + (vCell.Size.Height * 1.6)), 20000);
                }
            }
            else if (e.RowIndex >= 0 && e.ColumnIndex == this.dtgNotasFiscaisPendentes.Columns["SincronizarNCMCEST"].Index)
            {
                var vCell = this.dtgNotasFiscaisPendentes.CurrentCell;
                var vRect = this.dtgNotasFiscaisPendentes.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                var nota = (ClsNotaPendente)this.bdsNotasFiscaisPendentes[e.RowIndex];
                // Over the NCM/CEST column, a tooltip appears only for notes with at least one
                // item whose NCM/CEST differs from the product record.
                if (nota.TemItensComPendenciaSincronizacaoNCMCEST)
                {
                    ttpMensagem.Show("Existe algum item desta nota fiscal com NCM/CEST diferente do produto cadastrado.", this.dtgNotasFiscaisPendentes, vRect.X, (int)(vRect.Y + (vCell.Size.Height * 1.6)), 20000);
                }
            }
        }

        private void dtgNotasFiscaisPendentes_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Both columns share ttpMensagem, so leaving either one hides it.
            if (e.RowIndex >= 0 && e.ColumnIndex == this.dtgNotasFiscaisPendentes.Columns["Imagem"].Index)
            {
                this.ttpMensagem.Hide(this.dtgNotasFiscaisPendentes);
            }

            if (e.RowIndex >= 0 && e.ColumnIndex == this.dtgNotasFiscaisPendentes.Columns["SincronizarNCMCEST"].Index)
            {
                this.ttpMensagem.Hide(this.dtgNotasFiscaisPendentes);
            }
        }

        /// <summary>
        /// Handles the pending items through ClsNotasPendentes. Only exceptions raised while the
        /// call is being made reach the catch block here.
        /// </summary>
        private void btnTrantar_Click(object sender, EventArgs e)
        {
            if (this.bdsPendencia.Current != null)
            {
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    ((ClsNotasPendentes)this.bdsPendencia.Current).TratarPendenciaAsync();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Queries the situation of the notes through ClsNotasPendentes, and handles the cursor and
        /// errors the same way as btnTrantar_Click.
        /// </summary>
        private void btnConsultarSituacao_Click(object sender, EventArgs e)
        {
            if (this.bdsPendencia.Current != null)
            {
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    ((ClsNotasPendentes)this.bdsPendencia.Current).ConsultarSituacaoAsync();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs every tick; any exception is swallowed, so a failing check does not raise an error
        /// each time.
        /// </summary>
        private void timerRefreshData_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.bdsPendencia.Current != null)
                {
                    ((ClsNotasPendentes)this.bdsPendencia.Current).VerificaTransmissaoAutomatica();
                    this.NotificarPrazoTransmissaoOffline(ClsNotasPendentes.PrazosNotificacaoPadrao);
                    this.RefreshDataGrid();
                }
            }
            catch { }
        }

        /// <summary>
        /// Timed reload every 10 minutes. Unlike the refresh tick, failures here are written to the
        /// error log.
        /// </summary>
        private void timerCarregarNotasPendentes_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.bdsPendencia.Current != null)
                {
                    RecarregarNotasFiscaisPendentes();
                }
            }
            catch (Exception ex)
            {
                ClsStatica.EscreverLog(ex.Message + " | FrmNotasPendentes.timerCarregarNotasPendentes_Tick", ClsNFeFramework.PathLogErros);
            }
        }

        private void notifyIcon_Click(object sender, EventArgs e)
        {
            // The form is shown from the tray only if the framework grants access to pending
            // notes. When it is already visible, a click hides it.
            if (!this.Visible)
            {
                if (ClsNFeFramework.GetInstancia().AcessarNotasFiscaisPendentes)
                {
                    this.BringToFront();
                    this.Show();
                    this.Focus();
                }
            }
            else
            {
                this.Hide();
            }
        }

        private void btnRecarregarNotasFiscaisPendentes_Click(object sender, EventArgs e)
        {
            if (this.bdsPendencia.Current != null)
            {
                RecarregarNotasFiscaisPendentes();
            }
        }
        #endregion

        private void btnRecarregarNotasFiscaisPendentes_MouseHover(object sender, EventArgs e)
        {
            // Interval / 60000 is whole minutes (600000 gives 10). For example, 3.4 minutes after
            // the last load the tooltip reads 10 - 3.4 = 6.6, formatted as "7".
            ttpMensagem.Show(string.Format("Ultima atualização da lista de notas fiscais pendentes: {0} \nA lista será atualizada novamente em {1} minutos", _dataUltimaAtualizacaoNotasPendentes.ToString("dd/MM/yyyy HH:mm:ss"), ((timerCarregarNotasPendentes.Interval / 60000) - (DateTime.Now.Subtract(_dataUltimaAtualizacaoNotasPendentes).TotalMinutes)).ToString("0")), this.btnRecarregarNotasFiscaisPendentes, 0, this.btnRecarregarNotasFiscaisPendentes.Size.Height, 15000);
        }

        private void btnRecarregarNotasFiscaisPendentes_MouseLeave(object sender, EventArgs e)
        {
            ttpMensagem.Hide(this.btnRecarregarNotasFiscaisPendentes);
        }

        /// <summary>
        /// Closes the notification window first. If called off the UI thread, it re-invokes itself
        /// on the grid's thread with the original sender and arguments.
        /// </summary>
        public void frmNotify_Click(object sender, EventArgs e)
        {
            FenvoVex.FrmNotifyUser.Destruct();

            if (this.dtgNotasFiscaisPendentes.InvokeRequired)
            {
                this.dtgNotasFiscaisPendentes.Invoke((EventHandler)((s, n) => this.frmNotify_Click(sender, e)));
            }
            else
            {
                if (!this.Visible)
                {
                    // Goes through notifyIcon_Click, so the same access check applies when the
                    // form is opened from a notice.
                    this.notifyIcon_Click(sender, e);
                }
                else
                {
                    this.BringToFront();
                    this.Focus();
                }
            }
        }

        private void btnArquivarDesarquivar_Click(object sender, EventArgs e)
        {
            if (this.bdsPendencia.Current != null)
            {
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // The selection must not be empty and must be uniform. For example, with 3
                    // notes selected and 1 archived, the count of 1 lies between 0 and 3, so the
                    // action is refused.
                    if (((ClsNotasPendentes)this.bdsPendencia.Current).NotasSelecionadas.Count == 0) throw new Exception("Nenhuma nota fiscal selecionada.");
                    int qtdArquivados = ((ClsNotasPendentes)this.bdsPendencia.Current).NotasSelecionadas.Count(it => it.IsPendenciaArquivada);
                    if (qtdArquivados > 0 && qtdArquivados < ((ClsNotasPendentes)this.bdsPendencia.Current).NotasSelecionadas.Count) throw new Exception("Selecione somente notas \"arquivadas\" ou somente notas \"desarquivadas\".");

                    // Confirmation is asked only when archiving (no selected note archived yet).
                    // Unarchiving a fully archived selection runs straight away.
                    if (qtdArquivados > 0 || MessageBox.Show("Tem certeza que deseja arquivar esta(s) nota(s) pendente(s)?\n\nObs.: Notas arquivadas não serão mais transmitidas automaticamente.", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        ((ClsNotasPendentes)this.bdsPendencia.Current).ArquivarDesarquivarSelecionados();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Cursor.Current = Cursors.Default;
            }
        }

        private void chkMostrarArquivadas_CheckedChanged(object sender, EventArgs e)
        {
            // Reuses the reload button, so changing the filter reloads the list under the same
            // null check.
            btnRecarregarNotasFiscaisPendentes.PerformClick();
        }

        private void btnSincronizarNCMCEST_Click(object sender, EventArgs e)
        {
            try
            {
                // A selection is required, and the question uses singular or plural wording based
                // on how many notes are selected.
                if (((ClsNotasPendentes)this.bdsPendencia.Current).NotasSelecionadas.Count > 0)
                {
                    if (MessageBox.Show("Deseja sincronizar os itens " + (((ClsNotasPendentes)this.bdsPendencia.Current).NotasSelecionadas.Count > 1 ? "das notas fiscais" : "da nota fiscal") + " de acordo com o cadastro de produto?", "Sincronizar NCM/CEST", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The sync runs through ClsAndamentoThread with a status text. Errors
                        // inside it are shown by FrmMensagem and are not rethrown, and
                        // metodoConcluido is always signalled in the finally block.
                        ClsAndamentoThread.GetInstancia().Executar(new EventMetodoThread((statusChanged, erroOcorrido, metodoConcluido, pParams) => {

                            statusChanged("Sincronizando NCM/CEST");

                            try
                            {
                                try
                                {
                                    ((ClsNotasPendentes)this.bdsPendencia.Current).NotasSelecionadas.ForEach(it => it.SincronizarNCMCEST());
                                }
                                catch (Exception ex)
                                {
                                    FrmMensagem.ShowMsg(ex, false, null, null);
                                }
                            }
                            finally
                            {
                                metodoConcluido();
                            }
                        }));
                    }
                }
                else
                {
                    throw new Exception("Nenhuma nota fiscal selecionada.");
                }

                // Reached once Executar returns, whether the user answered Yes or No, so the list
                // is reloaded in both cases.
                RecarregarNotasFiscaisPendentes();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}

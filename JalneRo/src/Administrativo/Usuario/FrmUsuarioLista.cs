/*
 * Shows a list of users as a grid with a login box, and returns the chosen user's full record to
 * the caller once the typed login matches the highlighted row or the user identifies by login and
 * password. Typing moves the grid to the exactly matching login, arrow keys move the row from the
 * login box, Return or double-click confirms, Escape closes, and F10 opens the identification
 * dialog. The static Show overloads open the form modally and read its result after it closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Padroes;
using System.Data.Common;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Usuario
{
    public class FrmUsuarioLista : FenvoVex.FrmDefault
    {
        private FenvoVex.Componentes.DataGridViewChange dtgVendedores;
        System.ComponentModel.IContainer components = null;
        FenvoVex.Componentes.ButtonDefault btnOk;
        FenvoVex.Componentes.TextBoxDefault txtVendedorNome;
        FenvoVex.Componentes.TextBoxDefault txtLogin;
        FenvoVex.Componentes.BindingSourceDefault bdsVendedores;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault loginDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;
        FenvoVex.Componentes.LinkLabelDefault lnkAbrirUsuarioSenha;
        /// <summary>
        /// Holds the result read by Show; it is set by the constructor's preselection, by a
        /// confirmed row or by the identification dialog, and stays null if none of these happen.
        /// </summary>
        private ClsUsuarioFull _usuarioSelecionado;
        public ClsUsuarioFull UsuarioSelecionado
        {
            get { return _usuarioSelecionado; }
            set { _usuarioSelecionado = value; }
        }
        public FrmUsuarioLista(List<ClsUsuario> pUsuarios, ClsUsuario pUsuarioSelecionado, string pCaption)
        {
            InitializeComponent();
            this.Text = pCaption;
            // The list must be a List<ClsUsuario>, because the constructor and txtLogin_KeyUp cast
            // the data source back to that type; a null list leaves the grid empty.
            bdsVendedores.DataSource = pUsuarios;

            if (pUsuarios != null && pUsuarios.Count > 0)
            {
                if (pUsuarioSelecionado != null)
                {
                    // Setting the result here means closing with Escape returns the preselected
                    // user; with a null or empty list this is skipped and the result stays null.
                    _usuarioSelecionado = ClsUsuarioFull.Get(pUsuarioSelecionado);
                    // Matching is by id, not by reference, because the preselected user may be a
                    // different instance from the one in the list; if no id matches, Find gives
                    // null and IndexOf gives -1.
                    int index = bdsVendedores.IndexOf(((List<ClsUsuario>)bdsVendedores.List).Find(it => it.GetId() == pUsuarioSelecionado.GetId()));
                    bdsVendedores.Position = index;
                }
            }

            // Overrides the designer's TabStop, so Tab never lands on the link and it is reached
            // by click or F10.
            lnkAbrirUsuarioSenha.TabStop = false;
        }
        protected override void OnActivated(EventArgs e)
        {
            // Focus goes back to the login box each time the form is activated, including after
            // the F10 identification dialog returns.
            txtLogin.Focus();
            txtLogin.SelectAll();
            base.OnActivated(e);
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Current is null when the list is empty, which is reported as no user selected.
                if (bdsVendedores.Current != null)
                {
                    // Returning only confirms the highlighted row when the typed login matches it
                    // case-insensitively and ignoring surrounding spaces; a partial or unknown
                    // login leaves the previous row current and is rejected here.
                    if (txtLogin.Text.Trim().ToUpper() != ((ClsUsuario)bdsVendedores.Current).Login.Trim().ToUpper())
                        throw new Exception("Login não encontrado.");

                    // The full record is loaded from the current row only after the login check
                    // passes.
                    _usuarioSelecionado = ClsUsuarioFull.Get(((ClsUsuario)bdsVendedores.Current));
                    this.Close();
                }
                else throw new Exception("Nenhum usuário selecionado.");

            }
            catch (Exception ex)
            {
                // Both the mismatch and the empty-list case end here as a message, leaving the
                // form open.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void txtLogin_KeyUp(object sender, KeyEventArgs e)
        {
            // Guards against a null or empty list before the cast below.
            if (bdsVendedores.DataSource != null && bdsVendedores.List.Count > 0)
            {
                // Runs on every key release so the row follows the login as it is typed; it only
                // moves on an exact full match, so while a login is half typed the grid stays
                // where it was.
                int index = ((List<ClsUsuario>)bdsVendedores.DataSource).FindIndex(user => user.Login.Trim().ToUpper() == txtLogin.Text.Trim().ToUpper());
                // With duplicate logins FindIndex gives the first match, so later rows with the
                // same login cannot be reached by typing.
                if (index >= 0)
                    bdsVendedores.Position = index;
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Keys pressed with Ctrl, Shift or Alt skip all handling here and go straight to the
            // base class.
            if (!e.Control && !e.Shift && !e.Alt)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
                else if (e.KeyData == Keys.Return)
                {
                    // Return goes through the same login check as the button, so a mismatched
                    // login still shows the message instead of closing.
                    btnOk_Click(null, null);
                }
                else if (e.KeyData == Keys.Up)
                {
                    // When the grid itself has focus it handles the arrows natively, so moving
                    // here as well would skip a row.
                    if (!dtgVendedores.Focused)
                    {
                        // Arrow keys move the grid selection even while the login box has focus;
                        // the key press is suppressed so the caret does not move, and the login
                        // text, bound to the current row, is reselected for overtyping.
                        bdsVendedores.MovePrevious();
                        e.SuppressKeyPress = true;
                        txtLogin.SelectAll();
                    }
                }
                else if (e.KeyData == Keys.Down)
                {
                    if (!dtgVendedores.Focused)
                    {
                        bdsVendedores.MoveNext();
                        e.SuppressKeyPress = true;
                        txtLogin.SelectAll();
                    }
                }
                else if (e.KeyData == Keys.F10)
                {
                    // Called with null arguments, which the link handler does not use.
                    lnkAbrirUsuarioSenha_LinkClicked(null, null);
                }
            }
            // Always reached, so KeyDown processing in the base class runs for every key.
            base.OnKeyDown(e);
        }
        private void dtgVendedores_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking makes that row current, and the login box, bound to the current
            // row's Login, takes its text, so the check in btnOk_Click passes.
            btnOk_Click(sender, e);
        }
        private void lnkAbrirUsuarioSenha_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A user identified by login and password replaces any list choice; cancelling leaves
            // the form open with the selection cleared, which returns null if the form is then
            // closed.
            _usuarioSelecionado = FrmUsuarioIdentificacao.Show("Informe o usuário que fez a negociação.");
            if (_usuarioSelecionado != null)
                this.Close();
        }

        /// <summary>
        /// Exibe a tela, exibindo apenas os usuários que o caixa deve exibir.
        /// </summary>
        public static ClsUsuarioFull Show(ClsUsuario pUsuarioSelecionado, string pTitulo)
        {
            // Only users flagged to appear when finishing a sale are listed; the result is the
            // selected user, or null when the form is closed without confirming.
            var lista = ClsUsuarioFull.GetLista(false, null).Where(it => it.ExibirListaUsuarioFinalizarVenda)?.Cast<ClsUsuario>().ToList();
            // ShowDialog blocks until the form closes, so the field read below already holds the
            // final choice.
            FrmUsuarioLista frm = new FrmUsuarioLista(lista, pUsuarioSelecionado, pTitulo);
            frm.ShowDialog();
            return frm._usuarioSelecionado;
        }
        /// <summary>
        /// Lists exactly the users the caller passes, with no filter on the sale-finishing flag.
        /// </summary>
        public static ClsUsuarioFull Show(List<ClsUsuario> pUsuarios, ClsUsuario pUsuarioSelecionado, string pTitulo)
        {
            FrmUsuarioLista frm = new FrmUsuarioLista(pUsuarios, pUsuarioSelecionado, pTitulo);
            frm.ShowDialog();
            return frm._usuarioSelecionado;
        }
        /// <summary>
        /// components owns the binding source, so it is disposed along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// KeyPreview is set so OnKeyDown sees keys before the focused control; the login box is
        /// bound with update mode Never, so typing never writes into a user's Login, while the name
        /// box shows the current row's Nome.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUsuarioLista));
            this.dtgVendedores = new FenvoVex.Componentes.DataGridViewChange();
            this.loginDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.nomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsVendedores = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnOk = new FenvoVex.Componentes.ButtonDefault();
            this.txtVendedorNome = new FenvoVex.Componentes.TextBoxDefault();
            this.txtLogin = new FenvoVex.Componentes.TextBoxDefault();
            this.lnkAbrirUsuarioSenha = new FenvoVex.Componentes.LinkLabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVendedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendedores)).BeginInit();
            this.SuspendLayout();
            // 
            // dtgVendedores
            // 
            this.dtgVendedores.AllowUserToAddRows = false;
            this.dtgVendedores.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgVendedores.AllowUserToResizeRows = false;
            this.dtgVendedores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgVendedores.AutoGenerateColumns = false;
            this.dtgVendedores.AutoState_User = false;
            this.dtgVendedores.BackColorEdit_User = System.Drawing.Color.FromArgb(222, 236, 221);
            this.dtgVendedores.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgVendedores.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgVendedores.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgVendedores.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgVendedores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgVendedores.ColumnHeadersVisible = false;
            this.dtgVendedores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.loginDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn});
            this.dtgVendedores.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(181, 213, 179);
            this.dtgVendedores.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(223, 225, 240);
            this.dtgVendedores.DataSource = this.bdsVendedores;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgVendedores.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgVendedores.EnabledAnteriorBusca = false;
            this.dtgVendedores.Location = new System.Drawing.Point(4, 43);
            this.dtgVendedores.Name = "dtgVendedores";
            this.dtgVendedores.ReadOnly = true;
            this.dtgVendedores.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgVendedores.RowHeadersVisible = false;
            this.dtgVendedores.RowHeadersWidth = 25;
            this.dtgVendedores.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(205, 227, 204);
            this.dtgVendedores.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(238, 239, 247);
            this.dtgVendedores.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dtgVendedores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgVendedores.Size = new System.Drawing.Size(346, 175);
            this.dtgVendedores.StandardTab = true;
            this.dtgVendedores.TabIndex = 0;
            this.dtgVendedores.TabStop = false;
            this.dtgVendedores.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgVendedores_CellDoubleClick);
            // 
            // loginDataGridViewTextBoxColumn
            // 
            this.loginDataGridViewTextBoxColumn.DataPropertyName = "Login";
            this.loginDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.loginDataGridViewTextBoxColumn.HeaderText = "Login";
            this.loginDataGridViewTextBoxColumn.Name = "loginDataGridViewTextBoxColumn";
            this.loginDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bdsVendedores
            // 
            this.bdsVendedores.DataSource = typeof(ClsUsuario);
            this.bdsVendedores.SupportsSorting_User = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AutoState_User = true;
            this.btnOk.EnabledAnteriorBusca = false;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(312, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(39, 34);
            this.btnOk.TabIndex = 10;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtVendedorNome
            // 
            this.txtVendedorNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVendedorNome.AutoState_User = false;
            this.txtVendedorNome.BackColor = System.Drawing.SystemColors.Control;
            this.txtVendedorNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendedores, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtVendedorNome.EnabledAnteriorBusca = false;
            this.txtVendedorNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendedorNome.Location = new System.Drawing.Point(132, 5);
            this.txtVendedorNome.Name = "txtVendedorNome";
            this.txtVendedorNome.ReadOnly = true;
            this.txtVendedorNome.Size = new System.Drawing.Size(174, 32);
            this.txtVendedorNome.TabIndex = 0;
            this.txtVendedorNome.TabStop = false;
            this.txtVendedorNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtVendedorNome.ValorPadrao_User = "0";
            // 
            // txtLogin
            // 
            this.txtLogin.AlwaysSelectAll_User = true;
            this.txtLogin.AutoState_User = true;
            this.txtLogin.BackColor = System.Drawing.SystemColors.Window;
            this.txtLogin.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendedores, "Login", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtLogin.EnabledAnteriorBusca = false;
            this.txtLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLogin.Location = new System.Drawing.Point(4, 5);
            this.txtLogin.MaxLength = 18;
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(122, 32);
            this.txtLogin.TabIndex = 1;
            this.txtLogin.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtLogin.ValorPadrao_User = "";
            this.txtLogin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLogin_KeyUp);
            // 
            // lnkAbrirUsuarioSenha
            // 
            this.lnkAbrirUsuarioSenha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkAbrirUsuarioSenha.AutoState_User = false;
            this.lnkAbrirUsuarioSenha.EnabledAnteriorBusca = false;
            this.lnkAbrirUsuarioSenha.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.lnkAbrirUsuarioSenha.Image = ((System.Drawing.Image)(resources.GetObject("lnkAbrirUsuarioSenha.Image")));
            this.lnkAbrirUsuarioSenha.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkAbrirUsuarioSenha.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkAbrirUsuarioSenha.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkAbrirUsuarioSenha.Location = new System.Drawing.Point(1, 221);
            this.lnkAbrirUsuarioSenha.Name = "lnkAbrirUsuarioSenha";
            this.lnkAbrirUsuarioSenha.Size = new System.Drawing.Size(168, 21);
            this.lnkAbrirUsuarioSenha.TabIndex = 0;
            this.lnkAbrirUsuarioSenha.TabStop = true;
            this.lnkAbrirUsuarioSenha.Text = "Informar usuário e senha (F10)";
            this.lnkAbrirUsuarioSenha.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkAbrirUsuarioSenha.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAbrirUsuarioSenha_LinkClicked);
            // 
            // FrmUsuarioLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 251);
            this.Controls.Add(this.lnkAbrirUsuarioSenha);
            this.Controls.Add(this.dtgVendedores);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtVendedorNome);
            this.Controls.Add(this.txtLogin);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(370, 290);
            this.Name = "FrmUsuarioLista";
            this.ShowIcon = false;
            this.Text = "Vendedores";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVendedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendedores)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

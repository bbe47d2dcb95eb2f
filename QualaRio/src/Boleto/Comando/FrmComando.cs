/*
 * Edits one pending bank instruction for one slip and saves it. The form keeps a single ClsComando
 * in bdsComando and the instruction list in bdsInstrucoes, and its controls bind to both. A slip
 * arrives either through the constructor or through the search form. Either way the command gets
 * the slip, the instruction list is loaded, the first instruction is taken and the bindings are
 * refreshed. The save button hands the current command to ClsComando.Save.
 */
using System;
using System.Windows.Forms;
using QualaRio.Boleto.Comando.Instrucoes;
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex.Componentes;
using QualaRio.Padroes;
using FenvoVex;
using Npgsql;
using System.ComponentModel;

namespace QualaRio.Boleto.Comando
{
    /// <summary>
    /// The base is built in save mode, so the inherited button acts as the save button that
    /// btnInAlt_Click overrides.
    /// </summary>
    public class FrmComando : FenvoVex.FrmModeloSimple
    {
        #region Atributos

        private GroupBoxDefault groupBoxDefault1;
        private LabelDefault labelDefault2;
        private TextBoxDefault txtSituacaoBoleto;
        private LabelDefault labelDefault1;
        private UserControlBusca uscBuscaBoleto;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault2;
        private GroupBoxDefault groupBoxDefault2;
        private ComboBoxDefault cmbInstrucao;
        private LabelDefault labelDefault4;
        /// <summary>
        /// The field initializer is replaced by each constructor's argument before
        /// InitializeComponent runs.
        /// </summary>
        private ClsTables tabelas = new ClsTables();
        private BindingSourceDefault bdsInstrucoes;
        private BindingSourceDefault bdsComando;
        private FrmBoletoBusca frmBoletoBusca;
        private CheckBoxDefault chkHasVencimento;
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.GroupBoxDefault grpVencimento;
        private FenvoVex.Componentes.DateTimePickerDefault dtpVencimento;
        #endregion
        #region Construtores
        /// <summary>
        /// Open form: the instruction list stays empty until a slip is picked through the search.
        /// </summary>
        public FrmComando(ClsTables pTabelas)
            : base(Eoperacao.Salvar)
        {
            // Must be set before InitializeComponent, which passes tabelas to the FrmBoletoBusca
            // it creates.
            tabelas = pTabelas;
            InitializeComponent();
            // The binding source needs an item to bind to, so an empty command is used; the search
            // handler fills in its slip and instruction later.
            bdsComando.DataSource = new ClsComando(null, null);
        }
        public FrmComando(ClsBoletoFull pBoleto, ClsTables pTabelas)
            : base(Eoperacao.Salvar)
        {
            tabelas = pTabelas;
            // Checked before any control is built, so an ineligible slip never opens the form.
            if (!pBoleto.PodeRealizarComandoInstrucao())
                throw new Exception("Nenhum comando de instrução pode ser realizado para este boleto.");
                
            InitializeComponent();
            bdsComando.DataSource = new ClsComando(null, null);
            ((ClsComando)bdsComando.Current).Boleto = pBoleto;
            // ClsInstrucao.Get supplies the combo's list; after this assignment the binding
            // source's current item is the list's first entry.
            bdsInstrucoes.DataSource = ClsInstrucao.Get();
            // The combo shows the first instruction, so the command takes it until another is chosen.
            ((ClsComando)bdsComando.Current).Instrucao = (ClsInstrucao)bdsInstrucoes.Current;
            // ClsComando raises no change events, so the bound controls re-read its properties,
            // including the derived text ones, only when this reset runs.
            bdsComando.ResetBindings(false);
            // The slip is fixed for this form, so the search cannot replace it.
            uscBuscaBoleto.ReadOnly_User = true;
        }
        #endregion
        #region Eventos

        #region OnLoad
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // ReadOnly_User is true only after the slip constructor, so focus skips the locked
            // search box and goes to the instruction combo.
            if (uscBuscaBoleto.ReadOnly_User)
                cmbInstrucao.Focus();
        }
        #endregion
        /// <summary>
        /// Any exception from Save is shown here and the base click handling is skipped, so it runs
        /// only after a successful save.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                ((ClsComando)bdsComando.Current).Save();
                MessageBox.Show("Comando de instrução salvo com sucesso. \nLembrando que para enviá-la ao banco o arquivo de remessa deve ser gerado.\n", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // The fixed text is followed by the exception's own message, so the cause reaches
                // the user.
                MessageBox.Show("Não foi possível salvar a instrução.\n" + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            base.btnInAlt_Click(sender, e);
        }
        /// <summary>
        /// Picking a slip reloads the instruction list and refreshes every bound control.
        /// </summary>
        private void frmBoletoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsComando)bdsComando.Current).Boleto = ClsBoletoFull.Get((ClsBoleto)sender, this.tabelas);
            bdsInstrucoes.DataSource = ClsInstrucao.Get();
            // The combo shows the first instruction, so the command takes it until another is chosen.
            ((ClsComando)bdsComando.Current).Instrucao = (ClsInstrucao)bdsInstrucoes.Current;
            bdsComando.ResetBindings(false);
        }
        /// <summary>
        /// Clearing the search drops only the slip; the chosen instruction and date stay on the
        /// command.
        /// </summary>
        private void uscBuscaBoleto_Limpar_User(object sender, EventArgs e)
        {
            ((ClsComando)bdsComando.Current).Boleto = null;
        }
        #endregion

        private void chkHasVencimento_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked leaves TemAlteracaoVencimento false, so Save does not use the picked date.
            grpVencimento.Enabled = ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// InitializeComponent also binds both Visible properties to AlteraVencimento, and this
        /// handler applies the same value again whenever the selection changes.
        /// </summary>
        private void cmbInstrucao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The date controls appear only for instructions that change the due date.
            grpVencimento.Visible = ((ClsInstrucao)bdsInstrucoes.Current).AlteraVencimento;
            chkHasVencimento.Visible = ((ClsInstrucao)bdsInstrucoes.Current).AlteraVencimento;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wiring: the check box's Checked binds to TemAlteracaoVencimento and updates on each
        /// change, the date picker's Value binds to DataAlteracaoVencimento, and the combo's
        /// SelectedItem binds to the command's Instrucao. The search form's btnInAltClick_user
        /// event is routed to the handler that loads the chosen slip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault2 = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsComando = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.txtSituacaoBoleto = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaBoleto = new FenvoVex.Componentes.UserControlBusca();
            this.frmBoletoBusca = new FrmBoletoBusca(this.tabelas);
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkHasVencimento = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsInstrucoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.grpVencimento = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtpVencimento = new FenvoVex.Componentes.DateTimePickerDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.cmbInstrucao = new FenvoVex.Componentes.ComboBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsComando)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInstrucoes)).BeginInit();
            this.grpVencimento.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 205);
            this.pnlDefault.Size = new System.Drawing.Size(519, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.textBoxDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.txtSituacaoBoleto);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.uscBuscaBoleto);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(7, 5);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(504, 103);
            this.groupBoxDefault1.TabIndex = 18;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Título";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(10, 60);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(42, 13);
            this.labelDefault3.TabIndex = 5;
            this.labelDefault3.Text = "Cliente:";
            // 
            // textBoxDefault2
            // 
            this.textBoxDefault2.AutoState_User = true;
            this.textBoxDefault2.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsComando, "BoletoNomeClienteBoleto", true));
            this.textBoxDefault2.EnabledAnteriorBusca = false;
            this.textBoxDefault2.Location = new System.Drawing.Point(10, 74);
            this.textBoxDefault2.Name = "textBoxDefault2";
            this.textBoxDefault2.ReadOnly = true;
            this.textBoxDefault2.Size = new System.Drawing.Size(484, 20);
            this.textBoxDefault2.TabIndex = 4;
            this.textBoxDefault2.TabStop = false;
            this.textBoxDefault2.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.textBoxDefault2.ValorPadrao_User = "0";
            // 
            // bdsComando
            // 
            this.bdsComando.DataSource = typeof(ClsComando);
            this.bdsComando.SupportsSorting_User = true;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(193, 16);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(100, 13);
            this.labelDefault2.TabIndex = 3;
            this.labelDefault2.Text = "Situação do Boleto:";
            // 
            // txtSituacaoBoleto
            // 
            this.txtSituacaoBoleto.AutoState_User = true;
            this.txtSituacaoBoleto.BackColor = System.Drawing.SystemColors.Control;
            this.txtSituacaoBoleto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsComando, "BoletoSituacao", true));
            this.txtSituacaoBoleto.EnabledAnteriorBusca = false;
            this.txtSituacaoBoleto.Location = new System.Drawing.Point(193, 30);
            this.txtSituacaoBoleto.Name = "txtSituacaoBoleto";
            this.txtSituacaoBoleto.ReadOnly = true;
            this.txtSituacaoBoleto.Size = new System.Drawing.Size(301, 20);
            this.txtSituacaoBoleto.TabIndex = 2;
            this.txtSituacaoBoleto.TabStop = false;
            this.txtSituacaoBoleto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtSituacaoBoleto.ValorPadrao_User = "0";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(10, 17);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(69, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Seu Número:";
            // 
            // uscBuscaBoleto
            // 
            this.uscBuscaBoleto.AutoState_User = true;
            this.uscBuscaBoleto.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaBoleto.CampoObrigatorio = true;
            this.uscBuscaBoleto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsComando, "BoletoNumeroDoc", true));
            this.uscBuscaBoleto.EnabledAnteriorBusca = false;
            this.uscBuscaBoleto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaBoleto.FrmModeloBusca = this.frmBoletoBusca;
            this.uscBuscaBoleto.Location = new System.Drawing.Point(10, 30);
            this.uscBuscaBoleto.MostrarBotao = true;
            this.uscBuscaBoleto.Name = "uscBuscaBoleto";
            this.uscBuscaBoleto.ReadOnly_User = false;
            this.uscBuscaBoleto.Size = new System.Drawing.Size(177, 22);
            this.uscBuscaBoleto.TabIndex = 0;
            this.uscBuscaBoleto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaBoleto.Limpar_User += new System.EventHandler(this.uscBuscaBoleto_Limpar_User);
            // 
            // frmBoletoBusca
            // 
            this.frmBoletoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmBoletoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmBoletoBusca.ClientSize = new System.Drawing.Size(538, 349);
            this.frmBoletoBusca.FrmModeloBusca = null;
            this.frmBoletoBusca.FrmOwner = null;
            this.frmBoletoBusca.HelpKeyword_User = null;
            this.frmBoletoBusca.KeyPreview = true;
            this.frmBoletoBusca.Location = new System.Drawing.Point(443, 271);
            this.frmBoletoBusca.MinimumSize = new System.Drawing.Size(554, 385);
            this.frmBoletoBusca.Name = "frmBoletoBusca";
            this.frmBoletoBusca.ShowIcon = false;
            this.frmBoletoBusca.ShowInTaskbar = false;
            this.frmBoletoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmBoletoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmBoletoBusca.Text = "Buscar Boletos";
            this.frmBoletoBusca.Visible = false;
            this.frmBoletoBusca.btnInAltClick_user += new System.EventHandler(this.frmBoletoBusca_btnInAltClick_user);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.chkHasVencimento);
            this.groupBoxDefault2.Controls.Add(this.grpVencimento);
            this.groupBoxDefault2.Controls.Add(this.labelDefault4);
            this.groupBoxDefault2.Controls.Add(this.cmbInstrucao);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(7, 113);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(504, 85);
            this.groupBoxDefault2.TabIndex = 19;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Dados Complementares";
            // 
            // chkHasVencimento
            // 
            this.chkHasVencimento.AutoSize = true;
            this.chkHasVencimento.AutoState_User = true;
            this.chkHasVencimento.BackColor = System.Drawing.Color.Transparent;
            this.chkHasVencimento.Checked = true;
            this.chkHasVencimento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHasVencimento.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsComando, "TemAlteracaoVencimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHasVencimento.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsInstrucoes, "AlteraVencimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHasVencimento.EnabledAnteriorBusca = false;
            this.chkHasVencimento.Location = new System.Drawing.Point(353, 19);
            this.chkHasVencimento.Name = "chkHasVencimento";
            this.chkHasVencimento.Size = new System.Drawing.Size(85, 17);
            this.chkHasVencimento.TabIndex = 7;
            this.chkHasVencimento.Text = "Vencimento:";
            this.chkHasVencimento.UseVisualStyleBackColor = true;
            this.chkHasVencimento.CheckedChanged += new System.EventHandler(this.chkHasVencimento_CheckedChanged);
            // 
            // bdsInstrucoes
            // 
            this.bdsInstrucoes.DataSource = typeof(QualaRio.Boleto.Comando.ClsInstrucao);
            this.bdsInstrucoes.SupportsSorting_User = true;
            // 
            // grpVencimento
            // 
            this.grpVencimento.AutoState_User = false;
            this.grpVencimento.Controls.Add(this.dtpVencimento);
            this.grpVencimento.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsInstrucoes, "AlteraVencimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.grpVencimento.EnabledAnteriorBusca = false;
            this.grpVencimento.Location = new System.Drawing.Point(345, 21);
            this.grpVencimento.Name = "grpVencimento";
            this.grpVencimento.Size = new System.Drawing.Size(119, 51);
            this.grpVencimento.TabIndex = 8;
            this.grpVencimento.TabStop = false;
            // 
            // dtpVencimento
            // 
            this.dtpVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpVencimento.AutoState_User = true;
            this.dtpVencimento.Checked = false;
            this.dtpVencimento.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsComando, "DataAlteracaoVencimento", true));
            this.dtpVencimento.EnabledAnteriorBusca = false;
            this.dtpVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpVencimento.Location = new System.Drawing.Point(12, 22);
            this.dtpVencimento.Name = "dtpVencimento";
            this.dtpVencimento.Size = new System.Drawing.Size(95, 20);
            this.dtpVencimento.TabIndex = 2;
            this.dtpVencimento.Value = new System.DateTime(2011, 1, 11, 18, 7, 34, 291);
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(9, 26);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(54, 13);
            this.labelDefault4.TabIndex = 6;
            this.labelDefault4.Text = "Instrução:";
            // 
            // cmbInstrucao
            // 
            this.cmbInstrucao.AutoState_User = true;
            this.cmbInstrucao.BackColor = System.Drawing.Color.LightYellow;
            this.cmbInstrucao.CampoObrigatorio = true;
            this.cmbInstrucao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsComando, "Instrucao", true));
            this.cmbInstrucao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsComando, "InstrucaoDescricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbInstrucao.DataSource = this.bdsInstrucoes;
            this.cmbInstrucao.DisplayMember = "Descricao";
            this.cmbInstrucao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbInstrucao.EnabledAnteriorBusca = false;
            this.cmbInstrucao.FormattingEnabled = true;
            this.cmbInstrucao.Location = new System.Drawing.Point(10, 40);
            this.cmbInstrucao.Name = "cmbInstrucao";
            this.cmbInstrucao.ReadOnly_User = false;
            this.cmbInstrucao.Size = new System.Drawing.Size(301, 21);
            this.cmbInstrucao.TabIndex = 0;
            this.cmbInstrucao.ValueMember = "Descricao";
            this.cmbInstrucao.SelectedIndexChanged += new System.EventHandler(this.cmbInstrucao_SelectedIndexChanged);
            // 
            // FrmComando
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 235);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.MinimumSize = new System.Drawing.Size(535, 271);
            this.Name = "FrmComando";
            this.Text = "Comando de Instrução";
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsComando)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInstrucoes)).EndInit();
            this.grpVencimento.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows one consumer invoice's issue date, number, series, subseries and CFOP through a binding
 * source that the constructor points at the passed invoice, so each edit is written into that
 * object as it happens. Confirming hands the invoice to the base form's handler. If that throws
 * ExcNaturezaOperacaoNaoEncontrada, the user can open an operation-nature form prefilled with the
 * typed CFOP. The Buscar button opens a search dialog whose selection writes the chosen CFOP into
 * the invoice and refreshes the controls.
 */
using JalneRo.Administrativo;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors;
using GarriLor.NaturezaOperacao;
using System;
using System.Windows.Forms;

namespace JalneRo.Comercial.Negociacao.NotaConsumidor
{
    /// <summary>
    /// Form for entering or viewing a consumer invoice bound to a ClsNotaConsumidor; it always
    /// opens in Alterar mode.
    /// </summary>
    public class FrmNotaConsumidor : Padroes.FrmModeloSimple
    {
        private GroupBoxDefault gbxGeral;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private TextBoxDefault txtSubserie;
        private TextBoxDefault txtSerie;
        private TextBoxDefault txtNumero;
        private DateTimePickerDefault dtpEmissao;
        /// <summary>
        /// Holds a single object, so Current is the invoice passed to the constructor.
        /// </summary>
        private BindingSourceDefault bdsNotaConsumidor;
        /// <summary>
        /// Created hidden in InitializeComponent and reused on every Buscar click.
        /// </summary>
        private FrmNaturezaOperacaoBusca frmNaturezaOperacaoBusca;
        private TextBoxDefault txtCfop;
        private ButtonDefault btnBuscarCfop;
        private System.ComponentModel.IContainer components = null;

        public FrmNotaConsumidor(ClsNotaConsumidor pNotaConsumidor, bool pReadOnly) : base(Eoperacao.Alterar, Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            // Set after InitializeComponent so it replaces the designer's type-only source and the
            // bindings point at this invoice.
            bdsNotaConsumidor.DataSource = pNotaConsumidor;

            if (pReadOnly)
            {
                // Appends to the designer title, giving "NF Consumidor (Somente Visualização)".
                Text = Text + " (Somente Visualização)";
                // Disabling the group box disables every field and the CFOP search button inside
                // it.
                gbxGeral.Enabled = false;
                EstadoInativo();
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // The base receives the bound invoice as sender instead of the button.
                base.btnInAlt_Click(bdsNotaConsumidor.Current, e);
            }
            catch (ExcNaturezaOperacaoNaoEncontrada)
            {
                // The prompt quotes the raw text box value, for example "CFOP '1234' não
                // cadastrado."
                if (MessageBox.Show("CFOP '" + this.txtCfop.Text + "' não cadastrado.\nDeseja cadastrá-lo agora?", "Cadastrar CFOP?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Id 0 with the CFOP parsed from the text box, so the registration form opens
                    // with the code the user typed.
                    FrmNaturezaOperacao frmNatOp = new FrmNaturezaOperacao(new ClsNaturezaOperacao(0, ClsStatica.Converter.ToInt32(txtCfop.Text, "CFOP"), "", "", false), false);
                    // The handler body is empty, so confirming the new nature changes nothing on
                    // this form.
                    frmNatOp.btnConfirmarClick_User += new EventHandler(frmNatOp_btnConfirmarClick_User);
                    frmNatOp.Owner = this;
                    // Modeless and owned by this form, so it stays above it while the user can
                    // return here.
                    frmNatOp.Show();
                    frmNatOp.Select();
                }
            }
            catch (Exception ex)
            {
                // Any other failure only shows its message, and the form stays open with its
                // values.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void frmNatOp_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void btnBuscarCfop_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection returns through frmNaturezaOperacaoBusca_btnInAltClick_user, not
                // through the dialog result.
                frmNaturezaOperacaoBusca.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Sender must be the chosen ClsNaturezaOperacao, and its numeric Cfop is stored as text,
        /// so 5102 becomes "5102".
        /// </summary>
        private void frmNaturezaOperacaoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsNotaConsumidor)bdsNotaConsumidor.Current).CfopDisplay = ((ClsNaturezaOperacao)sender).Cfop.ToString();
            // Re-reads values into the controls so txtCfop shows the new code; false because only
            // values changed.
            bdsNotaConsumidor.ResetBindings(false);
        }

        private void frmNaturezaOperacaoVisualizar_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns the binding source, so this also disposes bdsNotaConsumidor.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método para posicionar os controles do form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnBuscarCfop = new FenvoVex.Componentes.ButtonDefault();
            this.txtCfop = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsNotaConsumidor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtSubserie = new FenvoVex.Componentes.TextBoxDefault();
            this.txtSerie = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.dtpEmissao = new FenvoVex.Componentes.DateTimePickerDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.frmNaturezaOperacaoBusca = new GarriLor.NaturezaOperacao.FrmNaturezaOperacaoBusca();
            this.gbxGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNotaConsumidor)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 168);
            this.pnlDefault.Size = new System.Drawing.Size(310, 30);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.btnBuscarCfop);
            this.gbxGeral.Controls.Add(this.txtCfop);
            this.gbxGeral.Controls.Add(this.txtSubserie);
            this.gbxGeral.Controls.Add(this.txtSerie);
            this.gbxGeral.Controls.Add(this.txtNumero);
            this.gbxGeral.Controls.Add(this.dtpEmissao);
            this.gbxGeral.Controls.Add(this.labelDefault5);
            this.gbxGeral.Controls.Add(this.labelDefault4);
            this.gbxGeral.Controls.Add(this.labelDefault3);
            this.gbxGeral.Controls.Add(this.labelDefault2);
            this.gbxGeral.Controls.Add(this.labelDefault1);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(6, 1);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(298, 162);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            this.gbxGeral.Text = "Nota fiscal de venda a consumidor:";
            // 
            // btnBuscarCfop
            // 
            this.btnBuscarCfop.AutoState_User = true;
            this.btnBuscarCfop.EnabledAnteriorBusca = false;
            this.btnBuscarCfop.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscarCfop.Location = new System.Drawing.Point(165, 125);
            this.btnBuscarCfop.Name = "btnBuscarCfop";
            this.btnBuscarCfop.Size = new System.Drawing.Size(53, 23);
            this.btnBuscarCfop.TabIndex = 6;
            this.btnBuscarCfop.Text = "Buscar...";
            this.btnBuscarCfop.UseVisualStyleBackColor = true;
            this.btnBuscarCfop.Click += new System.EventHandler(this.btnBuscarCfop_Click);
            // 
            // txtCfop
            // 
            this.txtCfop.AutoState_User = true;
            this.txtCfop.BackColor = System.Drawing.Color.LightYellow;
            this.txtCfop.CampoObrigatorio = true;
            this.txtCfop.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaConsumidor, "CfopDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCfop.EnabledAnteriorBusca = false;
            this.txtCfop.Location = new System.Drawing.Point(117, 126);
            this.txtCfop.MaxLength = 4;
            this.txtCfop.Name = "txtCfop";
            this.txtCfop.Size = new System.Drawing.Size(46, 20);
            this.txtCfop.TabIndex = 5;
            this.txtCfop.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Tipo_Numerico_Inteiro;
            this.txtCfop.ValorPadrao_User = "0";
            // 
            // bdsNotaConsumidor
            // 
            this.bdsNotaConsumidor.DataSource = typeof(JalneRo.Comercial.Negociacao.NotaConsumidor.ClsNotaConsumidor);
            this.bdsNotaConsumidor.SupportsSorting_User = true;
            // 
            // txtSubserie
            // 
            this.txtSubserie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubserie.AutoState_User = true;
            this.txtSubserie.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubserie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaConsumidor, "Subserie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSubserie.EnabledAnteriorBusca = false;
            this.txtSubserie.Location = new System.Drawing.Point(117, 100);
            this.txtSubserie.MaxLength = 3;
            this.txtSubserie.Name = "txtSubserie";
            this.txtSubserie.Size = new System.Drawing.Size(100, 20);
            this.txtSubserie.TabIndex = 3;
            this.txtSubserie.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Tipo_Numerico_Inteiro;
            this.txtSubserie.ValorPadrao_User = "0";
            // 
            // txtSerie
            // 
            this.txtSerie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerie.AutoState_User = true;
            this.txtSerie.BackColor = System.Drawing.SystemColors.Window;
            this.txtSerie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaConsumidor, "Serie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSerie.EnabledAnteriorBusca = false;
            this.txtSerie.Location = new System.Drawing.Point(117, 74);
            this.txtSerie.MaxLength = 4;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(100, 20);
            this.txtSerie.TabIndex = 2;
            this.txtSerie.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Tipo_Numerico_Inteiro;
            this.txtSerie.ValorPadrao_User = "0";
            // 
            // txtNumero
            // 
            this.txtNumero.AlwaysSelectAll_User = true;
            this.txtNumero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumero.AutoState_User = true;
            this.txtNumero.BackColor = System.Drawing.Color.LightYellow;
            this.txtNumero.CampoObrigatorio = true;
            this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaConsumidor, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Inteiro;
            this.txtNumero.Location = new System.Drawing.Point(117, 48);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(100, 20);
            this.txtNumero.TabIndex = 1;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Tipo_Texto;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // dtpEmissao
            // 
            this.dtpEmissao.AutoState_User = true;
            this.dtpEmissao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsNotaConsumidor, "DataEmissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpEmissao.EnabledAnteriorBusca = false;
            this.dtpEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEmissao.Location = new System.Drawing.Point(117, 22);
            this.dtpEmissao.Name = "dtpEmissao";
            this.dtpEmissao.Size = new System.Drawing.Size(100, 20);
            this.dtpEmissao.TabIndex = 0;
            this.dtpEmissao.Value = new System.DateTime(2014, 7, 28, 11, 35, 44, 782);
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(73, 129);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(38, 13);
            this.labelDefault5.TabIndex = 4;
            this.labelDefault5.Text = "CFOP:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(60, 103);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(51, 13);
            this.labelDefault4.TabIndex = 3;
            this.labelDefault4.Text = "Subsérie:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(77, 77);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(34, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Série:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(64, 51);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(47, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Número:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(62, 25);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(49, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Emissão:";
            // 
            // frmNaturezaOperacaoBusca
            // 
            this.frmNaturezaOperacaoBusca.AbreFiltrado_User = true;
            this.frmNaturezaOperacaoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNaturezaOperacaoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNaturezaOperacaoBusca.ClientSize = new System.Drawing.Size(520, 330);
            this.frmNaturezaOperacaoBusca.FiltroCfop = "";
            this.frmNaturezaOperacaoBusca.FiltroDescricao = "";
            this.frmNaturezaOperacaoBusca.FrmModeloBusca = this.frmNaturezaOperacaoBusca;
            this.frmNaturezaOperacaoBusca.FrmOwner = this.frmNaturezaOperacaoBusca;
            this.frmNaturezaOperacaoBusca.HelpKeyword_User = null;
            this.frmNaturezaOperacaoBusca.KeyPreview = true;
            this.frmNaturezaOperacaoBusca.Location = new System.Drawing.Point(1781, 179);
            this.frmNaturezaOperacaoBusca.MinimumSize = new System.Drawing.Size(536, 366);
            this.frmNaturezaOperacaoBusca.Name = "frmNaturezaOperacaoBusca";
            this.frmNaturezaOperacaoBusca.NaturezasComCfop = true;
            this.frmNaturezaOperacaoBusca.ShowIcon = false;
            this.frmNaturezaOperacaoBusca.ShowInTaskbar = false;
            this.frmNaturezaOperacaoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmNaturezaOperacaoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmNaturezaOperacaoBusca.Text = "Buscar Natureza da Operação";
            this.frmNaturezaOperacaoBusca.Visible = false;
            this.frmNaturezaOperacaoBusca.btnInAltClick_user += new System.EventHandler(this.frmNaturezaOperacaoBusca_btnInAltClick_user);
            // 
            // FrmNotaConsumidor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 198);
            this.Controls.Add(this.gbxGeral);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(326, 236);
            this.Name = "FrmNotaConsumidor";
            this.Text = "NF Consumidor";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNotaConsumidor)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

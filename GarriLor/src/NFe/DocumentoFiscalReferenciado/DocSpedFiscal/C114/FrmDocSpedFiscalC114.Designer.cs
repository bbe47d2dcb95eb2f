using System.Windows.Forms;
namespace GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C114
{
    partial class FrmDocSpedFiscalC114
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.dtpDataEmissao = new FenvoVex.Componentes.DateTimePickerDefault();
            this.txtCooECF = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault49 = new FenvoVex.Componentes.LabelDefault();
            this.txtNumCaixaECF = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNumSerieECF = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            this.cmbModelo = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsModelos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            this.bdsDocSpedFiscalC114 = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModelos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDocSpedFiscalC114)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 166);
            this.pnlDefault.Size = new System.Drawing.Size(371, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.dtpDataEmissao);
            this.groupBoxDefault1.Controls.Add(this.txtCooECF);
            this.groupBoxDefault1.Controls.Add(this.labelDefault49);
            this.groupBoxDefault1.Controls.Add(this.txtNumCaixaECF);
            this.groupBoxDefault1.Controls.Add(this.txtNumSerieECF);
            this.groupBoxDefault1.Controls.Add(this.labelDefault17);
            this.groupBoxDefault1.Controls.Add(this.labelDefault16);
            this.groupBoxDefault1.Controls.Add(this.cmbModelo);
            this.groupBoxDefault1.Controls.Add(this.labelDefault13);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, 2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(365, 160);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(82, 128);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(74, 13);
            this.labelDefault1.TabIndex = 27;
            this.labelDefault1.Text = "Data emissão:";
            // 
            // dtpDataEmissao
            // 
            this.dtpDataEmissao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpDataEmissao.AutoState_User = true;
            this.dtpDataEmissao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsDocSpedFiscalC114, "DataEmissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDataEmissao.EnabledAnteriorBusca = false;
            this.dtpDataEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataEmissao.Location = new System.Drawing.Point(162, 125);
            this.dtpDataEmissao.Name = "dtpDataEmissao";
            this.dtpDataEmissao.Size = new System.Drawing.Size(97, 20);
            this.dtpDataEmissao.TabIndex = 4;
            this.dtpDataEmissao.Value = new System.DateTime(2016, 9, 30, 0, 0, 0, 0);
            // 
            // txtCooECF
            // 
            this.txtCooECF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCooECF.AutoState_User = false;
            this.txtCooECF.BackColor = System.Drawing.Color.LightYellow;
            this.txtCooECF.CampoObrigatorio = true;
            this.txtCooECF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDocSpedFiscalC114, "NumeroDocumentoFiscal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCooECF.EnabledAnteriorBusca = false;
            this.txtCooECF.Location = new System.Drawing.Point(162, 99);
            this.txtCooECF.MaxLength = 9;
            this.txtCooECF.Name = "txtCooECF";
            this.txtCooECF.Size = new System.Drawing.Size(76, 20);
            this.txtCooECF.TabIndex = 3;
            this.txtCooECF.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtCooECF.ValorPadrao_User = "0";
            // 
            // labelDefault49
            // 
            this.labelDefault49.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault49.AutoSize = true;
            this.labelDefault49.AutoState_User = true;
            this.labelDefault49.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault49.EnabledAnteriorBusca = false;
            this.labelDefault49.Location = new System.Drawing.Point(83, 102);
            this.labelDefault49.Name = "labelDefault49";
            this.labelDefault49.Size = new System.Drawing.Size(73, 13);
            this.labelDefault49.TabIndex = 24;
            this.labelDefault49.Text = "Número COO:";
            // 
            // txtNumCaixaECF
            // 
            this.txtNumCaixaECF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtNumCaixaECF.AutoState_User = false;
            this.txtNumCaixaECF.BackColor = System.Drawing.Color.LightYellow;
            this.txtNumCaixaECF.CampoObrigatorio = true;
            this.txtNumCaixaECF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDocSpedFiscalC114, "NumeroCaixaEcf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumCaixaECF.EnabledAnteriorBusca = false;
            this.txtNumCaixaECF.FormatarDeAcordoComTipoValor_User = false;
            this.txtNumCaixaECF.Location = new System.Drawing.Point(162, 73);
            this.txtNumCaixaECF.MaxLength = 6;
            this.txtNumCaixaECF.Name = "txtNumCaixaECF";
            this.txtNumCaixaECF.Size = new System.Drawing.Size(76, 20);
            this.txtNumCaixaECF.TabIndex = 2;
            this.txtNumCaixaECF.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtNumCaixaECF.ValorPadrao_User = "0";
            // 
            // txtNumSerieECF
            // 
            this.txtNumSerieECF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtNumSerieECF.AutoState_User = false;
            this.txtNumSerieECF.BackColor = System.Drawing.Color.LightYellow;
            this.txtNumSerieECF.CampoObrigatorio = true;
            this.txtNumSerieECF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDocSpedFiscalC114, "NumeroSerieFabricacaoEcf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumSerieECF.EnabledAnteriorBusca = false;
            this.txtNumSerieECF.Location = new System.Drawing.Point(162, 47);
            this.txtNumSerieECF.MaxLength = 20;
            this.txtNumSerieECF.Name = "txtNumSerieECF";
            this.txtNumSerieECF.Size = new System.Drawing.Size(160, 20);
            this.txtNumSerieECF.TabIndex = 1;
            this.txtNumSerieECF.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtNumSerieECF.ValorPadrao_User = "0";
            // 
            // labelDefault17
            // 
            this.labelDefault17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault17.AutoSize = true;
            this.labelDefault17.AutoState_User = true;
            this.labelDefault17.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault17.EnabledAnteriorBusca = false;
            this.labelDefault17.Location = new System.Drawing.Point(81, 76);
            this.labelDefault17.Name = "labelDefault17";
            this.labelDefault17.Size = new System.Drawing.Size(75, 13);
            this.labelDefault17.TabIndex = 21;
            this.labelDefault17.Text = "Número caixa:";
            // 
            // labelDefault16
            // 
            this.labelDefault16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault16.AutoSize = true;
            this.labelDefault16.AutoState_User = true;
            this.labelDefault16.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault16.EnabledAnteriorBusca = false;
            this.labelDefault16.Location = new System.Drawing.Point(31, 50);
            this.labelDefault16.Name = "labelDefault16";
            this.labelDefault16.Size = new System.Drawing.Size(125, 13);
            this.labelDefault16.TabIndex = 20;
            this.labelDefault16.Text = "Número série fabricação:";
            // 
            // cmbModelo
            // 
            this.cmbModelo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbModelo.AutoState_User = true;
            this.cmbModelo.BackColor = System.Drawing.Color.LightYellow;
            this.cmbModelo.CampoObrigatorio = true;
            this.cmbModelo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsDocSpedFiscalC114, "Modelo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbModelo.DataSource = this.bdsModelos;
            this.cmbModelo.DisplayMember = "Modelo";
            this.cmbModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelo.EnabledAnteriorBusca = false;
            this.cmbModelo.FormattingEnabled = true;
            this.cmbModelo.Location = new System.Drawing.Point(162, 20);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.ReadOnly_User = false;
            this.cmbModelo.Size = new System.Drawing.Size(76, 21);
            this.cmbModelo.TabIndex = 0;
            // 
            // bdsModelos
            // 
            this.bdsModelos.DataSource = typeof(GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciadoModelo);
            this.bdsModelos.SupportsSorting_User = true;
            // 
            // labelDefault13
            // 
            this.labelDefault13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new System.Drawing.Point(111, 23);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(45, 13);
            this.labelDefault13.TabIndex = 18;
            this.labelDefault13.Text = "Modelo:";
            // 
            // bdsDocSpedFiscalC114
            // 
            this.bdsDocSpedFiscalC114.DataSource = typeof(GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C114.ClsDocSpedFiscalC114);
            this.bdsDocSpedFiscalC114.SupportsSorting_User = true;
            // 
            // FrmDocSpedFiscalC114
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 196);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(387, 235);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(387, 235);
            this.Name = "FrmDocSpedFiscalC114";
            this.Text = "Sped - Registro C114";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModelos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDocSpedFiscalC114)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.ComboBoxDefault cmbModelo;
        private FenvoVex.Componentes.LabelDefault labelDefault13;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataEmissao;
        private FenvoVex.Componentes.TextBoxDefault txtCooECF;
        private FenvoVex.Componentes.LabelDefault labelDefault49;
        private FenvoVex.Componentes.TextBoxDefault txtNumCaixaECF;
        private FenvoVex.Componentes.TextBoxDefault txtNumSerieECF;
        private FenvoVex.Componentes.LabelDefault labelDefault17;
        private FenvoVex.Componentes.LabelDefault labelDefault16;
        private FenvoVex.Componentes.BindingSourceDefault bdsModelos;
        private FenvoVex.Componentes.BindingSourceDefault bdsDocSpedFiscalC114;
    }
}

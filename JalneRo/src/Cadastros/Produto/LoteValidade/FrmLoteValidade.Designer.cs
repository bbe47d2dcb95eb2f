namespace JalneRo.Cadastros.Produto.LoteValidade
{
    partial class FrmLoteValidade
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxInfoLote = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkFabricacao = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsLoteValidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtpFabricacao = new FenvoVex.Componentes.DateTimePickerDefault();
            this.dtpValidade = new FenvoVex.Componentes.DateTimePickerDefault();
            this.lblValidade = new FenvoVex.Componentes.LabelDefault();
            this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtNumeroLote = new FenvoVex.Componentes.TextBoxDefault();
            this.lblNumeroLote = new FenvoVex.Componentes.LabelDefault();
            this.btnVisualizarNF = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxInfoLote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLoteValidade)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 136);
            this.pnlDefault.Size = new System.Drawing.Size(340, 30);
            // 
            // gbxInfoLote
            // 
            this.gbxInfoLote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxInfoLote.AutoState_User = true;
            this.gbxInfoLote.Controls.Add(this.chkFabricacao);
            this.gbxInfoLote.Controls.Add(this.dtpFabricacao);
            this.gbxInfoLote.Controls.Add(this.dtpValidade);
            this.gbxInfoLote.Controls.Add(this.lblValidade);
            this.gbxInfoLote.Controls.Add(this.chkInativo);
            this.gbxInfoLote.Controls.Add(this.txtNumeroLote);
            this.gbxInfoLote.Controls.Add(this.lblNumeroLote);
            this.gbxInfoLote.EnabledAnteriorBusca = false;
            this.gbxInfoLote.Location = new System.Drawing.Point(9, 12);
            this.gbxInfoLote.Name = "gbxInfoLote";
            this.gbxInfoLote.Size = new System.Drawing.Size(323, 113);
            this.gbxInfoLote.TabIndex = 0;
            this.gbxInfoLote.TabStop = false;
            // 
            // chkFabricacao
            // 
            this.chkFabricacao.AutoSize = true;
            this.chkFabricacao.AutoState_User = true;
            this.chkFabricacao.BackColor = System.Drawing.Color.Transparent;
            this.chkFabricacao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsLoteValidade, "EnabledDataFabricacao", true));
            this.chkFabricacao.EnabledAnteriorBusca = false;
            this.chkFabricacao.Location = new System.Drawing.Point(13, 52);
            this.chkFabricacao.Name = "chkFabricacao";
            this.chkFabricacao.Size = new System.Drawing.Size(82, 17);
            this.chkFabricacao.TabIndex = 4;
            this.chkFabricacao.Text = "Fabricação:";
            this.chkFabricacao.UseVisualStyleBackColor = false;
            this.chkFabricacao.CheckedChanged += new System.EventHandler(this.chkFabricacao_CheckedChanged);
            // 
            // bdsLoteValidade
            // 
            this.bdsLoteValidade.DataSource = typeof(ILoteValidade);
            this.bdsLoteValidade.SupportsSorting_User = true;
            // 
            // dtpFabricacao
            // 
            this.dtpFabricacao.AutoState_User = false;
            this.dtpFabricacao.CustomFormat = "";
            this.dtpFabricacao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsLoteValidade, "DataFabricacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpFabricacao.Enabled = false;
            this.dtpFabricacao.EnabledAnteriorBusca = false;
            this.dtpFabricacao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFabricacao.Location = new System.Drawing.Point(98, 50);
            this.dtpFabricacao.Name = "dtpFabricacao";
            this.dtpFabricacao.Size = new System.Drawing.Size(123, 20);
            this.dtpFabricacao.TabIndex = 5;
            this.dtpFabricacao.Value = new System.DateTime(2022, 5, 10, 0, 0, 0, 0);
            // 
            // dtpValidade
            // 
            this.dtpValidade.AutoState_User = true;
            this.dtpValidade.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsLoteValidade, "DataValidade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpValidade.EnabledAnteriorBusca = false;
            this.dtpValidade.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpValidade.Location = new System.Drawing.Point(98, 24);
            this.dtpValidade.Name = "dtpValidade";
            this.dtpValidade.Size = new System.Drawing.Size(123, 20);
            this.dtpValidade.TabIndex = 2;
            this.dtpValidade.Value = new System.DateTime(2022, 5, 10, 0, 0, 0, 0);
            // 
            // lblValidade
            // 
            this.lblValidade.AutoSize = true;
            this.lblValidade.AutoState_User = true;
            this.lblValidade.BackColor = System.Drawing.Color.Transparent;
            this.lblValidade.EnabledAnteriorBusca = false;
            this.lblValidade.Location = new System.Drawing.Point(41, 27);
            this.lblValidade.Name = "lblValidade";
            this.lblValidade.Size = new System.Drawing.Size(51, 13);
            this.lblValidade.TabIndex = 1;
            this.lblValidade.Text = "Validade:";
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.AutoState_User = true;
            this.chkInativo.BackColor = System.Drawing.Color.Transparent;
            this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsLoteValidade, "Inativo", true));
            this.chkInativo.EnabledAnteriorBusca = false;
            this.chkInativo.Location = new System.Drawing.Point(257, 26);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 3;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = false;
            // 
            // txtNumeroLote
            // 
            this.txtNumeroLote.AutoState_User = true;
            this.txtNumeroLote.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroLote.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsLoteValidade, "NumeroLote", true));
            this.txtNumeroLote.EnabledAnteriorBusca = false;
            this.txtNumeroLote.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNumeroLote.Location = new System.Drawing.Point(98, 76);
            this.txtNumeroLote.Name = "txtNumeroLote";
            this.txtNumeroLote.Size = new System.Drawing.Size(213, 20);
            this.txtNumeroLote.TabIndex = 7;
            this.txtNumeroLote.TipoValor_User = (FenvoVex.Componentes.TextBoxDefault.TiposValor)5;
            this.txtNumeroLote.ValorPadrao_User = "0";
            this.txtNumeroLote.WordWrap = false;
            // 
            // lblNumeroLote
            // 
            this.lblNumeroLote.AutoSize = true;
            this.lblNumeroLote.AutoState_User = true;
            this.lblNumeroLote.BackColor = System.Drawing.Color.Transparent;
            this.lblNumeroLote.EnabledAnteriorBusca = false;
            this.lblNumeroLote.Location = new System.Drawing.Point(10, 79);
            this.lblNumeroLote.Name = "lblNumeroLote";
            this.lblNumeroLote.Size = new System.Drawing.Size(82, 13);
            this.lblNumeroLote.TabIndex = 6;
            this.lblNumeroLote.Text = "Número do lote:";
            // 
            // btnVisualizarNF
            // 
            this.btnVisualizarNF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVisualizarNF.AutoState_User = true;
            this.btnVisualizarNF.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsLoteValidade, "HasNotaEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnVisualizarNF.Enabled = false;
            this.btnVisualizarNF.EnabledAnteriorBusca = false;
            this.btnVisualizarNF.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisualizarNF.Location = new System.Drawing.Point(4, 139);
            this.btnVisualizarNF.Name = "btnVisualizarNF";
            this.btnVisualizarNF.Size = new System.Drawing.Size(92, 24);
            this.btnVisualizarNF.TabIndex = 8;
            this.btnVisualizarNF.Text = "Visualizar NF";
            this.btnVisualizarNF.UseVisualStyleBackColor = true;
            this.btnVisualizarNF.Click += new System.EventHandler(this.btnVisualizarNF_Click);
            // 
            // FrmLoteValidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 166);
            this.Controls.Add(this.btnVisualizarNF);
            this.Controls.Add(this.gbxInfoLote);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(356, 205);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(356, 205);
            this.Name = "FrmLoteValidade";
            this.Text = "Lote/Validade";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxInfoLote, 0);
            this.Controls.SetChildIndex(this.btnVisualizarNF, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxInfoLote.ResumeLayout(false);
            this.gbxInfoLote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLoteValidade)).EndInit();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.GroupBoxDefault gbxInfoLote;
        private FenvoVex.Componentes.LabelDefault lblNumeroLote;
        private FenvoVex.Componentes.TextBoxDefault txtNumeroLote;
        private FenvoVex.Componentes.CheckBoxDefault chkInativo;
        private FenvoVex.Componentes.LabelDefault lblValidade;
        private FenvoVex.Componentes.DateTimePickerDefault dtpValidade;
        private FenvoVex.Componentes.DateTimePickerDefault dtpFabricacao;
        private FenvoVex.Componentes.ButtonDefault btnVisualizarNF;
        private FenvoVex.Componentes.BindingSourceDefault bdsLoteValidade;
        private FenvoVex.Componentes.CheckBoxDefault chkFabricacao;
    }
}

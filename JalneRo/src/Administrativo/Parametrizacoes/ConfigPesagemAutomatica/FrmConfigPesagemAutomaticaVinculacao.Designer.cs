namespace JalneRo.Administrativo.Parametrizacoes.ConfigPesagemAutomatica
{
    partial class FrmConfigPesagemAutomaticaVinculacao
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
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtTitleNomeDispositivo = new FenvoVex.Componentes.LabelDefault();
            this.txtNomeDispositivo = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCodigoVinculacao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblTitleCodigo = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 206);
            this.pnlDefault.Size = new System.Drawing.Size(391, 37);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.labelDefault1);
            this.gbxGeral.Controls.Add(this.txtTitleNomeDispositivo);
            this.gbxGeral.Controls.Add(this.txtNomeDispositivo);
            this.gbxGeral.Controls.Add(this.txtCodigoVinculacao);
            this.gbxGeral.Controls.Add(this.lblTitleCodigo);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(12, 12);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(365, 181);
            this.gbxGeral.TabIndex = 18;
            this.gbxGeral.TabStop = false;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(30, 73);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(211, 13);
            this.labelDefault1.TabIndex = 4;
            this.labelDefault1.Text = "Informe o código apresentado no aplicativo";
            // 
            // txtTitleNomeDispositivo
            // 
            this.txtTitleNomeDispositivo.AutoSize = true;
            this.txtTitleNomeDispositivo.AutoState_User = true;
            this.txtTitleNomeDispositivo.BackColor = System.Drawing.Color.Transparent;
            this.txtTitleNomeDispositivo.EnabledAnteriorBusca = false;
            this.txtTitleNomeDispositivo.Location = new System.Drawing.Point(30, 121);
            this.txtTitleNomeDispositivo.Name = "txtTitleNomeDispositivo";
            this.txtTitleNomeDispositivo.Size = new System.Drawing.Size(105, 13);
            this.txtTitleNomeDispositivo.TabIndex = 3;
            this.txtTitleNomeDispositivo.Text = "Nome do dispositivo:";
            // 
            // txtNomeDispositivo
            // 
            this.txtNomeDispositivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeDispositivo.AutoState_User = true;
            this.txtNomeDispositivo.BackColor = System.Drawing.Color.LightYellow;
            this.txtNomeDispositivo.CampoObrigatorio = true;
            this.txtNomeDispositivo.EnabledAnteriorBusca = false;
            this.txtNomeDispositivo.Location = new System.Drawing.Point(33, 140);
            this.txtNomeDispositivo.Name = "txtNomeDispositivo";
            this.txtNomeDispositivo.Size = new System.Drawing.Size(301, 20);
            this.txtNomeDispositivo.TabIndex = 2;
            this.txtNomeDispositivo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNomeDispositivo.ValorPadrao_User = "0";
            // 
            // txtCodigoVinculacao
            // 
            this.txtCodigoVinculacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodigoVinculacao.AutoState_User = true;
            this.txtCodigoVinculacao.BackColor = System.Drawing.Color.LightYellow;
            this.txtCodigoVinculacao.CampoObrigatorio = true;
            this.txtCodigoVinculacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoVinculacao.EnabledAnteriorBusca = false;
            this.txtCodigoVinculacao.Location = new System.Drawing.Point(33, 48);
            this.txtCodigoVinculacao.Name = "txtCodigoVinculacao";
            this.txtCodigoVinculacao.Size = new System.Drawing.Size(301, 20);
            this.txtCodigoVinculacao.TabIndex = 1;
            this.txtCodigoVinculacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigoVinculacao.ValorPadrao_User = "0";
            // 
            // lblTitleCodigo
            // 
            this.lblTitleCodigo.AutoSize = true;
            this.lblTitleCodigo.AutoState_User = true;
            this.lblTitleCodigo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleCodigo.EnabledAnteriorBusca = false;
            this.lblTitleCodigo.Location = new System.Drawing.Point(30, 25);
            this.lblTitleCodigo.Name = "lblTitleCodigo";
            this.lblTitleCodigo.Size = new System.Drawing.Size(113, 13);
            this.lblTitleCodigo.TabIndex = 0;
            this.lblTitleCodigo.Text = "Código de vinculação:";
            // 
            // FrmConfigPesagemAutomaticaVinculacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(391, 243);
            this.Controls.Add(this.gbxGeral);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(407, 282);
            this.Name = "FrmConfigPesagemAutomaticaVinculacao";
            this.Text = "Pesagem Automática";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.LabelDefault lblTitleCodigo;
        private FenvoVex.Componentes.TextBoxDefault txtCodigoVinculacao;
        private FenvoVex.Componentes.LabelDefault txtTitleNomeDispositivo;
        private FenvoVex.Componentes.TextBoxDefault txtNomeDispositivo;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
    }
}

namespace JalneRo.Cadastros.Profissao
{
    partial class FrmProfissao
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
            this.gbxProfissao = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsProfissao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.frmProfissaoBusca = new JalneRo.Cadastros.Profissao.FrmProfissaoBusca();
            this.gbxProfissao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProfissao)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxProfissao
            // 
            this.gbxProfissao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbxProfissao.AutoState_User = true;
            this.gbxProfissao.BackColor = System.Drawing.Color.Transparent;
            this.gbxProfissao.Controls.Add(this.txtObs);
            this.gbxProfissao.Controls.Add(this.txtNome);
            this.gbxProfissao.Controls.Add(this.labelDefault2);
            this.gbxProfissao.Controls.Add(this.labelDefault1);
            this.gbxProfissao.EnabledAnteriorBusca = false;
            this.gbxProfissao.Location = new System.Drawing.Point(5, 0);
            this.gbxProfissao.Name = "gbxProfissao";
            this.gbxProfissao.Size = new System.Drawing.Size(386, 190);
            this.gbxProfissao.TabIndex = 0;
            this.gbxProfissao.TabStop = false;
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Control;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProfissao, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(56, 50);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.Size = new System.Drawing.Size(313, 125);
            this.txtObs.TabIndex = 3;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.texto;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // bdsProfissao
            // 
            this.bdsProfissao.DataSource = typeof(JalneRo.Cadastros.Profissao.ClsProfissao);
            this.bdsProfissao.SupportsSorting_User = true;
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.AutoState_User = true;
            this.txtNome.BackColor = System.Drawing.SystemColors.Control;
            this.txtNome.CampoObrigatorio = true;
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProfissao, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNome.EnabledAnteriorBusca = false;
            this.txtNome.Location = new System.Drawing.Point(56, 24);
            this.txtNome.Name = "txtNome";
            this.txtNome.ReadOnly = true;
            this.txtNome.Size = new System.Drawing.Size(313, 20);
            this.txtNome.TabIndex = 2;
            this.txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.texto;
            this.txtNome.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(18, 53);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(32, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Obs.:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(12, 27);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(38, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Nome:";
            // 
            // frmProfissaoBusca
            // 
            this.frmProfissaoBusca.AbreFiltrado_User = true;
            this.frmProfissaoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProfissaoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProfissaoBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmProfissaoBusca.FrmModeloBusca = null;
            this.frmProfissaoBusca.FrmOwner = this;
            this.frmProfissaoBusca.HelpKeyword_User = null;
            this.frmProfissaoBusca.KeyPreview = true;
            this.frmProfissaoBusca.Location = new System.Drawing.Point(488, 299);
            this.frmProfissaoBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmProfissaoBusca.Name = "frmProfissaoBusca";
            this.frmProfissaoBusca.ShowIcon = false;
            this.frmProfissaoBusca.ShowInTaskbar = false;
            this.frmProfissaoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProfissaoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProfissaoBusca.Text = "Buscar Profissão";
            this.frmProfissaoBusca.Visible = false;
            this.frmProfissaoBusca.btnInAltClick_user += new System.EventHandler(this.frmProfissaoBusca_btnInAltClick_user);
            // 
            // FrmProfissao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 224);
            this.Controls.Add(this.gbxProfissao);
            this.FrmModeloBusca = this.frmProfissaoBusca;
            this.HelpKeyword_User = "Profissao.html";
            this.MinimumSize = new System.Drawing.Size(412, 263);
            this.Name = "FrmProfissao";
            this.Text = "Profissão";
            this.Controls.SetChildIndex(this.gbxProfissao, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.gbxProfissao.ResumeLayout(false);
            this.gbxProfissao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProfissao)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsProfissao;
        private FenvoVex.Componentes.GroupBoxDefault gbxProfissao;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.TextBoxDefault txtNome;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FrmProfissaoBusca frmProfissaoBusca;
    }
}

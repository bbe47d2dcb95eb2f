namespace JalneRo.Cadastros.POS
{
    partial class FrmPOS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsPOS = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsCredenciadoras = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxPOS = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblDescricao = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblNumeroSerie = new FenvoVex.Componentes.LabelDefault();
            this.txtNumeroSerie = new FenvoVex.Componentes.TextBoxDefault();
            this.lblMerchantId = new FenvoVex.Componentes.LabelDefault();
            this.txtMerchantId = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCredenciadora = new FenvoVex.Componentes.LabelDefault();
            this.cmbCredenciadora = new FenvoVex.Componentes.ComboBoxDefault();
            this.frmPOSBusca = new JalneRo.Cadastros.POS.FrmPOSBusca();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCredenciadoras)).BeginInit();
            this.gbxPOS.SuspendLayout();
            this.SuspendLayout();
            // 
            // bdsPOS
            // 
            this.bdsPOS.DataSource = typeof(JalneRo.Cadastros.POS.ClsPOS);
            this.bdsPOS.CurrentChanged += new System.EventHandler(this.bdsPOS_CurrentChanged);
            // 
            // bdsCredenciadoras
            // 
            this.bdsCredenciadoras.DataSource = typeof(JalneRo.Cadastros.InstituicaoFinanceira.ClsInstituicaoFinanceira);
            // 
            // gbxPOS
            // 
            this.gbxPOS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPOS.AutoState_User = true;
            this.gbxPOS.Controls.Add(this.lblDescricao);
            this.gbxPOS.Controls.Add(this.txtDescricao);
            this.gbxPOS.Controls.Add(this.lblNumeroSerie);
            this.gbxPOS.Controls.Add(this.txtNumeroSerie);
            this.gbxPOS.Controls.Add(this.lblMerchantId);
            this.gbxPOS.Controls.Add(this.txtMerchantId);
            this.gbxPOS.Controls.Add(this.lblCredenciadora);
            this.gbxPOS.Controls.Add(this.cmbCredenciadora);
            this.gbxPOS.EnabledAnteriorBusca = false;
            this.gbxPOS.Location = new System.Drawing.Point(6, 40);
            this.gbxPOS.Name = "gbxPOS";
            this.gbxPOS.Size = new System.Drawing.Size(470, 128);
            this.gbxPOS.TabIndex = 0;
            this.gbxPOS.TabStop = false;
            this.gbxPOS.Text = "POS:";
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(55, 22);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPOS, "DescricaoPos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.Location = new System.Drawing.Point(120, 19);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(340, 20);
            this.txtDescricao.TabIndex = 0;
            // 
            // lblNumeroSerie
            // 
            this.lblNumeroSerie.AutoSize = true;
            this.lblNumeroSerie.Location = new System.Drawing.Point(43, 48);
            this.lblNumeroSerie.Name = "lblNumeroSerie";
            this.lblNumeroSerie.Text = "Nº de série:";
            // 
            // txtNumeroSerie
            // 
            this.txtNumeroSerie.AutoState_User = true;
            this.txtNumeroSerie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPOS, "NumeroSeriePos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroSerie.Location = new System.Drawing.Point(120, 45);
            this.txtNumeroSerie.Name = "txtNumeroSerie";
            this.txtNumeroSerie.Size = new System.Drawing.Size(340, 20);
            this.txtNumeroSerie.TabIndex = 1;
            // 
            // lblMerchantId
            // 
            this.lblMerchantId.AutoSize = true;
            this.lblMerchantId.Location = new System.Drawing.Point(6, 74);
            this.lblMerchantId.Name = "lblMerchantId";
            this.lblMerchantId.Text = "ID do estabelecimento:";
            // 
            // txtMerchantId
            // 
            this.txtMerchantId.AutoState_User = true;
            this.txtMerchantId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPOS, "MercahtnIdContribuinte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMerchantId.Location = new System.Drawing.Point(120, 71);
            this.txtMerchantId.Name = "txtMerchantId";
            this.txtMerchantId.Size = new System.Drawing.Size(340, 20);
            this.txtMerchantId.TabIndex = 2;
            // 
            // lblCredenciadora
            // 
            this.lblCredenciadora.AutoSize = true;
            this.lblCredenciadora.Location = new System.Drawing.Point(37, 100);
            this.lblCredenciadora.Name = "lblCredenciadora";
            this.lblCredenciadora.Text = "Credenciadora:";
            // 
            // cmbCredenciadora
            // 
            this.cmbCredenciadora.AutoState_User = true;
            this.cmbCredenciadora.DataSource = this.bdsCredenciadoras;
            this.cmbCredenciadora.DisplayMember = "Nome";
            this.cmbCredenciadora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCredenciadora.Location = new System.Drawing.Point(120, 97);
            this.cmbCredenciadora.Name = "cmbCredenciadora";
            this.cmbCredenciadora.Size = new System.Drawing.Size(340, 21);
            this.cmbCredenciadora.TabIndex = 3;
            this.cmbCredenciadora.SelectionChangeCommitted += new System.EventHandler(this.cmbCredenciadora_SelectionChangeCommitted);
            // 
            // frmPOSBusca
            // 
            this.frmPOSBusca.AbreFiltrado_User = true;
            this.frmPOSBusca.FrmOwner = this;
            this.frmPOSBusca.Name = "frmPOSBusca";
            this.frmPOSBusca.Visible = false;
            // 
            // FrmPOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BindingSourcePrincipal_User = this.bdsPOS;
            this.ClientSize = new System.Drawing.Size(482, 205);
            this.Controls.Add(this.gbxPOS);
            this.FrmModeloBusca = this.frmPOSBusca;
            this.Name = "FrmPOS";
            this.Text = "Cadastro de POS";
            ((System.ComponentModel.ISupportInitialize)(this.bdsPOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCredenciadoras)).EndInit();
            this.gbxPOS.ResumeLayout(false);
            this.gbxPOS.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsPOS;
        private FenvoVex.Componentes.BindingSourceDefault bdsCredenciadoras;
        private FenvoVex.Componentes.GroupBoxDefault gbxPOS;
        private FenvoVex.Componentes.LabelDefault lblDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.LabelDefault lblNumeroSerie;
        private FenvoVex.Componentes.TextBoxDefault txtNumeroSerie;
        private FenvoVex.Componentes.LabelDefault lblMerchantId;
        private FenvoVex.Componentes.TextBoxDefault txtMerchantId;
        private FenvoVex.Componentes.LabelDefault lblCredenciadora;
        private FenvoVex.Componentes.ComboBoxDefault cmbCredenciadora;
        private JalneRo.Cadastros.POS.FrmPOSBusca frmPOSBusca;
    }
}

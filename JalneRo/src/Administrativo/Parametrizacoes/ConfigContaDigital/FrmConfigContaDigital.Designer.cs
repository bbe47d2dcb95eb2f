using System.ComponentModel;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital
{
    partial class FrmConfigContaDigital
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Forms Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsConfigContaDigital = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkPixConectaEntregador = new FenvoVex.Componentes.CheckBoxDefault();
            this.grbEntregador = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblCatalogoOnlinePlusBadge = new FenvoVex.Componentes.LabelDefault();
            this.chkCartaoCatalogo = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkPixCatalogo = new FenvoVex.Componentes.CheckBoxDefault();
            this.grbCatalogo = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkHabilitar = new FenvoVex.Componentes.CheckBoxDefault();
            this.grbCaixa = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkPixCaixa = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnAcessarContaDigital = new FenvoVex.Componentes.ButtonDefault();
            this.flowLayoutPanelDefault1 = new FenvoVex.Componentes.Controles.FlowLayoutPanelDefault();
            this.bdsConfigPix = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigContaDigital)).BeginInit();
            this.grbEntregador.SuspendLayout();
            this.grbCatalogo.SuspendLayout();
            this.grbCaixa.SuspendLayout();
            this.flowLayoutPanelDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigPix)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 271);
            this.pnlDefault.Size = new System.Drawing.Size(334, 30);
            // 
            // bdsConfigContaDigital
            // 
            this.bdsConfigContaDigital.DataSource = typeof(ClsConfigContaDigital);
            this.bdsConfigContaDigital.SupportsSorting_User = true;
            // 
            // chkPixConectaEntregador
            // 
            this.chkPixConectaEntregador.AutoSize = true;
            this.chkPixConectaEntregador.AutoState_User = true;
            this.chkPixConectaEntregador.BackColor = System.Drawing.Color.Transparent;
            this.chkPixConectaEntregador.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigContaDigital, "ConectaEntregadorPixHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPixConectaEntregador.EnabledAnteriorBusca = false;
            this.chkPixConectaEntregador.Location = new System.Drawing.Point(8, 22);
            this.chkPixConectaEntregador.Name = "chkPixConectaEntregador";
            this.chkPixConectaEntregador.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkPixConectaEntregador.Size = new System.Drawing.Size(48, 27);
            this.chkPixConectaEntregador.TabIndex = 0;
            this.chkPixConectaEntregador.Tag = "0";
            this.chkPixConectaEntregador.Text = "Pix";
            this.chkPixConectaEntregador.UseVisualStyleBackColor = false;
            this.chkPixConectaEntregador.CheckedChanged += new System.EventHandler(this.chkPixConectaEntregador_CheckedChanged);
            // 
            // grbEntregador
            // 
            this.grbEntregador.AutoState_User = true;
            this.grbEntregador.Controls.Add(this.chkPixConectaEntregador);
            this.grbEntregador.Controls.Add(this.lblCatalogoOnlinePlusBadge);
            this.grbEntregador.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigContaDigital, "Habilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.grbEntregador.EnabledAnteriorBusca = false;
            this.grbEntregador.Location = new System.Drawing.Point(10, 160);
            this.grbEntregador.Name = "grbEntregador";
            this.grbEntregador.Size = new System.Drawing.Size(310, 57);
            this.grbEntregador.TabIndex = 4;
            this.grbEntregador.TabStop = false;
            this.grbEntregador.Text = "Conecta Entregador:";
            // 
            // lblCatalogoOnlinePlusBadge
            // 
            this.lblCatalogoOnlinePlusBadge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCatalogoOnlinePlusBadge.AutoState_User = true;
            this.lblCatalogoOnlinePlusBadge.BackColor = System.Drawing.Color.Transparent;
            this.lblCatalogoOnlinePlusBadge.EnabledAnteriorBusca = false;
            this.lblCatalogoOnlinePlusBadge.Image = global::JalneRo.Properties.Resources.lock_feature_32;
            this.lblCatalogoOnlinePlusBadge.Location = new System.Drawing.Point(54, 27);
            this.lblCatalogoOnlinePlusBadge.Name = "lblCatalogoOnlinePlusBadge";
            this.lblCatalogoOnlinePlusBadge.Size = new System.Drawing.Size(28, 16);
            this.lblCatalogoOnlinePlusBadge.TabIndex = 1;
            // 
            // chkCartaoCatalogo
            // 
            this.chkCartaoCatalogo.AutoState_User = true;
            this.chkCartaoCatalogo.BackColor = System.Drawing.Color.Transparent;
            this.chkCartaoCatalogo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigContaDigital, "CatalogoOnlineCartaoCreditoHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCartaoCatalogo.EnabledAnteriorBusca = false;
            this.chkCartaoCatalogo.Location = new System.Drawing.Point(8, 21);
            this.chkCartaoCatalogo.Name = "chkCartaoCatalogo";
            this.chkCartaoCatalogo.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkCartaoCatalogo.Size = new System.Drawing.Size(134, 28);
            this.chkCartaoCatalogo.TabIndex = 0;
            this.chkCartaoCatalogo.Tag = "0";
            this.chkCartaoCatalogo.Text = "Cartão de crédito";
            this.chkCartaoCatalogo.UseVisualStyleBackColor = false;
            this.chkCartaoCatalogo.CheckedChanged += new System.EventHandler(this.chkCartaoCatalogo_CheckedChanged);
            // 
            // chkPixCatalogo
            // 
            this.chkPixCatalogo.AutoState_User = true;
            this.chkPixCatalogo.BackColor = System.Drawing.Color.Transparent;
            this.chkPixCatalogo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigContaDigital, "CatalogoOnlinePixHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPixCatalogo.EnabledAnteriorBusca = false;
            this.chkPixCatalogo.Location = new System.Drawing.Point(8, 53);
            this.chkPixCatalogo.Name = "chkPixCatalogo";
            this.chkPixCatalogo.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkPixCatalogo.Size = new System.Drawing.Size(48, 25);
            this.chkPixCatalogo.TabIndex = 0;
            this.chkPixCatalogo.Tag = "2";
            this.chkPixCatalogo.Text = "Pix";
            this.chkPixCatalogo.UseVisualStyleBackColor = false;
            this.chkPixCatalogo.CheckedChanged += new System.EventHandler(this.chkPixCatalogo_CheckedChanged);
            // 
            // grbCatalogo
            // 
            this.grbCatalogo.AutoState_User = true;
            this.grbCatalogo.Controls.Add(this.chkPixCatalogo);
            this.grbCatalogo.Controls.Add(this.chkCartaoCatalogo);
            this.grbCatalogo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigContaDigital, "Habilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.grbCatalogo.EnabledAnteriorBusca = false;
            this.grbCatalogo.Location = new System.Drawing.Point(10, 66);
            this.grbCatalogo.Name = "grbCatalogo";
            this.grbCatalogo.Size = new System.Drawing.Size(310, 88);
            this.grbCatalogo.TabIndex = 5;
            this.grbCatalogo.TabStop = false;
            this.grbCatalogo.Text = "Catálogo Online:";
            // 
            // chkHabilitar
            // 
            this.chkHabilitar.AutoSize = true;
            this.chkHabilitar.AutoState_User = true;
            this.chkHabilitar.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitar.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigContaDigital, "Habilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitar.EnabledAnteriorBusca = false;
            this.chkHabilitar.Location = new System.Drawing.Point(12, 12);
            this.chkHabilitar.Name = "chkHabilitar";
            this.chkHabilitar.Size = new System.Drawing.Size(127, 17);
            this.chkHabilitar.TabIndex = 3;
            this.chkHabilitar.Text = "Habilitar Conta Digital";
            this.chkHabilitar.UseVisualStyleBackColor = false;
            this.chkHabilitar.CheckedChanged += new System.EventHandler(this.chkHabilitar_CheckedChanged);
            // 
            // grbCaixa
            // 
            this.grbCaixa.AutoState_User = true;
            this.grbCaixa.Controls.Add(this.chkPixCaixa);
            this.grbCaixa.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigContaDigital, "Habilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.grbCaixa.EnabledAnteriorBusca = false;
            this.grbCaixa.Location = new System.Drawing.Point(10, 3);
            this.grbCaixa.Name = "grbCaixa";
            this.grbCaixa.Size = new System.Drawing.Size(310, 57);
            this.grbCaixa.TabIndex = 19;
            this.grbCaixa.TabStop = false;
            this.grbCaixa.Text = "Caixa";
            // 
            // chkPixCaixa
            // 
            this.chkPixCaixa.AutoSize = true;
            this.chkPixCaixa.AutoState_User = true;
            this.chkPixCaixa.BackColor = System.Drawing.Color.Transparent;
            this.chkPixCaixa.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigContaDigital, "CaixaPixHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPixCaixa.EnabledAnteriorBusca = false;
            this.chkPixCaixa.Location = new System.Drawing.Point(8, 19);
            this.chkPixCaixa.Name = "chkPixCaixa";
            this.chkPixCaixa.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkPixCaixa.Size = new System.Drawing.Size(48, 27);
            this.chkPixCaixa.TabIndex = 0;
            this.chkPixCaixa.Tag = "0";
            this.chkPixCaixa.Text = "Pix";
            this.chkPixCaixa.UseVisualStyleBackColor = false;
            this.chkPixCaixa.CheckedChanged += new System.EventHandler(this.chkPixCaixa_CheckedChanged);
            // 
            // btnAcessarContaDigital
            // 
            this.btnAcessarContaDigital.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAcessarContaDigital.AutoState_User = true;
            this.btnAcessarContaDigital.EnabledAnteriorBusca = false;
            this.btnAcessarContaDigital.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAcessarContaDigital.Location = new System.Drawing.Point(2, 273);
            this.btnAcessarContaDigital.Name = "btnAcessarContaDigital";
            this.btnAcessarContaDigital.Size = new System.Drawing.Size(150, 25);
            this.btnAcessarContaDigital.TabIndex = 21;
            this.btnAcessarContaDigital.Tag = "0";
            this.btnAcessarContaDigital.Text = "Acessar Conta Digital";
            this.btnAcessarContaDigital.UseVisualStyleBackColor = true;
            this.btnAcessarContaDigital.Click += new System.EventHandler(this.btnAcessarContaDigital_Click);
            // 
            // flowLayoutPanelDefault1
            // 
            this.flowLayoutPanelDefault1.AutoSize = true;
            this.flowLayoutPanelDefault1.AutoState_User = true;
            this.flowLayoutPanelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanelDefault1.Controls.Add(this.grbCaixa);
            this.flowLayoutPanelDefault1.Controls.Add(this.grbCatalogo);
            this.flowLayoutPanelDefault1.Controls.Add(this.grbEntregador);
            this.flowLayoutPanelDefault1.EnabledAnteriorBusca = false;
            this.flowLayoutPanelDefault1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelDefault1.Location = new System.Drawing.Point(3, 35);
            this.flowLayoutPanelDefault1.Name = "flowLayoutPanelDefault1";
            this.flowLayoutPanelDefault1.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.flowLayoutPanelDefault1.Size = new System.Drawing.Size(331, 220);
            this.flowLayoutPanelDefault1.TabIndex = 22;
            this.flowLayoutPanelDefault1.WrapContents = false;
            // 
            // bdsConfigPix
            // 
            this.bdsConfigPix.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigPix.ClsConfigPix);
            this.bdsConfigPix.SupportsSorting_User = true;
            // 
            // FrmConfigContaDigital
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 301);
            this.Controls.Add(this.btnAcessarContaDigital);
            this.Controls.Add(this.chkHabilitar);
            this.Controls.Add(this.flowLayoutPanelDefault1);
            this.FormPrincipal = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(350, 340);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(350, 340);
            this.Modulo = JalneRo.Administrativo.Usuario.EnumModulo.adm_config_conta_digital;
            this.Name = "FrmConfigContaDigital";
            this.Text = "Conta Digital";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanelDefault1, 0);
            this.Controls.SetChildIndex(this.chkHabilitar, 0);
            this.Controls.SetChildIndex(this.btnAcessarContaDigital, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigContaDigital)).EndInit();
            this.grbEntregador.ResumeLayout(false);
            this.grbEntregador.PerformLayout();
            this.grbCatalogo.ResumeLayout(false);
            this.grbCaixa.ResumeLayout(false);
            this.grbCaixa.PerformLayout();
            this.flowLayoutPanelDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigPix)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public BindingSourceDefault bdsConfigContaDigital;

        private CheckBoxDefault chkHabilitar;
        private GroupBoxDefault grbCatalogo;
        private CheckBoxDefault chkPixCatalogo;
        private CheckBoxDefault chkCartaoCatalogo;
        private GroupBoxDefault grbEntregador;
        private CheckBoxDefault chkPixConectaEntregador;
        private GroupBoxDefault grbCaixa;
        private CheckBoxDefault chkPixCaixa;
        private ButtonDefault btnAcessarContaDigital;
        private FlowLayoutPanelDefault flowLayoutPanelDefault1;
        private LabelDefault lblCatalogoOnlinePlusBadge;
        private BindingSourceDefault bdsConfigPix;
    }
}

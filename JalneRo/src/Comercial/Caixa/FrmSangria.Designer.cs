namespace JalneRo.Comercial.Caixa
{
    partial class FrmSangria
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.lblObservacao = new FenvoVex.Componentes.LabelDefault();
            this.uscVendas = new FenvoVex.Componentes.UserControlBusca();
            this.bdsPcSangria = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmPcSangriaBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.btnBuscaCheque = new FenvoVex.Componentes.ButtonDefault();
            this.cmbEspecies = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtValor = new FenvoVex.Componentes.TextBoxDefault();
            this.btnVisualizarSangrias = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPcSangria)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 131);
            this.pnlDefault.Size = new System.Drawing.Size(390, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.txtObs);
            this.groupBoxDefault1.Controls.Add(this.lblObservacao);
            this.groupBoxDefault1.Controls.Add(this.uscVendas);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.btnBuscaCheque);
            this.groupBoxDefault1.Controls.Add(this.cmbEspecies);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.txtValor);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(4, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(381, 127);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Window;
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(70, 76);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(295, 38);
            this.txtObs.TabIndex = 7;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.AutoState_User = true;
            this.lblObservacao.BackColor = System.Drawing.Color.Transparent;
            this.lblObservacao.EnabledAnteriorBusca = false;
            this.lblObservacao.Location = new System.Drawing.Point(32, 79);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(32, 13);
            this.lblObservacao.TabIndex = 6;
            this.lblObservacao.Text = "Obs.:";
            // 
            // uscVendas
            // 
            this.uscVendas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscVendas.AutoState_User = true;
            this.uscVendas.BackColor = System.Drawing.Color.Transparent;
            this.uscVendas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPcSangria, "DescricaoCompleta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscVendas.EnabledAnteriorBusca = false;
            this.uscVendas.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscVendas.FrmModeloBusca = this.frmPcSangriaBusca;
            this.uscVendas.Location = new System.Drawing.Point(69, 47);
            this.uscVendas.MostrarBotao = true;
            this.uscVendas.Name = "uscVendas";
            this.uscVendas.ReadOnly_User = false;
            this.uscVendas.Size = new System.Drawing.Size(297, 22);
            this.uscVendas.TabIndex = 5;
            this.uscVendas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscVendas.Limpar_User += new System.EventHandler(this.uscVendas_Limpar_User);
            // 
            // bdsPcSangria
            // 
            this.bdsPcSangria.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            this.bdsPcSangria.SupportsSorting_User = true;
            // 
            // frmPcSangriaBusca
            // 
            this.frmPcSangriaBusca.AbreFiltrado_User = true;
            this.frmPcSangriaBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcSangriaBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPcSangriaBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmPcSangriaBusca.FrmModeloBusca = null;
            this.frmPcSangriaBusca.FrmOwner = null;
            this.frmPcSangriaBusca.HelpKeyword_User = null;
            this.frmPcSangriaBusca.KeyPreview = true;
            this.frmPcSangriaBusca.Location = new System.Drawing.Point(0, 0);
            this.frmPcSangriaBusca.MinimumSize = new System.Drawing.Size(464, 335);
            this.frmPcSangriaBusca.Name = "frmPcSangriaBusca";
            this.frmPcSangriaBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.DreNegativo); // older DaldeVio: Despesa
            this.frmPcSangriaBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo); // older DaldeVio: Transferencia
            this.frmPcSangriaBusca.ShowIcon = false;
            this.frmPcSangriaBusca.ShowInTaskbar = false;
            this.frmPcSangriaBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPcSangriaBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPcSangriaBusca.Text = "Buscar Conta";
            this.frmPcSangriaBusca.Visible = false;
            this.frmPcSangriaBusca.btnInAltClick_user += new System.EventHandler(this.frmPcSangriaBusca_btnInAltClick_user);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(26, 50);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(38, 13);
            this.labelDefault3.TabIndex = 4;
            this.labelDefault3.Text = "Conta:";
            // 
            // btnBuscaCheque
            // 
            this.btnBuscaCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscaCheque.AutoState_User = true;
            this.btnBuscaCheque.EnabledAnteriorBusca = false;
            this.btnBuscaCheque.Location = new System.Drawing.Point(313, 18);
            this.btnBuscaCheque.Name = "btnBuscaCheque";
            this.btnBuscaCheque.Size = new System.Drawing.Size(53, 23);
            this.btnBuscaCheque.TabIndex = 3;
            this.btnBuscaCheque.Text = "...";
            this.btnBuscaCheque.UseVisualStyleBackColor = true;
            this.btnBuscaCheque.Click += new System.EventHandler(this.btnBuscaCheque_Click);
            // 
            // cmbEspecies
            // 
            this.cmbEspecies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEspecies.AutoState_User = false;
            this.cmbEspecies.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbEspecies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEspecies.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEspecies.EnabledAnteriorBusca = false;
            this.cmbEspecies.FormattingEnabled = true;
            this.cmbEspecies.Items.AddRange(new object[] {
            "Dinheiro",
            "Cheque"});
            this.cmbEspecies.Location = new System.Drawing.Point(186, 19);
            this.cmbEspecies.Name = "cmbEspecies";
            this.cmbEspecies.ReadOnly_User = false;
            this.cmbEspecies.Size = new System.Drawing.Size(121, 21);
            this.cmbEspecies.TabIndex = 2;
            this.cmbEspecies.SelectedIndexChanged += new System.EventHandler(this.cmbEspecies_SelectedIndexChanged);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(13, 22);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(51, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Valor R$:";
            // 
            // txtValor
            // 
            this.txtValor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValor.AutoState_User = true;
            this.txtValor.BackColor = System.Drawing.Color.LightYellow;
            this.txtValor.CampoObrigatorio = true;
            this.txtValor.EnabledAnteriorBusca = false;
            this.txtValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValor.Location = new System.Drawing.Point(70, 19);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(110, 20);
            this.txtValor.TabIndex = 1;
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValor.ValorPadrao_User = "0";
            // 
            // btnVisualizarSangrias
            // 
            this.btnVisualizarSangrias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVisualizarSangrias.AutoState_User = true;
            this.btnVisualizarSangrias.EnabledAnteriorBusca = false;
            this.btnVisualizarSangrias.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisualizarSangrias.Location = new System.Drawing.Point(3, 134);
            this.btnVisualizarSangrias.Name = "btnVisualizarSangrias";
            this.btnVisualizarSangrias.Size = new System.Drawing.Size(109, 23);
            this.btnVisualizarSangrias.TabIndex = 18;
            this.btnVisualizarSangrias.Text = "Visualizar Sangrias...";
            this.btnVisualizarSangrias.UseVisualStyleBackColor = true;
            this.btnVisualizarSangrias.Click += new System.EventHandler(this.btnVisualizarSangrias_Click);
            // 
            // FrmSangria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 161);
            this.Controls.Add(this.btnVisualizarSangrias);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(406, 200);
            this.Name = "FrmSangria";
            this.Text = "Sangria (Retirada)";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.btnVisualizarSangrias, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPcSangria)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtValor;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ButtonDefault btnBuscaCheque;
        private FenvoVex.Componentes.ComboBoxDefault cmbEspecies;
        private FenvoVex.Componentes.UserControlBusca uscVendas;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.BindingSourceDefault bdsPcSangria;
        private DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca frmPcSangriaBusca;
        private FenvoVex.Componentes.LabelDefault lblObservacao;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.ButtonDefault btnVisualizarSangrias;
    }
}

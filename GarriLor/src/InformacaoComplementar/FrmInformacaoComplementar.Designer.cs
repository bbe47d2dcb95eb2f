namespace GarriLor.InformacaoComplementar
{
    partial class FrmInformacaoComplementar
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer do Windows Form

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtInformacaoComplementar = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsInformacaoComplementar = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.frmInformacaoComplementarBusca = new GarriLor.InformacaoComplementar.FrmInformacaoComplementarBusca();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.lnkValorSN = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkAliquotaSN = new FenvoVex.Componentes.LinkLabelDefault();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInformacaoComplementar)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 153);
            this.pnlDefault.Size = new System.Drawing.Size(484, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtInformacaoComplementar);
            this.groupBoxDefault1.Controls.Add(this.txtCodigo);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(343, 149);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // txtInformacaoComplementar
            // 
            this.txtInformacaoComplementar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtInformacaoComplementar.AutoState_User = true;
            this.txtInformacaoComplementar.BackColor = System.Drawing.SystemColors.Control;
            this.txtInformacaoComplementar.CampoObrigatorio = true;
            this.txtInformacaoComplementar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacaoComplementar, "InformacaoComplementar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInformacaoComplementar.EnabledAnteriorBusca = false;
            this.txtInformacaoComplementar.Location = new System.Drawing.Point(71, 44);
            this.txtInformacaoComplementar.Multiline = true;
            this.txtInformacaoComplementar.Name = "txtInformacaoComplementar";
            this.txtInformacaoComplementar.ReadOnly = true;
            this.txtInformacaoComplementar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInformacaoComplementar.Size = new System.Drawing.Size(261, 96);
            this.txtInformacaoComplementar.TabIndex = 1;
            this.txtInformacaoComplementar.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtInformacaoComplementar.ValorPadrao_User = "0";
            // 
            // bdsInformacaoComplementar
            // 
            this.bdsInformacaoComplementar.DataSource = typeof(GarriLor.InformacaoComplementar.ClsInformacaoComplementar);
            this.bdsInformacaoComplementar.SupportsSorting_User = true;
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoState_User = false;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInformacaoComplementar, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new System.Drawing.Point(71, 18);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(100, 20);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.TabStop = false;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(7, 47);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(58, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Descrição:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(22, 21);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código:";
            // 
            // frmInformacaoComplementarBusca
            // 
            this.frmInformacaoComplementarBusca.AbreFiltrado_User = true;
            this.frmInformacaoComplementarBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmInformacaoComplementarBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmInformacaoComplementarBusca.ClientSize = new System.Drawing.Size(572, 366);
            this.frmInformacaoComplementarBusca.FrmModeloBusca = null;
            this.frmInformacaoComplementarBusca.FrmOwner = this;
            this.frmInformacaoComplementarBusca.HelpKeyword_User = null;
            this.frmInformacaoComplementarBusca.KeyPreview = true;
            this.frmInformacaoComplementarBusca.Location = new System.Drawing.Point(426, 264);
            this.frmInformacaoComplementarBusca.MinimumSize = new System.Drawing.Size(588, 402);
            this.frmInformacaoComplementarBusca.Name = "frmInformacaoComplementarBusca";
            this.frmInformacaoComplementarBusca.ShowIcon = false;
            this.frmInformacaoComplementarBusca.ShowInTaskbar = false;
            this.frmInformacaoComplementarBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmInformacaoComplementarBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmInformacaoComplementarBusca.Text = "Buscar Informação Complementar";
            this.frmInformacaoComplementarBusca.Visible = false;
            this.frmInformacaoComplementarBusca.btnInAltClick_user += new System.EventHandler(this.frmInformacaoComplementarBusca_btnInAltClick_user);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.labelDefault3);
            this.groupBoxDefault2.Controls.Add(this.lnkValorSN);
            this.groupBoxDefault2.Controls.Add(this.lnkAliquotaSN);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(354, 0);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(127, 147);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Crédito ICMS SN:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelDefault3.Location = new System.Drawing.Point(6, 127);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(116, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "* SN: Simples Nacional";
            // 
            // lnkValorSN
            // 
            this.lnkValorSN.AutoSize = true;
            this.lnkValorSN.AutoState_User = true;
            this.lnkValorSN.EnabledAnteriorBusca = false;
            this.lnkValorSN.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkValorSN.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkValorSN.Location = new System.Drawing.Point(6, 45);
            this.lnkValorSN.Name = "lnkValorSN";
            this.lnkValorSN.Size = new System.Drawing.Size(49, 13);
            this.lnkValorSN.TabIndex = 1;
            this.lnkValorSN.TabStop = true;
            this.lnkValorSN.Text = "Valor SN";
            this.lnkValorSN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkValorSN_LinkClicked);
            // 
            // lnkAliquotaSN
            // 
            this.lnkAliquotaSN.AutoSize = true;
            this.lnkAliquotaSN.AutoState_User = true;
            this.lnkAliquotaSN.EnabledAnteriorBusca = false;
            this.lnkAliquotaSN.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkAliquotaSN.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkAliquotaSN.Location = new System.Drawing.Point(6, 23);
            this.lnkAliquotaSN.Name = "lnkAliquotaSN";
            this.lnkAliquotaSN.Size = new System.Drawing.Size(65, 13);
            this.lnkAliquotaSN.TabIndex = 0;
            this.lnkAliquotaSN.TabStop = true;
            this.lnkAliquotaSN.Text = "Alíquota SN";
            this.lnkAliquotaSN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAliquotaSN_LinkClicked);
            // 
            // FrmInformacaoComplementar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 183);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.FrmModeloBusca = this.frmInformacaoComplementarBusca;
            this.MinimumSize = new System.Drawing.Size(500, 222);
            this.Name = "FrmInformacaoComplementar";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Informação Complementar";
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInformacaoComplementar)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

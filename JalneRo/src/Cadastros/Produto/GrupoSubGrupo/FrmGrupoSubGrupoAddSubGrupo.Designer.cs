namespace JalneRo.Cadastros.Produto.GrupoSubGrupo
{
    partial class FrmGrupoSubGrupoAddSubGrupo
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
            this.gbxSubGrupo = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtDescricaoDetalhada = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsSubGrupos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.chkVendidosNoAtendimentoPadrao = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxOpcoesPadroesNovosProdutos = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkIsentoTaxaServico = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblPontoImpressao = new FenvoVex.Componentes.LabelDefault();
            this.uscPontoImpressao = new FenvoVex.Componentes.UserControlBusca();
            this.frmPontoImpressaoBusca = new JalneRo.Administrativo.Parametrizacoes.PontoImpressao.FrmPontoImpressaoBusca();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxSubGrupo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSubGrupos)).BeginInit();
            this.gbxOpcoesPadroesNovosProdutos.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 199);
            this.pnlDefault.Size = new System.Drawing.Size(411, 30);
            // 
            // gbxSubGrupo
            // 
            this.gbxSubGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSubGrupo.AutoState_User = true;
            this.gbxSubGrupo.BackColor = System.Drawing.Color.Transparent;
            this.gbxSubGrupo.Controls.Add(this.txtDescricaoDetalhada);
            this.gbxSubGrupo.Controls.Add(this.labelDefault3);
            this.gbxSubGrupo.Controls.Add(this.chkInativo);
            this.gbxSubGrupo.Controls.Add(this.txtDescricao);
            this.gbxSubGrupo.Controls.Add(this.labelDefault2);
            this.gbxSubGrupo.Controls.Add(this.txtCodigo);
            this.gbxSubGrupo.Controls.Add(this.labelDefault1);
            this.gbxSubGrupo.EnabledAnteriorBusca = false;
            this.gbxSubGrupo.Location = new System.Drawing.Point(5, 1);
            this.gbxSubGrupo.Name = "gbxSubGrupo";
            this.gbxSubGrupo.Size = new System.Drawing.Size(402, 127);
            this.gbxSubGrupo.TabIndex = 0;
            this.gbxSubGrupo.TabStop = false;
            // 
            // txtDescricaoDetalhada
            // 
            this.txtDescricaoDetalhada.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoDetalhada.AutoState_User = true;
            this.txtDescricaoDetalhada.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescricaoDetalhada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsSubGrupos, "DescricaoDetalhada", true));
            this.txtDescricaoDetalhada.EnabledAnteriorBusca = false;
            this.txtDescricaoDetalhada.Location = new System.Drawing.Point(7, 71);
            this.txtDescricaoDetalhada.Multiline = true;
            this.txtDescricaoDetalhada.Name = "txtDescricaoDetalhada";
            this.txtDescricaoDetalhada.Size = new System.Drawing.Size(387, 46);
            this.txtDescricaoDetalhada.TabIndex = 9;
            this.txtDescricaoDetalhada.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricaoDetalhada.ValorPadrao_User = "0";
            // 
            // bdsSubGrupos
            // 
            this.bdsSubGrupos.DataSource = typeof(JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsSubGrupo);
            this.bdsSubGrupos.SupportsSorting_User = true;
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(4, 55);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(108, 13);
            this.labelDefault3.TabIndex = 7;
            this.labelDefault3.Text = "Descrição detalhada:";
            // 
            // chkInativo
            // 
            this.chkInativo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInativo.AutoSize = true;
            this.chkInativo.AutoState_User = true;
            this.chkInativo.BackColor = System.Drawing.Color.Transparent;
            this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsSubGrupos, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInativo.EnabledAnteriorBusca = false;
            this.chkInativo.Location = new System.Drawing.Point(336, 31);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 4;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = false;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.Color.LightYellow;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsSubGrupos, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(102, 29);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(228, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(99, 14);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(58, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Descrição:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoState_User = true;
            this.txtCodigo.BackColor = System.Drawing.Color.LightYellow;
            this.txtCodigo.CampoObrigatorio = true;
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsSubGrupos, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Inteiro;
            this.txtCodigo.FormatarDeAcordoComTipoValor_User = false;
            this.txtCodigo.Location = new System.Drawing.Point(7, 29);
            this.txtCodigo.MaxLength = 18;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(85, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TabStop = false;
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(4, 14);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código:";
            // 
            // chkVendidosNoAtendimentoPadrao
            // 
            this.chkVendidosNoAtendimentoPadrao.AutoSize = true;
            this.chkVendidosNoAtendimentoPadrao.AutoState_User = true;
            this.chkVendidosNoAtendimentoPadrao.BackColor = System.Drawing.Color.Transparent;
            this.chkVendidosNoAtendimentoPadrao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsSubGrupos, "OpcaoPadraoVendidoAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkVendidosNoAtendimentoPadrao.EnabledAnteriorBusca = false;
            this.chkVendidosNoAtendimentoPadrao.Location = new System.Drawing.Point(15, 17);
            this.chkVendidosNoAtendimentoPadrao.Name = "chkVendidosNoAtendimentoPadrao";
            this.chkVendidosNoAtendimentoPadrao.Size = new System.Drawing.Size(141, 17);
            this.chkVendidosNoAtendimentoPadrao.TabIndex = 0;
            this.chkVendidosNoAtendimentoPadrao.Text = "Vendido no atendimento";
            this.chkVendidosNoAtendimentoPadrao.UseVisualStyleBackColor = false;
            // 
            // gbxOpcoesPadroesNovosProdutos
            // 
            this.gbxOpcoesPadroesNovosProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxOpcoesPadroesNovosProdutos.AutoState_User = true;
            this.gbxOpcoesPadroesNovosProdutos.Controls.Add(this.chkIsentoTaxaServico);
            this.gbxOpcoesPadroesNovosProdutos.Controls.Add(this.lblPontoImpressao);
            this.gbxOpcoesPadroesNovosProdutos.Controls.Add(this.uscPontoImpressao);
            this.gbxOpcoesPadroesNovosProdutos.Controls.Add(this.chkVendidosNoAtendimentoPadrao);
            this.gbxOpcoesPadroesNovosProdutos.EnabledAnteriorBusca = false;
            this.gbxOpcoesPadroesNovosProdutos.Location = new System.Drawing.Point(5, 134);
            this.gbxOpcoesPadroesNovosProdutos.Name = "gbxOpcoesPadroesNovosProdutos";
            this.gbxOpcoesPadroesNovosProdutos.Size = new System.Drawing.Size(402, 57);
            this.gbxOpcoesPadroesNovosProdutos.TabIndex = 1;
            this.gbxOpcoesPadroesNovosProdutos.TabStop = false;
            this.gbxOpcoesPadroesNovosProdutos.Text = "Opções padrões para produtos";
            // 
            // chkIsentoTaxaServico
            // 
            this.chkIsentoTaxaServico.AutoSize = true;
            this.chkIsentoTaxaServico.AutoState_User = true;
            this.chkIsentoTaxaServico.BackColor = System.Drawing.Color.Transparent;
            this.chkIsentoTaxaServico.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsSubGrupos, "IsentoTaxaServico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkIsentoTaxaServico.EnabledAnteriorBusca = false;
            this.chkIsentoTaxaServico.Location = new System.Drawing.Point(15, 34);
            this.chkIsentoTaxaServico.Name = "chkIsentoTaxaServico";
            this.chkIsentoTaxaServico.Size = new System.Drawing.Size(155, 17);
            this.chkIsentoTaxaServico.TabIndex = 1;
            this.chkIsentoTaxaServico.Text = "Isento das taxas de serviço";
            this.chkIsentoTaxaServico.UseVisualStyleBackColor = false;
            // 
            // lblPontoImpressao
            // 
            this.lblPontoImpressao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPontoImpressao.AutoSize = true;
            this.lblPontoImpressao.AutoState_User = true;
            this.lblPontoImpressao.BackColor = System.Drawing.Color.Transparent;
            this.lblPontoImpressao.EnabledAnteriorBusca = false;
            this.lblPontoImpressao.Location = new System.Drawing.Point(185, 13);
            this.lblPontoImpressao.Name = "lblPontoImpressao";
            this.lblPontoImpressao.Size = new System.Drawing.Size(103, 13);
            this.lblPontoImpressao.TabIndex = 15;
            this.lblPontoImpressao.Text = "Ponto de impressão:";
            // 
            // uscPontoImpressao
            // 
            this.uscPontoImpressao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPontoImpressao.AutoState_User = true;
            this.uscPontoImpressao.BackColor = System.Drawing.Color.Transparent;
            this.uscPontoImpressao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsSubGrupos, "PontoImpressaoPedidoAtendimentoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscPontoImpressao.EnabledAnteriorBusca = false;
            this.uscPontoImpressao.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscPontoImpressao.FrmModeloBusca = this.frmPontoImpressaoBusca;
            this.uscPontoImpressao.Location = new System.Drawing.Point(186, 28);
            this.uscPontoImpressao.MostrarBotao = true;
            this.uscPontoImpressao.Name = "uscPontoImpressao";
            this.uscPontoImpressao.ReadOnly_User = false;
            this.uscPontoImpressao.Size = new System.Drawing.Size(209, 22);
            this.uscPontoImpressao.TabIndex = 2;
            this.uscPontoImpressao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscPontoImpressao.Limpar_User += new System.EventHandler(this.uscPontoImpressao_Limpar_User);
            // 
            // frmPontoImpressaoBusca
            // 
            this.frmPontoImpressaoBusca.AbreFiltrado_User = true;
            this.frmPontoImpressaoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPontoImpressaoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPontoImpressaoBusca.ClientSize = new System.Drawing.Size(474, 314);
            this.frmPontoImpressaoBusca.FrmModeloBusca = null;
            this.frmPontoImpressaoBusca.FrmOwner = null;
            this.frmPontoImpressaoBusca.HelpKeyword_User = null;
            this.frmPontoImpressaoBusca.KeyPreview = true;
            this.frmPontoImpressaoBusca.Location = new System.Drawing.Point(451, 196);
            this.frmPontoImpressaoBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmPontoImpressaoBusca.Name = "frmPontoImpressaoBusca";
            this.frmPontoImpressaoBusca.ShowIcon = false;
            this.frmPontoImpressaoBusca.ShowInTaskbar = false;
            this.frmPontoImpressaoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPontoImpressaoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPontoImpressaoBusca.Text = "Buscar Ponto de Impressão";
            this.frmPontoImpressaoBusca.Visible = false;
            this.frmPontoImpressaoBusca.btnInAltClick_user += new System.EventHandler(this.frmPontoImpressaoBusca_btnInAltClick_user);
            // 
            // FrmGrupoSubGrupoAddSubGrupo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 229);
            this.Controls.Add(this.gbxSubGrupo);
            this.Controls.Add(this.gbxOpcoesPadroesNovosProdutos);
            this.HelpKeyword_User = "GruposSubgrupos.html";
            this.MinimumSize = new System.Drawing.Size(427, 268);
            this.Name = "FrmGrupoSubGrupoAddSubGrupo";
            this.Tag = "427; 132";
            this.Text = "Subgrupos";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxOpcoesPadroesNovosProdutos, 0);
            this.Controls.SetChildIndex(this.gbxSubGrupo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxSubGrupo.ResumeLayout(false);
            this.gbxSubGrupo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSubGrupos)).EndInit();
            this.gbxOpcoesPadroesNovosProdutos.ResumeLayout(false);
            this.gbxOpcoesPadroesNovosProdutos.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxSubGrupo;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.BindingSourceDefault bdsSubGrupos;
        private FenvoVex.Componentes.CheckBoxDefault chkVendidosNoAtendimentoPadrao;
        private FenvoVex.Componentes.GroupBoxDefault gbxOpcoesPadroesNovosProdutos;
        private FenvoVex.Componentes.LabelDefault lblPontoImpressao;
        private FenvoVex.Componentes.UserControlBusca uscPontoImpressao;
        private JalneRo.Administrativo.Parametrizacoes.PontoImpressao.FrmPontoImpressaoBusca frmPontoImpressaoBusca;
        private FenvoVex.Componentes.CheckBoxDefault chkIsentoTaxaServico;
        private FenvoVex.Componentes.CheckBoxDefault chkInativo;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoDetalhada;
    }
}

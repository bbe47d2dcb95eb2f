namespace JalneRo.Relatorios.Financeiro.CtaPagarReceberPorCliente
{
    partial class FrmRelCtaPagarReceberPorCliente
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

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsCtaPagarReceberCliente = new System.Windows.Forms.BindingSource(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscCartaoFidelidadeBusca = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCartaoFidadelidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmCartaoFidelidadeBusca = new JalneRo.Cadastros.CartaoFidelidade.FrmCartaoFidelidadeBusca();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.uscCliente = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.gbxPeriodo = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.rdbVencimento = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbEmissao = new FenvoVex.Componentes.RadioButtonDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.chkPeriodo = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCtaPagarReceberCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartaoFidadelidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            this.gbxPeriodo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.chkPeriodo);
            this.gbxFiltros.Controls.Add(this.gbxPeriodo);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.uscCliente);
            this.gbxFiltros.Controls.Add(this.uscCartaoFidelidadeBusca);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Location = new System.Drawing.Point(2, 2);
            this.gbxFiltros.Size = new System.Drawing.Size(760, 85);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscCartaoFidelidadeBusca, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscCliente, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.gbxPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkPeriodo, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(678, 43);
            this.btnFiltrar.TabIndex = 4;
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "dsCtaPagarReceberPorCliente";
            reportDataSource2.Value = this.bdsCtaPagarReceberCliente;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Financeiro.CtaPagarReceberPorCliente.RptRelCtaPagarReceberPorCli" +
    "ente.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 93);
            this.rptDeveloper.Size = new System.Drawing.Size(760, 329);
            this.rptDeveloper.TabStop = false;
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataSource = typeof(DaldeVio.Relatorios.IModeloCabecalho);
            // 
            // bdsCtaPagarReceberCliente
            // 
            this.bdsCtaPagarReceberCliente.DataSource = typeof(JalneRo.Relatorios.Financeiro.CtaPagarReceberPorCliente.IRelCtaPagarReceberPorCliente);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(268, 27);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(89, 13);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "Cartão fidelidade:";
            // 
            // uscCartaoFidelidadeBusca
            // 
            this.uscCartaoFidelidadeBusca.AutoState_User = true;
            this.uscCartaoFidelidadeBusca.BackColor = System.Drawing.Color.Transparent;
            this.uscCartaoFidelidadeBusca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCartaoFidadelidade, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCartaoFidelidadeBusca.EnabledAnteriorBusca = false;
            this.uscCartaoFidelidadeBusca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscCartaoFidelidadeBusca.FrmModeloBusca = this.frmCartaoFidelidadeBusca;
            this.uscCartaoFidelidadeBusca.Location = new System.Drawing.Point(268, 43);
            this.uscCartaoFidelidadeBusca.MostrarBotao = true;
            this.uscCartaoFidelidadeBusca.Name = "uscCartaoFidelidadeBusca";
            this.uscCartaoFidelidadeBusca.ReadOnly_User = false;
            this.uscCartaoFidelidadeBusca.Size = new System.Drawing.Size(190, 22);
            this.uscCartaoFidelidadeBusca.TabIndex = 2;
            this.uscCartaoFidelidadeBusca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.uscCartaoFidelidadeBusca.Visualizar_User += new System.EventHandler(this.uscCartaoFidelidadeBusca_Visualizar_User);
            this.uscCartaoFidelidadeBusca.Limpar_User += new System.EventHandler(this.uscCartaoFidelidadeBusca_Limpar_User);
            // 
            // bdsCartaoFidadelidade
            // 
            this.bdsCartaoFidadelidade.DataSource = typeof(JalneRo.Cadastros.CartaoFidelidade.ClsCartaoFidelidade);
            this.bdsCartaoFidadelidade.SupportsSorting_User = true;
            // 
            // frmCartaoFidelidadeBusca
            // 
            this.frmCartaoFidelidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCartaoFidelidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCartaoFidelidadeBusca.ClientSize = new System.Drawing.Size(541, 296);
            this.frmCartaoFidelidadeBusca.FrmModeloBusca = null;
            this.frmCartaoFidelidadeBusca.FrmOwner = null;
            this.frmCartaoFidelidadeBusca.HelpKeyword_User = null;
            this.frmCartaoFidelidadeBusca.KeyPreview = true;
            this.frmCartaoFidelidadeBusca.Location = new System.Drawing.Point(441, 302);
            this.frmCartaoFidelidadeBusca.MinimumSize = new System.Drawing.Size(557, 335);
            this.frmCartaoFidelidadeBusca.Name = "frmCartaoFidelidadeBusca";
            this.frmCartaoFidelidadeBusca.ShowIcon = false;
            this.frmCartaoFidelidadeBusca.ShowInTaskbar = false;
            this.frmCartaoFidelidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCartaoFidelidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCartaoFidelidadeBusca.Text = "Buscar cartão fidelidade";
            this.frmCartaoFidelidadeBusca.Visible = false;
            this.frmCartaoFidelidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmCartaoFidelidadeBusca_btnInAltClick_user);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(465, 27);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(42, 13);
            this.labelDefault2.TabIndex = 4;
            this.labelDefault2.Text = "Cliente:";
            // 
            // uscCliente
            // 
            this.uscCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscCliente.AutoState_User = true;
            this.uscCliente.BackColor = System.Drawing.Color.Transparent;
            this.uscCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCliente.EnabledAnteriorBusca = false;
            this.uscCliente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscCliente.FrmModeloBusca = this.frmClienteBusca;
            this.uscCliente.Location = new System.Drawing.Point(464, 43);
            this.uscCliente.MostrarBotao = true;
            this.uscCliente.Name = "uscCliente";
            this.uscCliente.ReadOnly_User = false;
            this.uscCliente.Size = new System.Drawing.Size(207, 22);
            this.uscCliente.TabIndex = 3;
            this.uscCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Normal;
            this.uscCliente.Visualizar_User += new System.EventHandler(this.uscCliente_Visualizar_User);
            this.uscCliente.Limpar_User += new System.EventHandler(this.uscCliente_Limpar_User);
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsCliente);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // frmClienteBusca
            // 
            this.frmClienteBusca.AbreFiltrado_User = true;
            this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.ClientSize = new System.Drawing.Size(779, 472);
            this.frmClienteBusca.FrmModeloBusca = null;
            this.frmClienteBusca.FrmOwner = null;
            this.frmClienteBusca.HelpKeyword_User = null;
            this.frmClienteBusca.KeyPreview = true;
            this.frmClienteBusca.Location = new System.Drawing.Point(322, 214);
            this.frmClienteBusca.MinimumSize = new System.Drawing.Size(795, 511);
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.frmClienteBusca.ShowIcon = false;
            this.frmClienteBusca.ShowInTaskbar = false;
            this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmClienteBusca.Text = "Buscar Cliente";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
            // 
            // gbxPeriodo
            // 
            this.gbxPeriodo.AutoState_User = true;
            this.gbxPeriodo.Controls.Add(this.labelDefault3);
            this.gbxPeriodo.Controls.Add(this.rdbVencimento);
            this.gbxPeriodo.Controls.Add(this.rdbEmissao);
            this.gbxPeriodo.Controls.Add(this.uscPeriodo);
            this.gbxPeriodo.Enabled = false;
            this.gbxPeriodo.EnabledAnteriorBusca = false;
            this.gbxPeriodo.Location = new System.Drawing.Point(7, 16);
            this.gbxPeriodo.Name = "gbxPeriodo";
            this.gbxPeriodo.Size = new System.Drawing.Size(255, 63);
            this.gbxPeriodo.TabIndex = 1;
            this.gbxPeriodo.TabStop = false;
            this.gbxPeriodo.Text = "                    ";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(160, 15);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(93, 11);
            this.labelDefault3.TabIndex = 4;
            // 
            // rdbVencimento
            // 
            this.rdbVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbVencimento.AutoSize = true;
            this.rdbVencimento.AutoState_User = true;
            this.rdbVencimento.BackColor = System.Drawing.Color.Transparent;
            this.rdbVencimento.BorderVisible_User = false;
            this.rdbVencimento.EnabledAnteriorBusca = false;
            this.rdbVencimento.Location = new System.Drawing.Point(72, 13);
            this.rdbVencimento.Name = "rdbVencimento";
            this.rdbVencimento.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.rdbVencimento.Size = new System.Drawing.Size(89, 17);
            this.rdbVencimento.TabIndex = 1;
            this.rdbVencimento.Text = "Vencimento";
            this.rdbVencimento.UseVisualStyleBackColor = true;
            // 
            // rdbEmissao
            // 
            this.rdbEmissao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbEmissao.AutoSize = true;
            this.rdbEmissao.AutoState_User = true;
            this.rdbEmissao.BackColor = System.Drawing.Color.Transparent;
            this.rdbEmissao.BorderVisible_User = false;
            this.rdbEmissao.Checked = true;
            this.rdbEmissao.EnabledAnteriorBusca = false;
            this.rdbEmissao.Location = new System.Drawing.Point(0, 13);
            this.rdbEmissao.Name = "rdbEmissao";
            this.rdbEmissao.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.rdbEmissao.Size = new System.Drawing.Size(72, 17);
            this.rdbEmissao.TabIndex = 0;
            this.rdbEmissao.TabStop = true;
            this.rdbEmissao.Text = "Emissão";
            this.rdbEmissao.UseVisualStyleBackColor = true;
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = false;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yy HH:mm";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(-1, 15);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(256, 48);
            this.uscPeriodo.TabIndex = 1;
            this.uscPeriodo.Text_User = "";
            // 
            // chkPeriodo
            // 
            this.chkPeriodo.AutoSize = true;
            this.chkPeriodo.AutoState_User = true;
            this.chkPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.chkPeriodo.EnabledAnteriorBusca = false;
            this.chkPeriodo.Location = new System.Drawing.Point(18, 13);
            this.chkPeriodo.Name = "chkPeriodo";
            this.chkPeriodo.Size = new System.Drawing.Size(67, 17);
            this.chkPeriodo.TabIndex = 0;
            this.chkPeriodo.Text = "Período:";
            this.chkPeriodo.UseVisualStyleBackColor = true;
            this.chkPeriodo.CheckedChanged += new System.EventHandler(this.chkPeriodo_CheckedChanged);
            // 
            // FrmRelCtaPagarReceberPorCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.MinimumSize = new System.Drawing.Size(780, 495);
            this.Name = "FrmRelCtaPagarReceberPorCliente";
            this.Text = "Relatório Contas a Pagar/Receber por Cliente";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCtaPagarReceberCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartaoFidadelidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            this.gbxPeriodo.ResumeLayout(false);
            this.gbxPeriodo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

namespace JalneRo.Relatorios.Comercial.Venda.VendaTotalPorCliente
{
    partial class FrmRelVendaTotalPorCliente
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelVendaTotalPorCliente));
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsRelVendaTotalPorCliente = new System.Windows.Forms.BindingSource(this.components);
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.udnQtdRegistro = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.chkVerInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbOrdenacaoTipo = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbOrdenacaoCampo = new FenvoVex.Componentes.ComboBoxDefault();
            this.chkQtdRegistro = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.uscCidade = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmCidadeBusca = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscRamoAtividade = new FenvoVex.Componentes.UserControlBusca();
            this.bdsRamoAtividade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmRamoAtividadeBusca = new JalneRo.Cadastros.RamoAtividade.FrmRamoAtividadeBusca();
            this.uscProfissao = new FenvoVex.Componentes.UserControlBusca();
            this.bdsProfissao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmProfissaoBusca = new JalneRo.Cadastros.Profissao.FrmProfissaoBusca();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbProfissao = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbRamoAtividade = new FenvoVex.Componentes.RadioButtonDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.cmbOpcaoFinalizacao = new JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao();
            this.userControlButtonProdutosSelecionados = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.userControlButtonClientesSelecionados = new JalneRo.Padroes.Componentes.BuscaClientes.UserControlButtonClientesSelecionados();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelVendaTotalPorCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRamoAtividade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProfissao)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.rdbProfissao);
            this.gbxFiltros.Controls.Add(this.rdbRamoAtividade);
            this.gbxFiltros.Controls.Add(this.userControlButtonClientesSelecionados);
            this.gbxFiltros.Controls.Add(this.userControlButtonProdutosSelecionados);
            this.gbxFiltros.Controls.Add(this.cmbOpcaoFinalizacao);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.groupBoxDefault1);
            this.gbxFiltros.Controls.Add(this.udnQtdRegistro);
            this.gbxFiltros.Controls.Add(this.chkVerInativos);
            this.gbxFiltros.Controls.Add(this.cmbOrdenacaoTipo);
            this.gbxFiltros.Controls.Add(this.cmbOrdenacaoCampo);
            this.gbxFiltros.Controls.Add(this.chkQtdRegistro);
            this.gbxFiltros.Controls.Add(this.labelDefault5);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.labelDefault4);
            this.gbxFiltros.Controls.Add(this.uscCidade);
            this.gbxFiltros.Size = new System.Drawing.Size(897, 110);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.uscCidade, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault4, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault5, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkQtdRegistro, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOrdenacaoCampo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOrdenacaoTipo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.chkVerInativos, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.udnQtdRegistro, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFinalizacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.userControlButtonProdutosSelecionados, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.userControlButtonClientesSelecionados, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.rdbRamoAtividade, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.rdbProfissao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(809, 76);
            this.btnFiltrar.Size = new System.Drawing.Size(80, 23);
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(817, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.bdsRelVendaTotalPorCliente;
            reportDataSource2.Name = "dsCabecalho";
            reportDataSource2.Value = this.bdsModeloCabecalho;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Comercial.Venda.VendaTotalPorCliente.RptRelVendaTotalPorCliente" +
                ".rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(3, 114);
            this.rptDeveloper.Size = new System.Drawing.Size(896, 309);
            this.rptDeveloper.TabIndex = 1;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 425);
            this.pnlDefault.Size = new System.Drawing.Size(903, 30);
            // 
            // bdsRelVendaTotalPorCliente
            // 
            this.bdsRelVendaTotalPorCliente.DataMember = "IRelVendaTotalPorCliente";
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataSource = typeof(DaldeVio.Relatorios.IModeloCabecalho);
            // 
            // udnQtdRegistro
            // 
            this.udnQtdRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.udnQtdRegistro.AutoState_User = true;
            this.udnQtdRegistro.Enabled = false;
            this.udnQtdRegistro.EnabledAnteriorBusca = false;
            this.udnQtdRegistro.Location = new System.Drawing.Point(589, 78);
            this.udnQtdRegistro.Name = "udnQtdRegistro";
            this.udnQtdRegistro.Size = new System.Drawing.Size(48, 20);
            this.udnQtdRegistro.TabIndex = 10;
            this.udnQtdRegistro.ValorPadrao_User = "0";
            this.udnQtdRegistro.ValorUpDown_User = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // chkVerInativos
            // 
            this.chkVerInativos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVerInativos.AutoSize = true;
            this.chkVerInativos.AutoState_User = true;
            this.chkVerInativos.BackColor = System.Drawing.Color.Transparent;
            this.chkVerInativos.EnabledAnteriorBusca = false;
            this.chkVerInativos.Location = new System.Drawing.Point(810, 37);
            this.chkVerInativos.Name = "chkVerInativos";
            this.chkVerInativos.Size = new System.Drawing.Size(81, 17);
            this.chkVerInativos.TabIndex = 5;
            this.chkVerInativos.Text = "Ver inativos";
            this.chkVerInativos.UseVisualStyleBackColor = true;
            // 
            // cmbOrdenacaoTipo
            // 
            this.cmbOrdenacaoTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOrdenacaoTipo.AutoState_User = true;
            this.cmbOrdenacaoTipo.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOrdenacaoTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoTipo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoTipo.EnabledAnteriorBusca = false;
            this.cmbOrdenacaoTipo.FormattingEnabled = true;
            this.cmbOrdenacaoTipo.Items.AddRange(new object[] {
            "A a Z",
            "Z a A"});
            this.cmbOrdenacaoTipo.Location = new System.Drawing.Point(439, 77);
            this.cmbOrdenacaoTipo.Name = "cmbOrdenacaoTipo";
            this.cmbOrdenacaoTipo.ReadOnly_User = false;
            this.cmbOrdenacaoTipo.Size = new System.Drawing.Size(52, 21);
            this.cmbOrdenacaoTipo.TabIndex = 8;
            // 
            // cmbOrdenacaoCampo
            // 
            this.cmbOrdenacaoCampo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOrdenacaoCampo.AutoState_User = true;
            this.cmbOrdenacaoCampo.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOrdenacaoCampo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoCampo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoCampo.EnabledAnteriorBusca = false;
            this.cmbOrdenacaoCampo.FormattingEnabled = true;
            this.cmbOrdenacaoCampo.Items.AddRange(new object[] {
            "Nome",
            "Total R$"});
            this.cmbOrdenacaoCampo.Location = new System.Drawing.Point(286, 77);
            this.cmbOrdenacaoCampo.Name = "cmbOrdenacaoCampo";
            this.cmbOrdenacaoCampo.ReadOnly_User = false;
            this.cmbOrdenacaoCampo.Size = new System.Drawing.Size(91, 21);
            this.cmbOrdenacaoCampo.TabIndex = 7;
            // 
            // chkQtdRegistro
            // 
            this.chkQtdRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkQtdRegistro.AutoSize = true;
            this.chkQtdRegistro.AutoState_User = true;
            this.chkQtdRegistro.BackColor = System.Drawing.Color.Transparent;
            this.chkQtdRegistro.EnabledAnteriorBusca = false;
            this.chkQtdRegistro.Location = new System.Drawing.Point(502, 79);
            this.chkQtdRegistro.Name = "chkQtdRegistro";
            this.chkQtdRegistro.Size = new System.Drawing.Size(91, 17);
            this.chkQtdRegistro.TabIndex = 9;
            this.chkQtdRegistro.Text = "Qtd. registros:";
            this.chkQtdRegistro.UseVisualStyleBackColor = true;
            this.chkQtdRegistro.CheckedChanged += new System.EventHandler(chkQtdRegistro_CheckedChanged);
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(383, 80);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(52, 13);
            this.labelDefault5.TabIndex = 12;
            this.labelDefault5.Text = "Tipo ord.:";
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(10, 19);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(277, 46);
            this.uscPeriodo.TabIndex = 0;
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(216, 80);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(66, 13);
            this.labelDefault4.TabIndex = 10;
            this.labelDefault4.Text = "Ordenar por:";
            // 
            // uscCidade
            // 
            this.uscCidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscCidade.AutoState_User = true;
            this.uscCidade.BackColor = System.Drawing.Color.Transparent;
            this.uscCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCidade, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscCidade.EnabledAnteriorBusca = false;
            this.uscCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscCidade.FrmModeloBusca = this.frmCidadeBusca;
            this.uscCidade.Location = new System.Drawing.Point(51, 76);
            this.uscCidade.MostrarBotao = true;
            this.uscCidade.Name = "uscCidade";
            this.uscCidade.ReadOnly_User = false;
            this.uscCidade.Size = new System.Drawing.Size(159, 22);
            this.uscCidade.TabIndex = 6;
            this.uscCidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscCidade.Visualizar_User += new System.EventHandler(this.uscCidade_Visualizar_User);
            this.uscCidade.Limpar_User += new System.EventHandler(this.uscCidade_Limpar_User);
            // 
            // bdsCidade
            // 
            this.bdsCidade.DataSource = typeof(JalneRo.Cadastros.Cidade.ClsCidade);
            this.bdsCidade.SupportsSorting_User = true;
            // 
            // frmCidadeBusca
            // 
            this.frmCidadeBusca.AbreFiltrado_User = true;
            this.frmCidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmCidadeBusca.FrmModeloBusca = null;
            this.frmCidadeBusca.FrmOwner = null;
            this.frmCidadeBusca.HelpKeyword_User = null;
            this.frmCidadeBusca.KeyPreview = true;
            this.frmCidadeBusca.Location = new System.Drawing.Point(488, 303);
            this.frmCidadeBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmCidadeBusca.Name = "frmCidadeBusca";
            this.frmCidadeBusca.ShowIcon = false;
            this.frmCidadeBusca.ShowInTaskbar = false;
            this.frmCidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCidadeBusca.Text = "Buscar Cidade";
            this.frmCidadeBusca.Visible = false;
            this.frmCidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmCidadeBusca_btnInAltClick_user);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(7, 80);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 8;
            this.labelDefault1.Text = "Cidade:";
            // 
            // uscRamoAtividade
            // 
            this.uscRamoAtividade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscRamoAtividade.AutoState_User = true;
            this.uscRamoAtividade.BackColor = System.Drawing.Color.Transparent;
            this.uscRamoAtividade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsRamoAtividade, "Categoria", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscRamoAtividade.EnabledAnteriorBusca = false;
            this.uscRamoAtividade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscRamoAtividade.FrmModeloBusca = this.frmRamoAtividadeBusca;
            this.uscRamoAtividade.Location = new System.Drawing.Point(10, 18);
            this.uscRamoAtividade.MostrarBotao = true;
            this.uscRamoAtividade.Name = "uscRamoAtividade";
            this.uscRamoAtividade.ReadOnly_User = false;
            this.uscRamoAtividade.Size = new System.Drawing.Size(193, 22);
            this.uscRamoAtividade.TabIndex = 0;
            this.uscRamoAtividade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscRamoAtividade.Visible = false;
            this.uscRamoAtividade.Visualizar_User += new System.EventHandler(this.uscRamoAtividade_Visualizar_User);
            this.uscRamoAtividade.Limpar_User += new System.EventHandler(this.uscRamoAtividade_Limpar_User);
            // 
            // bdsRamoAtividade
            // 
            this.bdsRamoAtividade.DataSource = typeof(JalneRo.Cadastros.RamoAtividade.ClsRamoAtividade);
            this.bdsRamoAtividade.SupportsSorting_User = true;
            // 
            // frmRamoAtividadeBusca
            // 
            this.frmRamoAtividadeBusca.AbreFiltrado_User = true;
            this.frmRamoAtividadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmRamoAtividadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmRamoAtividadeBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmRamoAtividadeBusca.FrmModeloBusca = null;
            this.frmRamoAtividadeBusca.FrmOwner = null;
            this.frmRamoAtividadeBusca.HelpKeyword_User = null;
            this.frmRamoAtividadeBusca.KeyPreview = true;
            this.frmRamoAtividadeBusca.Location = new System.Drawing.Point(488, 303);
            this.frmRamoAtividadeBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmRamoAtividadeBusca.Name = "frmRamoAtividadeBusca";
            this.frmRamoAtividadeBusca.ShowIcon = false;
            this.frmRamoAtividadeBusca.ShowInTaskbar = false;
            this.frmRamoAtividadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmRamoAtividadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmRamoAtividadeBusca.Text = "Buscar ramo de atividade";
            this.frmRamoAtividadeBusca.Visible = false;
            this.frmRamoAtividadeBusca.btnInAltClick_user += new System.EventHandler(this.frmRamoAtividadeBusca_btnInAltClick_user);
            // 
            // uscProfissao
            // 
            this.uscProfissao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscProfissao.AutoState_User = true;
            this.uscProfissao.BackColor = System.Drawing.Color.Transparent;
            this.uscProfissao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProfissao, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscProfissao.EnabledAnteriorBusca = false;
            this.uscProfissao.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscProfissao.FrmModeloBusca = this.frmProfissaoBusca;
            this.uscProfissao.Location = new System.Drawing.Point(10, 18);
            this.uscProfissao.MostrarBotao = true;
            this.uscProfissao.Name = "uscProfissao";
            this.uscProfissao.ReadOnly_User = false;
            this.uscProfissao.Size = new System.Drawing.Size(193, 22);
            this.uscProfissao.TabIndex = 0;
            this.uscProfissao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscProfissao.Visualizar_User += new System.EventHandler(this.uscProfissao_Visualizar_User);
            this.uscProfissao.Limpar_User += new System.EventHandler(this.uscProfissao_Limpar_User);
            // 
            // bdsProfissao
            // 
            this.bdsProfissao.DataSource = typeof(JalneRo.Cadastros.Profissao.ClsProfissao);
            this.bdsProfissao.SupportsSorting_User = true;
            // 
            // frmProfissaoBusca
            // 
            this.frmProfissaoBusca.AbreFiltrado_User = true;
            this.frmProfissaoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProfissaoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProfissaoBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmProfissaoBusca.FrmModeloBusca = null;
            this.frmProfissaoBusca.FrmOwner = null;
            this.frmProfissaoBusca.HelpKeyword_User = null;
            this.frmProfissaoBusca.KeyPreview = true;
            this.frmProfissaoBusca.Location = new System.Drawing.Point(488, 303);
            this.frmProfissaoBusca.MinimumSize = new System.Drawing.Size(155, 38);
            this.frmProfissaoBusca.Name = "frmProfissaoBusca";
            this.frmProfissaoBusca.ShowIcon = false;
            this.frmProfissaoBusca.ShowInTaskbar = false;
            this.frmProfissaoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProfissaoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProfissaoBusca.Text = "Buscar Profissão";
            this.frmProfissaoBusca.Visible = false;
            this.frmProfissaoBusca.btnInAltClick_user += new System.EventHandler(this.frmProfissaoBusca_btnInAltClick_user);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.uscProfissao);
            this.groupBoxDefault1.Controls.Add(this.uscRamoAtividade);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(293, 19);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(214, 45);
            this.groupBoxDefault1.TabIndex = 2;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "                                                                ";
            // 
            // rdbProfissao
            // 
            this.rdbProfissao.AutoSize = true;
            this.rdbProfissao.AutoState_User = true;
            this.rdbProfissao.BackColor = System.Drawing.Color.Transparent;
            this.rdbProfissao.Checked = true;
            this.rdbProfissao.EnabledAnteriorBusca = false;
            this.rdbProfissao.Location = new System.Drawing.Point(303, 17);
            this.rdbProfissao.Name = "rdbProfissao";
            this.rdbProfissao.Size = new System.Drawing.Size(68, 17);
            this.rdbProfissao.TabIndex = 1;
            this.rdbProfissao.TabStop = true;
            this.rdbProfissao.Text = "Profissão";
            this.rdbProfissao.UseVisualStyleBackColor = false;
            this.rdbProfissao.CheckedChanged += new System.EventHandler(this.rdbProfissao_CheckedChanged);
            // 
            // rdbRamoAtividade
            // 
            this.rdbRamoAtividade.AutoSize = true;
            this.rdbRamoAtividade.AutoState_User = true;
            this.rdbRamoAtividade.BackColor = System.Drawing.Color.Transparent;
            this.rdbRamoAtividade.EnabledAnteriorBusca = false;
            this.rdbRamoAtividade.Location = new System.Drawing.Point(377, 17);
            this.rdbRamoAtividade.Name = "rdbRamoAtividade";
            this.rdbRamoAtividade.Size = new System.Drawing.Size(114, 17);
            this.rdbRamoAtividade.TabIndex = 1;
            this.rdbRamoAtividade.Text = "Ramo de atividade";
            this.rdbRamoAtividade.UseVisualStyleBackColor = false;
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(643, 80);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(63, 13);
            this.labelDefault3.TabIndex = 16;
            this.labelDefault3.Text = "Finalização:";
            // 
            // cmbOpcaoFinalizacao
            // 
            this.cmbOpcaoFinalizacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOpcaoFinalizacao.AutoState_User = true;
            this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFinalizacao.DataSource = ((object)(componentResourceManager.GetObject("cmbOpcaoFinalizacao.DataSource")));
            this.cmbOpcaoFinalizacao.DisplayMember = "Value";
            this.cmbOpcaoFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoFinalizacao.FormattingEnabled = true;
            this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(707, 77);
            this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
            this.cmbOpcaoFinalizacao.ReadOnly_User = false;
            this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(98, 21);
            this.cmbOpcaoFinalizacao.TabIndex = 11;
            this.cmbOpcaoFinalizacao.ValueMember = "Key";
            // 
            // userControlButtonProdutosSelecionados
            // 
            this.userControlButtonProdutosSelecionados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlButtonProdutosSelecionados.AutoState_User = true;
            this.userControlButtonProdutosSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.userControlButtonProdutosSelecionados.EnabledAnteriorBusca = false;
            this.userControlButtonProdutosSelecionados.Location = new System.Drawing.Point(518, 27);
            this.userControlButtonProdutosSelecionados.MinimumSize = new System.Drawing.Size(138, 37);
            this.userControlButtonProdutosSelecionados.Name = "userControlButtonProdutosSelecionados";
            this.userControlButtonProdutosSelecionados.Size = new System.Drawing.Size(138, 37);
            this.userControlButtonProdutosSelecionados.TabIndex = 3;
            // 
            // userControlButtonClientesSelecionados
            // 
            this.userControlButtonClientesSelecionados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlButtonClientesSelecionados.AutoState_User = true;
            this.userControlButtonClientesSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.userControlButtonClientesSelecionados.EnabledAnteriorBusca = false;
            this.userControlButtonClientesSelecionados.Location = new System.Drawing.Point(662, 27);
            this.userControlButtonClientesSelecionados.Name = "userControlButtonClientesSelecionados";
            this.userControlButtonClientesSelecionados.Size = new System.Drawing.Size(138, 37);
            this.userControlButtonClientesSelecionados.TabIndex = 4;
            // 
            // FrmRelVendaTotalPorCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(903, 455);
            this.MinimumSize = new System.Drawing.Size(919, 494);
            this.Name = "FrmRelVendaTotalPorCliente";
            this.Text = "Relatório de Vendas por Cliente";
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelVendaTotalPorCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRamoAtividade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProfissao)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

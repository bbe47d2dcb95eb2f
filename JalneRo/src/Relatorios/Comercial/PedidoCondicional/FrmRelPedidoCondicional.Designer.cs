namespace JalneRo.Relatorios.Comercial.PedidoCondicional
{
    partial class FrmRelPedidoCondicional
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsModeloCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsPedidoCondicional = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsPedidoCondicionalItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscCliente = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.bdsPedidoCondicionalBusca = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.cmbAgrupamento = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.cmbStatus = new FenvoVex.Componentes.ComboBoxDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPedidoCondicional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPedidoCondicionalItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPedidoCondicionalBusca)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.cmbStatus);
            this.gbxFiltros.Controls.Add(this.labelDefault5);
            this.gbxFiltros.Controls.Add(this.cmbAgrupamento);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.uscCliente);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Size = new System.Drawing.Size(779, 72);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscCliente, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbAgrupamento, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault5, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbStatus, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(696, 39);
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(698, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "dsRelPedidoCondicional";
            reportDataSource2.Value = this.bdsPedidoCondicional;
            reportDataSource3.Name = "dsRelPedidoCondicionalItens";
            reportDataSource3.Value = this.bdsPedidoCondicionalItem;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Comercial.PedidoCondicional.RptPedidoCondicinal.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 76);
            this.rptDeveloper.Size = new System.Drawing.Size(779, 347);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Size = new System.Drawing.Size(784, 30);
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.SupportsSorting_User = true;
            // 
            // bdsPedidoCondicional
            // 
            this.bdsPedidoCondicional.DataSource = typeof(JalneRo.Relatorios.Comercial.PedidoCondicional.IRelPedidoCondicional);
            this.bdsPedidoCondicional.SupportsSorting_User = true;
            // 
            // bdsPedidoCondicionalItem
            // 
            this.bdsPedidoCondicionalItem.DataSource = typeof(JalneRo.Relatorios.Comercial.PedidoCondicional.IRelPedidoCondicionalItem);
            this.bdsPedidoCondicionalItem.SupportsSorting_User = true;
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
            this.uscPeriodo.Location = new System.Drawing.Point(8, 19);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.Size = new System.Drawing.Size(277, 46);
            this.uscPeriodo.TabIndex = 0;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(301, 19);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(42, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Cliente:";
            // 
            // uscCliente
            // 
            this.uscCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uscCliente.AutoState_User = true;
            this.uscCliente.BackColor = System.Drawing.Color.Transparent;
            this.uscCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCliente.EnabledAnteriorBusca = false;
            this.uscCliente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uscCliente.FrmModeloBusca = this.frmClienteBusca;
            this.uscCliente.Location = new System.Drawing.Point(349, 12);
            this.uscCliente.MostrarBotao = true;
            this.uscCliente.Name = "uscCliente";
            this.uscCliente.ReadOnly_User = false;
            this.uscCliente.Size = new System.Drawing.Size(422, 22);
            this.uscCliente.TabIndex = 2;
            this.uscCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.UpperCaseLetter;
            this.uscCliente.Visualizar_User += new System.EventHandler(this.uscCliente_Visualizar_User);
            this.uscCliente.Limpar_User += new System.EventHandler(this.uscCliente_Limpar_User);
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsClienteFull);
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
            this.frmClienteBusca.Location = new System.Drawing.Point(285, 108);
            this.frmClienteBusca.MinimumSize = new System.Drawing.Size(795, 511);
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.frmClienteBusca.ShowIcon = false;
            this.frmClienteBusca.ShowInTaskbar = false;
            this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmClienteBusca.Text = "Busca Cliente";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
            // 
            // bdsPedidoCondicionalBusca
            // 
            this.bdsPedidoCondicionalBusca.DataSource = typeof(JalneRo.Comercial.PedidoCondicional.ClsPedidoCondicionalFull);
            this.bdsPedidoCondicionalBusca.SupportsSorting_User = true;
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(480, 45);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(65, 13);
            this.labelDefault5.TabIndex = 5;
            this.labelDefault5.Text = "Agrupar por:";
            // 
            // cmbAgrupamento
            // 
            this.cmbAgrupamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAgrupamento.AutoState_User = true;
            this.cmbAgrupamento.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbAgrupamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupamento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupamento.EnabledAnteriorBusca = false;
            this.cmbAgrupamento.FormattingEnabled = true;
            this.cmbAgrupamento.Location = new System.Drawing.Point(551, 40);
            this.cmbAgrupamento.Name = "cmbAgrupamento";
            this.cmbAgrupamento.ReadOnly_User = false;
            this.cmbAgrupamento.Size = new System.Drawing.Size(138, 21);
            this.cmbAgrupamento.TabIndex = 6;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(291, 45);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(52, 13);
            this.labelDefault3.TabIndex = 3;
            this.labelDefault3.Text = "Situação:";
            // 
            // cmbStatus
            // 
            this.cmbStatus.AutoState_User = true;
            this.cmbStatus.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.EnabledAnteriorBusca = false;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(351, 40);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.ReadOnly_User = false;
            this.cmbStatus.Size = new System.Drawing.Size(123, 21);
            this.cmbStatus.TabIndex = 4;
            // 
            // FrmRelPedidoCondicional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 456);
            this.MinimumSize = new System.Drawing.Size(800, 495);
            this.Name = "FrmRelPedidoCondicional";
            this.Text = "Pedidos Condicionais";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPedidoCondicional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPedidoCondicionalItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPedidoCondicionalBusca)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.UserControlBusca uscCliente;
        private JalneRo.Cadastros.Cliente.FrmClienteBusca frmClienteBusca;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.ComboBoxDefault cmbAgrupamento;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.ComboBoxDefault cmbStatus;
        private FenvoVex.Componentes.BindingSourceDefault bdsModeloCabecalho;
        private FenvoVex.Componentes.BindingSourceDefault bdsCliente;
        private FenvoVex.Componentes.BindingSourceDefault bdsPedidoCondicional;
        private FenvoVex.Componentes.BindingSourceDefault bdsPedidoCondicionalItem;
        private FenvoVex.Componentes.BindingSourceDefault bdsPedidoCondicionalBusca;
    }
}

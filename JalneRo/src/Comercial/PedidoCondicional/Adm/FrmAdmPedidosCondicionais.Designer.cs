namespace JalneRo.Comercial.PedidoCondicional.Adm
{
    partial class FrmAdmPedidosCondicionais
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscBuscaCliente = new FenvoVex.Componentes.UserControlBusca();
            this.bdsAdmPedidosCondicionais = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataHoraPedidoCondicionalDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdNoClienteDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdRetornarDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdVenderDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.vendedorDisplayPedidoCondicionalDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.codigoPedidoCondicionalDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataPrazoAcertoDisplayPedidoCondicionalDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.statusDisplayPedidoCondicionalDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.QtdCondicional = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnNovoPedido = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaProdutoARetornar = new FenvoVex.Componentes.UserControlBusca();
            this.bdsProdutoARetornar = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.btnAplicarSaldoNoRetorno = new FenvoVex.Componentes.ButtonDefault();
            this.btnAplicarSaldoNaVenda = new FenvoVex.Componentes.ButtonDefault();
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAdmPedidosCondicionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoARetornar)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 453);
            this.pnlDefault.Size = new System.Drawing.Size(814, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.uscBuscaCliente);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, -1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(804, 55);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // uscBuscaCliente
            // 
            this.uscBuscaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaCliente.AutoState_User = true;
            this.uscBuscaCliente.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsAdmPedidosCondicionais, "ClienteDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaCliente.EnabledAnteriorBusca = false;
            this.uscBuscaCliente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaCliente.FrmModeloBusca = this.frmClienteBusca;
            this.uscBuscaCliente.Location = new System.Drawing.Point(59, 20);
            this.uscBuscaCliente.MostrarBotao = true;
            this.uscBuscaCliente.Name = "uscBuscaCliente";
            this.uscBuscaCliente.ReadOnly_User = false;
            this.uscBuscaCliente.Size = new System.Drawing.Size(738, 22);
            this.uscBuscaCliente.TabIndex = 1;
            this.uscBuscaCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaCliente.Visualizar_User += new System.EventHandler(this.uscBuscaCliente_Visualizar_User);
            this.uscBuscaCliente.Limpar_User += new System.EventHandler(this.uscBuscaCliente_Limpar_User);
            // 
            // bdsAdmPedidosCondicionais
            // 
            this.bdsAdmPedidosCondicionais.DataSource = typeof(JalneRo.Comercial.PedidoCondicional.Adm.ClsAdmPedidosCondicionais);
            this.bdsAdmPedidosCondicionais.SupportsSorting_User = true;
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
            this.frmClienteBusca.Location = new System.Drawing.Point(322, 174);
            this.frmClienteBusca.MinimumSize = new System.Drawing.Size(795, 511);
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.frmClienteBusca.ShowIcon = false;
            this.frmClienteBusca.ShowInTaskbar = false;
            this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmClienteBusca.Text = "Buscar Cliente";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
            this.frmClienteBusca.VisibleChanged += new System.EventHandler(this.frmClienteBusca_VisibleChanged);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(12, 23);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(42, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Cliente:";
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AllowUserToOrderColumns = true;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = false;
            this.dtgItens.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgItens.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgItens.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoProdutoDataGridViewTextBoxColumn,
            this.descricaoProdutoDataGridViewTextBoxColumn,
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn,
            this.dataHoraPedidoCondicionalDataGridViewTextBoxColumn,
            this.qtdNoClienteDataGridViewTextBoxColumn,
            this.qtdRetornarDataGridViewTextBoxColumn,
            this.qtdVenderDataGridViewTextBoxColumn,
            this.vendedorDisplayPedidoCondicionalDataGridViewTextBoxColumn,
            this.codigoPedidoCondicionalDataGridViewTextBoxColumn,
            this.dataPrazoAcertoDisplayPedidoCondicionalDataGridViewTextBoxColumn,
            this.statusDisplayPedidoCondicionalDataGridViewTextBoxColumn,
            this.QtdCondicional});
            this.dtgItens.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItens.DataSource = this.bdsItens;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.HabilitarConfiguracoesColunas = true;
            this.dtgItens.Location = new System.Drawing.Point(5, 90);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(804, 360);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 5;
            this.dtgItens.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellValueChanged);
            this.dtgItens.Sorted += new System.EventHandler(this.dtgItens_Sorted);
            // 
            // codigoProdutoDataGridViewTextBoxColumn
            // 
            this.codigoProdutoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.codigoProdutoDataGridViewTextBoxColumn.DataPropertyName = "CodigoProduto";
            this.codigoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoProdutoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoProdutoDataGridViewTextBoxColumn.Name = "codigoProdutoDataGridViewTextBoxColumn";
            this.codigoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoProdutoDataGridViewTextBoxColumn.Width = 65;
            // 
            // descricaoProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoProduto";
            this.descricaoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoProdutoDataGridViewTextBoxColumn.Name = "descricaoProdutoDataGridViewTextBoxColumn";
            this.descricaoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.Width = 200;
            // 
            // descricaoUnidadeProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoUnidadeProduto";
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.HeaderText = "UN";
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.Name = "descricaoUnidadeProdutoDataGridViewTextBoxColumn";
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.Width = 48;
            // 
            // dataHoraPedidoCondicionalDataGridViewTextBoxColumn
            // 
            this.dataHoraPedidoCondicionalDataGridViewTextBoxColumn.DataPropertyName = "DataHoraPedidoCondicional";
            this.dataHoraPedidoCondicionalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataHoraPedidoCondicionalDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataHoraPedidoCondicionalDataGridViewTextBoxColumn.Name = "dataHoraPedidoCondicionalDataGridViewTextBoxColumn";
            this.dataHoraPedidoCondicionalDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataHoraPedidoCondicionalDataGridViewTextBoxColumn.ToolTipText = "Data do pedido condicional";
            // 
            // qtdNoClienteDataGridViewTextBoxColumn
            // 
            this.qtdNoClienteDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.qtdNoClienteDataGridViewTextBoxColumn.DataPropertyName = "QtdNoCliente";
            this.qtdNoClienteDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdNoClienteDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            this.qtdNoClienteDataGridViewTextBoxColumn.HeaderText = "No cliente";
            this.qtdNoClienteDataGridViewTextBoxColumn.Name = "qtdNoClienteDataGridViewTextBoxColumn";
            this.qtdNoClienteDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdNoClienteDataGridViewTextBoxColumn.ToolTipText = "Quantidade no cliente";
            this.qtdNoClienteDataGridViewTextBoxColumn.Width = 80;
            // 
            // qtdRetornarDataGridViewTextBoxColumn
            // 
            this.qtdRetornarDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.qtdRetornarDataGridViewTextBoxColumn.DataPropertyName = "QtdRetornar";
            this.qtdRetornarDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdRetornarDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            this.qtdRetornarDataGridViewTextBoxColumn.HeaderText = "Retorno";
            this.qtdRetornarDataGridViewTextBoxColumn.Name = "qtdRetornarDataGridViewTextBoxColumn";
            this.qtdRetornarDataGridViewTextBoxColumn.ToolTipText = "Quantidade a retornar";
            this.qtdRetornarDataGridViewTextBoxColumn.Width = 70;
            // 
            // qtdVenderDataGridViewTextBoxColumn
            // 
            this.qtdVenderDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.qtdVenderDataGridViewTextBoxColumn.DataPropertyName = "QtdVender";
            this.qtdVenderDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdVenderDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            this.qtdVenderDataGridViewTextBoxColumn.HeaderText = "Venda";
            this.qtdVenderDataGridViewTextBoxColumn.Name = "qtdVenderDataGridViewTextBoxColumn";
            this.qtdVenderDataGridViewTextBoxColumn.ToolTipText = "Quantidade a vender";
            this.qtdVenderDataGridViewTextBoxColumn.Width = 63;
            // 
            // vendedorDisplayPedidoCondicionalDataGridViewTextBoxColumn
            // 
            this.vendedorDisplayPedidoCondicionalDataGridViewTextBoxColumn.DataPropertyName = "VendedorDisplayPedidoCondicional";
            this.vendedorDisplayPedidoCondicionalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.vendedorDisplayPedidoCondicionalDataGridViewTextBoxColumn.HeaderText = "Vendedor";
            this.vendedorDisplayPedidoCondicionalDataGridViewTextBoxColumn.Name = "vendedorDisplayPedidoCondicionalDataGridViewTextBoxColumn";
            this.vendedorDisplayPedidoCondicionalDataGridViewTextBoxColumn.ReadOnly = true;
            this.vendedorDisplayPedidoCondicionalDataGridViewTextBoxColumn.Width = 90;
            // 
            // codigoPedidoCondicionalDataGridViewTextBoxColumn
            // 
            this.codigoPedidoCondicionalDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.codigoPedidoCondicionalDataGridViewTextBoxColumn.DataPropertyName = "CodigoPedidoCondicional";
            this.codigoPedidoCondicionalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoPedidoCondicionalDataGridViewTextBoxColumn.HeaderText = "Pedido";
            this.codigoPedidoCondicionalDataGridViewTextBoxColumn.Name = "codigoPedidoCondicionalDataGridViewTextBoxColumn";
            this.codigoPedidoCondicionalDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoPedidoCondicionalDataGridViewTextBoxColumn.ToolTipText = "Código do pedido condicional";
            this.codigoPedidoCondicionalDataGridViewTextBoxColumn.Visible = false;
            this.codigoPedidoCondicionalDataGridViewTextBoxColumn.Width = 65;
            // 
            // dataPrazoAcertoDisplayPedidoCondicionalDataGridViewTextBoxColumn
            // 
            this.dataPrazoAcertoDisplayPedidoCondicionalDataGridViewTextBoxColumn.DataPropertyName = "DataPrazoAcertoDisplayPedidoCondicional";
            this.dataPrazoAcertoDisplayPedidoCondicionalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataPrazoAcertoDisplayPedidoCondicionalDataGridViewTextBoxColumn.HeaderText = "Prazo";
            this.dataPrazoAcertoDisplayPedidoCondicionalDataGridViewTextBoxColumn.Name = "dataPrazoAcertoDisplayPedidoCondicionalDataGridViewTextBoxColumn";
            this.dataPrazoAcertoDisplayPedidoCondicionalDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataPrazoAcertoDisplayPedidoCondicionalDataGridViewTextBoxColumn.ToolTipText = "Prazo para acerto do pedido condicional";
            this.dataPrazoAcertoDisplayPedidoCondicionalDataGridViewTextBoxColumn.Width = 68;
            // 
            // statusDisplayPedidoCondicionalDataGridViewTextBoxColumn
            // 
            this.statusDisplayPedidoCondicionalDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.statusDisplayPedidoCondicionalDataGridViewTextBoxColumn.DataPropertyName = "StatusDisplayPedidoCondicional";
            this.statusDisplayPedidoCondicionalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.statusDisplayPedidoCondicionalDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDisplayPedidoCondicionalDataGridViewTextBoxColumn.Name = "statusDisplayPedidoCondicionalDataGridViewTextBoxColumn";
            this.statusDisplayPedidoCondicionalDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDisplayPedidoCondicionalDataGridViewTextBoxColumn.ToolTipText = "Status do pedido condicional";
            this.statusDisplayPedidoCondicionalDataGridViewTextBoxColumn.Visible = false;
            this.statusDisplayPedidoCondicionalDataGridViewTextBoxColumn.Width = 62;
            // 
            // QtdCondicional
            // 
            this.QtdCondicional.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.QtdCondicional.DataPropertyName = "QtdCondicional";
            this.QtdCondicional.ExportarParaExcel = true;
            this.QtdCondicional.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            this.QtdCondicional.HeaderText = "Qtd. pedido";
            this.QtdCondicional.Name = "QtdCondicional";
            this.QtdCondicional.ReadOnly = true;
            this.QtdCondicional.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.QtdCondicional.ToolTipText = "Quantidade do pedido condicional";
            this.QtdCondicional.Visible = false;
            this.QtdCondicional.Width = 87;
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "ItensPendentes";
            this.bdsItens.DataSource = this.bdsAdmPedidosCondicionais;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // btnNovoPedido
            // 
            this.btnNovoPedido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNovoPedido.AutoState_User = true;
            this.btnNovoPedido.EnabledAnteriorBusca = false;
            this.btnNovoPedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovoPedido.Location = new System.Drawing.Point(5, 455);
            this.btnNovoPedido.Name = "btnNovoPedido";
            this.btnNovoPedido.Size = new System.Drawing.Size(115, 25);
            this.btnNovoPedido.TabIndex = 6;
            this.btnNovoPedido.Text = "Ctrl+N - Novo pedido ...";
            this.btnNovoPedido.UseVisualStyleBackColor = true;
            this.btnNovoPedido.Click += new System.EventHandler(this.btnNovoPedido_Click);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(5, 69);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(98, 13);
            this.labelDefault3.TabIndex = 1;
            this.labelDefault3.Text = "Produto a retornar: ";
            // 
            // uscBuscaProdutoARetornar
            // 
            this.uscBuscaProdutoARetornar.AutoState_User = true;
            this.uscBuscaProdutoARetornar.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaProdutoARetornar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoARetornar, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaProdutoARetornar.EnabledAnteriorBusca = false;
            this.uscBuscaProdutoARetornar.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaProdutoARetornar.FrmModeloBusca = this.frmProdutoBusca;
            this.uscBuscaProdutoARetornar.Location = new System.Drawing.Point(106, 65);
            this.uscBuscaProdutoARetornar.MostrarBotao = true;
            this.uscBuscaProdutoARetornar.Name = "uscBuscaProdutoARetornar";
            this.uscBuscaProdutoARetornar.ReadOnly_User = false;
            this.uscBuscaProdutoARetornar.Size = new System.Drawing.Size(264, 22);
            this.uscBuscaProdutoARetornar.TabIndex = 2;
            this.uscBuscaProdutoARetornar.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaProdutoARetornar.Visualizar_User += new System.EventHandler(this.uscBuscaProdutoARetornar_Visualizar_User);
            this.uscBuscaProdutoARetornar.Limpar_User += new System.EventHandler(this.uscBuscaProdutoARetornar_Limpar_User);
            // 
            // bdsProdutoARetornar
            // 
            this.bdsProdutoARetornar.DataSource = typeof(JalneRo.Cadastros.Produto.ClsProduto);
            this.bdsProdutoARetornar.SupportsSorting_User = true;
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(831, 468);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(310, 176);
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(819, 507);
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produto";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new System.EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            this.frmProdutoBusca.VisibleChanged += new System.EventHandler(this.frmProdutoBusca_VisibleChanged);
            // 
            // btnAplicarSaldoNoRetorno
            // 
            this.btnAplicarSaldoNoRetorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAplicarSaldoNoRetorno.AutoState_User = true;
            this.btnAplicarSaldoNoRetorno.EnabledAnteriorBusca = false;
            this.btnAplicarSaldoNoRetorno.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicarSaldoNoRetorno.Location = new System.Drawing.Point(646, 64);
            this.btnAplicarSaldoNoRetorno.Name = "btnAplicarSaldoNoRetorno";
            this.btnAplicarSaldoNoRetorno.Size = new System.Drawing.Size(81, 25);
            this.btnAplicarSaldoNoRetorno.TabIndex = 3;
            this.btnAplicarSaldoNoRetorno.Text = "Saldo no retorno";
            this.btnAplicarSaldoNoRetorno.UseVisualStyleBackColor = true;
            this.btnAplicarSaldoNoRetorno.Click += new System.EventHandler(this.btnAplicarSaldoNoRetorno_Click);
            // 
            // btnAplicarSaldoNaVenda
            // 
            this.btnAplicarSaldoNaVenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAplicarSaldoNaVenda.AutoState_User = true;
            this.btnAplicarSaldoNaVenda.EnabledAnteriorBusca = false;
            this.btnAplicarSaldoNaVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicarSaldoNaVenda.Location = new System.Drawing.Point(728, 64);
            this.btnAplicarSaldoNaVenda.Name = "btnAplicarSaldoNaVenda";
            this.btnAplicarSaldoNaVenda.Size = new System.Drawing.Size(81, 25);
            this.btnAplicarSaldoNaVenda.TabIndex = 4;
            this.btnAplicarSaldoNaVenda.Text = "Saldo na venda";
            this.btnAplicarSaldoNaVenda.UseVisualStyleBackColor = true;
            this.btnAplicarSaldoNaVenda.Click += new System.EventHandler(this.btnAplicarSaldoNaVenda_Click);
            // 
            // lblMensagem
            // 
            this.lblMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMensagem.AutoState_User = true;
            this.lblMensagem.BackColor = System.Drawing.Color.AliceBlue;
            this.lblMensagem.EnabledAnteriorBusca = false;
            this.lblMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensagem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.lblMensagem.Location = new System.Drawing.Point(12, 239);
            this.lblMensagem.MinimumSize = new System.Drawing.Size(790, 28);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(790, 51);
            this.lblMensagem.TabIndex = 18;
            this.lblMensagem.Text = "Nenhum cliente selecionado";
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmAdmPedidosCondicionais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 483);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.btnNovoPedido);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.uscBuscaProdutoARetornar);
            this.Controls.Add(this.labelDefault3);
            this.Controls.Add(this.btnAplicarSaldoNaVenda);
            this.Controls.Add(this.btnAplicarSaldoNoRetorno);
            this.Controls.Add(this.dtgItens);
            this.MinimumSize = new System.Drawing.Size(830, 522);
            this.Name = "FrmAdmPedidosCondicionais";
            this.Text = "Condicionais do Cliente";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgItens, 0);
            this.Controls.SetChildIndex(this.btnAplicarSaldoNoRetorno, 0);
            this.Controls.SetChildIndex(this.btnAplicarSaldoNaVenda, 0);
            this.Controls.SetChildIndex(this.labelDefault3, 0);
            this.Controls.SetChildIndex(this.uscBuscaProdutoARetornar, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.btnNovoPedido, 0);
            this.Controls.SetChildIndex(this.lblMensagem, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAdmPedidosCondicionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoARetornar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.UserControlBusca uscBuscaCliente;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.ButtonDefault btnNovoPedido;
        private FenvoVex.Componentes.BindingSourceDefault bdsAdmPedidosCondicionais;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private JalneRo.Cadastros.Cliente.FrmClienteBusca frmClienteBusca;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.UserControlBusca uscBuscaProdutoARetornar;
        private FenvoVex.Componentes.ButtonDefault btnAplicarSaldoNoRetorno;
        private FenvoVex.Componentes.ButtonDefault btnAplicarSaldoNaVenda;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoARetornar;
        private JalneRo.Cadastros.Produto.FrmProdutoBusca frmProdutoBusca;
        private FenvoVex.Componentes.LabelDefault lblMensagem;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoUnidadeProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataHoraPedidoCondicionalDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdNoClienteDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdRetornarDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdVenderDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault vendedorDisplayPedidoCondicionalDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoPedidoCondicionalDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataPrazoAcertoDisplayPedidoCondicionalDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault statusDisplayPedidoCondicionalDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault QtdCondicional;
    }
}

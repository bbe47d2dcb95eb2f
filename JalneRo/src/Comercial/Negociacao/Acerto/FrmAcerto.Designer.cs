namespace JalneRo.Comercial.Negociacao.Acerto
{
    partial class FrmAcerto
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtTotalDevolucao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtTotalRecebimentos = new FenvoVex.Componentes.TextBoxDefault();
            this.txtTotalVendido = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.txtTotalValePresente = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.txtTotalPagamentos = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDescontoReais = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.dtgAcertoDevolucao = new FenvoVex.Componentes.DataGridViewChange();
            this.dataGridViewCheckBoxColumn1 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.valorLiquidoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.vencimentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.emissaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDestinoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.documentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Valor = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorJuros = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorMulta = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorDesconto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DiasAtraso = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsOpcoes = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmiAbrirVenda = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsRecebimentosPagamentos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblTotal = new FenvoVex.Componentes.LabelDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodBarrasQuitarCarne = new FenvoVex.Componentes.TextBoxDefault();
            this.btnInserir = new FenvoVex.Componentes.ButtonDefault();
            this.txtValorAvulso = new FenvoVex.Componentes.TextBoxDefault();
            this.dtpDataRecebimentoAvulso = new FenvoVex.Componentes.DateTimePickerDefault();
            this.gbxRecebimentoAvulso = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnRecebimentoAvulso = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.userControlInAltDel1 = new FenvoVex.Componentes.UserControlInAltDel();
            this.gbxRecebimentos = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtDescontoPercentual = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.btnRetiraJuros = new FenvoVex.Componentes.ButtonDefault();
            this.btnRetiraMulta = new FenvoVex.Componentes.ButtonDefault();
            this.pncProgresso = new FenvoVex.Componentes.PanelDefault();
            this.pcbProgresso = new FenvoVex.Componentes.PictureBoxDefault();
            this.lblProgresso = new FenvoVex.Componentes.LabelDefault();
            this.btnUsarValePresente = new FenvoVex.Componentes.ButtonDefault();
            this.btnRelPagRec = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAcertoDevolucao)).BeginInit();
            this.cmsOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRecebimentosPagamentos)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.gbxRecebimentoAvulso.SuspendLayout();
            this.gbxRecebimentos.SuspendLayout();
            this.pncProgresso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbProgresso)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 422);
            this.pnlDefault.Size = new System.Drawing.Size(804, 30);
            this.pnlDefault.TabIndex = 50;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault2.Controls.Add(this.labelDefault3);
            this.groupBoxDefault2.Controls.Add(this.txtTotalDevolucao);
            this.groupBoxDefault2.Controls.Add(this.txtTotalRecebimentos);
            this.groupBoxDefault2.Controls.Add(this.txtTotalVendido);
            this.groupBoxDefault2.Controls.Add(this.labelDefault4);
            this.groupBoxDefault2.Controls.Add(this.labelDefault6);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.Controls.Add(this.txtTotalValePresente);
            this.groupBoxDefault2.Controls.Add(this.labelDefault10);
            this.groupBoxDefault2.Controls.Add(this.txtTotalPagamentos);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(610, 196);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(189, 154);
            this.groupBoxDefault2.TabIndex = 7;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Totais R$:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(10, 73);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(75, 13);
            this.labelDefault3.TabIndex = 9;
            this.labelDefault3.Text = "Vale presente:";
            // 
            // txtTotalDevolucao
            // 
            this.txtTotalDevolucao.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTotalDevolucao.AutoState_User = true;
            this.txtTotalDevolucao.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalDevolucao.EnabledAnteriorBusca = false;
            this.txtTotalDevolucao.ForeColor = System.Drawing.Color.Black;
            this.txtTotalDevolucao.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.texto;
            this.txtTotalDevolucao.Location = new System.Drawing.Point(88, 122);
            this.txtTotalDevolucao.Name = "txtTotalDevolucao";
            this.txtTotalDevolucao.ReadOnly = true;
            this.txtTotalDevolucao.Size = new System.Drawing.Size(90, 20);
            this.txtTotalDevolucao.TabIndex = 4;
            this.txtTotalDevolucao.TabStop = false;
            this.txtTotalDevolucao.Text = "0";
            this.txtTotalDevolucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalDevolucao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.toolTipDefault1.SetToolTip(this.txtTotalDevolucao, "Devolução (Ctrl+D)");
            this.txtTotalDevolucao.ValorPadrao_User = "0";
            // 
            // txtTotalRecebimentos
            // 
            this.txtTotalRecebimentos.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTotalRecebimentos.AutoState_User = true;
            this.txtTotalRecebimentos.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalRecebimentos.EnabledAnteriorBusca = false;
            this.txtTotalRecebimentos.ForeColor = System.Drawing.Color.Black;
            this.txtTotalRecebimentos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.texto;
            this.txtTotalRecebimentos.Location = new System.Drawing.Point(88, 44);
            this.txtTotalRecebimentos.Name = "txtTotalRecebimentos";
            this.txtTotalRecebimentos.ReadOnly = true;
            this.txtTotalRecebimentos.Size = new System.Drawing.Size(90, 20);
            this.txtTotalRecebimentos.TabIndex = 1;
            this.txtTotalRecebimentos.TabStop = false;
            this.txtTotalRecebimentos.Text = "0";
            this.txtTotalRecebimentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalRecebimentos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtTotalRecebimentos.ValorPadrao_User = "0";
            // 
            // txtTotalVendido
            // 
            this.txtTotalVendido.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTotalVendido.AutoState_User = true;
            this.txtTotalVendido.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalVendido.EnabledAnteriorBusca = false;
            this.txtTotalVendido.ForeColor = System.Drawing.Color.Black;
            this.txtTotalVendido.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.texto;
            this.txtTotalVendido.Location = new System.Drawing.Point(88, 18);
            this.txtTotalVendido.Name = "txtTotalVendido";
            this.txtTotalVendido.ReadOnly = true;
            this.txtTotalVendido.Size = new System.Drawing.Size(90, 20);
            this.txtTotalVendido.TabIndex = 0;
            this.txtTotalVendido.TabStop = false;
            this.txtTotalVendido.Text = "0";
            this.txtTotalVendido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalVendido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtTotalVendido.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(23, 126);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(62, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "Devolução:";
            this.toolTipDefault1.SetToolTip(this.labelDefault4, "Devolução (Ctrl+D)");
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(7, 47);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(78, 13);
            this.labelDefault6.TabIndex = 4;
            this.labelDefault6.Text = "Recebimentos:";
            this.toolTipDefault1.SetToolTip(this.labelDefault6, "Recebimentos");
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(44, 21);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(41, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Venda:";
            // 
            // txtTotalValePresente
            // 
            this.txtTotalValePresente.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTotalValePresente.AutoState_User = true;
            this.txtTotalValePresente.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalValePresente.EnabledAnteriorBusca = false;
            this.txtTotalValePresente.ForeColor = System.Drawing.Color.Black;
            this.txtTotalValePresente.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.texto;
            this.txtTotalValePresente.Location = new System.Drawing.Point(88, 70);
            this.txtTotalValePresente.Name = "txtTotalValePresente";
            this.txtTotalValePresente.ReadOnly = true;
            this.txtTotalValePresente.Size = new System.Drawing.Size(90, 20);
            this.txtTotalValePresente.TabIndex = 2;
            this.txtTotalValePresente.TabStop = false;
            this.txtTotalValePresente.Text = "0";
            this.txtTotalValePresente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalValePresente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtTotalValePresente.ValorPadrao_User = "0";
            // 
            // labelDefault10
            // 
            this.labelDefault10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(16, 100);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(69, 13);
            this.labelDefault10.TabIndex = 4;
            this.labelDefault10.Text = "Pagamentos:";
            this.toolTipDefault1.SetToolTip(this.labelDefault10, "Pagamentos");
            // 
            // txtTotalPagamentos
            // 
            this.txtTotalPagamentos.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTotalPagamentos.AutoState_User = true;
            this.txtTotalPagamentos.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalPagamentos.EnabledAnteriorBusca = false;
            this.txtTotalPagamentos.ForeColor = System.Drawing.Color.Black;
            this.txtTotalPagamentos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.texto;
            this.txtTotalPagamentos.Location = new System.Drawing.Point(88, 96);
            this.txtTotalPagamentos.Name = "txtTotalPagamentos";
            this.txtTotalPagamentos.ReadOnly = true;
            this.txtTotalPagamentos.Size = new System.Drawing.Size(90, 20);
            this.txtTotalPagamentos.TabIndex = 3;
            this.txtTotalPagamentos.TabStop = false;
            this.txtTotalPagamentos.Text = "0";
            this.txtTotalPagamentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalPagamentos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtTotalPagamentos.ValorPadrao_User = "0";
            // 
            // txtDescontoReais
            // 
            this.txtDescontoReais.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDescontoReais.AutoState_User = true;
            this.txtDescontoReais.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescontoReais.EnabledAnteriorBusca = false;
            this.txtDescontoReais.ForeColor = System.Drawing.Color.Black;
            this.txtDescontoReais.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.texto;
            this.txtDescontoReais.Location = new System.Drawing.Point(90, 44);
            this.txtDescontoReais.Name = "txtDescontoReais";
            this.txtDescontoReais.Size = new System.Drawing.Size(90, 20);
            this.txtDescontoReais.TabIndex = 1;
            this.txtDescontoReais.Text = "0";
            this.txtDescontoReais.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescontoReais.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtDescontoReais.ValorPadrao_User = "0";
            this.txtDescontoReais.TextChanged += new System.EventHandler(this.txtDescontoReais_TextChanged);
            // 
            // labelDefault9
            // 
            this.labelDefault9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(14, 48);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(73, 13);
            this.labelDefault9.TabIndex = 4;
            this.labelDefault9.Text = "Desconto R$:";
            // 
            // dtgAcertoDevolucao
            // 
            this.dtgAcertoDevolucao.AllowUserToAddRows = false;
            this.dtgAcertoDevolucao.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgAcertoDevolucao.AllowUserToDeleteRows = false;
            this.dtgAcertoDevolucao.AllowUserToOrderColumns = true;
            this.dtgAcertoDevolucao.AllowUserToResizeRows = false;
            this.dtgAcertoDevolucao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgAcertoDevolucao.AutoGenerateColumns = false;
            this.dtgAcertoDevolucao.AutoState_User = false;
            this.dtgAcertoDevolucao.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgAcertoDevolucao.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgAcertoDevolucao.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgAcertoDevolucao.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgAcertoDevolucao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgAcertoDevolucao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgAcertoDevolucao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.valorLiquidoDataGridViewTextBoxColumn,
            this.vencimentoDataGridViewTextBoxColumn,
            this.emissaoDataGridViewTextBoxColumn,
            this.descricaoDestinoDataGridViewTextBoxColumn,
            this.documentoDataGridViewTextBoxColumn,
            this.Valor,
            this.ValorJuros,
            this.ValorMulta,
            this.ValorDesconto,
            this.DiasAtraso});
            this.dtgAcertoDevolucao.ContextMenuStrip = this.cmsOpcoes;
            this.dtgAcertoDevolucao.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgAcertoDevolucao.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgAcertoDevolucao.DataSource = this.bdsRecebimentosPagamentos;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgAcertoDevolucao.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgAcertoDevolucao.EnabledAnteriorBusca = false;
            this.dtgAcertoDevolucao.HabilitarConfiguracoesColunas = true;
            this.dtgAcertoDevolucao.Location = new System.Drawing.Point(12, 9);
            this.dtgAcertoDevolucao.Name = "dtgAcertoDevolucao";
            this.dtgAcertoDevolucao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgAcertoDevolucao.RowHeadersWidth = 25;
            this.dtgAcertoDevolucao.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgAcertoDevolucao.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgAcertoDevolucao.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgAcertoDevolucao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgAcertoDevolucao.Size = new System.Drawing.Size(592, 342);
            this.dtgAcertoDevolucao.StandardTab = true;
            this.dtgAcertoDevolucao.TabIndex = 0;
            this.dtgAcertoDevolucao.TrataEventosCheckBoxCell_User = true;
            this.dtgAcertoDevolucao.AddNewItem_User += new System.EventHandler(this.dtgAcertoDevolucao_AddNewItem_User);
            this.dtgAcertoDevolucao.UpdateItem_User += new System.EventHandler(this.dtgAcertoDevolucao_UpdateItem_User);
            this.dtgAcertoDevolucao.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgAcertoDevolucao_DataBindingComplete);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Adicionar";
            this.dataGridViewCheckBoxColumn1.ExportarParaExcel = true;
            this.dataGridViewCheckBoxColumn1.HeaderText = "A.";
            this.dataGridViewCheckBoxColumn1.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.ToolTipText = "Adicionar recebimento/pagamento";
            this.dataGridViewCheckBoxColumn1.UsuarioPodeAlterarVisible = false;
            this.dataGridViewCheckBoxColumn1.Width = 30;
            // 
            // valorLiquidoDataGridViewTextBoxColumn
            // 
            this.valorLiquidoDataGridViewTextBoxColumn.DataPropertyName = "ValorLiquido";
            this.valorLiquidoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorLiquidoDataGridViewTextBoxColumn.HeaderText = "Valor R$";
            this.valorLiquidoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.valorLiquidoDataGridViewTextBoxColumn.Name = "valorLiquidoDataGridViewTextBoxColumn";
            this.valorLiquidoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorLiquidoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.valorLiquidoDataGridViewTextBoxColumn.Width = 80;
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            this.vencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.vencimentoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vencimentoDataGridViewTextBoxColumn.Width = 88;
            // 
            // emissaoDataGridViewTextBoxColumn
            // 
            this.emissaoDataGridViewTextBoxColumn.DataPropertyName = "Emissao";
            this.emissaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.emissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.emissaoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.emissaoDataGridViewTextBoxColumn.Name = "emissaoDataGridViewTextBoxColumn";
            this.emissaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.emissaoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.emissaoDataGridViewTextBoxColumn.Width = 125;
            // 
            // descricaoDestinoDataGridViewTextBoxColumn
            // 
            this.descricaoDestinoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoDestino";
            this.descricaoDestinoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDestinoDataGridViewTextBoxColumn.HeaderText = "Destino";
            this.descricaoDestinoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.descricaoDestinoDataGridViewTextBoxColumn.Name = "descricaoDestinoDataGridViewTextBoxColumn";
            this.descricaoDestinoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDestinoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.descricaoDestinoDataGridViewTextBoxColumn.Width = 162;
            // 
            // documentoDataGridViewTextBoxColumn
            // 
            this.documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            this.documentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.documentoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            this.documentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.documentoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.documentoDataGridViewTextBoxColumn.Width = 87;
            // 
            // Valor
            // 
            this.Valor.DataPropertyName = "Valor";
            this.Valor.ExportarParaExcel = true;
            this.Valor.HeaderText = "Valor orig. R$";
            this.Valor.MinimumWidth = 6;
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            this.Valor.Visible = false;
            this.Valor.Width = 98;
            // 
            // ValorJuros
            // 
            this.ValorJuros.DataPropertyName = "ValorJuros";
            this.ValorJuros.ExportarParaExcel = true;
            this.ValorJuros.HeaderText = "Juros R$";
            this.ValorJuros.MinimumWidth = 6;
            this.ValorJuros.Name = "ValorJuros";
            this.ValorJuros.ReadOnly = true;
            this.ValorJuros.Visible = false;
            this.ValorJuros.Width = 125;
            // 
            // ValorMulta
            // 
            this.ValorMulta.DataPropertyName = "ValorMulta";
            this.ValorMulta.ExportarParaExcel = true;
            this.ValorMulta.HeaderText = "Multa R$";
            this.ValorMulta.MinimumWidth = 6;
            this.ValorMulta.Name = "ValorMulta";
            this.ValorMulta.ReadOnly = true;
            this.ValorMulta.Visible = false;
            this.ValorMulta.Width = 125;
            // 
            // ValorDesconto
            // 
            this.ValorDesconto.DataPropertyName = "ValorDesconto";
            this.ValorDesconto.ExportarParaExcel = true;
            this.ValorDesconto.HeaderText = "Desconto R$";
            this.ValorDesconto.MinimumWidth = 6;
            this.ValorDesconto.Name = "ValorDesconto";
            this.ValorDesconto.ReadOnly = true;
            this.ValorDesconto.Visible = false;
            this.ValorDesconto.Width = 125;
            // 
            // DiasAtraso
            // 
            this.DiasAtraso.DataPropertyName = "DiasAtraso";
            this.DiasAtraso.ExportarParaExcel = true;
            this.DiasAtraso.HeaderText = "Dias atraso";
            this.DiasAtraso.MinimumWidth = 6;
            this.DiasAtraso.Name = "DiasAtraso";
            this.DiasAtraso.ReadOnly = true;
            this.DiasAtraso.Visible = false;
            this.DiasAtraso.Width = 90;
            // 
            // cmsOpcoes
            // 
            this.cmsOpcoes.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAbrirVenda});
            this.cmsOpcoes.Name = "cmsOpcoes";
            this.cmsOpcoes.Size = new System.Drawing.Size(188, 62);
            // 
            // tsmiAbrirVenda
            // 
            this.tsmiAbrirVenda.Image = global::JalneRo.Properties.Resources.eye2_16;
            this.tsmiAbrirVenda.Name = "tsmiAbrirVenda";
            this.tsmiAbrirVenda.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsmiAbrirVenda.Size = new System.Drawing.Size(187, 26);
            this.tsmiAbrirVenda.Text = "&Abrir negociação";
            this.tsmiAbrirVenda.Click += new System.EventHandler(this.tsmiAbrirVenda_Click);
            // 
            // bdsRecebimentosPagamentos
            // 
            this.bdsRecebimentosPagamentos.DataSource = typeof(JalneRo.Comercial.Negociacao.Acerto.ClsAcertoCtaPagarReceber);
            this.bdsRecebimentosPagamentos.SupportsSorting_User = true;
            this.bdsRecebimentosPagamentos.Sorted_User += new System.EventHandler(this.bdsAcertosItensDevolvidos_Sorted_User);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.lblTotal);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(610, 358);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(189, 56);
            this.groupBoxDefault1.TabIndex = 8;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Total:";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.AutoState_User = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.EnabledAnteriorBusca = false;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Location = new System.Drawing.Point(6, 12);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(177, 37);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "R$ 0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipDefault1.SetToolTip(this.lblTotal, "Valor total a receber");
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(9, 396);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(143, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Código de barras da parcela:";
            this.toolTipDefault1.SetToolTip(this.labelDefault1, "Informe o código de barras referente a parcela");
            // 
            // txtCodBarrasQuitarCarne
            // 
            this.txtCodBarrasQuitarCarne.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodBarrasQuitarCarne.AutoState_User = true;
            this.txtCodBarrasQuitarCarne.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodBarrasQuitarCarne.EnabledAnteriorBusca = false;
            this.txtCodBarrasQuitarCarne.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.numero;
            this.txtCodBarrasQuitarCarne.Location = new System.Drawing.Point(158, 392);
            this.txtCodBarrasQuitarCarne.MaxLength = 18;
            this.txtCodBarrasQuitarCarne.Name = "txtCodBarrasQuitarCarne";
            this.txtCodBarrasQuitarCarne.Size = new System.Drawing.Size(271, 20);
            this.txtCodBarrasQuitarCarne.TabIndex = 2;
            this.txtCodBarrasQuitarCarne.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodBarrasQuitarCarne.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.toolTipDefault1.SetToolTip(this.txtCodBarrasQuitarCarne, "Informe o código de barras referente a parcela. O código pode ser localizado no " +
        "Carnê (A4 e A5) ou vale crédito");
            this.txtCodBarrasQuitarCarne.ValorPadrao_User = "0";
            this.txtCodBarrasQuitarCarne.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodBarrasQuitarCarne_KeyDown);
            // 
            // btnInserir
            // 
            this.btnInserir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInserir.AutoState_User = true;
            this.btnInserir.EnabledAnteriorBusca = false;
            this.btnInserir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInserir.Location = new System.Drawing.Point(435, 391);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new System.Drawing.Size(59, 23);
            this.btnInserir.TabIndex = 3;
            this.btnInserir.Text = "Inserir";
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
            // 
            // txtValorAvulso
            // 
            this.txtValorAvulso.AutoState_User = true;
            this.txtValorAvulso.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorAvulso.EnabledAnteriorBusca = false;
            this.txtValorAvulso.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.texto;
            this.txtValorAvulso.Location = new System.Drawing.Point(90, 18);
            this.txtValorAvulso.Name = "txtValorAvulso";
            this.txtValorAvulso.Size = new System.Drawing.Size(90, 20);
            this.txtValorAvulso.TabIndex = 0;
            this.txtValorAvulso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorAvulso.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorAvulso.ValorPadrao_User = "0";
            // 
            // dtpDataRecebimentoAvulso
            // 
            this.dtpDataRecebimentoAvulso.AutoState_User = true;
            this.dtpDataRecebimentoAvulso.CustomFormat = "dd/MM/yyyy";
            this.dtpDataRecebimentoAvulso.EnabledAnteriorBusca = false;
            this.dtpDataRecebimentoAvulso.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataRecebimentoAvulso.Location = new System.Drawing.Point(90, 46);
            this.dtpDataRecebimentoAvulso.Name = "dtpDataRecebimentoAvulso";
            this.dtpDataRecebimentoAvulso.Size = new System.Drawing.Size(90, 20);
            this.dtpDataRecebimentoAvulso.TabIndex = 1;
            this.dtpDataRecebimentoAvulso.Value = new System.DateTime(2014, 10, 25, 17, 20, 40, 854);
            this.dtpDataRecebimentoAvulso.ValueChanged += new System.EventHandler(this.dtpDataRecebimentoAvulso_ValueChanged);
            // 
            // gbxRecebimentoAvulso
            // 
            this.gbxRecebimentoAvulso.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.gbxRecebimentoAvulso.AutoState_User = true;
            this.gbxRecebimentoAvulso.Controls.Add(this.btnRecebimentoAvulso);
            this.gbxRecebimentoAvulso.Controls.Add(this.dtpDataRecebimentoAvulso);
            this.gbxRecebimentoAvulso.Controls.Add(this.txtValorAvulso);
            this.gbxRecebimentoAvulso.Controls.Add(this.labelDefault8);
            this.gbxRecebimentoAvulso.Controls.Add(this.labelDefault7);
            this.gbxRecebimentoAvulso.EnabledAnteriorBusca = false;
            this.gbxRecebimentoAvulso.Location = new System.Drawing.Point(610, 4);
            this.gbxRecebimentoAvulso.Name = "gbxRecebimentoAvulso";
            this.gbxRecebimentoAvulso.Size = new System.Drawing.Size(189, 104);
            this.gbxRecebimentoAvulso.TabIndex = 5;
            this.gbxRecebimentoAvulso.TabStop = false;
            this.gbxRecebimentoAvulso.Text = "Recebimento avulso:";
            // 
            // btnRecebimentoAvulso
            // 
            this.btnRecebimentoAvulso.AutoState_User = true;
            this.btnRecebimentoAvulso.EnabledAnteriorBusca = false;
            this.btnRecebimentoAvulso.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecebimentoAvulso.Location = new System.Drawing.Point(127, 74);
            this.btnRecebimentoAvulso.Name = "btnRecebimentoAvulso";
            this.btnRecebimentoAvulso.Size = new System.Drawing.Size(53, 23);
            this.btnRecebimentoAvulso.TabIndex = 2;
            this.btnRecebimentoAvulso.Text = "Inserir";
            this.btnRecebimentoAvulso.UseVisualStyleBackColor = true;
            this.btnRecebimentoAvulso.Click += new System.EventHandler(this.btnRecebimentoAvulso_Click);
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(13, 50);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(74, 13);
            this.labelDefault8.TabIndex = 0;
            this.labelDefault8.Text = "Data emissão:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(36, 22);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(51, 13);
            this.labelDefault7.TabIndex = 0;
            this.labelDefault7.Text = "Valor R$:";
            // 
            // userControlInAltDel1
            // 
            this.userControlInAltDel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDel1.AutoState_User = true;
            this.userControlInAltDel1.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDel1.EnabledAnteriorBusca = false;
            this.userControlInAltDel1.Location = new System.Drawing.Point(520, 390);
            this.userControlInAltDel1.Margin = new System.Windows.Forms.Padding(5);
            this.userControlInAltDel1.Name = "userControlInAltDel1";
            this.userControlInAltDel1.Owner_User = this.dtgAcertoDevolucao;
            this.userControlInAltDel1.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDel1.TabIndex = 4;
            this.userControlInAltDel1.TabStop = false;
            // 
            // gbxRecebimentos
            // 
            this.gbxRecebimentos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.gbxRecebimentos.AutoState_User = true;
            this.gbxRecebimentos.BackColor = System.Drawing.Color.Transparent;
            this.gbxRecebimentos.Controls.Add(this.txtDescontoPercentual);
            this.gbxRecebimentos.Controls.Add(this.labelDefault12);
            this.gbxRecebimentos.Controls.Add(this.txtDescontoReais);
            this.gbxRecebimentos.Controls.Add(this.labelDefault9);
            this.gbxRecebimentos.EnabledAnteriorBusca = false;
            this.gbxRecebimentos.Location = new System.Drawing.Point(610, 114);
            this.gbxRecebimentos.Name = "gbxRecebimentos";
            this.gbxRecebimentos.Size = new System.Drawing.Size(189, 76);
            this.gbxRecebimentos.TabIndex = 6;
            this.gbxRecebimentos.TabStop = false;
            this.gbxRecebimentos.Text = "Recebimentos:";
            // 
            // txtDescontoPercentual
            // 
            this.txtDescontoPercentual.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDescontoPercentual.AutoState_User = true;
            this.txtDescontoPercentual.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescontoPercentual.EnabledAnteriorBusca = false;
            this.txtDescontoPercentual.ForeColor = System.Drawing.Color.Black;
            this.txtDescontoPercentual.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.texto;
            this.txtDescontoPercentual.Location = new System.Drawing.Point(90, 18);
            this.txtDescontoPercentual.Name = "txtDescontoPercentual";
            this.txtDescontoPercentual.Size = new System.Drawing.Size(90, 20);
            this.txtDescontoPercentual.TabIndex = 0;
            this.txtDescontoPercentual.Text = "0";
            this.txtDescontoPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescontoPercentual.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtDescontoPercentual.ValorPadrao_User = "0";
            this.txtDescontoPercentual.TextChanged += new System.EventHandler(this.txtDescontoPercentual_TextChanged);
            // 
            // labelDefault12
            // 
            this.labelDefault12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(20, 22);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(67, 13);
            this.labelDefault12.TabIndex = 4;
            this.labelDefault12.Text = "Desconto %:";
            // 
            // btnRetiraJuros
            // 
            this.btnRetiraJuros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRetiraJuros.AutoState_User = true;
            this.btnRetiraJuros.EnabledAnteriorBusca = false;
            this.btnRetiraJuros.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRetiraJuros.Location = new System.Drawing.Point(12, 357);
            this.btnRetiraJuros.Name = "btnRetiraJuros";
            this.btnRetiraJuros.Size = new System.Drawing.Size(132, 23);
            this.btnRetiraJuros.TabIndex = 51;
            this.btnRetiraJuros.Text = "Remover juros";
            this.btnRetiraJuros.UseVisualStyleBackColor = true;
            this.btnRetiraJuros.Click += new System.EventHandler(this.btnRetiraJuros_Click);
            // 
            // btnRetiraMulta
            // 
            this.btnRetiraMulta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRetiraMulta.AutoState_User = true;
            this.btnRetiraMulta.EnabledAnteriorBusca = false;
            this.btnRetiraMulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRetiraMulta.Location = new System.Drawing.Point(150, 357);
            this.btnRetiraMulta.Name = "btnRetiraMulta";
            this.btnRetiraMulta.Size = new System.Drawing.Size(132, 23);
            this.btnRetiraMulta.TabIndex = 51;
            this.btnRetiraMulta.Text = "Remover multas";
            this.btnRetiraMulta.UseVisualStyleBackColor = true;
            this.btnRetiraMulta.Click += new System.EventHandler(this.btnRetiraMulta_Click);
            // 
            // pncProgresso
            // 
            this.pncProgresso.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pncProgresso.AutoState_User = true;
            this.pncProgresso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.pncProgresso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pncProgresso.Controls.Add(this.pcbProgresso);
            this.pncProgresso.Controls.Add(this.lblProgresso);
            this.pncProgresso.EnabledAnteriorBusca = false;
            this.pncProgresso.Location = new System.Drawing.Point(140, 147);
            this.pncProgresso.Name = "pncProgresso";
            this.pncProgresso.Size = new System.Drawing.Size(331, 67);
            this.pncProgresso.TabIndex = 52;
            this.pncProgresso.Visible = false;
            // 
            // pcbProgresso
            // 
            this.pcbProgresso.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pcbProgresso.BackColor = System.Drawing.Color.Transparent;
            this.pcbProgresso.Cursor = System.Windows.Forms.Cursors.Default;
            this.pcbProgresso.EnabledAnteriorBusca = false;
            this.pcbProgresso.Location = new System.Drawing.Point(288, 27);
            this.pcbProgresso.Name = "pcbProgresso";
            this.pcbProgresso.Size = new System.Drawing.Size(16, 11);
            this.pcbProgresso.TabIndex = 11;
            this.pcbProgresso.TabStop = false;
            this.pcbProgresso.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            // 
            // lblProgresso
            // 
            this.lblProgresso.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblProgresso.AutoState_User = true;
            this.lblProgresso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.lblProgresso.EnabledAnteriorBusca = false;
            this.lblProgresso.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgresso.Location = new System.Drawing.Point(25, 23);
            this.lblProgresso.Name = "lblProgresso";
            this.lblProgresso.Size = new System.Drawing.Size(258, 19);
            this.lblProgresso.TabIndex = 10;
            this.lblProgresso.Text = "Carregando recebimentos/pagamentos";
            this.lblProgresso.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnUsarValePresente
            // 
            this.btnUsarValePresente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUsarValePresente.AutoState_User = true;
            this.btnUsarValePresente.EnabledAnteriorBusca = false;
            this.btnUsarValePresente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUsarValePresente.Location = new System.Drawing.Point(472, 357);
            this.btnUsarValePresente.Name = "btnUsarValePresente";
            this.btnUsarValePresente.Size = new System.Drawing.Size(132, 23);
            this.btnUsarValePresente.TabIndex = 55;
            this.btnUsarValePresente.Text = "Usar vale presente";
            this.btnUsarValePresente.UseVisualStyleBackColor = true;
            this.btnUsarValePresente.Click += new System.EventHandler(this.btnUsarValePresente_Click);
            // 
            // btnRelPagRec
            // 
            this.btnRelPagRec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRelPagRec.AutoState_User = true;
            this.btnRelPagRec.EnabledAnteriorBusca = false;
            this.btnRelPagRec.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelPagRec.Image = global::JalneRo.Properties.Resources.report_16;
            this.btnRelPagRec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelPagRec.Location = new System.Drawing.Point(346, 357);
            this.btnRelPagRec.Name = "btnRelPagRec";
            this.btnRelPagRec.Size = new System.Drawing.Size(120, 23);
            this.btnRelPagRec.TabIndex = 56;
            this.btnRelPagRec.Text = "Contas pagar / receber";
            this.btnRelPagRec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelPagRec.UseVisualStyleBackColor = true;
            this.btnRelPagRec.Click += new System.EventHandler(this.btnRelPagRec_Click);
            // 
            // FrmAcerto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 452);
            this.Controls.Add(this.btnRelPagRec);
            this.Controls.Add(this.btnUsarValePresente);
            this.Controls.Add(this.pncProgresso);
            this.Controls.Add(this.btnRetiraMulta);
            this.Controls.Add(this.btnRetiraJuros);
            this.Controls.Add(this.gbxRecebimentoAvulso);
            this.Controls.Add(this.btnInserir);
            this.Controls.Add(this.txtCodBarrasQuitarCarne);
            this.Controls.Add(this.labelDefault1);
            this.Controls.Add(this.userControlInAltDel1);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.gbxRecebimentos);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.dtgAcertoDevolucao);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(818, 487);
            this.Name = "FrmAcerto";
            this.Text = "Recebimentos/Pagamentos";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgAcertoDevolucao, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.gbxRecebimentos, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.userControlInAltDel1, 0);
            this.Controls.SetChildIndex(this.labelDefault1, 0);
            this.Controls.SetChildIndex(this.txtCodBarrasQuitarCarne, 0);
            this.Controls.SetChildIndex(this.btnInserir, 0);
            this.Controls.SetChildIndex(this.gbxRecebimentoAvulso, 0);
            this.Controls.SetChildIndex(this.btnRetiraJuros, 0);
            this.Controls.SetChildIndex(this.btnRetiraMulta, 0);
            this.Controls.SetChildIndex(this.pncProgresso, 0);
            this.Controls.SetChildIndex(this.btnUsarValePresente, 0);
            this.Controls.SetChildIndex(this.btnRelPagRec, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAcertoDevolucao)).EndInit();
            this.cmsOpcoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsRecebimentosPagamentos)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.gbxRecebimentoAvulso.ResumeLayout(false);
            this.gbxRecebimentoAvulso.PerformLayout();
            this.gbxRecebimentos.ResumeLayout(false);
            this.gbxRecebimentos.PerformLayout();
            this.pncProgresso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbProgresso)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtTotalPagamentos;
        private FenvoVex.Componentes.TextBoxDefault txtTotalRecebimentos;
        private FenvoVex.Componentes.TextBoxDefault txtTotalVendido;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.DataGridViewChange dtgAcertoDevolucao;
        private FenvoVex.Componentes.TextBoxDefault txtTotalDevolucao;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.BindingSourceDefault bdsRecebimentosPagamentos;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault lblTotal;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault uNDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.TextBoxDefault txtCodBarrasQuitarCarne;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorTotalDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.ButtonDefault btnInserir;
        private FenvoVex.Componentes.TextBoxDefault txtValorAvulso;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataRecebimentoAvulso;
        private FenvoVex.Componentes.GroupBoxDefault gbxRecebimentoAvulso;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.ButtonDefault btnRecebimentoAvulso;
        private System.Windows.Forms.DataGridViewCheckBoxColumn adicionarDataGridViewCheckBoxColumn;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDel1;
        private FenvoVex.Componentes.TextBoxDefault txtDescontoReais;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.GroupBoxDefault gbxRecebimentos;
        private FenvoVex.Componentes.TextBoxDefault txtDescontoPercentual;
        private FenvoVex.Componentes.LabelDefault labelDefault12;
        private FenvoVex.Componentes.ButtonDefault btnRetiraJuros;
        private FenvoVex.Componentes.ButtonDefault btnRetiraMulta;
        private FenvoVex.Componentes.PanelDefault pncProgresso;
        private FenvoVex.Componentes.PictureBoxDefault pcbProgresso;
        private FenvoVex.Componentes.LabelDefault lblProgresso;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsOpcoes;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmiAbrirVenda;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault dataGridViewCheckBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorLiquidoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault vencimentoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault emissaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDestinoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault documentoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Valor;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorJuros;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorMulta;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorDesconto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault DiasAtraso;
        private FenvoVex.Componentes.TextBoxDefault txtTotalValePresente;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.ButtonDefault btnUsarValePresente;
        private FenvoVex.Componentes.ButtonDefault btnRelPagRec;
    }
}

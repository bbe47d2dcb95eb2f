namespace JalneRo.TEF.PagamentoIntegrado
{
	partial class FrmPagamentoIntegrado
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPagamentoIntegrado));
			this.btnAnterior = new FenvoVex.Componentes.ButtonDefault();
			this.btnProximo = new FenvoVex.Componentes.ButtonDefault();
			this.btnCancelar = new FenvoVex.Componentes.ButtonDefault();
			this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
			this.pnlMensagemAndamento = new FenvoVex.Componentes.PanelDefault();
			this.pictureBoxDefault1 = new FenvoVex.Componentes.PictureBoxDefault();
			this.lblMensagemAndamento = new FenvoVex.Componentes.LabelDefault();
			this.txtTexto = new FenvoVex.Componentes.TextBoxDefault();
			this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
			this.txtMoney = new FenvoVex.Componentes.TextBoxDefault();
			this.lblDescricaoCampo = new FenvoVex.Componentes.LabelDefault();
			this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
			this.dtgLista = new FenvoVex.Componentes.DataGridViewChange();
			this.itemDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			this.bdsLista = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.lblDescricaoLista = new FenvoVex.Componentes.LabelDefault();
			this.pnlLista = new FenvoVex.Componentes.PanelDefault();
			this.pnlBotoesNavegacao = new FenvoVex.Componentes.PanelDefault();
			this.btnIgnorar = new FenvoVex.Componentes.ButtonDefault();
			this.pnlBotoesOk = new FenvoVex.Componentes.PanelDefault();
			this.btnOk = new FenvoVex.Componentes.ButtonDefault();
			this.timerAtalhoNumerico = new System.Windows.Forms.Timer(this.components);
			this.pnlBotoesSimNao = new FenvoVex.Componentes.PanelDefault();
			this.btnSim = new FenvoVex.Componentes.ButtonDefault();
			this.btnNao = new FenvoVex.Componentes.ButtonDefault();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
			this.gbxGeral.SuspendLayout();
			this.pnlMensagemAndamento.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefault1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtgLista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsLista)).BeginInit();
			this.pnlLista.SuspendLayout();
			this.pnlBotoesNavegacao.SuspendLayout();
			this.pnlBotoesOk.SuspendLayout();
			this.pnlBotoesSimNao.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnAnterior
			// 
			this.btnAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAnterior.AutoState_User = true;
			this.btnAnterior.EnabledAnteriorBusca = false;
			this.btnAnterior.Location = new System.Drawing.Point(118, 3);
			this.btnAnterior.Name = "btnAnterior";
			this.btnAnterior.Size = new System.Drawing.Size(94, 23);
			this.btnAnterior.TabIndex = 0;
			this.btnAnterior.TabStop = false;
			this.btnAnterior.Text = "< Anterior (F8)";
			this.btnAnterior.UseVisualStyleBackColor = true;
			this.btnAnterior.Click += new System.EventHandler(this.btnAnterior_Click);
			// 
			// btnProximo
			// 
			this.btnProximo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnProximo.AutoState_User = true;
			this.btnProximo.EnabledAnteriorBusca = false;
			this.btnProximo.Location = new System.Drawing.Point(218, 3);
			this.btnProximo.Name = "btnProximo";
			this.btnProximo.Size = new System.Drawing.Size(88, 23);
			this.btnProximo.TabIndex = 1;
			this.btnProximo.TabStop = false;
			this.btnProximo.Text = "Próximo (F9) >";
			this.btnProximo.UseVisualStyleBackColor = true;
			this.btnProximo.Click += new System.EventHandler(this.btnProximo_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancelar.AutoState_User = true;
			this.btnCancelar.EnabledAnteriorBusca = false;
			this.btnCancelar.Location = new System.Drawing.Point(312, 3);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(88, 23);
			this.btnCancelar.TabIndex = 2;
			this.btnCancelar.TabStop = false;
			this.btnCancelar.Text = "Cancelar (ESC)";
			this.btnCancelar.UseVisualStyleBackColor = true;
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// gbxGeral
			// 
			this.gbxGeral.AutoState_User = true;
			this.gbxGeral.Controls.Add(this.pnlMensagemAndamento);
			this.gbxGeral.Controls.Add(this.txtTexto);
			this.gbxGeral.Controls.Add(this.txtNumero);
			this.gbxGeral.Controls.Add(this.txtMoney);
			this.gbxGeral.Controls.Add(this.lblDescricaoCampo);
			this.gbxGeral.Controls.Add(this.lblMensagem);
			this.gbxGeral.EnabledAnteriorBusca = false;
			this.gbxGeral.Location = new System.Drawing.Point(5, 3);
			this.gbxGeral.Name = "gbxGeral";
			this.gbxGeral.Size = new System.Drawing.Size(400, 233);
			this.gbxGeral.TabIndex = 3;
			this.gbxGeral.TabStop = false;
			// 
			// pnlMensagemAndamento
			// 
			this.pnlMensagemAndamento.AutoState_User = true;
			this.pnlMensagemAndamento.BackColor = System.Drawing.Color.Transparent;
			this.pnlMensagemAndamento.Controls.Add(this.pictureBoxDefault1);
			this.pnlMensagemAndamento.Controls.Add(this.lblMensagemAndamento);
			this.pnlMensagemAndamento.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMensagemAndamento.EnabledAnteriorBusca = false;
			this.pnlMensagemAndamento.Location = new System.Drawing.Point(3, 16);
			this.pnlMensagemAndamento.Name = "pnlMensagemAndamento";
			this.pnlMensagemAndamento.Size = new System.Drawing.Size(394, 214);
			this.pnlMensagemAndamento.TabIndex = 7;
			// 
			// pictureBoxDefault1
			// 
			this.pictureBoxDefault1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxDefault1.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBoxDefault1.EnabledAnteriorBusca = false;
			this.pictureBoxDefault1.Location = new System.Drawing.Point(189, 122);
			this.pictureBoxDefault1.Name = "pictureBoxDefault1";
			this.pictureBoxDefault1.Size = new System.Drawing.Size(16, 11);
			this.pictureBoxDefault1.TabIndex = 1;
			this.pictureBoxDefault1.TabStop = false;
			this.pictureBoxDefault1.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
			// 
			// lblMensagemAndamento
			// 
			this.lblMensagemAndamento.AutoState_User = true;
			this.lblMensagemAndamento.BackColor = System.Drawing.Color.Transparent;
			this.lblMensagemAndamento.EnabledAnteriorBusca = false;
			this.lblMensagemAndamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMensagemAndamento.Location = new System.Drawing.Point(-1, 0);
			this.lblMensagemAndamento.Name = "lblMensagemAndamento";
			this.lblMensagemAndamento.Size = new System.Drawing.Size(396, 104);
			this.lblMensagemAndamento.TabIndex = 0;
			this.lblMensagemAndamento.Text = "<Mensagem Andamento...>";
			this.lblMensagemAndamento.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtTexto
			// 
			this.txtTexto.AlwaysSelectAll_User = true;
			this.txtTexto.AutoState_User = true;
			this.txtTexto.BackColor = System.Drawing.SystemColors.Window;
			this.txtTexto.EnabledAnteriorBusca = false;
			this.txtTexto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTexto.Location = new System.Drawing.Point(108, 103);
			this.txtTexto.MaxLength = 20;
			this.txtTexto.Name = "txtTexto";
			this.txtTexto.Size = new System.Drawing.Size(185, 26);
			this.txtTexto.TabIndex = 101;
			this.txtTexto.Text = "Texto";
			this.txtTexto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
			this.txtTexto.ValorPadrao_User = "";
			// 
			// txtNumero
			// 
			this.txtNumero.AlwaysSelectAll_User = true;
			this.txtNumero.AutoState_User = true;
			this.txtNumero.BackColor = System.Drawing.SystemColors.Window;
			this.txtNumero.EnabledAnteriorBusca = false;
			this.txtNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNumero.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Inteiro;
			this.txtNumero.Location = new System.Drawing.Point(108, 103);
			this.txtNumero.MaxLength = 18;
			this.txtNumero.Name = "txtNumero";
			this.txtNumero.Size = new System.Drawing.Size(185, 26);
			this.txtNumero.TabIndex = 0;
			this.txtNumero.Text = "0000000000000000";
			this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero;
			this.txtNumero.ValorPadrao_User = "0";
			// 
			// txtMoney
			// 
			this.txtMoney.AlwaysSelectAll_User = true;
			this.txtMoney.AutoState_User = true;
			this.txtMoney.BackColor = System.Drawing.SystemColors.Window;
			this.txtMoney.EnabledAnteriorBusca = false;
			this.txtMoney.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMoney.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Decimal;
			this.txtMoney.Location = new System.Drawing.Point(157, 103);
			this.txtMoney.Name = "txtMoney";
			this.txtMoney.Size = new System.Drawing.Size(86, 26);
			this.txtMoney.TabIndex = 0;
			this.txtMoney.Text = "0,00";
			this.txtMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMoney.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
			this.txtMoney.ValorPadrao_User = "0";
			// 
			// lblDescricaoCampo
			// 
			this.lblDescricaoCampo.AutoState_User = false;
			this.lblDescricaoCampo.BackColor = System.Drawing.Color.Transparent;
			this.lblDescricaoCampo.EnabledAnteriorBusca = false;
			this.lblDescricaoCampo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDescricaoCampo.Location = new System.Drawing.Point(6, 16);
			this.lblDescricaoCampo.Name = "lblDescricaoCampo";
			this.lblDescricaoCampo.Size = new System.Drawing.Size(388, 80);
			this.lblDescricaoCampo.TabIndex = 5;
			this.lblDescricaoCampo.Text = "<DescricaoCampo>";
			this.lblDescricaoCampo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lblMensagem
			// 
			this.lblMensagem.AutoState_User = false;
			this.lblMensagem.BackColor = System.Drawing.Color.Transparent;
			this.lblMensagem.EnabledAnteriorBusca = false;
			this.lblMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMensagem.Location = new System.Drawing.Point(6, 16);
			this.lblMensagem.Name = "lblMensagem";
			this.lblMensagem.Size = new System.Drawing.Size(388, 209);
			this.lblMensagem.TabIndex = 99;
			this.lblMensagem.Text = "<Mensagem>";
			this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtgLista
			// 
			this.dtgLista.AllowUserToAddRows = false;
			this.dtgLista.AllowUserToAlterStructOnReadOnly_User = false;
			this.dtgLista.AllowUserToDeleteRows = false;
			this.dtgLista.AllowUserToResizeRows = false;
			this.dtgLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dtgLista.AutoGenerateColumns = false;
			this.dtgLista.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dtgLista.AutoState_User = true;
			this.dtgLista.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
			this.dtgLista.BackgroundColor = System.Drawing.Color.White;
			this.dtgLista.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dtgLista.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			this.dtgLista.CmsConfigVisibleColumns = null;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dtgLista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dtgLista.ColumnHeadersVisible = false;
			this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemDisplayDataGridViewTextBoxColumn});
			this.dtgLista.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
			this.dtgLista.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
			this.dtgLista.DataSource = this.bdsLista;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dtgLista.DefaultCellStyle = dataGridViewCellStyle2;
			this.dtgLista.EnabledAnteriorBusca = false;
			this.dtgLista.Location = new System.Drawing.Point(0, 29);
			this.dtgLista.Name = "dtgLista";
			this.dtgLista.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dtgLista.RowHeadersVisible = false;
			this.dtgLista.RowHeadersWidth = 25;
			this.dtgLista.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
			this.dtgLista.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
			this.dtgLista.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dtgLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dtgLista.Size = new System.Drawing.Size(400, 204);
			this.dtgLista.StandardTab = true;
			this.dtgLista.TabIndex = 0;
			this.dtgLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLista_CellDoubleClick);
			// 
			// itemDisplayDataGridViewTextBoxColumn
			// 
			this.itemDisplayDataGridViewTextBoxColumn.DataPropertyName = "Display";
			this.itemDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
			this.itemDisplayDataGridViewTextBoxColumn.HeaderText = "Display";
			this.itemDisplayDataGridViewTextBoxColumn.Name = "itemDisplayDataGridViewTextBoxColumn";
			this.itemDisplayDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// bdsLista
			// 
			this.bdsLista.DataSource = typeof(JalneRo.TEF.Scope.ClsScopeMenuItem);
			this.bdsLista.SupportsSorting_User = true;
			// 
			// lblDescricaoLista
			// 
			this.lblDescricaoLista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDescricaoLista.AutoState_User = false;
			this.lblDescricaoLista.BackColor = System.Drawing.Color.Transparent;
			this.lblDescricaoLista.EnabledAnteriorBusca = false;
			this.lblDescricaoLista.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDescricaoLista.Location = new System.Drawing.Point(0, 3);
			this.lblDescricaoLista.Name = "lblDescricaoLista";
			this.lblDescricaoLista.Size = new System.Drawing.Size(400, 23);
			this.lblDescricaoLista.TabIndex = 4;
			this.lblDescricaoLista.Text = "Selecione a forma de pagamento";
			this.lblDescricaoLista.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlLista
			// 
			this.pnlLista.AutoState_User = true;
			this.pnlLista.BackColor = System.Drawing.Color.Transparent;
			this.pnlLista.Controls.Add(this.lblDescricaoLista);
			this.pnlLista.Controls.Add(this.dtgLista);
			this.pnlLista.EnabledAnteriorBusca = false;
			this.pnlLista.Location = new System.Drawing.Point(5, 3);
			this.pnlLista.Name = "pnlLista";
			this.pnlLista.Size = new System.Drawing.Size(400, 233);
			this.pnlLista.TabIndex = 5;
			// 
			// pnlBotoesNavegacao
			// 
			this.pnlBotoesNavegacao.AutoState_User = true;
			this.pnlBotoesNavegacao.BackColor = System.Drawing.Color.Transparent;
			this.pnlBotoesNavegacao.Controls.Add(this.btnIgnorar);
			this.pnlBotoesNavegacao.Controls.Add(this.btnCancelar);
			this.pnlBotoesNavegacao.Controls.Add(this.btnProximo);
			this.pnlBotoesNavegacao.Controls.Add(this.btnAnterior);
			this.pnlBotoesNavegacao.EnabledAnteriorBusca = false;
			this.pnlBotoesNavegacao.Location = new System.Drawing.Point(5, 239);
			this.pnlBotoesNavegacao.Name = "pnlBotoesNavegacao";
			this.pnlBotoesNavegacao.Size = new System.Drawing.Size(400, 30);
			this.pnlBotoesNavegacao.TabIndex = 6;
			// 
			// btnIgnorar
			// 
			this.btnIgnorar.AutoState_User = true;
			this.btnIgnorar.EnabledAnteriorBusca = false;
			this.btnIgnorar.Location = new System.Drawing.Point(7, 3);
			this.btnIgnorar.Name = "btnIgnorar";
			this.btnIgnorar.Size = new System.Drawing.Size(102, 23);
			this.btnIgnorar.TabIndex = 102;
			this.btnIgnorar.TabStop = false;
			this.btnIgnorar.Text = "Ignorar (F2)";
			this.btnIgnorar.UseVisualStyleBackColor = true;
			this.btnIgnorar.Click += new System.EventHandler(this.btnNaoUsarPagamentoIntegrado_Click);
			// 
			// pnlBotoesOk
			// 
			this.pnlBotoesOk.AutoState_User = true;
			this.pnlBotoesOk.BackColor = System.Drawing.Color.Transparent;
			this.pnlBotoesOk.Controls.Add(this.btnOk);
			this.pnlBotoesOk.EnabledAnteriorBusca = false;
			this.pnlBotoesOk.Location = new System.Drawing.Point(5, 275);
			this.pnlBotoesOk.Name = "pnlBotoesOk";
			this.pnlBotoesOk.Size = new System.Drawing.Size(400, 30);
			this.pnlBotoesOk.TabIndex = 7;
			// 
			// btnOk
			// 
			this.btnOk.AutoState_User = true;
			this.btnOk.EnabledAnteriorBusca = false;
			this.btnOk.Location = new System.Drawing.Point(312, 3);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(88, 23);
			this.btnOk.TabIndex = 100;
			this.btnOk.TabStop = false;
			this.btnOk.Text = "Ok";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// timerAtalhoNumerico
			// 
			this.timerAtalhoNumerico.Interval = 300;
			this.timerAtalhoNumerico.Tick += new System.EventHandler(this.timerAtalhoNumerico_Tick);
			// 
			// pnlBotoesSimNao
			// 
			this.pnlBotoesSimNao.AutoState_User = true;
			this.pnlBotoesSimNao.BackColor = System.Drawing.Color.Transparent;
			this.pnlBotoesSimNao.Controls.Add(this.btnSim);
			this.pnlBotoesSimNao.Controls.Add(this.btnNao);
			this.pnlBotoesSimNao.EnabledAnteriorBusca = false;
			this.pnlBotoesSimNao.Location = new System.Drawing.Point(5, 311);
			this.pnlBotoesSimNao.Name = "pnlBotoesSimNao";
			this.pnlBotoesSimNao.Size = new System.Drawing.Size(400, 30);
			this.pnlBotoesSimNao.TabIndex = 101;
			// 
			// btnSim
			// 
			this.btnSim.AutoState_User = true;
			this.btnSim.EnabledAnteriorBusca = false;
			this.btnSim.Location = new System.Drawing.Point(218, 3);
			this.btnSim.Name = "btnSim";
			this.btnSim.Size = new System.Drawing.Size(88, 23);
			this.btnSim.TabIndex = 102;
			this.btnSim.Text = "&Sim";
			this.btnSim.UseVisualStyleBackColor = true;
			this.btnSim.Click += new System.EventHandler(this.btnSim_Click);
			// 
			// btnNao
			// 
			this.btnNao.AutoState_User = true;
			this.btnNao.EnabledAnteriorBusca = false;
			this.btnNao.Location = new System.Drawing.Point(312, 3);
			this.btnNao.Name = "btnNao";
			this.btnNao.Size = new System.Drawing.Size(88, 23);
			this.btnNao.TabIndex = 101;
			this.btnNao.Text = "&Não";
			this.btnNao.UseVisualStyleBackColor = true;
			this.btnNao.Click += new System.EventHandler(this.btnNao_Click);
			// 
			// FrmPagamentoIntegrado
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(410, 347);
			this.ControlBox = false;
			this.Controls.Add(this.pnlBotoesSimNao);
			this.Controls.Add(this.pnlBotoesOk);
			this.Controls.Add(this.pnlBotoesNavegacao);
			this.Controls.Add(this.gbxGeral);
			this.Controls.Add(this.pnlLista);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(426, 386);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(426, 311);
			this.Name = "FrmPagamentoIntegrado";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Pagamento Integrado ";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPagamentoIntegrado_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmPagamentoIntegrado_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
			this.gbxGeral.ResumeLayout(false);
			this.gbxGeral.PerformLayout();
			this.pnlMensagemAndamento.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefault1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsLista)).EndInit();
			this.pnlLista.ResumeLayout(false);
			this.pnlBotoesNavegacao.ResumeLayout(false);
			this.pnlBotoesOk.ResumeLayout(false);
			this.pnlBotoesSimNao.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private FenvoVex.Componentes.ButtonDefault btnAnterior;
		private FenvoVex.Componentes.ButtonDefault btnProximo;
		private FenvoVex.Componentes.ButtonDefault btnCancelar;
		private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
		private FenvoVex.Componentes.DataGridViewChange dtgLista;
		private FenvoVex.Componentes.TextBoxDefault txtMoney;
		private FenvoVex.Componentes.TextBoxDefault txtNumero;
		private FenvoVex.Componentes.LabelDefault lblDescricaoCampo;
		private FenvoVex.Componentes.LabelDefault lblDescricaoLista;
		private FenvoVex.Componentes.PanelDefault pnlLista;
		private FenvoVex.Componentes.BindingSourceDefault bdsLista;
		private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault itemDisplayDataGridViewTextBoxColumn;
		private FenvoVex.Componentes.LabelDefault lblMensagem;
		private FenvoVex.Componentes.PanelDefault pnlMensagemAndamento;
		private FenvoVex.Componentes.LabelDefault lblMensagemAndamento;
		private FenvoVex.Componentes.PictureBoxDefault pictureBoxDefault1;
		private FenvoVex.Componentes.PanelDefault pnlBotoesNavegacao;
		private FenvoVex.Componentes.PanelDefault pnlBotoesOk;
		private FenvoVex.Componentes.ButtonDefault btnOk;
		private System.Windows.Forms.Timer timerAtalhoNumerico;
		private FenvoVex.Componentes.PanelDefault pnlBotoesSimNao;
		private FenvoVex.Componentes.ButtonDefault btnSim;
		private FenvoVex.Componentes.ButtonDefault btnNao;
		private FenvoVex.Componentes.TextBoxDefault txtTexto;
		private FenvoVex.Componentes.ButtonDefault btnIgnorar;
	}
}

namespace JalneRo.TEF.SiTef
{
    partial class FrmSiTef
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnAnterior = new FenvoVex.Componentes.ButtonDefault();
            this.btnProximo = new FenvoVex.Componentes.ButtonDefault();
            this.btnCancelar = new FenvoVex.Componentes.ButtonDefault();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.pnlCodigoDocumento = new FenvoVex.Componentes.PanelDefault();
            this.rbdCodigoBarrras = new FenvoVex.Componentes.RadioButtonDefault();
            this.rbdCodigoDigitado = new FenvoVex.Componentes.RadioButtonDefault();
            this.mskCodigoDocumento = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.txtTexto = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.txtMoney = new FenvoVex.Componentes.TextBoxDefault();
            this.lblDescricaoCampo = new FenvoVex.Componentes.LabelDefault();
            this.pnlMensagemAndamento = new FenvoVex.Componentes.PanelDefault();
            this.pictureBoxDefault1 = new FenvoVex.Componentes.PictureBoxDefault();
            this.lblMensagemAndamento = new FenvoVex.Componentes.LabelDefault();
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
            this.pnlLoginSenha = new FenvoVex.Componentes.PanelDefault();
            this.lblUsuario = new FenvoVex.Componentes.LabelDefault();
            this.lblSenha = new FenvoVex.Componentes.LabelDefault();
            this.txtSenha = new FenvoVex.Componentes.TextBoxDefault();
            this.txtLogin = new FenvoVex.Componentes.TextBoxDefault();
            this.pnlQrCode = new FenvoVex.Componentes.PanelDefault();
            this.lblMensagemAndamentoQrCode = new FenvoVex.Componentes.LabelDefault();
            this.pcbQrCode = new FenvoVex.Componentes.PictureBoxDefault();
            this.dtgLista = new FenvoVex.Componentes.DataGridViewChange();
            this.itemDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsLista = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblDescricaoLista = new FenvoVex.Componentes.LabelDefault();
            this.pnlLista = new FenvoVex.Componentes.PanelDefault();
            this.pnlBotoesNavegacao = new FenvoVex.Componentes.PanelDefault();
            this.pnlBotoesOk = new FenvoVex.Componentes.PanelDefault();
            this.btnOk = new FenvoVex.Componentes.ButtonDefault();
            this.btnNaoUsarTEF = new FenvoVex.Componentes.ButtonDefault();
            this.timerOk = new System.Windows.Forms.Timer(this.components);
            this.timerAtalhoNumerico = new System.Windows.Forms.Timer(this.components);
            this.pnlBotoesSimNao = new FenvoVex.Componentes.PanelDefault();
            this.btnSim = new FenvoVex.Componentes.ButtonDefault();
            this.btnNao = new FenvoVex.Componentes.ButtonDefault();
            this.pnlBotoesConfirmarDesfazer = new FenvoVex.Componentes.PanelDefault();
            this.btnConfirmar = new FenvoVex.Componentes.ButtonDefault();
            this.btnSair = new FenvoVex.Componentes.ButtonDefault();
            this.btnDesfazer = new FenvoVex.Componentes.ButtonDefault();
            this.pnlBotoesSimNaoReimprime = new FenvoVex.Componentes.PanelDefault();
            this.btnSimImpressao = new FenvoVex.Componentes.ButtonDefault();
            this.btnReimprime = new FenvoVex.Componentes.ButtonDefault();
            this.btnNaoImpressao = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxGeral.SuspendLayout();
            this.pnlCodigoDocumento.SuspendLayout();
            this.pnlMensagemAndamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefault1)).BeginInit();
            this.pnlLoginSenha.SuspendLayout();
            this.pnlQrCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbQrCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLista)).BeginInit();
            this.pnlLista.SuspendLayout();
            this.pnlBotoesNavegacao.SuspendLayout();
            this.pnlBotoesOk.SuspendLayout();
            this.pnlBotoesSimNao.SuspendLayout();
            this.pnlBotoesConfirmarDesfazer.SuspendLayout();
            this.pnlBotoesSimNaoReimprime.SuspendLayout();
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
            this.gbxGeral.Controls.Add(this.pnlCodigoDocumento);
            this.gbxGeral.Controls.Add(this.txtTexto);
            this.gbxGeral.Controls.Add(this.txtNumero);
            this.gbxGeral.Controls.Add(this.txtMoney);
            this.gbxGeral.Controls.Add(this.lblDescricaoCampo);
            this.gbxGeral.Controls.Add(this.pnlMensagemAndamento);
            this.gbxGeral.Controls.Add(this.lblMensagem);
            this.gbxGeral.Controls.Add(this.pnlLoginSenha);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(5, 3);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(400, 233);
            this.gbxGeral.TabIndex = 3;
            this.gbxGeral.TabStop = false;
            // 
            // pnlCodigoDocumento
            // 
            this.pnlCodigoDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCodigoDocumento.AutoState_User = true;
            this.pnlCodigoDocumento.BackColor = System.Drawing.Color.Transparent;
            this.pnlCodigoDocumento.Controls.Add(this.rbdCodigoBarrras);
            this.pnlCodigoDocumento.Controls.Add(this.rbdCodigoDigitado);
            this.pnlCodigoDocumento.Controls.Add(this.mskCodigoDocumento);
            this.pnlCodigoDocumento.EnabledAnteriorBusca = false;
            this.pnlCodigoDocumento.Location = new System.Drawing.Point(1, 97);
            this.pnlCodigoDocumento.Name = "pnlCodigoDocumento";
            this.pnlCodigoDocumento.Size = new System.Drawing.Size(397, 62);
            this.pnlCodigoDocumento.TabIndex = 3;
            // 
            // rbdCodigoBarrras
            // 
            this.rbdCodigoBarrras.AutoSize = true;
            this.rbdCodigoBarrras.AutoState_User = true;
            this.rbdCodigoBarrras.BackColor = System.Drawing.Color.Transparent;
            this.rbdCodigoBarrras.Checked = true;
            this.rbdCodigoBarrras.EnabledAnteriorBusca = false;
            this.rbdCodigoBarrras.Location = new System.Drawing.Point(51, 38);
            this.rbdCodigoBarrras.Name = "rbdCodigoBarrras";
            this.rbdCodigoBarrras.Size = new System.Drawing.Size(138, 17);
            this.rbdCodigoBarrras.TabIndex = 108;
            this.rbdCodigoBarrras.TabStop = true;
            this.rbdCodigoBarrras.Text = "Ler código de &barras (B)";
            this.rbdCodigoBarrras.UseVisualStyleBackColor = false;
            this.rbdCodigoBarrras.CheckedChanged += new System.EventHandler(this.rbdCodigoBarrras_CheckedChanged);
            // 
            // rbdCodigoDigitado
            // 
            this.rbdCodigoDigitado.AutoSize = true;
            this.rbdCodigoDigitado.AutoState_User = true;
            this.rbdCodigoDigitado.BackColor = System.Drawing.Color.Transparent;
            this.rbdCodigoDigitado.EnabledAnteriorBusca = false;
            this.rbdCodigoDigitado.Location = new System.Drawing.Point(195, 38);
            this.rbdCodigoDigitado.Name = "rbdCodigoDigitado";
            this.rbdCodigoDigitado.Size = new System.Drawing.Size(155, 17);
            this.rbdCodigoDigitado.TabIndex = 109;
            this.rbdCodigoDigitado.Text = "Informar código &digitado (D)";
            this.rbdCodigoDigitado.UseVisualStyleBackColor = false;
            // 
            // mskCodigoDocumento
            // 
            this.mskCodigoDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCodigoDocumento.AsciiOnly = true;
            this.mskCodigoDocumento.AutoState_User = true;
            this.mskCodigoDocumento.BackColor = System.Drawing.SystemColors.Window;
            this.mskCodigoDocumento.EnabledAnteriorBusca = false;
            this.mskCodigoDocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.mskCodigoDocumento.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.mskCodigoDocumento.Location = new System.Drawing.Point(3, 4);
            this.mskCodigoDocumento.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CodigoBarras;
            this.mskCodigoDocumento.Name = "mskCodigoDocumento";
            this.mskCodigoDocumento.Size = new System.Drawing.Size(391, 23);
            this.mskCodigoDocumento.TabIndex = 106;
            this.mskCodigoDocumento.TextSemMascara_User = "";
            this.mskCodigoDocumento.TextChanged += new System.EventHandler(this.mskCodigoDocumento_TextChanged);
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
            this.txtTexto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtTexto.ValorPadrao_User = "";
            // 
            // txtNumero
            // 
            this.txtNumero.AlwaysSelectAll_User = true;
            this.txtNumero.AutoState_User = true;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumero.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SomenteNumeros;
            this.txtNumero.Location = new System.Drawing.Point(108, 103);
            this.txtNumero.MaxLength = 18;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(185, 26);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.Text = "1234567890123456";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Int;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // txtMoney
            // 
            this.txtMoney.AlwaysSelectAll_User = true;
            this.txtMoney.AutoState_User = true;
            this.txtMoney.BackColor = System.Drawing.SystemColors.Window;
            this.txtMoney.EnabledAnteriorBusca = false;
            this.txtMoney.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMoney.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.DuasCasasDecimais;
            this.txtMoney.Location = new System.Drawing.Point(157, 103);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(86, 26);
            this.txtMoney.TabIndex = 0;
            this.txtMoney.Text = "0,00";
            this.txtMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoney.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Currency;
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
            // pnlLoginSenha
            // 
            this.pnlLoginSenha.AutoState_User = true;
            this.pnlLoginSenha.BackColor = System.Drawing.Color.Transparent;
            this.pnlLoginSenha.Controls.Add(this.lblUsuario);
            this.pnlLoginSenha.Controls.Add(this.lblSenha);
            this.pnlLoginSenha.Controls.Add(this.txtSenha);
            this.pnlLoginSenha.Controls.Add(this.txtLogin);
            this.pnlLoginSenha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLoginSenha.EnabledAnteriorBusca = false;
            this.pnlLoginSenha.Location = new System.Drawing.Point(3, 16);
            this.pnlLoginSenha.Name = "pnlLoginSenha";
            this.pnlLoginSenha.Size = new System.Drawing.Size(394, 214);
            this.pnlLoginSenha.TabIndex = 2;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.AutoState_User = true;
            this.lblUsuario.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuario.EnabledAnteriorBusca = false;
            this.lblUsuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblUsuario.Location = new System.Drawing.Point(101, 47);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(216, 20);
            this.lblUsuario.TabIndex = 105;
            this.lblUsuario.Text = "Forneça o login do supervisor";
            // 
            // lblSenha
            // 
            this.lblSenha.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSenha.AutoState_User = false;
            this.lblSenha.BackColor = System.Drawing.Color.Transparent;
            this.lblSenha.EnabledAnteriorBusca = false;
            this.lblSenha.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenha.Location = new System.Drawing.Point(101, 106);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(289, 20);
            this.lblSenha.TabIndex = 104;
            this.lblSenha.Text = "<informe o código do supervisor>";
            // 
            // txtSenha
            // 
            this.txtSenha.AlwaysSelectAll_User = true;
            this.txtSenha.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSenha.AutoState_User = true;
            this.txtSenha.BackColor = System.Drawing.SystemColors.Window;
            this.txtSenha.EnabledAnteriorBusca = false;
            this.txtSenha.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenha.Location = new System.Drawing.Point(105, 129);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(185, 26);
            this.txtSenha.TabIndex = 103;
            this.txtSenha.Text = "Texto";
            this.txtSenha.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtSenha.UseSystemPasswordChar = true;
            this.txtSenha.ValorPadrao_User = "";
            // 
            // txtLogin
            // 
            this.txtLogin.AlwaysSelectAll_User = true;
            this.txtLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtLogin.AutoState_User = true;
            this.txtLogin.BackColor = System.Drawing.SystemColors.Window;
            this.txtLogin.EnabledAnteriorBusca = false;
            this.txtLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLogin.Location = new System.Drawing.Point(105, 70);
            this.txtLogin.MaxLength = 20;
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(185, 26);
            this.txtLogin.TabIndex = 102;
            this.txtLogin.Text = "Texto";
            this.txtLogin.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtLogin.ValorPadrao_User = "";
            // 
            // pnlQrCode
            // 
            this.pnlQrCode.AutoState_User = true;
            this.pnlQrCode.BackColor = System.Drawing.Color.Transparent;
            this.pnlQrCode.Controls.Add(this.lblMensagemAndamentoQrCode);
            this.pnlQrCode.Controls.Add(this.pcbQrCode);
            this.pnlQrCode.EnabledAnteriorBusca = false;
            this.pnlQrCode.Location = new System.Drawing.Point(5, 2);
            this.pnlQrCode.Name = "pnlQrCode";
            this.pnlQrCode.Size = new System.Drawing.Size(400, 233);
            this.pnlQrCode.TabIndex = 105;
            // 
            // lblMensagemAndamentoQrCode
            // 
            this.lblMensagemAndamentoQrCode.AutoState_User = true;
            this.lblMensagemAndamentoQrCode.BackColor = System.Drawing.Color.Transparent;
            this.lblMensagemAndamentoQrCode.EnabledAnteriorBusca = false;
            this.lblMensagemAndamentoQrCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lblMensagemAndamentoQrCode.Location = new System.Drawing.Point(6, 193);
            this.lblMensagemAndamentoQrCode.Name = "lblMensagemAndamentoQrCode";
            this.lblMensagemAndamentoQrCode.Size = new System.Drawing.Size(387, 31);
            this.lblMensagemAndamentoQrCode.TabIndex = 107;
            this.lblMensagemAndamentoQrCode.Text = "<Mensagem Andamento...>";
            this.lblMensagemAndamentoQrCode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pcbQrCode
            // 
            this.pcbQrCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pcbQrCode.BackColor = System.Drawing.Color.Transparent;
            this.pcbQrCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbQrCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbQrCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.pcbQrCode.EnabledAnteriorBusca = false;
            this.pcbQrCode.Location = new System.Drawing.Point(114, 10);
            this.pcbQrCode.Name = "pcbQrCode";
            this.pcbQrCode.Size = new System.Drawing.Size(170, 170);
            this.pcbQrCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcbQrCode.TabIndex = 105;
            this.pcbQrCode.TabStop = false;
            this.pcbQrCode.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            this.pcbQrCode.UseStyleDefault_User = true;
            this.pcbQrCode.WaitOnLoad = true;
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.itemDisplayDataGridViewTextBoxColumn.DataPropertyName = "ItemDisplay";
            this.itemDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.itemDisplayDataGridViewTextBoxColumn.HeaderText = "ItemDisplay";
            this.itemDisplayDataGridViewTextBoxColumn.Name = "itemDisplayDataGridViewTextBoxColumn";
            this.itemDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bdsLista
            // 
            this.bdsLista.DataSource = typeof(JalneRo.TEF.SiTef.ClsSiTefMenuItem);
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
            this.pnlBotoesNavegacao.Controls.Add(this.btnCancelar);
            this.pnlBotoesNavegacao.Controls.Add(this.btnProximo);
            this.pnlBotoesNavegacao.Controls.Add(this.btnAnterior);
            this.pnlBotoesNavegacao.EnabledAnteriorBusca = false;
            this.pnlBotoesNavegacao.Location = new System.Drawing.Point(5, 239);
            this.pnlBotoesNavegacao.Name = "pnlBotoesNavegacao";
            this.pnlBotoesNavegacao.Size = new System.Drawing.Size(400, 30);
            this.pnlBotoesNavegacao.TabIndex = 6;
            // 
            // pnlBotoesOk
            // 
            this.pnlBotoesOk.AutoState_User = true;
            this.pnlBotoesOk.BackColor = System.Drawing.Color.Transparent;
            this.pnlBotoesOk.Controls.Add(this.btnOk);
            this.pnlBotoesOk.EnabledAnteriorBusca = false;
            this.pnlBotoesOk.Location = new System.Drawing.Point(5, 311);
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
            // btnNaoUsarTEF
            // 
            this.btnNaoUsarTEF.AutoState_User = true;
            this.btnNaoUsarTEF.EnabledAnteriorBusca = false;
            this.btnNaoUsarTEF.Location = new System.Drawing.Point(7, 242);
            this.btnNaoUsarTEF.Name = "btnNaoUsarTEF";
            this.btnNaoUsarTEF.Size = new System.Drawing.Size(102, 23);
            this.btnNaoUsarTEF.TabIndex = 101;
            this.btnNaoUsarTEF.TabStop = false;
            this.btnNaoUsarTEF.Text = "Não usar TEF (F2)";
            this.btnNaoUsarTEF.UseVisualStyleBackColor = true;
            this.btnNaoUsarTEF.Click += new System.EventHandler(this.btnNaoUsarTEF_Click);
            // 
            // timerOk
            // 
            this.timerOk.Interval = 1000;
            this.timerOk.Tick += new System.EventHandler(this.timerOk_Tick);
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
            this.pnlBotoesSimNao.Location = new System.Drawing.Point(411, 239);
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
            // pnlBotoesConfirmarDesfazer
            // 
            this.pnlBotoesConfirmarDesfazer.AutoState_User = true;
            this.pnlBotoesConfirmarDesfazer.BackColor = System.Drawing.Color.Transparent;
            this.pnlBotoesConfirmarDesfazer.Controls.Add(this.btnConfirmar);
            this.pnlBotoesConfirmarDesfazer.Controls.Add(this.btnSair);
            this.pnlBotoesConfirmarDesfazer.Controls.Add(this.btnDesfazer);
            this.pnlBotoesConfirmarDesfazer.EnabledAnteriorBusca = false;
            this.pnlBotoesConfirmarDesfazer.Location = new System.Drawing.Point(5, 275);
            this.pnlBotoesConfirmarDesfazer.Name = "pnlBotoesConfirmarDesfazer";
            this.pnlBotoesConfirmarDesfazer.Size = new System.Drawing.Size(400, 30);
            this.pnlBotoesConfirmarDesfazer.TabIndex = 103;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.AutoState_User = true;
            this.btnConfirmar.EnabledAnteriorBusca = false;
            this.btnConfirmar.Location = new System.Drawing.Point(124, 3);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(88, 23);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.UseVisualStyleBackColor = true;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnSair
            // 
            this.btnSair.AutoState_User = true;
            this.btnSair.EnabledAnteriorBusca = false;
            this.btnSair.Location = new System.Drawing.Point(312, 3);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(88, 23);
            this.btnSair.TabIndex = 2;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnDesfazer
            // 
            this.btnDesfazer.AutoState_User = true;
            this.btnDesfazer.EnabledAnteriorBusca = false;
            this.btnDesfazer.Location = new System.Drawing.Point(218, 3);
            this.btnDesfazer.Name = "btnDesfazer";
            this.btnDesfazer.Size = new System.Drawing.Size(88, 23);
            this.btnDesfazer.TabIndex = 1;
            this.btnDesfazer.Text = "&Desfazer";
            this.btnDesfazer.UseVisualStyleBackColor = true;
            this.btnDesfazer.Click += new System.EventHandler(this.btnDesfazer_Click);
            // 
            // pnlBotoesSimNaoReimprime
            // 
            this.pnlBotoesSimNaoReimprime.AutoState_User = true;
            this.pnlBotoesSimNaoReimprime.BackColor = System.Drawing.Color.Transparent;
            this.pnlBotoesSimNaoReimprime.Controls.Add(this.btnSimImpressao);
            this.pnlBotoesSimNaoReimprime.Controls.Add(this.btnReimprime);
            this.pnlBotoesSimNaoReimprime.Controls.Add(this.btnNaoImpressao);
            this.pnlBotoesSimNaoReimprime.EnabledAnteriorBusca = false;
            this.pnlBotoesSimNaoReimprime.Location = new System.Drawing.Point(411, 275);
            this.pnlBotoesSimNaoReimprime.Name = "pnlBotoesSimNaoReimprime";
            this.pnlBotoesSimNaoReimprime.Size = new System.Drawing.Size(400, 30);
            this.pnlBotoesSimNaoReimprime.TabIndex = 104;
            // 
            // btnSimImpressao
            // 
            this.btnSimImpressao.AutoState_User = true;
            this.btnSimImpressao.EnabledAnteriorBusca = false;
            this.btnSimImpressao.Location = new System.Drawing.Point(124, 3);
            this.btnSimImpressao.Name = "btnSimImpressao";
            this.btnSimImpressao.Size = new System.Drawing.Size(88, 23);
            this.btnSimImpressao.TabIndex = 0;
            this.btnSimImpressao.Text = "&Sim";
            this.btnSimImpressao.UseVisualStyleBackColor = true;
            this.btnSimImpressao.Click += new System.EventHandler(this.btnSimImpressao_Click);
            // 
            // btnReimprime
            // 
            this.btnReimprime.AutoState_User = true;
            this.btnReimprime.EnabledAnteriorBusca = false;
            this.btnReimprime.Location = new System.Drawing.Point(312, 3);
            this.btnReimprime.Name = "btnReimprime";
            this.btnReimprime.Size = new System.Drawing.Size(88, 23);
            this.btnReimprime.TabIndex = 2;
            this.btnReimprime.Text = "Reimprime";
            this.btnReimprime.UseVisualStyleBackColor = true;
            this.btnReimprime.Click += new System.EventHandler(this.btnReimprime_Click);
            // 
            // btnNaoImpressao
            // 
            this.btnNaoImpressao.AutoState_User = true;
            this.btnNaoImpressao.EnabledAnteriorBusca = false;
            this.btnNaoImpressao.Location = new System.Drawing.Point(218, 3);
            this.btnNaoImpressao.Name = "btnNaoImpressao";
            this.btnNaoImpressao.Size = new System.Drawing.Size(88, 23);
            this.btnNaoImpressao.TabIndex = 1;
            this.btnNaoImpressao.Text = "&Não";
            this.btnNaoImpressao.UseVisualStyleBackColor = true;
            this.btnNaoImpressao.Click += new System.EventHandler(this.btnNaoImpressao_Click);
            // 
            // FrmSiTef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 347);
            this.ControlBox = false;
            this.Controls.Add(this.btnNaoUsarTEF);
            this.Controls.Add(this.pnlQrCode);
            this.Controls.Add(this.pnlLista);
            this.Controls.Add(this.pnlBotoesConfirmarDesfazer);
            this.Controls.Add(this.pnlBotoesSimNao);
            this.Controls.Add(this.pnlBotoesOk);
            this.Controls.Add(this.pnlBotoesNavegacao);
            this.Controls.Add(this.pnlBotoesSimNaoReimprime);
            this.Controls.Add(this.gbxGeral);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(426, 311);
            this.Name = "FrmSiTef";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "TEF";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSiTef_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmSiTef_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.pnlCodigoDocumento.ResumeLayout(false);
            this.pnlCodigoDocumento.PerformLayout();
            this.pnlMensagemAndamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefault1)).EndInit();
            this.pnlLoginSenha.ResumeLayout(false);
            this.pnlLoginSenha.PerformLayout();
            this.pnlQrCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbQrCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLista)).EndInit();
            this.pnlLista.ResumeLayout(false);
            this.pnlBotoesNavegacao.ResumeLayout(false);
            this.pnlBotoesOk.ResumeLayout(false);
            this.pnlBotoesSimNao.ResumeLayout(false);
            this.pnlBotoesConfirmarDesfazer.ResumeLayout(false);
            this.pnlBotoesSimNaoReimprime.ResumeLayout(false);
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
        private System.Windows.Forms.Timer timerOk;
        private System.Windows.Forms.Timer timerAtalhoNumerico;
        private FenvoVex.Componentes.PanelDefault pnlBotoesSimNao;
        private FenvoVex.Componentes.ButtonDefault btnSim;
        private FenvoVex.Componentes.ButtonDefault btnNao;
        private FenvoVex.Componentes.PanelDefault pnlBotoesConfirmarDesfazer;
        private FenvoVex.Componentes.ButtonDefault btnConfirmar;
        private FenvoVex.Componentes.ButtonDefault btnSair;
        private FenvoVex.Componentes.ButtonDefault btnDesfazer;
        private FenvoVex.Componentes.TextBoxDefault txtTexto;
        private FenvoVex.Componentes.PanelDefault pnlLoginSenha;
        private FenvoVex.Componentes.TextBoxDefault txtSenha;
        private FenvoVex.Componentes.TextBoxDefault txtLogin;
        private FenvoVex.Componentes.LabelDefault lblUsuario;
        private FenvoVex.Componentes.LabelDefault lblSenha;
        private FenvoVex.Componentes.PanelDefault pnlBotoesSimNaoReimprime;
        private FenvoVex.Componentes.ButtonDefault btnSimImpressao;
        private FenvoVex.Componentes.ButtonDefault btnReimprime;
        private FenvoVex.Componentes.ButtonDefault btnNaoImpressao;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskCodigoDocumento;
        private FenvoVex.Componentes.PanelDefault pnlCodigoDocumento;
        private FenvoVex.Componentes.RadioButtonDefault rbdCodigoBarrras;
        private FenvoVex.Componentes.RadioButtonDefault rbdCodigoDigitado;
        private FenvoVex.Componentes.PictureBoxDefault pcbQrCode;
        private FenvoVex.Componentes.PanelDefault pnlQrCode;
        private FenvoVex.Componentes.LabelDefault lblMensagemAndamentoQrCode;
        private FenvoVex.Componentes.ButtonDefault btnNaoUsarTEF;
    }
}

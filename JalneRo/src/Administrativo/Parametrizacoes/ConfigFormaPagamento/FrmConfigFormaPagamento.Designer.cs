namespace JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento {
    partial class FrmConfigFormaPagamento {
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
            this.bdsConfigFormaPagamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnAplicarValorPadraoDescDinheiro = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricaoDinheiro = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnAplicarValorPadraoDescCartao = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricaoCartao = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnAplicarValorPadraoDescCrediario = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricaoCrediario = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnAplicarValorPadraoDescCheque = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricaoCheque = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault6 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnAplicarValorPadraoDescBoleto = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricaoBoleto = new FenvoVex.Componentes.TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigFormaPagamento)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            this.groupBoxDefault6.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 238);
            this.pnlDefault.Size = new System.Drawing.Size(497, 30);
            // 
            // bdsConfigFormaPagamento
            // 
            this.bdsConfigFormaPagamento.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento);
            this.bdsConfigFormaPagamento.SupportsSorting_User = true;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.btnAplicarValorPadraoDescDinheiro);
            this.groupBoxDefault2.Controls.Add(this.labelDefault1);
            this.groupBoxDefault2.Controls.Add(this.txtDescricaoDinheiro);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(2, 12);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(245, 70);
            this.groupBoxDefault2.TabIndex = 18;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Descrição de dinheiro:";
            // 
            // btnAplicarValorPadraoDescDinheiro
            // 
            this.btnAplicarValorPadraoDescDinheiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAplicarValorPadraoDescDinheiro.AutoState_User = true;
            this.btnAplicarValorPadraoDescDinheiro.EnabledAnteriorBusca = false;
            this.btnAplicarValorPadraoDescDinheiro.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicarValorPadraoDescDinheiro.Location = new System.Drawing.Point(162, 17);
            this.btnAplicarValorPadraoDescDinheiro.Name = "btnAplicarValorPadraoDescDinheiro";
            this.btnAplicarValorPadraoDescDinheiro.Size = new System.Drawing.Size(72, 23);
            this.btnAplicarValorPadraoDescDinheiro.TabIndex = 1;
            this.btnAplicarValorPadraoDescDinheiro.Text = "Valor padrão";
            this.btnAplicarValorPadraoDescDinheiro.UseVisualStyleBackColor = true;
            this.btnAplicarValorPadraoDescDinheiro.Click += new System.EventHandler(this.btnAplicarValorPadraoDescDinheiro_Click);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.labelDefault1.Location = new System.Drawing.Point(5, 41);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(234, 30);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "* Define como a forma de pagamento \"Dinheiro\" será exibida no sistema";
            // 
            // txtDescricaoDinheiro
            // 
            this.txtDescricaoDinheiro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoDinheiro.AutoState_User = true;
            this.txtDescricaoDinheiro.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescricaoDinheiro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFormaPagamento, "DescricaoDinheiro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricaoDinheiro.EnabledAnteriorBusca = false;
            this.txtDescricaoDinheiro.Location = new System.Drawing.Point(14, 18);
            this.txtDescricaoDinheiro.Name = "txtDescricaoDinheiro";
            this.txtDescricaoDinheiro.Size = new System.Drawing.Size(142, 20);
            this.txtDescricaoDinheiro.TabIndex = 0;
            this.txtDescricaoDinheiro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricaoDinheiro.ValorPadrao_User = "0";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.btnAplicarValorPadraoDescCartao);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.txtDescricaoCartao);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(253, 12);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(244, 70);
            this.groupBoxDefault1.TabIndex = 19;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Descrição da cartão:";
            // 
            // btnAplicarValorPadraoDescCartao
            // 
            this.btnAplicarValorPadraoDescCartao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAplicarValorPadraoDescCartao.AutoState_User = true;
            this.btnAplicarValorPadraoDescCartao.EnabledAnteriorBusca = false;
            this.btnAplicarValorPadraoDescCartao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicarValorPadraoDescCartao.Location = new System.Drawing.Point(161, 17);
            this.btnAplicarValorPadraoDescCartao.Name = "btnAplicarValorPadraoDescCartao";
            this.btnAplicarValorPadraoDescCartao.Size = new System.Drawing.Size(72, 23);
            this.btnAplicarValorPadraoDescCartao.TabIndex = 1;
            this.btnAplicarValorPadraoDescCartao.Text = "Valor padrão";
            this.btnAplicarValorPadraoDescCartao.UseVisualStyleBackColor = true;
            this.btnAplicarValorPadraoDescCartao.Click += new System.EventHandler(this.btnAplicarValorPadraoDescCartao_Click);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.labelDefault2.Location = new System.Drawing.Point(5, 41);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(234, 30);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "* Define como a forma de pagamento \"Cartão\" será exibida no sistema";
            // 
            // txtDescricaoCartao
            // 
            this.txtDescricaoCartao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoCartao.AutoState_User = true;
            this.txtDescricaoCartao.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescricaoCartao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFormaPagamento, "DescricaoCartao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricaoCartao.EnabledAnteriorBusca = false;
            this.txtDescricaoCartao.Location = new System.Drawing.Point(14, 18);
            this.txtDescricaoCartao.Name = "txtDescricaoCartao";
            this.txtDescricaoCartao.Size = new System.Drawing.Size(141, 20);
            this.txtDescricaoCartao.TabIndex = 0;
            this.txtDescricaoCartao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricaoCartao.ValorPadrao_User = "0";
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.btnAplicarValorPadraoDescCrediario);
            this.groupBoxDefault3.Controls.Add(this.labelDefault3);
            this.groupBoxDefault3.Controls.Add(this.txtDescricaoCrediario);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(252, 87);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(244, 70);
            this.groupBoxDefault3.TabIndex = 21;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Descrição da crediário:";
            // 
            // btnAplicarValorPadraoDescCrediario
            // 
            this.btnAplicarValorPadraoDescCrediario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAplicarValorPadraoDescCrediario.AutoState_User = true;
            this.btnAplicarValorPadraoDescCrediario.EnabledAnteriorBusca = false;
            this.btnAplicarValorPadraoDescCrediario.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicarValorPadraoDescCrediario.Location = new System.Drawing.Point(161, 17);
            this.btnAplicarValorPadraoDescCrediario.Name = "btnAplicarValorPadraoDescCrediario";
            this.btnAplicarValorPadraoDescCrediario.Size = new System.Drawing.Size(72, 23);
            this.btnAplicarValorPadraoDescCrediario.TabIndex = 1;
            this.btnAplicarValorPadraoDescCrediario.Text = "Valor padrão";
            this.btnAplicarValorPadraoDescCrediario.UseVisualStyleBackColor = true;
            this.btnAplicarValorPadraoDescCrediario.Click += new System.EventHandler(this.btnAplicarValorPadraoDescCrediario_Click);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.labelDefault3.Location = new System.Drawing.Point(5, 41);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(234, 30);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "* Define como a forma de pagamento \"Crediário\" será exibida no sistema";
            // 
            // txtDescricaoCrediario
            // 
            this.txtDescricaoCrediario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoCrediario.AutoState_User = true;
            this.txtDescricaoCrediario.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescricaoCrediario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFormaPagamento, "DescricaoCrediario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricaoCrediario.EnabledAnteriorBusca = false;
            this.txtDescricaoCrediario.Location = new System.Drawing.Point(14, 18);
            this.txtDescricaoCrediario.Name = "txtDescricaoCrediario";
            this.txtDescricaoCrediario.Size = new System.Drawing.Size(141, 20);
            this.txtDescricaoCrediario.TabIndex = 0;
            this.txtDescricaoCrediario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricaoCrediario.ValorPadrao_User = "0";
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.btnAplicarValorPadraoDescCheque);
            this.groupBoxDefault4.Controls.Add(this.labelDefault4);
            this.groupBoxDefault4.Controls.Add(this.txtDescricaoCheque);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(1, 87);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(245, 70);
            this.groupBoxDefault4.TabIndex = 20;
            this.groupBoxDefault4.TabStop = false;
            this.groupBoxDefault4.Text = "Descrição da cheque:";
            // 
            // btnAplicarValorPadraoDescCheque
            // 
            this.btnAplicarValorPadraoDescCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAplicarValorPadraoDescCheque.AutoState_User = true;
            this.btnAplicarValorPadraoDescCheque.EnabledAnteriorBusca = false;
            this.btnAplicarValorPadraoDescCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicarValorPadraoDescCheque.Location = new System.Drawing.Point(162, 17);
            this.btnAplicarValorPadraoDescCheque.Name = "btnAplicarValorPadraoDescCheque";
            this.btnAplicarValorPadraoDescCheque.Size = new System.Drawing.Size(72, 23);
            this.btnAplicarValorPadraoDescCheque.TabIndex = 1;
            this.btnAplicarValorPadraoDescCheque.Text = "Valor padrão";
            this.btnAplicarValorPadraoDescCheque.UseVisualStyleBackColor = true;
            this.btnAplicarValorPadraoDescCheque.Click += new System.EventHandler(this.btnAplicarValorPadraoDescCheque_Click);
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.labelDefault4.Location = new System.Drawing.Point(5, 41);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(234, 30);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "* Define como a forma de pagamento \"Cheque\" será exibida no sistema";
            // 
            // txtDescricaoCheque
            // 
            this.txtDescricaoCheque.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoCheque.AutoState_User = true;
            this.txtDescricaoCheque.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescricaoCheque.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFormaPagamento, "DescricaoCheque", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricaoCheque.EnabledAnteriorBusca = false;
            this.txtDescricaoCheque.Location = new System.Drawing.Point(14, 18);
            this.txtDescricaoCheque.Name = "txtDescricaoCheque";
            this.txtDescricaoCheque.Size = new System.Drawing.Size(142, 20);
            this.txtDescricaoCheque.TabIndex = 0;
            this.txtDescricaoCheque.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricaoCheque.ValorPadrao_User = "0";
            // 
            // groupBoxDefault6
            // 
            this.groupBoxDefault6.AutoState_User = true;
            this.groupBoxDefault6.Controls.Add(this.btnAplicarValorPadraoDescBoleto);
            this.groupBoxDefault6.Controls.Add(this.labelDefault6);
            this.groupBoxDefault6.Controls.Add(this.txtDescricaoBoleto);
            this.groupBoxDefault6.EnabledAnteriorBusca = false;
            this.groupBoxDefault6.Location = new System.Drawing.Point(1, 159);
            this.groupBoxDefault6.Name = "groupBoxDefault6";
            this.groupBoxDefault6.Size = new System.Drawing.Size(245, 70);
            this.groupBoxDefault6.TabIndex = 22;
            this.groupBoxDefault6.TabStop = false;
            this.groupBoxDefault6.Text = "Descrição da boleto:";
            // 
            // btnAplicarValorPadraoDescBoleto
            // 
            this.btnAplicarValorPadraoDescBoleto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAplicarValorPadraoDescBoleto.AutoState_User = true;
            this.btnAplicarValorPadraoDescBoleto.EnabledAnteriorBusca = false;
            this.btnAplicarValorPadraoDescBoleto.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicarValorPadraoDescBoleto.Location = new System.Drawing.Point(162, 17);
            this.btnAplicarValorPadraoDescBoleto.Name = "btnAplicarValorPadraoDescBoleto";
            this.btnAplicarValorPadraoDescBoleto.Size = new System.Drawing.Size(72, 23);
            this.btnAplicarValorPadraoDescBoleto.TabIndex = 1;
            this.btnAplicarValorPadraoDescBoleto.Text = "Valor padrão";
            this.btnAplicarValorPadraoDescBoleto.UseVisualStyleBackColor = true;
            this.btnAplicarValorPadraoDescBoleto.Click += new System.EventHandler(this.btnAplicarValorPadraoDescBoleto_Click);
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.labelDefault6.Location = new System.Drawing.Point(5, 41);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(234, 30);
            this.labelDefault6.TabIndex = 2;
            this.labelDefault6.Text = "* Define como a forma de pagamento \"Boleto\" será exibida no sistema";
            // 
            // txtDescricaoBoleto
            // 
            this.txtDescricaoBoleto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoBoleto.AutoState_User = true;
            this.txtDescricaoBoleto.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescricaoBoleto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFormaPagamento, "DescricaoBoleto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricaoBoleto.EnabledAnteriorBusca = false;
            this.txtDescricaoBoleto.Location = new System.Drawing.Point(14, 18);
            this.txtDescricaoBoleto.Name = "txtDescricaoBoleto";
            this.txtDescricaoBoleto.Size = new System.Drawing.Size(142, 20);
            this.txtDescricaoBoleto.TabIndex = 0;
            this.txtDescricaoBoleto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricaoBoleto.ValorPadrao_User = "0";
            // 
            // FrmConfigFormaPagamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 268);
            this.Controls.Add(this.groupBoxDefault6);
            this.Controls.Add(this.groupBoxDefault3);
            this.Controls.Add(this.groupBoxDefault4);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.groupBoxDefault2);
            this.FormPrincipal = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(513, 306);
            this.Name = "FrmConfigFormaPagamento";
            this.Text = "Padrão Formas de Pagamento";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault4, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault3, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault6, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigFormaPagamento)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            this.groupBoxDefault6.ResumeLayout(false);
            this.groupBoxDefault6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsConfigFormaPagamento;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.ButtonDefault btnAplicarValorPadraoDescDinheiro;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoDinheiro;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.ButtonDefault btnAplicarValorPadraoDescCartao;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoCartao;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        private FenvoVex.Componentes.ButtonDefault btnAplicarValorPadraoDescCrediario;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoCrediario;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault4;
        private FenvoVex.Componentes.ButtonDefault btnAplicarValorPadraoDescCheque;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoCheque;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault6;
        private FenvoVex.Componentes.ButtonDefault btnAplicarValorPadraoDescBoleto;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoBoleto;
    }
}

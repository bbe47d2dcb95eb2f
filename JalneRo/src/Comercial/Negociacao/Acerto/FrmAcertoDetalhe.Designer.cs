namespace JalneRo.Comercial.Negociacao.Acerto
{
    partial class FrmAcertoDetalhe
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
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtDescontoValor = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsCta = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtJurosValor = new FenvoVex.Componentes.TextBoxDefault();
            this.txtMultaValor = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorOriginal = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorFinal = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtMultaPercentual = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescontoPercentual = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCarencia = new FenvoVex.Componentes.TextBoxDefault();
            this.txtJurosPercentual = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCta)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 209);
            this.pnlDefault.Size = new System.Drawing.Size(421, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtDescontoValor);
            this.groupBoxDefault1.Controls.Add(this.txtJurosValor);
            this.groupBoxDefault1.Controls.Add(this.txtMultaValor);
            this.groupBoxDefault1.Controls.Add(this.txtValorOriginal);
            this.groupBoxDefault1.Controls.Add(this.txtValorFinal);
            this.groupBoxDefault1.Controls.Add(this.labelDefault9);
            this.groupBoxDefault1.Controls.Add(this.labelDefault8);
            this.groupBoxDefault1.Controls.Add(this.labelDefault7);
            this.groupBoxDefault1.Controls.Add(this.labelDefault6);
            this.groupBoxDefault1.Controls.Add(this.txtMultaPercentual);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault5);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.txtDescontoPercentual);
            this.groupBoxDefault1.Controls.Add(this.txtCarencia);
            this.groupBoxDefault1.Controls.Add(this.txtJurosPercentual);
            this.groupBoxDefault1.Controls.Add(this.labelDefault13);
            this.groupBoxDefault1.Controls.Add(this.labelDefault12);
            this.groupBoxDefault1.Controls.Add(this.labelDefault11);
            this.groupBoxDefault1.Controls.Add(this.labelDefault10);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 3);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(408, 198);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // txtDescontoValor
            // 
            this.txtDescontoValor.AutoState_User = true;
            this.txtDescontoValor.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescontoValor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCta, "ValorDesconto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtDescontoValor.EnabledAnteriorBusca = false;
            this.txtDescontoValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerico;
            this.txtDescontoValor.FormatarDeAcordoComTipoValor_User = false;
            this.txtDescontoValor.Location = new System.Drawing.Point(295, 128);
            this.txtDescontoValor.MaxLength = 18;
            this.txtDescontoValor.Name = "txtDescontoValor";
            this.txtDescontoValor.Size = new System.Drawing.Size(101, 20);
            this.txtDescontoValor.TabIndex = 13;
            this.txtDescontoValor.Text = "0";
            this.txtDescontoValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescontoValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtDescontoValor.ValorPadrao_User = "0";
            // 
            // bdsCta
            // 
            this.bdsCta.DataSource = typeof(DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber);
            this.bdsCta.SupportsSorting_User = true;
            this.bdsCta.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.bdsCta_BindingComplete);
            // 
            // txtJurosValor
            // 
            this.txtJurosValor.AutoState_User = true;
            this.txtJurosValor.BackColor = System.Drawing.SystemColors.Window;
            this.txtJurosValor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCta, "ValorJuros", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtJurosValor.EnabledAnteriorBusca = false;
            this.txtJurosValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Normal;
            this.txtJurosValor.Location = new System.Drawing.Point(295, 55);
            this.txtJurosValor.Name = "txtJurosValor";
            this.txtJurosValor.Size = new System.Drawing.Size(101, 20);
            this.txtJurosValor.TabIndex = 9;
            this.txtJurosValor.Text = "0";
            this.txtJurosValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJurosValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtJurosValor.ValorPadrao_User = "0";
            // 
            // txtMultaValor
            // 
            this.txtMultaValor.AutoState_User = true;
            this.txtMultaValor.BackColor = System.Drawing.SystemColors.Window;
            this.txtMultaValor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCta, "ValorMulta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtMultaValor.EnabledAnteriorBusca = false;
            this.txtMultaValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Normal;
            this.txtMultaValor.Location = new System.Drawing.Point(295, 91);
            this.txtMultaValor.Name = "txtMultaValor";
            this.txtMultaValor.Size = new System.Drawing.Size(101, 20);
            this.txtMultaValor.TabIndex = 11;
            this.txtMultaValor.Text = "0";
            this.txtMultaValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMultaValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtMultaValor.ValorPadrao_User = "0";
            // 
            // txtValorOriginal
            // 
            this.txtValorOriginal.AutoState_User = true;
            this.txtValorOriginal.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorOriginal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCta, "Valor", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtValorOriginal.EnabledAnteriorBusca = false;
            this.txtValorOriginal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Normal;
            this.txtValorOriginal.Location = new System.Drawing.Point(295, 19);
            this.txtValorOriginal.Name = "txtValorOriginal";
            this.txtValorOriginal.ReadOnly = true;
            this.txtValorOriginal.Size = new System.Drawing.Size(101, 20);
            this.txtValorOriginal.TabIndex = 3;
            this.txtValorOriginal.TabStop = false;
            this.txtValorOriginal.Text = "0";
            this.txtValorOriginal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorOriginal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorOriginal.ValorPadrao_User = "0";
            // 
            // txtValorFinal
            // 
            this.txtValorFinal.AutoState_User = true;
            this.txtValorFinal.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorFinal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCta, "ValorLiquido", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorFinal.EnabledAnteriorBusca = false;
            this.txtValorFinal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Normal;
            this.txtValorFinal.Location = new System.Drawing.Point(295, 165);
            this.txtValorFinal.Name = "txtValorFinal";
            this.txtValorFinal.Size = new System.Drawing.Size(101, 20);
            this.txtValorFinal.TabIndex = 15;
            this.txtValorFinal.Text = "0";
            this.txtValorFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorFinal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorFinal.ValorPadrao_User = "0";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(218, 131);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(73, 13);
            this.labelDefault9.TabIndex = 11;
            this.labelDefault9.Text = "Desconto R$:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(239, 58);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(52, 13);
            this.labelDefault8.TabIndex = 10;
            this.labelDefault8.Text = "Juros R$:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(238, 93);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(53, 13);
            this.labelDefault7.TabIndex = 9;
            this.labelDefault7.Text = "Multa R$:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(38, 94);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(47, 13);
            this.labelDefault6.TabIndex = 6;
            this.labelDefault6.Text = "Multa %:";
            // 
            // txtMultaPercentual
            // 
            this.txtMultaPercentual.AutoState_User = true;
            this.txtMultaPercentual.BackColor = System.Drawing.SystemColors.Window;
            this.txtMultaPercentual.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCta, "Multa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N4"));
            this.txtMultaPercentual.EnabledAnteriorBusca = false;
            this.txtMultaPercentual.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerico;
            this.txtMultaPercentual.FormatarDeAcordoComTipoValor_User = false;
            this.txtMultaPercentual.Location = new System.Drawing.Point(89, 91);
            this.txtMultaPercentual.MaxLength = 18;
            this.txtMultaPercentual.Name = "txtMultaPercentual";
            this.txtMultaPercentual.Size = new System.Drawing.Size(101, 20);
            this.txtMultaPercentual.TabIndex = 5;
            this.txtMultaPercentual.Text = "0";
            this.txtMultaPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMultaPercentual.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtMultaPercentual.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(204, 22);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(87, 13);
            this.labelDefault3.TabIndex = 1;
            this.labelDefault3.Text = "Valor original R$:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(218, 168);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(73, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Valor final R$:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(18, 131);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(67, 13);
            this.labelDefault5.TabIndex = 1;
            this.labelDefault5.Text = "Desconto %:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(10, 22);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(75, 13);
            this.labelDefault4.TabIndex = 1;
            this.labelDefault4.Text = "Dias carência:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(16, 58);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(69, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Juros a.m. %:";
            // 
            // txtDescontoPercentual
            // 
            this.txtDescontoPercentual.AutoState_User = true;
            this.txtDescontoPercentual.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescontoPercentual.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCta, "DescontoPercentual", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N4"));
            this.txtDescontoPercentual.EnabledAnteriorBusca = false;
            this.txtDescontoPercentual.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerico;
            this.txtDescontoPercentual.FormatarDeAcordoComTipoValor_User = false;
            this.txtDescontoPercentual.Location = new System.Drawing.Point(89, 128);
            this.txtDescontoPercentual.MaxLength = 18;
            this.txtDescontoPercentual.Name = "txtDescontoPercentual";
            this.txtDescontoPercentual.Size = new System.Drawing.Size(101, 20);
            this.txtDescontoPercentual.TabIndex = 7;
            this.txtDescontoPercentual.Text = "0";
            this.txtDescontoPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescontoPercentual.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtDescontoPercentual.ValorPadrao_User = "0";
            // 
            // txtCarencia
            // 
            this.txtCarencia.AutoState_User = true;
            this.txtCarencia.BackColor = System.Drawing.SystemColors.Window;
            this.txtCarencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCta, "DiasCarencia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCarencia.EnabledAnteriorBusca = false;
            this.txtCarencia.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerico;
            this.txtCarencia.Location = new System.Drawing.Point(89, 19);
            this.txtCarencia.MaxLength = 18;
            this.txtCarencia.Name = "txtCarencia";
            this.txtCarencia.Size = new System.Drawing.Size(101, 20);
            this.txtCarencia.TabIndex = 1;
            this.txtCarencia.Text = "0";
            this.txtCarencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCarencia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtCarencia.ValorPadrao_User = "0";
            // 
            // txtJurosPercentual
            // 
            this.txtJurosPercentual.AutoState_User = true;
            this.txtJurosPercentual.BackColor = System.Drawing.SystemColors.Window;
            this.txtJurosPercentual.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCta, "Juros", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N4"));
            this.txtJurosPercentual.EnabledAnteriorBusca = false;
            this.txtJurosPercentual.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerico;
            this.txtJurosPercentual.FormatarDeAcordoComTipoValor_User = false;
            this.txtJurosPercentual.Location = new System.Drawing.Point(89, 55);
            this.txtJurosPercentual.MaxLength = 18;
            this.txtJurosPercentual.Name = "txtJurosPercentual";
            this.txtJurosPercentual.Size = new System.Drawing.Size(101, 20);
            this.txtJurosPercentual.TabIndex = 3;
            this.txtJurosPercentual.Text = "0";
            this.txtJurosPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJurosPercentual.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtJurosPercentual.ValorPadrao_User = "0";
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new System.Drawing.Point(341, 150);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(13, 13);
            this.labelDefault13.TabIndex = 16;
            this.labelDefault13.Text = "=";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(341, 113);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(10, 13);
            this.labelDefault12.TabIndex = 15;
            this.labelDefault12.Text = "-";
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(341, 77);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(13, 13);
            this.labelDefault11.TabIndex = 14;
            this.labelDefault11.Text = "+";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(341, 41);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(13, 13);
            this.labelDefault10.TabIndex = 13;
            this.labelDefault10.Text = "+";
            // 
            // FrmAcertoDetalhe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(421, 239);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(437, 277);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(437, 277);
            this.Name = "FrmAcertoDetalhe";
            this.Text = "Juro/Multa/Desconto";
            this.btnInAltClick_user += new System.EventHandler(this.FrmAcertoDevolucaoJuro_btnInAltClick_user);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCta)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtValorFinal;
        private FenvoVex.Componentes.TextBoxDefault txtJurosPercentual;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.TextBoxDefault txtValorOriginal;
        private FenvoVex.Componentes.BindingSourceDefault bdsCta;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.TextBoxDefault txtCarencia;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.TextBoxDefault txtDescontoPercentual;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.TextBoxDefault txtMultaPercentual;
        private FenvoVex.Componentes.TextBoxDefault txtMultaValor;
        private FenvoVex.Componentes.TextBoxDefault txtJurosValor;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.TextBoxDefault txtDescontoValor;
        private FenvoVex.Componentes.LabelDefault labelDefault13;
        private FenvoVex.Componentes.LabelDefault labelDefault12;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
    }
}

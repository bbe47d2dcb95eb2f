namespace GarriLor.NFe.EventosNFe
{
    partial class FrmEventoNFeItem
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
            this.gbxInfoCreditoPresumido = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValorCreditoPresumidoCbs = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsEventoNFeItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtPercentualCreditoPresumidoCbs = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorCreditoPresumidoIbs = new FenvoVex.Componentes.TextBoxDefault();
            this.txtPercentualCreditoPresumidoIbs = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCodigoCreditoPresumido = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBCCreditoPresumido = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtNumeroItem = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.gbxIbsCbs = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValorCbs = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorIbs = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.gbxControleEstoque = new FenvoVex.Componentes.GroupBoxDefault();
            this.textBoxDefault2 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            this.txtQtd = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorCbsEstoque = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorIbsEstoque = new FenvoVex.Componentes.TextBoxDefault();
            this.lblValorCbsEstoque = new FenvoVex.Componentes.LabelDefault();
            this.lblValorIbsEstoque = new FenvoVex.Componentes.LabelDefault();
            this.flowLayoutPanelDefault1 = new FenvoVex.Componentes.Controles.FlowLayoutPanelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxInfoCreditoPresumido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEventoNFeItem)).BeginInit();
            this.gbxGeral.SuspendLayout();
            this.gbxIbsCbs.SuspendLayout();
            this.gbxControleEstoque.SuspendLayout();
            this.flowLayoutPanelDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 291);
            this.pnlDefault.Size = new System.Drawing.Size(389, 30);
            // 
            // gbxInfoCreditoPresumido
            // 
            this.gbxInfoCreditoPresumido.AutoState_User = true;
            this.gbxInfoCreditoPresumido.Controls.Add(this.txtValorCreditoPresumidoCbs);
            this.gbxInfoCreditoPresumido.Controls.Add(this.txtPercentualCreditoPresumidoCbs);
            this.gbxInfoCreditoPresumido.Controls.Add(this.txtValorCreditoPresumidoIbs);
            this.gbxInfoCreditoPresumido.Controls.Add(this.txtPercentualCreditoPresumidoIbs);
            this.gbxInfoCreditoPresumido.Controls.Add(this.txtCodigoCreditoPresumido);
            this.gbxInfoCreditoPresumido.Controls.Add(this.txtBCCreditoPresumido);
            this.gbxInfoCreditoPresumido.Controls.Add(this.labelDefault11);
            this.gbxInfoCreditoPresumido.Controls.Add(this.labelDefault10);
            this.gbxInfoCreditoPresumido.Controls.Add(this.labelDefault9);
            this.gbxInfoCreditoPresumido.Controls.Add(this.labelDefault8);
            this.gbxInfoCreditoPresumido.Controls.Add(this.labelDefault7);
            this.gbxInfoCreditoPresumido.Controls.Add(this.labelDefault6);
            this.gbxInfoCreditoPresumido.EnabledAnteriorBusca = false;
            this.gbxInfoCreditoPresumido.Location = new System.Drawing.Point(6, 60);
            this.gbxInfoCreditoPresumido.Name = "gbxInfoCreditoPresumido";
            this.gbxInfoCreditoPresumido.Size = new System.Drawing.Size(377, 98);
            this.gbxInfoCreditoPresumido.TabIndex = 18;
            this.gbxInfoCreditoPresumido.TabStop = false;
            this.gbxInfoCreditoPresumido.Text = "Informações de crédito presumido:";
            // 
            // txtValorCreditoPresumidoCbs
            // 
            this.txtValorCreditoPresumidoCbs.AutoState_User = true;
            this.txtValorCreditoPresumidoCbs.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorCreditoPresumidoCbs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEventoNFeItem, "VCredPresCbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorCreditoPresumidoCbs.EnabledAnteriorBusca = false;
            this.txtValorCreditoPresumidoCbs.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorCreditoPresumidoCbs.Location = new System.Drawing.Point(251, 68);
            this.txtValorCreditoPresumidoCbs.Name = "txtValorCreditoPresumidoCbs";
            this.txtValorCreditoPresumidoCbs.Size = new System.Drawing.Size(118, 20);
            this.txtValorCreditoPresumidoCbs.TabIndex = 13;
            this.txtValorCreditoPresumidoCbs.Text = "0";
            this.txtValorCreditoPresumidoCbs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorCreditoPresumidoCbs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtValorCreditoPresumidoCbs.ValorPadrao_User = "0";
            // 
            // bdsEventoNFeItem
            // 
            this.bdsEventoNFeItem.DataSource = typeof(GarriLor.NFe.EventosNFe.ClsEventoNFeItem);
            this.bdsEventoNFeItem.SupportsSorting_User = true;
            // 
            // txtPercentualCreditoPresumidoCbs
            // 
            this.txtPercentualCreditoPresumidoCbs.AutoState_User = true;
            this.txtPercentualCreditoPresumidoCbs.BackColor = System.Drawing.SystemColors.Window;
            this.txtPercentualCreditoPresumidoCbs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEventoNFeItem, "PCredPresCbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPercentualCreditoPresumidoCbs.EnabledAnteriorBusca = false;
            this.txtPercentualCreditoPresumidoCbs.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPercentualCreditoPresumidoCbs.Location = new System.Drawing.Point(57, 68);
            this.txtPercentualCreditoPresumidoCbs.Name = "txtPercentualCreditoPresumidoCbs";
            this.txtPercentualCreditoPresumidoCbs.Size = new System.Drawing.Size(121, 20);
            this.txtPercentualCreditoPresumidoCbs.TabIndex = 11;
            this.txtPercentualCreditoPresumidoCbs.Text = "0";
            this.txtPercentualCreditoPresumidoCbs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercentualCreditoPresumidoCbs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtPercentualCreditoPresumidoCbs.ValorPadrao_User = "0";
            // 
            // txtValorCreditoPresumidoIbs
            // 
            this.txtValorCreditoPresumidoIbs.AutoState_User = true;
            this.txtValorCreditoPresumidoIbs.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorCreditoPresumidoIbs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEventoNFeItem, "VCredPresIbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorCreditoPresumidoIbs.EnabledAnteriorBusca = false;
            this.txtValorCreditoPresumidoIbs.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorCreditoPresumidoIbs.Location = new System.Drawing.Point(251, 42);
            this.txtValorCreditoPresumidoIbs.Name = "txtValorCreditoPresumidoIbs";
            this.txtValorCreditoPresumidoIbs.Size = new System.Drawing.Size(118, 20);
            this.txtValorCreditoPresumidoIbs.TabIndex = 9;
            this.txtValorCreditoPresumidoIbs.Text = "0";
            this.txtValorCreditoPresumidoIbs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorCreditoPresumidoIbs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtValorCreditoPresumidoIbs.ValorPadrao_User = "0";
            // 
            // txtPercentualCreditoPresumidoIbs
            // 
            this.txtPercentualCreditoPresumidoIbs.AutoState_User = true;
            this.txtPercentualCreditoPresumidoIbs.BackColor = System.Drawing.SystemColors.Window;
            this.txtPercentualCreditoPresumidoIbs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEventoNFeItem, "PCredPresIbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPercentualCreditoPresumidoIbs.EnabledAnteriorBusca = false;
            this.txtPercentualCreditoPresumidoIbs.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtPercentualCreditoPresumidoIbs.Location = new System.Drawing.Point(57, 42);
            this.txtPercentualCreditoPresumidoIbs.Name = "txtPercentualCreditoPresumidoIbs";
            this.txtPercentualCreditoPresumidoIbs.Size = new System.Drawing.Size(121, 20);
            this.txtPercentualCreditoPresumidoIbs.TabIndex = 7;
            this.txtPercentualCreditoPresumidoIbs.Text = "0";
            this.txtPercentualCreditoPresumidoIbs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercentualCreditoPresumidoIbs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtPercentualCreditoPresumidoIbs.ValorPadrao_User = "0";
            // 
            // txtCodigoCreditoPresumido
            // 
            this.txtCodigoCreditoPresumido.AutoState_User = true;
            this.txtCodigoCreditoPresumido.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigoCreditoPresumido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEventoNFeItem, "CCredPres", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoCreditoPresumido.EnabledAnteriorBusca = false;
            this.txtCodigoCreditoPresumido.Location = new System.Drawing.Point(251, 16);
            this.txtCodigoCreditoPresumido.Name = "txtCodigoCreditoPresumido";
            this.txtCodigoCreditoPresumido.Size = new System.Drawing.Size(118, 20);
            this.txtCodigoCreditoPresumido.TabIndex = 5;
            this.txtCodigoCreditoPresumido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Inteiro;
            this.txtCodigoCreditoPresumido.ValorPadrao_User = "";
            // 
            // txtBCCreditoPresumido
            // 
            this.txtBCCreditoPresumido.AutoState_User = true;
            this.txtBCCreditoPresumido.BackColor = System.Drawing.SystemColors.Window;
            this.txtBCCreditoPresumido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEventoNFeItem, "VBcCredPres", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtBCCreditoPresumido.EnabledAnteriorBusca = false;
            this.txtBCCreditoPresumido.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtBCCreditoPresumido.Location = new System.Drawing.Point(57, 16);
            this.txtBCCreditoPresumido.Name = "txtBCCreditoPresumido";
            this.txtBCCreditoPresumido.Size = new System.Drawing.Size(121, 20);
            this.txtBCCreditoPresumido.TabIndex = 3;
            this.txtBCCreditoPresumido.Text = "0";
            this.txtBCCreditoPresumido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBCCreditoPresumido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtBCCreditoPresumido.ValorPadrao_User = "0";
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(197, 71);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(48, 13);
            this.labelDefault11.TabIndex = 12;
            this.labelDefault11.Text = "CBS R$:";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(9, 71);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(42, 13);
            this.labelDefault10.TabIndex = 10;
            this.labelDefault10.Text = "CBS %:";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(201, 45);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(44, 13);
            this.labelDefault9.TabIndex = 8;
            this.labelDefault9.Text = "IBS R$:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(13, 45);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(38, 13);
            this.labelDefault8.TabIndex = 6;
            this.labelDefault8.Text = "IBS %:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(202, 19);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(43, 13);
            this.labelDefault7.TabIndex = 4;
            this.labelDefault7.Text = "Código:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(27, 19);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(24, 13);
            this.labelDefault6.TabIndex = 2;
            this.labelDefault6.Text = "BC:";
            // 
            // txtNumeroItem
            // 
            this.txtNumeroItem.AutoState_User = true;
            this.txtNumeroItem.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroItem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEventoNFeItem, "NItem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroItem.EnabledAnteriorBusca = false;
            this.txtNumeroItem.Location = new System.Drawing.Point(57, 17);
            this.txtNumeroItem.Name = "txtNumeroItem";
            this.txtNumeroItem.Size = new System.Drawing.Size(121, 20);
            this.txtNumeroItem.TabIndex = 1;
            this.txtNumeroItem.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero_Inteiro;
            this.txtNumeroItem.ValorPadrao_User = "";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(7, 20);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(44, 13);
            this.labelDefault5.TabIndex = 0;
            this.labelDefault5.Text = "Nº item:";
            // 
            // gbxGeral
            // 
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.txtNumeroItem);
            this.gbxGeral.Controls.Add(this.labelDefault5);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(6, 6);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(377, 48);
            this.gbxGeral.TabIndex = 19;
            this.gbxGeral.TabStop = false;
            this.gbxGeral.Text = "Geral:";
            // 
            // gbxIbsCbs
            // 
            this.gbxIbsCbs.AutoState_User = true;
            this.gbxIbsCbs.Controls.Add(this.txtValorCbs);
            this.gbxIbsCbs.Controls.Add(this.txtValorIbs);
            this.gbxIbsCbs.Controls.Add(this.labelDefault1);
            this.gbxIbsCbs.Controls.Add(this.labelDefault2);
            this.gbxIbsCbs.EnabledAnteriorBusca = false;
            this.gbxIbsCbs.Location = new System.Drawing.Point(6, 164);
            this.gbxIbsCbs.Name = "gbxIbsCbs";
            this.gbxIbsCbs.Size = new System.Drawing.Size(377, 48);
            this.gbxIbsCbs.TabIndex = 20;
            this.gbxIbsCbs.TabStop = false;
            this.gbxIbsCbs.Text = "IBS / CBS:";
            // 
            // txtValorCbs
            // 
            this.txtValorCbs.AutoState_User = true;
            this.txtValorCbs.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorCbs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEventoNFeItem, "VCbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorCbs.EnabledAnteriorBusca = false;
            this.txtValorCbs.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorCbs.Location = new System.Drawing.Point(248, 17);
            this.txtValorCbs.Name = "txtValorCbs";
            this.txtValorCbs.Size = new System.Drawing.Size(121, 20);
            this.txtValorCbs.TabIndex = 17;
            this.txtValorCbs.Text = "0";
            this.txtValorCbs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorCbs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtValorCbs.ValorPadrao_User = "0";
            // 
            // txtValorIbs
            // 
            this.txtValorIbs.AutoState_User = true;
            this.txtValorIbs.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorIbs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEventoNFeItem, "VIbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorIbs.EnabledAnteriorBusca = false;
            this.txtValorIbs.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorIbs.Location = new System.Drawing.Point(57, 17);
            this.txtValorIbs.Name = "txtValorIbs";
            this.txtValorIbs.Size = new System.Drawing.Size(121, 20);
            this.txtValorIbs.TabIndex = 15;
            this.txtValorIbs.Text = "0";
            this.txtValorIbs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorIbs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtValorIbs.ValorPadrao_User = "0";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(194, 20);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(48, 13);
            this.labelDefault1.TabIndex = 16;
            this.labelDefault1.Text = "CBS R$:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(7, 20);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(44, 13);
            this.labelDefault2.TabIndex = 14;
            this.labelDefault2.Text = "IBS R$:";
            // 
            // gbxControleEstoque
            // 
            this.gbxControleEstoque.AutoState_User = true;
            this.gbxControleEstoque.Controls.Add(this.textBoxDefault2);
            this.gbxControleEstoque.Controls.Add(this.labelDefault13);
            this.gbxControleEstoque.Controls.Add(this.txtQtd);
            this.gbxControleEstoque.Controls.Add(this.labelDefault12);
            this.gbxControleEstoque.Controls.Add(this.txtValorCbsEstoque);
            this.gbxControleEstoque.Controls.Add(this.txtValorIbsEstoque);
            this.gbxControleEstoque.Controls.Add(this.lblValorCbsEstoque);
            this.gbxControleEstoque.Controls.Add(this.lblValorIbsEstoque);
            this.gbxControleEstoque.EnabledAnteriorBusca = false;
            this.gbxControleEstoque.Location = new System.Drawing.Point(6, 218);
            this.gbxControleEstoque.Name = "gbxControleEstoque";
            this.gbxControleEstoque.Size = new System.Drawing.Size(377, 71);
            this.gbxControleEstoque.TabIndex = 21;
            this.gbxControleEstoque.TabStop = false;
            this.gbxControleEstoque.Text = "Controle de estoque:";
            // 
            // textBoxDefault2
            // 
            this.textBoxDefault2.AutoState_User = true;
            this.textBoxDefault2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEventoNFeItem, "Unidade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault2.EnabledAnteriorBusca = false;
            this.textBoxDefault2.Location = new System.Drawing.Point(248, 17);
            this.textBoxDefault2.Name = "textBoxDefault2";
            this.textBoxDefault2.Size = new System.Drawing.Size(121, 20);
            this.textBoxDefault2.TabIndex = 21;
            this.textBoxDefault2.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.textBoxDefault2.ValorPadrao_User = "";
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new System.Drawing.Point(216, 20);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(26, 13);
            this.labelDefault13.TabIndex = 20;
            this.labelDefault13.Text = "UN:";
            // 
            // txtQtd
            // 
            this.txtQtd.AutoState_User = true;
            this.txtQtd.BackColor = System.Drawing.SystemColors.Window;
            this.txtQtd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEventoNFeItem, "Quantidade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtQtd.EnabledAnteriorBusca = false;
            this.txtQtd.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtQtd.Location = new System.Drawing.Point(57, 17);
            this.txtQtd.Name = "txtQtd";
            this.txtQtd.Size = new System.Drawing.Size(121, 20);
            this.txtQtd.TabIndex = 19;
            this.txtQtd.Text = "0";
            this.txtQtd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtd.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtQtd.ValorPadrao_User = "0";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(21, 20);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(30, 13);
            this.labelDefault12.TabIndex = 18;
            this.labelDefault12.Text = "Qtd.:";
            // 
            // txtValorCbsEstoque
            // 
            this.txtValorCbsEstoque.AutoState_User = true;
            this.txtValorCbsEstoque.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorCbsEstoque.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEventoNFeItem, "VCbsEstoque", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorCbsEstoque.EnabledAnteriorBusca = false;
            this.txtValorCbsEstoque.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorCbsEstoque.Location = new System.Drawing.Point(248, 43);
            this.txtValorCbsEstoque.Name = "txtValorCbsEstoque";
            this.txtValorCbsEstoque.Size = new System.Drawing.Size(121, 20);
            this.txtValorCbsEstoque.TabIndex = 17;
            this.txtValorCbsEstoque.Text = "0";
            this.txtValorCbsEstoque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorCbsEstoque.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtValorCbsEstoque.ValorPadrao_User = "0";
            // 
            // txtValorIbsEstoque
            // 
            this.txtValorIbsEstoque.AutoState_User = true;
            this.txtValorIbsEstoque.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorIbsEstoque.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEventoNFeItem, "VIbsEstoque", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorIbsEstoque.EnabledAnteriorBusca = false;
            this.txtValorIbsEstoque.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorIbsEstoque.Location = new System.Drawing.Point(57, 43);
            this.txtValorIbsEstoque.Name = "txtValorIbsEstoque";
            this.txtValorIbsEstoque.Size = new System.Drawing.Size(121, 20);
            this.txtValorIbsEstoque.TabIndex = 15;
            this.txtValorIbsEstoque.Text = "0";
            this.txtValorIbsEstoque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorIbsEstoque.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtValorIbsEstoque.ValorPadrao_User = "0";
            // 
            // lblValorCbsEstoque
            // 
            this.lblValorCbsEstoque.AutoSize = true;
            this.lblValorCbsEstoque.AutoState_User = true;
            this.lblValorCbsEstoque.BackColor = System.Drawing.Color.Transparent;
            this.lblValorCbsEstoque.EnabledAnteriorBusca = false;
            this.lblValorCbsEstoque.Location = new System.Drawing.Point(194, 46);
            this.lblValorCbsEstoque.Name = "lblValorCbsEstoque";
            this.lblValorCbsEstoque.Size = new System.Drawing.Size(48, 13);
            this.lblValorCbsEstoque.TabIndex = 16;
            this.lblValorCbsEstoque.Text = "CBS R$:";
            // 
            // lblValorIbsEstoque
            // 
            this.lblValorIbsEstoque.AutoSize = true;
            this.lblValorIbsEstoque.AutoState_User = true;
            this.lblValorIbsEstoque.BackColor = System.Drawing.Color.Transparent;
            this.lblValorIbsEstoque.EnabledAnteriorBusca = false;
            this.lblValorIbsEstoque.Location = new System.Drawing.Point(7, 46);
            this.lblValorIbsEstoque.Name = "lblValorIbsEstoque";
            this.lblValorIbsEstoque.Size = new System.Drawing.Size(44, 13);
            this.lblValorIbsEstoque.TabIndex = 14;
            this.lblValorIbsEstoque.Text = "IBS R$:";
            // 
            // flowLayoutPanelDefault1
            // 
            this.flowLayoutPanelDefault1.AutoSize = true;
            this.flowLayoutPanelDefault1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelDefault1.AutoState_User = true;
            this.flowLayoutPanelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanelDefault1.Controls.Add(this.gbxGeral);
            this.flowLayoutPanelDefault1.Controls.Add(this.gbxInfoCreditoPresumido);
            this.flowLayoutPanelDefault1.Controls.Add(this.gbxIbsCbs);
            this.flowLayoutPanelDefault1.Controls.Add(this.gbxControleEstoque);
            this.flowLayoutPanelDefault1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelDefault1.EnabledAnteriorBusca = false;
            this.flowLayoutPanelDefault1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelDefault1.Name = "flowLayoutPanelDefault1";
            this.flowLayoutPanelDefault1.Padding = new System.Windows.Forms.Padding(3);
            this.flowLayoutPanelDefault1.Size = new System.Drawing.Size(389, 291);
            this.flowLayoutPanelDefault1.TabIndex = 22;
            // 
            // FrmEventoNFeItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(389, 321);
            this.Controls.Add(this.flowLayoutPanelDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(405, 360);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(405, 360);
            this.Name = "FrmEventoNFeItem";
            this.Text = "Evento NF-e - Item";
            this.Load += new System.EventHandler(this.FrmEventoNFeItem_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanelDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxInfoCreditoPresumido.ResumeLayout(false);
            this.gbxInfoCreditoPresumido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEventoNFeItem)).EndInit();
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.gbxIbsCbs.ResumeLayout(false);
            this.gbxIbsCbs.PerformLayout();
            this.gbxControleEstoque.ResumeLayout(false);
            this.gbxControleEstoque.PerformLayout();
            this.flowLayoutPanelDefault1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxInfoCreditoPresumido;
        private FenvoVex.Componentes.TextBoxDefault txtValorCreditoPresumidoCbs;
        private FenvoVex.Componentes.TextBoxDefault txtPercentualCreditoPresumidoCbs;
        private FenvoVex.Componentes.TextBoxDefault txtValorCreditoPresumidoIbs;
        private FenvoVex.Componentes.TextBoxDefault txtPercentualCreditoPresumidoIbs;
        private FenvoVex.Componentes.TextBoxDefault txtCodigoCreditoPresumido;
        private FenvoVex.Componentes.TextBoxDefault txtBCCreditoPresumido;
        private FenvoVex.Componentes.TextBoxDefault txtNumeroItem;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.BindingSourceDefault bdsEventoNFeItem;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.GroupBoxDefault gbxIbsCbs;
        private FenvoVex.Componentes.TextBoxDefault txtValorCbs;
        private FenvoVex.Componentes.TextBoxDefault txtValorIbs;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.GroupBoxDefault gbxControleEstoque;
        private FenvoVex.Componentes.TextBoxDefault txtValorCbsEstoque;
        private FenvoVex.Componentes.TextBoxDefault txtValorIbsEstoque;
        private FenvoVex.Componentes.LabelDefault lblValorCbsEstoque;
        private FenvoVex.Componentes.LabelDefault lblValorIbsEstoque;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault13;
        private FenvoVex.Componentes.TextBoxDefault txtQtd;
        private FenvoVex.Componentes.LabelDefault labelDefault12;
        private FenvoVex.Componentes.Controles.FlowLayoutPanelDefault flowLayoutPanelDefault1;
    }
}

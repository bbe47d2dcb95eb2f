namespace JalneRo.Padroes.CadastroAutomaticoProduto
{
    partial class FrmCadastroAutomaticoProduto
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
            this.gpbBusca = new FenvoVex.Componentes.GroupBoxDefault();
            this.codBar = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.bdsProdutoModel = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnBuscarInformacoes = new FenvoVex.Componentes.ButtonDefault();
            this.lblDocumento = new FenvoVex.Componentes.LabelDefault();
            this.visualStudioTabControlDefault1 = new FenvoVex.Componentes.Controles.VisualStudioTabControlDefault();
            this.visualStudioTabPage1 = new VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault13 = new FenvoVex.Componentes.TextBoxDefault();
            this.textBoxDefault19 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault22 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault14 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault18 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault15 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault19 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault16 = new FenvoVex.Componentes.TextBoxDefault();
            this.visualStudioTabPage2 = new VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage();
            this.groupBoxDefault8 = new FenvoVex.Componentes.GroupBoxDefault();
            this.textBoxDefault2 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault1 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault28 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault25 = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault7 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault35 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault32 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault36 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault33 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault37 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault34 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault38 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault35 = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault6 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault23 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault20 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault30 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault27 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault31 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault28 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault32 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault29 = new FenvoVex.Componentes.TextBoxDefault();
            this.visualStudioTabPage3 = new VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.fcpufBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coluf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colp_fcp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.visualStudioTabPage4 = new VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.pcbFotoProduto = new FenvoVex.Componentes.PictureBoxDefault();
            this.lblAvisoInformarUsuario = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gpbBusca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoModel)).BeginInit();
            this.visualStudioTabControlDefault1.SuspendLayout();
            this.visualStudioTabPage1.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            this.visualStudioTabPage2.SuspendLayout();
            this.groupBoxDefault8.SuspendLayout();
            this.groupBoxDefault7.SuspendLayout();
            this.groupBoxDefault6.SuspendLayout();
            this.visualStudioTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fcpufBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.visualStudioTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbFotoProduto)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 366);
            this.pnlDefault.Size = new System.Drawing.Size(462, 30);
            // 
            // gpbBusca
            // 
            this.gpbBusca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpbBusca.AutoState_User = true;
            this.gpbBusca.Controls.Add(this.codBar);
            this.gpbBusca.Controls.Add(this.btnBuscarInformacoes);
            this.gpbBusca.Controls.Add(this.lblDocumento);
            this.gpbBusca.EnabledAnteriorBusca = false;
            this.gpbBusca.Location = new System.Drawing.Point(6, 1);
            this.gpbBusca.Name = "gpbBusca";
            this.gpbBusca.Size = new System.Drawing.Size(450, 49);
            this.gpbBusca.TabIndex = 1;
            this.gpbBusca.TabStop = false;
            // 
            // codBar
            // 
            this.codBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.codBar.AutoState_User = true;
            this.codBar.BackColor = System.Drawing.SystemColors.Window;
            this.codBar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "codigo_barras", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.codBar.EnabledAnteriorBusca = false;
            this.codBar.Location = new System.Drawing.Point(105, 17);
            this.codBar.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.Numeros;
            this.codBar.Name = "codBar";
            this.codBar.Size = new System.Drawing.Size(256, 20);
            this.codBar.TabIndex = 0;
            this.codBar.TextSemMascara_User = "";
            this.codBar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskDocumento_KeyDown);
            // 
            // bdsProdutoModel
            // 
            this.bdsProdutoModel.DataSource = typeof(JalneRo.Padroes.CadastroAutomaticoProduto.ClsProdutoModel);
            this.bdsProdutoModel.SupportsSorting_User = true;
            // 
            // btnBuscarInformacoes
            // 
            this.btnBuscarInformacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarInformacoes.AutoState_User = true;
            this.btnBuscarInformacoes.EnabledAnteriorBusca = false;
            this.btnBuscarInformacoes.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnBuscarInformacoes.Location = new System.Drawing.Point(367, 16);
            this.btnBuscarInformacoes.Name = "btnBuscarInformacoes";
            this.btnBuscarInformacoes.Size = new System.Drawing.Size(73, 23);
            this.btnBuscarInformacoes.TabIndex = 10;
            this.btnBuscarInformacoes.Text = "Buscar";
            this.btnBuscarInformacoes.UseVisualStyleBackColor = true;
            this.btnBuscarInformacoes.Click += new System.EventHandler(this.btnBuscarInformacoes_Click);
            // 
            // lblDocumento
            // 
            this.lblDocumento.AutoSize = true;
            this.lblDocumento.AutoState_User = true;
            this.lblDocumento.BackColor = System.Drawing.Color.Transparent;
            this.lblDocumento.EnabledAnteriorBusca = false;
            this.lblDocumento.Location = new System.Drawing.Point(6, 20);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(93, 13);
            this.lblDocumento.TabIndex = 0;
            this.lblDocumento.Text = "Código de barras: ";
            // 
            // visualStudioTabControlDefault1
            // 
            this.visualStudioTabControlDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.visualStudioTabControlDefault1.AutoState_User = true;
            this.visualStudioTabControlDefault1.Controls.Add(this.visualStudioTabPage1);
            this.visualStudioTabControlDefault1.Controls.Add(this.visualStudioTabPage2);
            this.visualStudioTabControlDefault1.Controls.Add(this.visualStudioTabPage3);
            this.visualStudioTabControlDefault1.Controls.Add(this.visualStudioTabPage4);
            this.visualStudioTabControlDefault1.EnabledAnteriorBusca = false;
            this.visualStudioTabControlDefault1.Location = new System.Drawing.Point(6, 56);
            this.visualStudioTabControlDefault1.Name = "visualStudioTabControlDefault1";
            this.visualStudioTabControlDefault1.Size = new System.Drawing.Size(450, 304);
            this.visualStudioTabControlDefault1.Skin.TabControl.InnerBackColor = System.Drawing.Color.White;
            this.visualStudioTabControlDefault1.Skin.TabControl.InnerBorderColor = System.Drawing.SystemColors.ControlDark;
            this.visualStudioTabControlDefault1.Skin.TabControl.OuterBackColor = System.Drawing.SystemColors.Control;
            this.visualStudioTabControlDefault1.Skin.TabControl.OuterBorderColor = System.Drawing.SystemColors.ControlDark;
            this.visualStudioTabControlDefault1.Skin.TabPage.MouseHoverTabPage.GradientSettings.EndColor = System.Drawing.SystemColors.Control;
            this.visualStudioTabControlDefault1.Skin.TabPage.MouseHoverTabPage.GradientSettings.StartColor = System.Drawing.SystemColors.Control;
            this.visualStudioTabControlDefault1.Skin.TabPage.MouseHoverTabPage.TabRightBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(151)))), ((int)(((byte)(162)))));
            this.visualStudioTabControlDefault1.Skin.TabPage.SelectedTabPage.GradientSettings.EndColor = System.Drawing.Color.White;
            this.visualStudioTabControlDefault1.Skin.TabPage.UnselectedTabPage.GradientSettings.EndColor = System.Drawing.SystemColors.Control;
            this.visualStudioTabControlDefault1.Skin.TabPage.UnselectedTabPage.GradientSettings.StartColor = System.Drawing.SystemColors.Control;
            this.visualStudioTabControlDefault1.TabIndex = 2;
            // 
            // visualStudioTabPage1
            // 
            this.visualStudioTabPage1.AutoScroll = true;
            this.visualStudioTabPage1.Controls.Add(this.groupBoxDefault4);
            this.visualStudioTabPage1.Location = new System.Drawing.Point(101, 6);
            this.visualStudioTabPage1.Name = "visualStudioTabPage1";
            this.visualStudioTabPage1.Padding = new System.Windows.Forms.Padding(6);
            this.visualStudioTabPage1.Size = new System.Drawing.Size(343, 292);
            this.visualStudioTabPage1.Text = "Geral";
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.labelDefault16);
            this.groupBoxDefault4.Controls.Add(this.textBoxDefault13);
            this.groupBoxDefault4.Controls.Add(this.textBoxDefault19);
            this.groupBoxDefault4.Controls.Add(this.labelDefault22);
            this.groupBoxDefault4.Controls.Add(this.labelDefault17);
            this.groupBoxDefault4.Controls.Add(this.textBoxDefault14);
            this.groupBoxDefault4.Controls.Add(this.labelDefault18);
            this.groupBoxDefault4.Controls.Add(this.textBoxDefault15);
            this.groupBoxDefault4.Controls.Add(this.labelDefault19);
            this.groupBoxDefault4.Controls.Add(this.textBoxDefault16);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(9, 3);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(325, 155);
            this.groupBoxDefault4.TabIndex = 3;
            this.groupBoxDefault4.TabStop = false;
            // 
            // labelDefault16
            // 
            this.labelDefault16.AutoSize = true;
            this.labelDefault16.AutoState_User = true;
            this.labelDefault16.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault16.EnabledAnteriorBusca = false;
            this.labelDefault16.Location = new System.Drawing.Point(24, 126);
            this.labelDefault16.Name = "labelDefault16";
            this.labelDefault16.Size = new System.Drawing.Size(40, 13);
            this.labelDefault16.TabIndex = 7;
            this.labelDefault16.Text = "Marca:";
            // 
            // textBoxDefault13
            // 
            this.textBoxDefault13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefault13.AutoState_User = true;
            this.textBoxDefault13.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "marca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault13.EnabledAnteriorBusca = false;
            this.textBoxDefault13.Location = new System.Drawing.Point(70, 123);
            this.textBoxDefault13.Name = "textBoxDefault13";
            this.textBoxDefault13.Size = new System.Drawing.Size(249, 20);
            this.textBoxDefault13.TabIndex = 4;
            this.textBoxDefault13.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.textBoxDefault13.ValorPadrao_User = "0";
            // 
            // textBoxDefault19
            // 
            this.textBoxDefault19.AutoState_User = true;
            this.textBoxDefault19.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "unidade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault19.EnabledAnteriorBusca = false;
            this.textBoxDefault19.Location = new System.Drawing.Point(70, 45);
            this.textBoxDefault19.Name = "textBoxDefault19";
            this.textBoxDefault19.Size = new System.Drawing.Size(64, 20);
            this.textBoxDefault19.TabIndex = 1;
            this.textBoxDefault19.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.textBoxDefault19.ValorPadrao_User = "0";
            // 
            // labelDefault22
            // 
            this.labelDefault22.AutoSize = true;
            this.labelDefault22.AutoState_User = true;
            this.labelDefault22.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault22.EnabledAnteriorBusca = false;
            this.labelDefault22.Location = new System.Drawing.Point(14, 48);
            this.labelDefault22.Name = "labelDefault22";
            this.labelDefault22.Size = new System.Drawing.Size(50, 13);
            this.labelDefault22.TabIndex = 1;
            this.labelDefault22.Text = "Unidade:";
            // 
            // labelDefault17
            // 
            this.labelDefault17.AutoSize = true;
            this.labelDefault17.AutoState_User = true;
            this.labelDefault17.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault17.EnabledAnteriorBusca = false;
            this.labelDefault17.Location = new System.Drawing.Point(8, 100);
            this.labelDefault17.Name = "labelDefault17";
            this.labelDefault17.Size = new System.Drawing.Size(56, 13);
            this.labelDefault17.TabIndex = 5;
            this.labelDefault17.Text = "Subgrupo:";
            // 
            // textBoxDefault14
            // 
            this.textBoxDefault14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefault14.AutoState_User = true;
            this.textBoxDefault14.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "subgrupo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault14.EnabledAnteriorBusca = false;
            this.textBoxDefault14.Location = new System.Drawing.Point(70, 97);
            this.textBoxDefault14.Name = "textBoxDefault14";
            this.textBoxDefault14.Size = new System.Drawing.Size(249, 20);
            this.textBoxDefault14.TabIndex = 3;
            this.textBoxDefault14.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.textBoxDefault14.ValorPadrao_User = "0";
            // 
            // labelDefault18
            // 
            this.labelDefault18.AutoSize = true;
            this.labelDefault18.AutoState_User = true;
            this.labelDefault18.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault18.EnabledAnteriorBusca = false;
            this.labelDefault18.Location = new System.Drawing.Point(25, 74);
            this.labelDefault18.Name = "labelDefault18";
            this.labelDefault18.Size = new System.Drawing.Size(39, 13);
            this.labelDefault18.TabIndex = 3;
            this.labelDefault18.Text = "Grupo:";
            // 
            // textBoxDefault15
            // 
            this.textBoxDefault15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefault15.AutoState_User = true;
            this.textBoxDefault15.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "grupo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault15.EnabledAnteriorBusca = false;
            this.textBoxDefault15.Location = new System.Drawing.Point(70, 71);
            this.textBoxDefault15.Name = "textBoxDefault15";
            this.textBoxDefault15.Size = new System.Drawing.Size(249, 20);
            this.textBoxDefault15.TabIndex = 2;
            this.textBoxDefault15.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.textBoxDefault15.ValorPadrao_User = "0";
            // 
            // labelDefault19
            // 
            this.labelDefault19.AutoSize = true;
            this.labelDefault19.AutoState_User = true;
            this.labelDefault19.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault19.EnabledAnteriorBusca = false;
            this.labelDefault19.Location = new System.Drawing.Point(6, 22);
            this.labelDefault19.Name = "labelDefault19";
            this.labelDefault19.Size = new System.Drawing.Size(58, 13);
            this.labelDefault19.TabIndex = 1;
            this.labelDefault19.Text = "Descrição:";
            // 
            // textBoxDefault16
            // 
            this.textBoxDefault16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefault16.AutoState_User = true;
            this.textBoxDefault16.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault16.EnabledAnteriorBusca = false;
            this.textBoxDefault16.Location = new System.Drawing.Point(70, 19);
            this.textBoxDefault16.Name = "textBoxDefault16";
            this.textBoxDefault16.Size = new System.Drawing.Size(249, 20);
            this.textBoxDefault16.TabIndex = 0;
            this.textBoxDefault16.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.textBoxDefault16.ValorPadrao_User = "0";
            // 
            // visualStudioTabPage2
            // 
            this.visualStudioTabPage2.AutoScroll = true;
            this.visualStudioTabPage2.Controls.Add(this.groupBoxDefault8);
            this.visualStudioTabPage2.Controls.Add(this.groupBoxDefault7);
            this.visualStudioTabPage2.Controls.Add(this.groupBoxDefault6);
            this.visualStudioTabPage2.Location = new System.Drawing.Point(101, 6);
            this.visualStudioTabPage2.Name = "visualStudioTabPage2";
            this.visualStudioTabPage2.Padding = new System.Windows.Forms.Padding(6);
            this.visualStudioTabPage2.Size = new System.Drawing.Size(343, 292);
            this.visualStudioTabPage2.Text = "Fiscal";
            // 
            // groupBoxDefault8
            // 
            this.groupBoxDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault8.AutoState_User = true;
            this.groupBoxDefault8.Controls.Add(this.textBoxDefault2);
            this.groupBoxDefault8.Controls.Add(this.labelDefault6);
            this.groupBoxDefault8.Controls.Add(this.textBoxDefault1);
            this.groupBoxDefault8.Controls.Add(this.labelDefault5);
            this.groupBoxDefault8.Controls.Add(this.labelDefault28);
            this.groupBoxDefault8.Controls.Add(this.textBoxDefault25);
            this.groupBoxDefault8.EnabledAnteriorBusca = false;
            this.groupBoxDefault8.Location = new System.Drawing.Point(9, 202);
            this.groupBoxDefault8.Name = "groupBoxDefault8";
            this.groupBoxDefault8.Size = new System.Drawing.Size(325, 81);
            this.groupBoxDefault8.TabIndex = 2;
            this.groupBoxDefault8.TabStop = false;
            this.groupBoxDefault8.Text = "PIS/COFINS";
            // 
            // textBoxDefault2
            // 
            this.textBoxDefault2.AutoState_User = true;
            this.textBoxDefault2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "aliq_pis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.textBoxDefault2.EnabledAnteriorBusca = false;
            this.textBoxDefault2.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Formato_2_Dec;
            this.textBoxDefault2.Location = new System.Drawing.Point(73, 45);
            this.textBoxDefault2.Name = "textBoxDefault2";
            this.textBoxDefault2.Size = new System.Drawing.Size(76, 20);
            this.textBoxDefault2.TabIndex = 3;
            this.textBoxDefault2.Text = "0";
            this.textBoxDefault2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDefault2.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            this.textBoxDefault2.ValorPadrao_User = "0";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(4, 48);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(63, 13);
            this.labelDefault6.TabIndex = 2;
            this.labelDefault6.Text = "Alíq. % PIS:";
            // 
            // textBoxDefault1
            // 
            this.textBoxDefault1.AutoState_User = true;
            this.textBoxDefault1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "aliq_cofins", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.textBoxDefault1.EnabledAnteriorBusca = false;
            this.textBoxDefault1.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Formato_2_Dec;
            this.textBoxDefault1.Location = new System.Drawing.Point(246, 45);
            this.textBoxDefault1.MaxLength = 18;
            this.textBoxDefault1.Name = "textBoxDefault1";
            this.textBoxDefault1.Size = new System.Drawing.Size(73, 20);
            this.textBoxDefault1.TabIndex = 5;
            this.textBoxDefault1.Text = "0";
            this.textBoxDefault1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDefault1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            this.textBoxDefault1.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(155, 48);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(85, 13);
            this.labelDefault5.TabIndex = 4;
            this.labelDefault5.Text = "Alíq. % COFINS:";
            // 
            // labelDefault28
            // 
            this.labelDefault28.AutoSize = true;
            this.labelDefault28.AutoState_User = true;
            this.labelDefault28.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault28.EnabledAnteriorBusca = false;
            this.labelDefault28.Location = new System.Drawing.Point(36, 22);
            this.labelDefault28.Name = "labelDefault28";
            this.labelDefault28.Size = new System.Drawing.Size(31, 13);
            this.labelDefault28.TabIndex = 0;
            this.labelDefault28.Text = "CST:";
            // 
            // textBoxDefault25
            // 
            this.textBoxDefault25.AutoState_User = true;
            this.textBoxDefault25.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "cst_pis_cofins", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault25.EnabledAnteriorBusca = false;
            this.textBoxDefault25.Location = new System.Drawing.Point(73, 19);
            this.textBoxDefault25.Name = "textBoxDefault25";
            this.textBoxDefault25.Size = new System.Drawing.Size(246, 20);
            this.textBoxDefault25.TabIndex = 1;
            this.textBoxDefault25.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.textBoxDefault25.ValorPadrao_User = "0";
            // 
            // groupBoxDefault7
            // 
            this.groupBoxDefault7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault7.AutoState_User = true;
            this.groupBoxDefault7.Controls.Add(this.labelDefault35);
            this.groupBoxDefault7.Controls.Add(this.textBoxDefault32);
            this.groupBoxDefault7.Controls.Add(this.labelDefault36);
            this.groupBoxDefault7.Controls.Add(this.textBoxDefault33);
            this.groupBoxDefault7.Controls.Add(this.labelDefault37);
            this.groupBoxDefault7.Controls.Add(this.textBoxDefault34);
            this.groupBoxDefault7.Controls.Add(this.labelDefault38);
            this.groupBoxDefault7.Controls.Add(this.textBoxDefault35);
            this.groupBoxDefault7.EnabledAnteriorBusca = false;
            this.groupBoxDefault7.Location = new System.Drawing.Point(9, 116);
            this.groupBoxDefault7.Name = "groupBoxDefault7";
            this.groupBoxDefault7.Size = new System.Drawing.Size(325, 80);
            this.groupBoxDefault7.TabIndex = 1;
            this.groupBoxDefault7.TabStop = false;
            this.groupBoxDefault7.Text = "ICMS";
            // 
            // labelDefault35
            // 
            this.labelDefault35.AutoSize = true;
            this.labelDefault35.AutoState_User = true;
            this.labelDefault35.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault35.EnabledAnteriorBusca = false;
            this.labelDefault35.Location = new System.Drawing.Point(175, 48);
            this.labelDefault35.Name = "labelDefault35";
            this.labelDefault35.Size = new System.Drawing.Size(43, 13);
            this.labelDefault35.TabIndex = 20;
            this.labelDefault35.Text = "Alíq. %:";
            // 
            // textBoxDefault32
            // 
            this.textBoxDefault32.AutoState_User = true;
            this.textBoxDefault32.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "icms_fcp_uf_p_aliq", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.textBoxDefault32.EnabledAnteriorBusca = false;
            this.textBoxDefault32.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Formato_2_Dec;
            this.textBoxDefault32.Location = new System.Drawing.Point(225, 45);
            this.textBoxDefault32.MaxLength = 18;
            this.textBoxDefault32.Name = "textBoxDefault32";
            this.textBoxDefault32.Size = new System.Drawing.Size(94, 20);
            this.textBoxDefault32.TabIndex = 3;
            this.textBoxDefault32.Text = "0";
            this.textBoxDefault32.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDefault32.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            this.textBoxDefault32.ValorPadrao_User = "0";
            // 
            // labelDefault36
            // 
            this.labelDefault36.AutoSize = true;
            this.labelDefault36.AutoState_User = true;
            this.labelDefault36.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault36.EnabledAnteriorBusca = false;
            this.labelDefault36.Location = new System.Drawing.Point(6, 48);
            this.labelDefault36.Name = "labelDefault36";
            this.labelDefault36.Size = new System.Drawing.Size(61, 13);
            this.labelDefault36.TabIndex = 18;
            this.labelDefault36.Text = "Red. BC %:";
            // 
            // textBoxDefault33
            // 
            this.textBoxDefault33.AutoState_User = true;
            this.textBoxDefault33.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "icms_fcp_uf_p_red_bc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.textBoxDefault33.EnabledAnteriorBusca = false;
            this.textBoxDefault33.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Formato_2_Dec;
            this.textBoxDefault33.Location = new System.Drawing.Point(73, 45);
            this.textBoxDefault33.Name = "textBoxDefault33";
            this.textBoxDefault33.Size = new System.Drawing.Size(91, 20);
            this.textBoxDefault33.TabIndex = 2;
            this.textBoxDefault33.Text = "0";
            this.textBoxDefault33.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDefault33.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            this.textBoxDefault33.ValorPadrao_User = "0";
            // 
            // labelDefault37
            // 
            this.labelDefault37.AutoSize = true;
            this.labelDefault37.AutoState_User = true;
            this.labelDefault37.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault37.EnabledAnteriorBusca = false;
            this.labelDefault37.Location = new System.Drawing.Point(171, 22);
            this.labelDefault37.Name = "labelDefault37";
            this.labelDefault37.Size = new System.Drawing.Size(47, 13);
            this.labelDefault37.TabIndex = 16;
            this.labelDefault37.Text = "CSOSN:";
            // 
            // textBoxDefault34
            // 
            this.textBoxDefault34.AutoState_User = true;
            this.textBoxDefault34.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "icms_fcp_uf_csosn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault34.EnabledAnteriorBusca = false;
            this.textBoxDefault34.Location = new System.Drawing.Point(225, 19);
            this.textBoxDefault34.Name = "textBoxDefault34";
            this.textBoxDefault34.Size = new System.Drawing.Size(94, 20);
            this.textBoxDefault34.TabIndex = 1;
            this.textBoxDefault34.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.textBoxDefault34.ValorPadrao_User = "0";
            // 
            // labelDefault38
            // 
            this.labelDefault38.AutoSize = true;
            this.labelDefault38.AutoState_User = true;
            this.labelDefault38.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault38.EnabledAnteriorBusca = false;
            this.labelDefault38.Location = new System.Drawing.Point(36, 22);
            this.labelDefault38.Name = "labelDefault38";
            this.labelDefault38.Size = new System.Drawing.Size(31, 13);
            this.labelDefault38.TabIndex = 9;
            this.labelDefault38.Text = "CST:";
            // 
            // textBoxDefault35
            // 
            this.textBoxDefault35.AutoState_User = true;
            this.textBoxDefault35.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "icms_fcp_uf_cst", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault35.EnabledAnteriorBusca = false;
            this.textBoxDefault35.Location = new System.Drawing.Point(73, 19);
            this.textBoxDefault35.Name = "textBoxDefault35";
            this.textBoxDefault35.Size = new System.Drawing.Size(91, 20);
            this.textBoxDefault35.TabIndex = 0;
            this.textBoxDefault35.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.textBoxDefault35.ValorPadrao_User = "0";
            // 
            // groupBoxDefault6
            // 
            this.groupBoxDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault6.AutoState_User = true;
            this.groupBoxDefault6.Controls.Add(this.labelDefault23);
            this.groupBoxDefault6.Controls.Add(this.textBoxDefault20);
            this.groupBoxDefault6.Controls.Add(this.labelDefault30);
            this.groupBoxDefault6.Controls.Add(this.textBoxDefault27);
            this.groupBoxDefault6.Controls.Add(this.labelDefault31);
            this.groupBoxDefault6.Controls.Add(this.textBoxDefault28);
            this.groupBoxDefault6.Controls.Add(this.labelDefault32);
            this.groupBoxDefault6.Controls.Add(this.textBoxDefault29);
            this.groupBoxDefault6.EnabledAnteriorBusca = false;
            this.groupBoxDefault6.Location = new System.Drawing.Point(9, 4);
            this.groupBoxDefault6.Name = "groupBoxDefault6";
            this.groupBoxDefault6.Size = new System.Drawing.Size(325, 106);
            this.groupBoxDefault6.TabIndex = 0;
            this.groupBoxDefault6.TabStop = false;
            this.groupBoxDefault6.Text = "Geral";
            // 
            // labelDefault23
            // 
            this.labelDefault23.AutoSize = true;
            this.labelDefault23.AutoState_User = true;
            this.labelDefault23.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault23.EnabledAnteriorBusca = false;
            this.labelDefault23.Location = new System.Drawing.Point(15, 74);
            this.labelDefault23.Name = "labelDefault23";
            this.labelDefault23.Size = new System.Drawing.Size(52, 13);
            this.labelDefault23.TabIndex = 24;
            this.labelDefault23.Text = "CBENEF:";
            // 
            // textBoxDefault20
            // 
            this.textBoxDefault20.AutoState_User = true;
            this.textBoxDefault20.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "icms_fcp_uf_cbenef", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault20.EnabledAnteriorBusca = false;
            this.textBoxDefault20.Location = new System.Drawing.Point(73, 71);
            this.textBoxDefault20.Name = "textBoxDefault20";
            this.textBoxDefault20.Size = new System.Drawing.Size(246, 20);
            this.textBoxDefault20.TabIndex = 3;
            this.textBoxDefault20.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.textBoxDefault20.ValorPadrao_User = "0";
            // 
            // labelDefault30
            // 
            this.labelDefault30.AutoSize = true;
            this.labelDefault30.AutoState_User = true;
            this.labelDefault30.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault30.EnabledAnteriorBusca = false;
            this.labelDefault30.Location = new System.Drawing.Point(222, 22);
            this.labelDefault30.Name = "labelDefault30";
            this.labelDefault30.Size = new System.Drawing.Size(24, 13);
            this.labelDefault30.TabIndex = 5;
            this.labelDefault30.Text = "EX:";
            // 
            // textBoxDefault27
            // 
            this.textBoxDefault27.AutoState_User = true;
            this.textBoxDefault27.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "ex_tipi", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault27.EnabledAnteriorBusca = false;
            this.textBoxDefault27.Location = new System.Drawing.Point(252, 19);
            this.textBoxDefault27.Name = "textBoxDefault27";
            this.textBoxDefault27.Size = new System.Drawing.Size(67, 20);
            this.textBoxDefault27.TabIndex = 1;
            this.textBoxDefault27.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.textBoxDefault27.ValorPadrao_User = "0";
            // 
            // labelDefault31
            // 
            this.labelDefault31.AutoSize = true;
            this.labelDefault31.AutoState_User = true;
            this.labelDefault31.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault31.EnabledAnteriorBusca = false;
            this.labelDefault31.Location = new System.Drawing.Point(29, 48);
            this.labelDefault31.Name = "labelDefault31";
            this.labelDefault31.Size = new System.Drawing.Size(38, 13);
            this.labelDefault31.TabIndex = 3;
            this.labelDefault31.Text = "CEST:";
            // 
            // textBoxDefault28
            // 
            this.textBoxDefault28.AutoState_User = true;
            this.textBoxDefault28.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "cest", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault28.EnabledAnteriorBusca = false;
            this.textBoxDefault28.Location = new System.Drawing.Point(73, 45);
            this.textBoxDefault28.Name = "textBoxDefault28";
            this.textBoxDefault28.Size = new System.Drawing.Size(131, 20);
            this.textBoxDefault28.TabIndex = 2;
            this.textBoxDefault28.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.textBoxDefault28.ValorPadrao_User = "0";
            // 
            // labelDefault32
            // 
            this.labelDefault32.AutoSize = true;
            this.labelDefault32.AutoState_User = true;
            this.labelDefault32.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault32.EnabledAnteriorBusca = false;
            this.labelDefault32.Location = new System.Drawing.Point(33, 22);
            this.labelDefault32.Name = "labelDefault32";
            this.labelDefault32.Size = new System.Drawing.Size(34, 13);
            this.labelDefault32.TabIndex = 1;
            this.labelDefault32.Text = "NCM:";
            // 
            // textBoxDefault29
            // 
            this.textBoxDefault29.AutoState_User = true;
            this.textBoxDefault29.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "ncm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault29.EnabledAnteriorBusca = false;
            this.textBoxDefault29.Location = new System.Drawing.Point(73, 19);
            this.textBoxDefault29.Name = "textBoxDefault29";
            this.textBoxDefault29.Size = new System.Drawing.Size(131, 20);
            this.textBoxDefault29.TabIndex = 0;
            this.textBoxDefault29.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.textBoxDefault29.ValorPadrao_User = "0";
            // 
            // visualStudioTabPage3
            // 
            this.visualStudioTabPage3.AutoScroll = true;
            this.visualStudioTabPage3.Controls.Add(this.labelDefault3);
            this.visualStudioTabPage3.Controls.Add(this.gridControl1);
            this.visualStudioTabPage3.Location = new System.Drawing.Point(101, 6);
            this.visualStudioTabPage3.Name = "visualStudioTabPage3";
            this.visualStudioTabPage3.Padding = new System.Windows.Forms.Padding(6);
            this.visualStudioTabPage3.Size = new System.Drawing.Size(343, 292);
            this.visualStudioTabPage3.Text = "FCP por UF";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsProdutoModel, "nao_tem_fcp", true));
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.labelDefault3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelDefault3.Location = new System.Drawing.Point(65, 139);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(212, 15);
            this.labelDefault3.TabIndex = 20;
            this.labelDefault3.Text = "Configuração de FCP não encontrada";
            this.labelDefault3.Visible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.fcpufBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(6, 6);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(331, 280);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // fcpufBindingSource
            // 
            this.fcpufBindingSource.DataMember = "fcp_uf";
            this.fcpufBindingSource.DataSource = this.bdsProdutoModel;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coluf,
            this.colp_fcp});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coluf, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // coluf
            // 
            this.coluf.FieldName = "uf";
            this.coluf.Name = "coluf";
            this.coluf.OptionsColumn.AllowEdit = false;
            this.coluf.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.coluf.OptionsColumn.AllowMove = false;
            this.coluf.OptionsColumn.AllowShowHide = false;
            this.coluf.OptionsColumn.ReadOnly = true;
            this.coluf.Visible = true;
            this.coluf.VisibleIndex = 0;
            // 
            // colp_fcp
            // 
            this.colp_fcp.FieldName = "p_fcp";
            this.colp_fcp.Name = "colp_fcp";
            this.colp_fcp.Visible = true;
            this.colp_fcp.VisibleIndex = 1;
            // 
            // visualStudioTabPage4
            // 
            this.visualStudioTabPage4.AutoScroll = true;
            this.visualStudioTabPage4.Controls.Add(this.labelDefault4);
            this.visualStudioTabPage4.Controls.Add(this.pcbFotoProduto);
            this.visualStudioTabPage4.Location = new System.Drawing.Point(101, 6);
            this.visualStudioTabPage4.Name = "visualStudioTabPage4";
            this.visualStudioTabPage4.Padding = new System.Windows.Forms.Padding(6);
            this.visualStudioTabPage4.Size = new System.Drawing.Size(343, 292);
            this.visualStudioTabPage4.Text = "Foto";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.SystemColors.Control;
            this.labelDefault4.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsProdutoModel, "nao_tem_foto", true));
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.labelDefault4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelDefault4.Location = new System.Drawing.Point(111, 139);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(120, 15);
            this.labelDefault4.TabIndex = 21;
            this.labelDefault4.Text = "Foto não encontrada";
            this.labelDefault4.Visible = false;
            // 
            // pcbFotoProduto
            // 
            this.pcbFotoProduto.BackColor = System.Drawing.SystemColors.Control;
            this.pcbFotoProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbFotoProduto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbFotoProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbFotoProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcbFotoProduto.EnableChangeImageDefault_User = true;
            this.pcbFotoProduto.EnabledAnteriorBusca = false;
            this.pcbFotoProduto.Location = new System.Drawing.Point(6, 6);
            this.pcbFotoProduto.Name = "pcbFotoProduto";
            this.pcbFotoProduto.Size = new System.Drawing.Size(331, 280);
            this.pcbFotoProduto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcbFotoProduto.TabIndex = 1;
            this.pcbFotoProduto.TabStop = false;
            this.pcbFotoProduto.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            this.pcbFotoProduto.UseStyleDefault_User = true;
            this.pcbFotoProduto.WaitOnLoad = true;
            // 
            // lblAvisoInformarUsuario
            // 
            this.lblAvisoInformarUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAvisoInformarUsuario.AutoState_User = true;
            this.lblAvisoInformarUsuario.BackColor = System.Drawing.Color.Transparent;
            this.lblAvisoInformarUsuario.EnabledAnteriorBusca = false;
            this.lblAvisoInformarUsuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.lblAvisoInformarUsuario.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblAvisoInformarUsuario.Location = new System.Drawing.Point(6, 368);
            this.lblAvisoInformarUsuario.Name = "lblAvisoInformarUsuario";
            this.lblAvisoInformarUsuario.Size = new System.Drawing.Size(344, 23);
            this.lblAvisoInformarUsuario.TabIndex = 18;
            this.lblAvisoInformarUsuario.Text = "* Confirme os dados com seu responsável fiscal";
            this.lblAvisoInformarUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAvisoInformarUsuario.UseCompatibleTextRendering = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsProdutoModel, "carregado", true));
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(12, 268);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(52, 13);
            this.labelDefault1.TabIndex = 19;
            this.labelDefault1.Text = "Situação:";
            this.labelDefault1.Visible = false;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoModel, "situacao_display", true));
            this.labelDefault2.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsProdutoModel, "carregado", true));
            this.labelDefault2.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bdsProdutoModel, "cor_situacao", true));
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(12, 281);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(75, 13);
            this.labelDefault2.TabIndex = 20;
            this.labelDefault2.Text = "Não Conferido";
            this.labelDefault2.Visible = false;
            // 
            // FrmCadastroAutomaticoProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 396);
            this.Controls.Add(this.labelDefault2);
            this.Controls.Add(this.labelDefault1);
            this.Controls.Add(this.lblAvisoInformarUsuario);
            this.Controls.Add(this.visualStudioTabControlDefault1);
            this.Controls.Add(this.gpbBusca);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(478, 407);
            this.Name = "FrmCadastroAutomaticoProduto";
            this.Text = "Cadastro Automático de Produto (Beta)";
            this.ValidarControls = false;
            this.Load += new System.EventHandler(this.FrmCadastroAutomaticoProduto_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gpbBusca, 0);
            this.Controls.SetChildIndex(this.visualStudioTabControlDefault1, 0);
            this.Controls.SetChildIndex(this.lblAvisoInformarUsuario, 0);
            this.Controls.SetChildIndex(this.labelDefault1, 0);
            this.Controls.SetChildIndex(this.labelDefault2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gpbBusca.ResumeLayout(false);
            this.gpbBusca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoModel)).EndInit();
            this.visualStudioTabControlDefault1.ResumeLayout(false);
            this.visualStudioTabPage1.ResumeLayout(false);
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            this.visualStudioTabPage2.ResumeLayout(false);
            this.groupBoxDefault8.ResumeLayout(false);
            this.groupBoxDefault8.PerformLayout();
            this.groupBoxDefault7.ResumeLayout(false);
            this.groupBoxDefault7.PerformLayout();
            this.groupBoxDefault6.ResumeLayout(false);
            this.groupBoxDefault6.PerformLayout();
            this.visualStudioTabPage3.ResumeLayout(false);
            this.visualStudioTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fcpufBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.visualStudioTabPage4.ResumeLayout(false);
            this.visualStudioTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbFotoProduto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private FenvoVex.Componentes.GroupBoxDefault gpbBusca;
        private FenvoVex.Componentes.MaskedTextBoxDefault codBar;
        private FenvoVex.Componentes.ButtonDefault btnBuscarInformacoes;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoModel;
        private FenvoVex.Componentes.Controles.VisualStudioTabControlDefault visualStudioTabControlDefault1;
        private VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage visualStudioTabPage1;
        private FenvoVex.Componentes.LabelDefault labelDefault22;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault19;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault16;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault13;
        private FenvoVex.Componentes.LabelDefault labelDefault17;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault14;
        private FenvoVex.Componentes.LabelDefault labelDefault18;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault15;
        private FenvoVex.Componentes.LabelDefault labelDefault19;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault16;
        private VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage visualStudioTabPage2;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault8;
        private FenvoVex.Componentes.LabelDefault labelDefault28;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault25;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault7;
        private FenvoVex.Componentes.LabelDefault labelDefault35;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault32;
        private FenvoVex.Componentes.LabelDefault labelDefault36;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault33;
        private FenvoVex.Componentes.LabelDefault labelDefault37;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault34;
        private FenvoVex.Componentes.LabelDefault labelDefault38;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault35;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault23;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault20;
        private FenvoVex.Componentes.LabelDefault labelDefault30;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault27;
        private FenvoVex.Componentes.LabelDefault labelDefault31;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault28;
        private FenvoVex.Componentes.LabelDefault labelDefault32;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault29;
        private VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage visualStudioTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource fcpufBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn coluf;
        private DevExpress.XtraGrid.Columns.GridColumn colp_fcp;
        private VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage visualStudioTabPage4;
        private FenvoVex.Componentes.PictureBoxDefault pcbFotoProduto;
        private FenvoVex.Componentes.LabelDefault lblAvisoInformarUsuario;
        private FenvoVex.Componentes.LabelDefault lblDocumento;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
    }
}

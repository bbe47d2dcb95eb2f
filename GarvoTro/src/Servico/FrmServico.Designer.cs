using FenvoVex.Componentes;

namespace GarvoTro.Servico
{
    partial class FrmServico 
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtCodigoContribuinte = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault19 = new FenvoVex.Componentes.LabelDefault();
            this.rdbHora = new FenvoVex.Componentes.RadioButtonDefault();
            this.txtNBS = new FenvoVex.Componentes.TextBoxDefault();
            this.rdbUnidade = new FenvoVex.Componentes.RadioButtonDefault();
            this.labelDefault18 = new FenvoVex.Componentes.LabelDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCodigoTributacao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtPercDesconto = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCodigoFiscal = new FenvoVex.Componentes.TextBoxDefault();
            this.txtPrecoVenda = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.ttpCodigo = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.tbcServico = new FenvoVex.Componentes.TabControlDefault();
            this.tbpGeral = new FenvoVex.Componentes.TabPageDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.tbpISS = new FenvoVex.Componentes.TabPageDefault();
            this.gbxFiscalCodigo = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtCnae = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            this.chkRetido = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxRetencaoIss = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbResponsavelRetencao = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.txtISS = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoExigibilidade = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbTipoTributacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.tbpPisCofins = new FenvoVex.Componentes.TabPageDefault();
            this.gbxPisCofins = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbCstPisCofinsProprio = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault21 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaPis = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault22 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaCofins = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault23 = new FenvoVex.Componentes.LabelDefault();
            this.tbpRetencoes = new FenvoVex.Componentes.TabPageDefault();
            this.labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            this.gbxOutrasRetencoesValor = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValorOutrasRetencoes = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault25 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbCstPisCofinsRetencao = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault20 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaRetencaoCOFINS = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaRetencaoPis = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.gbxRetencoes = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtAliquotaRetencaoCPP = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault24 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaRetencaoIRRF = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaRetencaoINSS = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaRetencaoCsll = new FenvoVex.Componentes.TextBoxDefault();
            this.lblAliquotaRetencaoCSLL = new FenvoVex.Componentes.LabelDefault();
            this.bdsServico = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.tbcServico.SuspendLayout();
            this.tbpGeral.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.tbpISS.SuspendLayout();
            this.gbxFiscalCodigo.SuspendLayout();
            this.gbxRetencaoIss.SuspendLayout();
            this.tbpPisCofins.SuspendLayout();
            this.gbxPisCofins.SuspendLayout();
            this.tbpRetencoes.SuspendLayout();
            this.gbxOutrasRetencoesValor.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.gbxRetencoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsServico)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 238);
            this.pnlDefault.Size = new System.Drawing.Size(434, 30);
            //
            // groupBoxDefault1
            //
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtCodigoContribuinte);
            this.groupBoxDefault1.Controls.Add(this.labelDefault19);
            this.groupBoxDefault1.Controls.Add(this.rdbHora);
            this.groupBoxDefault1.Controls.Add(this.txtNBS);
            this.groupBoxDefault1.Controls.Add(this.rdbUnidade);
            this.groupBoxDefault1.Controls.Add(this.labelDefault18);
            this.groupBoxDefault1.Controls.Add(this.txtObs);
            this.groupBoxDefault1.Controls.Add(this.txtCodigoTributacao);
            this.groupBoxDefault1.Controls.Add(this.txtPercDesconto);
            this.groupBoxDefault1.Controls.Add(this.txtCodigoFiscal);
            this.groupBoxDefault1.Controls.Add(this.txtPrecoVenda);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.labelDefault17);
            this.groupBoxDefault1.Controls.Add(this.labelDefault6);
            this.groupBoxDefault1.Controls.Add(this.labelDefault5);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, 43);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(412, 160);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            // 
            // txtCodigoContribuinte
            //
            this.txtCodigoContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodigoContribuinte.AutoState_User = true;
            this.txtCodigoContribuinte.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigoContribuinte.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "CodigoContribuinte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoContribuinte.EnabledAnteriorBusca = false;
            this.txtCodigoContribuinte.Location = new System.Drawing.Point(310, 40);
            this.txtCodigoContribuinte.Name = "txtCodigoContribuinte";
            this.txtCodigoContribuinte.ReadOnly = true;
            this.txtCodigoContribuinte.Size = new System.Drawing.Size(93, 20);
            this.txtCodigoContribuinte.TabIndex = 7;
            this.txtCodigoContribuinte.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtCodigoContribuinte.ValorPadrao_User = "0";
            // 
            // labelDefault19
            // 
            this.labelDefault19.AutoSize = true;
            this.labelDefault19.AutoState_User = true;
            this.labelDefault19.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault19.EnabledAnteriorBusca = false;
            this.labelDefault19.Location = new System.Drawing.Point(203, 43);
            this.labelDefault19.Name = "labelDefault19";
            this.labelDefault19.Size = new System.Drawing.Size(101, 13);
            this.labelDefault19.TabIndex = 6;
            this.labelDefault19.Text = "Código contribuinte:";
            this.toolTipDefault1.SetToolTip(this.labelDefault19, "Código interno do contribuinte.");
            // 
            // rdbHora
            // 
            this.rdbHora.AutoSize = true;
            this.rdbHora.AutoState_User = true;
            this.rdbHora.BackColor = System.Drawing.Color.Transparent;
            this.rdbHora.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsServico, "HoraOuUnidade", true));
            this.rdbHora.EnabledAnteriorBusca = false;
            this.rdbHora.Location = new System.Drawing.Point(272, 69);
            this.rdbHora.Name = "rdbHora";
            this.rdbHora.Size = new System.Drawing.Size(48, 17);
            this.rdbHora.TabIndex = 11;
            this.rdbHora.TabStop = true;
            this.rdbHora.Text = "Hora";
            this.rdbHora.UseVisualStyleBackColor = false;
            // 
            // txtNBS
            //
            this.txtNBS.AutoState_User = true;
            this.txtNBS.BackColor = System.Drawing.SystemColors.Control;
            this.txtNBS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "NBS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNBS.EnabledAnteriorBusca = false;
            this.txtNBS.Location = new System.Drawing.Point(98, 40);
            this.txtNBS.Name = "txtNBS";
            this.txtNBS.ReadOnly = true;
            this.txtNBS.Size = new System.Drawing.Size(93, 20);
            this.txtNBS.TabIndex = 5;
            this.txtNBS.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtNBS.ValorPadrao_User = "0";
            // 
            // rdbUnidade
            // 
            this.rdbUnidade.AutoSize = true;
            this.rdbUnidade.AutoState_User = true;
            this.rdbUnidade.BackColor = System.Drawing.Color.Transparent;
            this.rdbUnidade.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsServico, "UnidadeOuHora", true));
            this.rdbUnidade.EnabledAnteriorBusca = false;
            this.rdbUnidade.Location = new System.Drawing.Point(201, 69);
            this.rdbUnidade.Name = "rdbUnidade";
            this.rdbUnidade.Size = new System.Drawing.Size(65, 17);
            this.rdbUnidade.TabIndex = 10;
            this.rdbUnidade.TabStop = true;
            this.rdbUnidade.Text = "Unidade";
            this.rdbUnidade.UseVisualStyleBackColor = false;
            // 
            // labelDefault18
            // 
            this.labelDefault18.AutoSize = true;
            this.labelDefault18.AutoState_User = true;
            this.labelDefault18.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault18.EnabledAnteriorBusca = false;
            this.labelDefault18.Location = new System.Drawing.Point(24, 43);
            this.labelDefault18.Name = "labelDefault18";
            this.labelDefault18.Size = new System.Drawing.Size(68, 13);
            this.labelDefault18.TabIndex = 4;
            this.labelDefault18.Text = "Código NBS:";
            this.toolTipDefault1.SetToolTip(this.labelDefault18, "Código NBS (Nomenclatura Brasileira de Serviços, Intangíveis e outras Operações que produzam Variações no Patrimônio) correspondente ao serviço prestado.");
            // 
            // txtObs
            //
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Control;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(98, 118);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.Size = new System.Drawing.Size(305, 34);
            this.txtObs.TabIndex = 15;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // txtCodigoTributacao
            //
            this.txtCodigoTributacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodigoTributacao.AutoState_User = true;
            this.txtCodigoTributacao.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigoTributacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "CodigoTributacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoTributacao.EnabledAnteriorBusca = false;
            this.txtCodigoTributacao.Location = new System.Drawing.Point(310, 14);
            this.txtCodigoTributacao.Name = "txtCodigoTributacao";
            this.txtCodigoTributacao.ReadOnly = true;
            this.txtCodigoTributacao.Size = new System.Drawing.Size(93, 20);
            this.txtCodigoTributacao.TabIndex = 3;
            this.txtCodigoTributacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtCodigoTributacao.ValorPadrao_User = "0";
            // 
            // txtPercDesconto
            //
            this.txtPercDesconto.AutoState_User = true;
            this.txtPercDesconto.BackColor = System.Drawing.SystemColors.Control;
            this.txtPercDesconto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "PercDesconto", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtPercDesconto.EnabledAnteriorBusca = false;
            this.txtPercDesconto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumeroDecimal;
            this.txtPercDesconto.Location = new System.Drawing.Point(98, 92);
            this.txtPercDesconto.Name = "txtPercDesconto";
            this.txtPercDesconto.ReadOnly = true;
            this.txtPercDesconto.Size = new System.Drawing.Size(93, 20);
            this.txtPercDesconto.TabIndex = 13;
            this.txtPercDesconto.Text = "0";
            this.txtPercDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercDesconto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroDecimal;
            this.txtPercDesconto.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtPercDesconto.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercDesconto.ValorPadrao_User = "0";
            // 
            // txtCodigoFiscal
            // 
            this.txtCodigoFiscal.AutoState_User = true;
            this.txtCodigoFiscal.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigoFiscal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "CodigoFiscal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoFiscal.EnabledAnteriorBusca = false;
            this.txtCodigoFiscal.Location = new System.Drawing.Point(98, 14);
            this.txtCodigoFiscal.Name = "txtCodigoFiscal";
            this.txtCodigoFiscal.ReadOnly = true;
            this.txtCodigoFiscal.Size = new System.Drawing.Size(93, 20);
            this.txtCodigoFiscal.TabIndex = 1;
            this.txtCodigoFiscal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtCodigoFiscal.ValorPadrao_User = "0";
            // 
            // txtPrecoVenda
            //
            this.txtPrecoVenda.AutoState_User = true;
            this.txtPrecoVenda.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrecoVenda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "PrecoVenda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPrecoVenda.EnabledAnteriorBusca = false;
            this.txtPrecoVenda.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumeroDecimal;
            this.txtPrecoVenda.Location = new System.Drawing.Point(98, 66);
            this.txtPrecoVenda.Name = "txtPrecoVenda";
            this.txtPrecoVenda.ReadOnly = true;
            this.txtPrecoVenda.Size = new System.Drawing.Size(93, 20);
            this.txtPrecoVenda.TabIndex = 9;
            this.txtPrecoVenda.Text = "0";
            this.txtPrecoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoVenda.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroDecimal;
            this.txtPrecoVenda.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(214, 17);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(90, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "Código municipal:";
            this.toolTipDefault1.SetToolTip(this.labelDefault4, "Código tributação no Município, também conhecido como cTribMun no XML.");
            // 
            // labelDefault17
            // 
            this.labelDefault17.AutoSize = true;
            this.labelDefault17.AutoState_User = true;
            this.labelDefault17.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault17.EnabledAnteriorBusca = false;
            this.labelDefault17.Location = new System.Drawing.Point(5, 95);
            this.labelDefault17.Name = "labelDefault17";
            this.labelDefault17.Size = new System.Drawing.Size(87, 13);
            this.labelDefault17.TabIndex = 12;
            this.labelDefault17.Text = "Desc. máximo %:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(6, 17);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(86, 13);
            this.labelDefault6.TabIndex = 0;
            this.labelDefault6.Text = "Código nacional:";
            this.toolTipDefault1.SetToolTip(this.labelDefault6, "Código de Tributação Nacional, também conhecido como cTribNac no XML.");
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(24, 121);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(68, 13);
            this.labelDefault5.TabIndex = 14;
            this.labelDefault5.Text = "Observação:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(37, 69);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(55, 13);
            this.labelDefault3.TabIndex = 8;
            this.labelDefault3.Text = "Preço R$:";
            // 
            // txtDescricao
            //
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(168, 14);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(235, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // txtCodigo
            //
            this.txtCodigo.AutoState_User = true;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new System.Drawing.Point(52, 14);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(50, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(108, 17);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(58, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Descrição:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(7, 17);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código:";
            // 
            // ttpCodigo
            //
            this.ttpCodigo.ToolTipTitle = "Código do serviço";
            // 
            // tbcServico
            //
            this.tbcServico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcServico.AutoState_User = true;
            this.tbcServico.Controls.Add(this.tbpGeral);
            this.tbcServico.Controls.Add(this.tbpISS);
            this.tbcServico.Controls.Add(this.tbpPisCofins);
            this.tbcServico.Controls.Add(this.tbpRetencoes);
            this.tbcServico.EnabledAnteriorBusca = false;
            this.tbcServico.Location = new System.Drawing.Point(4, 0);
            this.tbcServico.Name = "tbcServico";
            this.tbcServico.SelectedIndex = 0;
            this.tbcServico.Size = new System.Drawing.Size(426, 232);
            this.tbcServico.TabIndex = 0;
            // 
            // tbpGeral
            //
            this.tbpGeral.AutoState_User = true;
            this.tbpGeral.BackColor = System.Drawing.Color.Transparent;
            this.tbpGeral.Controls.Add(this.groupBoxDefault2);
            this.tbpGeral.Controls.Add(this.groupBoxDefault1);
            this.tbpGeral.EnabledAnteriorBusca = false;
            this.tbpGeral.Location = new System.Drawing.Point(4, 22);
            this.tbpGeral.Name = "tbpGeral";
            this.tbpGeral.Padding = new System.Windows.Forms.Padding(3);
            this.tbpGeral.Size = new System.Drawing.Size(418, 206);
            this.tbpGeral.TabIndex = 0;
            this.tbpGeral.Text = "Geral";
            this.tbpGeral.UseVisualStyleBackColor = true;
            //
            // groupBoxDefault2
            //
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.txtCodigo);
            this.groupBoxDefault2.Controls.Add(this.labelDefault1);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.Controls.Add(this.txtDescricao);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(3, 0);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(412, 43);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            //
            // tbpISS
            //
            this.tbpISS.AutoState_User = true;
            this.tbpISS.BackColor = System.Drawing.Color.Transparent;
            this.tbpISS.Controls.Add(this.gbxFiscalCodigo);
            this.tbpISS.EnabledAnteriorBusca = false;
            this.tbpISS.Location = new System.Drawing.Point(4, 22);
            this.tbpISS.Name = "tbpISS";
            this.tbpISS.Padding = new System.Windows.Forms.Padding(3);
            this.tbpISS.Size = new System.Drawing.Size(418, 206);
            this.tbpISS.TabIndex = 1;
            this.tbpISS.Text = "ISS";
            this.tbpISS.UseVisualStyleBackColor = true;
            // 
            // gbxFiscalCodigo
            // 
            this.gbxFiscalCodigo.AutoState_User = true;
            this.gbxFiscalCodigo.Controls.Add(this.txtCnae);
            this.gbxFiscalCodigo.Controls.Add(this.labelDefault16);
            this.gbxFiscalCodigo.Controls.Add(this.chkRetido);
            this.gbxFiscalCodigo.Controls.Add(this.gbxRetencaoIss);
            this.gbxFiscalCodigo.Controls.Add(this.txtISS);
            this.gbxFiscalCodigo.Controls.Add(this.labelDefault9);
            this.gbxFiscalCodigo.Controls.Add(this.labelDefault8);
            this.gbxFiscalCodigo.Controls.Add(this.labelDefault7);
            this.gbxFiscalCodigo.Controls.Add(this.cmbTipoExigibilidade);
            this.gbxFiscalCodigo.Controls.Add(this.cmbTipoTributacao);
            this.gbxFiscalCodigo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxFiscalCodigo.EnabledAnteriorBusca = false;
            this.gbxFiscalCodigo.Location = new System.Drawing.Point(3, 3);
            this.gbxFiscalCodigo.Name = "gbxFiscalCodigo";
            this.gbxFiscalCodigo.Size = new System.Drawing.Size(412, 200);
            this.gbxFiscalCodigo.TabIndex = 0;
            this.gbxFiscalCodigo.TabStop = false;
            // 
            // txtCnae
            //
            this.txtCnae.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCnae.AutoState_User = true;
            this.txtCnae.BackColor = System.Drawing.SystemColors.Control;
            this.txtCnae.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "Cnae", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCnae.EnabledAnteriorBusca = false;
            this.txtCnae.Location = new System.Drawing.Point(342, 67);
            this.txtCnae.Name = "txtCnae";
            this.txtCnae.ReadOnly = true;
            this.txtCnae.Size = new System.Drawing.Size(63, 20);
            this.txtCnae.TabIndex = 7;
            this.txtCnae.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtCnae.ValorPadrao_User = "0";
            // 
            // labelDefault16
            // 
            this.labelDefault16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault16.AutoSize = true;
            this.labelDefault16.AutoState_User = true;
            this.labelDefault16.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault16.EnabledAnteriorBusca = false;
            this.labelDefault16.Location = new System.Drawing.Point(297, 70);
            this.labelDefault16.Name = "labelDefault16";
            this.labelDefault16.Size = new System.Drawing.Size(39, 13);
            this.labelDefault16.TabIndex = 6;
            this.labelDefault16.Text = "CNAE:";
            // 
            // chkRetido
            // 
            this.chkRetido.AutoSize = true;
            this.chkRetido.AutoState_User = true;
            this.chkRetido.BackColor = System.Drawing.Color.Transparent;
            this.chkRetido.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsServico, "Retido", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRetido.EnabledAnteriorBusca = false;
            this.chkRetido.Location = new System.Drawing.Point(13, 93);
            this.chkRetido.Name = "chkRetido";
            this.chkRetido.Size = new System.Drawing.Size(57, 17);
            this.chkRetido.TabIndex = 9;
            this.chkRetido.Text = "Retido";
            this.chkRetido.UseVisualStyleBackColor = false;
            // 
            // gbxRetencaoIss
            // 
            this.gbxRetencaoIss.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxRetencaoIss.AutoState_User = true;
            this.gbxRetencaoIss.Controls.Add(this.cmbResponsavelRetencao);
            this.gbxRetencaoIss.Controls.Add(this.labelDefault12);
            this.gbxRetencaoIss.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsServico, "Retido", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxRetencaoIss.EnabledAnteriorBusca = false;
            this.gbxRetencaoIss.Location = new System.Drawing.Point(7, 94);
            this.gbxRetencaoIss.Name = "gbxRetencaoIss";
            this.gbxRetencaoIss.Size = new System.Drawing.Size(398, 55);
            this.gbxRetencaoIss.TabIndex = 8;
            this.gbxRetencaoIss.TabStop = false;
            // 
            // cmbResponsavelRetencao
            // 
            this.cmbResponsavelRetencao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbResponsavelRetencao.AutoState_User = false;
            this.cmbResponsavelRetencao.BackColor = System.Drawing.SystemColors.Control;
            this.cmbResponsavelRetencao.CampoObrigatorio = true;
            this.cmbResponsavelRetencao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsServico, "ResponsavelRetencao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbResponsavelRetencao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbResponsavelRetencao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResponsavelRetencao.EnabledAnteriorBusca = false;
            this.cmbResponsavelRetencao.FormattingEnabled = true;
            this.cmbResponsavelRetencao.Location = new System.Drawing.Point(84, 19);
            this.cmbResponsavelRetencao.Name = "cmbResponsavelRetencao";
            this.cmbResponsavelRetencao.ReadOnly_User = true;
            this.cmbResponsavelRetencao.Size = new System.Drawing.Size(308, 21);
            this.cmbResponsavelRetencao.TabIndex = 1;
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(6, 22);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(72, 13);
            this.labelDefault12.TabIndex = 0;
            this.labelDefault12.Text = "Responsável:";
            // 
            // txtISS
            //
            this.txtISS.AutoState_User = true;
            this.txtISS.BackColor = System.Drawing.SystemColors.Control;
            this.txtISS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "AliquotaIssqn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtISS.EnabledAnteriorBusca = false;
            this.txtISS.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumeroDecimal;
            this.txtISS.Location = new System.Drawing.Point(81, 67);
            this.txtISS.Name = "txtISS";
            this.txtISS.ReadOnly = true;
            this.txtISS.Size = new System.Drawing.Size(108, 20);
            this.txtISS.TabIndex = 5;
            this.txtISS.Text = "0";
            this.txtISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtISS.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroDecimal;
            this.txtISS.ValorPadrao_User = "0";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(37, 70);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(38, 13);
            this.labelDefault9.TabIndex = 4;
            this.labelDefault9.Text = "ISS %:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(14, 16);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(61, 13);
            this.labelDefault8.TabIndex = 0;
            this.labelDefault8.Text = "Tributação:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(7, 43);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(68, 13);
            this.labelDefault7.TabIndex = 2;
            this.labelDefault7.Text = "Exigibilidade:";
            // 
            // cmbTipoExigibilidade
            //
            this.cmbTipoExigibilidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoExigibilidade.AutoState_User = true;
            this.cmbTipoExigibilidade.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoExigibilidade.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsServico, "TipoExigibilidade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoExigibilidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoExigibilidade.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoExigibilidade.EnabledAnteriorBusca = false;
            this.cmbTipoExigibilidade.FormattingEnabled = true;
            this.cmbTipoExigibilidade.Location = new System.Drawing.Point(81, 40);
            this.cmbTipoExigibilidade.Name = "cmbTipoExigibilidade";
            this.cmbTipoExigibilidade.ReadOnly_User = true;
            this.cmbTipoExigibilidade.Size = new System.Drawing.Size(324, 21);
            this.cmbTipoExigibilidade.TabIndex = 3;
            // 
            // cmbTipoTributacao
            //
            this.cmbTipoTributacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoTributacao.AutoState_User = true;
            this.cmbTipoTributacao.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoTributacao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsServico, "TipoTributacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoTributacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoTributacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoTributacao.EnabledAnteriorBusca = false;
            this.cmbTipoTributacao.FormattingEnabled = true;
            this.cmbTipoTributacao.Location = new System.Drawing.Point(81, 13);
            this.cmbTipoTributacao.Name = "cmbTipoTributacao";
            this.cmbTipoTributacao.ReadOnly_User = true;
            this.cmbTipoTributacao.Size = new System.Drawing.Size(324, 21);
            this.cmbTipoTributacao.TabIndex = 1;
            //
            // tbpPisCofins
            //
            this.tbpPisCofins.AutoState_User = true;
            this.tbpPisCofins.BackColor = System.Drawing.Color.Transparent;
            this.tbpPisCofins.Controls.Add(this.gbxPisCofins);
            this.tbpPisCofins.EnabledAnteriorBusca = false;
            this.tbpPisCofins.Location = new System.Drawing.Point(4, 22);
            this.tbpPisCofins.Name = "tbpPisCofins";
            this.tbpPisCofins.Padding = new System.Windows.Forms.Padding(3);
            this.tbpPisCofins.Size = new System.Drawing.Size(418, 206);
            this.tbpPisCofins.TabIndex = 3;
            this.tbpPisCofins.Text = "PIS/COFINS";
            this.tbpPisCofins.UseVisualStyleBackColor = true;
            // 
            // gbxPisCofins
            // 
            this.gbxPisCofins.AutoState_User = true;
            this.gbxPisCofins.Controls.Add(this.cmbCstPisCofinsProprio);
            this.gbxPisCofins.Controls.Add(this.labelDefault21);
            this.gbxPisCofins.Controls.Add(this.txtAliquotaPis);
            this.gbxPisCofins.Controls.Add(this.labelDefault22);
            this.gbxPisCofins.Controls.Add(this.txtAliquotaCofins);
            this.gbxPisCofins.Controls.Add(this.labelDefault23);
            this.gbxPisCofins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxPisCofins.EnabledAnteriorBusca = false;
            this.gbxPisCofins.Location = new System.Drawing.Point(3, 3);
            this.gbxPisCofins.Name = "gbxPisCofins";
            this.gbxPisCofins.Size = new System.Drawing.Size(412, 200);
            this.gbxPisCofins.TabIndex = 0;
            this.gbxPisCofins.TabStop = false;
            // 
            // cmbCstPisCofinsProprio
            // 
            this.cmbCstPisCofinsProprio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCstPisCofinsProprio.AutoState_User = true;
            this.cmbCstPisCofinsProprio.BackColor = System.Drawing.SystemColors.Control;
            this.cmbCstPisCofinsProprio.CampoObrigatorio = true;
            this.cmbCstPisCofinsProprio.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsServico, "CstPisCofins", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbCstPisCofinsProprio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbCstPisCofinsProprio.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCstPisCofinsProprio.EnabledAnteriorBusca = false;
            this.cmbCstPisCofinsProprio.FormattingEnabled = true;
            this.cmbCstPisCofinsProprio.Location = new System.Drawing.Point(58, 20);
            this.cmbCstPisCofinsProprio.Name = "cmbCstPisCofinsProprio";
            this.cmbCstPisCofinsProprio.ReadOnly_User = true;
            this.cmbCstPisCofinsProprio.Size = new System.Drawing.Size(345, 21);
            this.cmbCstPisCofinsProprio.TabIndex = 1;
            // 
            // labelDefault21
            // 
            this.labelDefault21.AutoSize = true;
            this.labelDefault21.AutoState_User = true;
            this.labelDefault21.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault21.EnabledAnteriorBusca = false;
            this.labelDefault21.Location = new System.Drawing.Point(21, 23);
            this.labelDefault21.Name = "labelDefault21";
            this.labelDefault21.Size = new System.Drawing.Size(31, 13);
            this.labelDefault21.TabIndex = 0;
            this.labelDefault21.Text = "CST:";
            //
            // txtAliquotaPis
            //
            this.txtAliquotaPis.AutoState_User = true;
            this.txtAliquotaPis.BackColor = System.Drawing.SystemColors.Control;
            this.txtAliquotaPis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "AliquotaPis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaPis.EnabledAnteriorBusca = false;
            this.txtAliquotaPis.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumeroDecimal;
            this.txtAliquotaPis.Location = new System.Drawing.Point(58, 47);
            this.txtAliquotaPis.Name = "txtAliquotaPis";
            this.txtAliquotaPis.ReadOnly = true;
            this.txtAliquotaPis.Size = new System.Drawing.Size(113, 20);
            this.txtAliquotaPis.TabIndex = 3;
            this.txtAliquotaPis.Text = "0";
            this.txtAliquotaPis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaPis.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroDecimal;
            this.txtAliquotaPis.ValorPadrao_User = "0";
            // 
            // labelDefault22
            // 
            this.labelDefault22.AutoSize = true;
            this.labelDefault22.AutoState_User = true;
            this.labelDefault22.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault22.EnabledAnteriorBusca = false;
            this.labelDefault22.Location = new System.Drawing.Point(14, 50);
            this.labelDefault22.Name = "labelDefault22";
            this.labelDefault22.Size = new System.Drawing.Size(38, 13);
            this.labelDefault22.TabIndex = 2;
            this.labelDefault22.Text = "PIS %:";
            //
            // txtAliquotaCofins
            //
            this.txtAliquotaCofins.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAliquotaCofins.AutoState_User = true;
            this.txtAliquotaCofins.BackColor = System.Drawing.SystemColors.Control;
            this.txtAliquotaCofins.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "AliquotaCofins", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaCofins.EnabledAnteriorBusca = false;
            this.txtAliquotaCofins.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumeroDecimal;
            this.txtAliquotaCofins.Location = new System.Drawing.Point(290, 47);
            this.txtAliquotaCofins.Name = "txtAliquotaCofins";
            this.txtAliquotaCofins.ReadOnly = true;
            this.txtAliquotaCofins.Size = new System.Drawing.Size(113, 20);
            this.txtAliquotaCofins.TabIndex = 5;
            this.txtAliquotaCofins.Text = "0";
            this.txtAliquotaCofins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaCofins.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroDecimal;
            this.txtAliquotaCofins.ValorPadrao_User = "0";
            // 
            // labelDefault23
            // 
            this.labelDefault23.AutoSize = true;
            this.labelDefault23.AutoState_User = true;
            this.labelDefault23.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault23.EnabledAnteriorBusca = false;
            this.labelDefault23.Location = new System.Drawing.Point(224, 50);
            this.labelDefault23.Name = "labelDefault23";
            this.labelDefault23.Size = new System.Drawing.Size(60, 13);
            this.labelDefault23.TabIndex = 4;
            this.labelDefault23.Text = "COFINS %:";
            //
            // tbpRetencoes
            //
            this.tbpRetencoes.AutoState_User = true;
            this.tbpRetencoes.BackColor = System.Drawing.Color.Transparent;
            this.tbpRetencoes.Controls.Add(this.labelDefault15);
            this.tbpRetencoes.Controls.Add(this.groupBoxDefault3);
            this.tbpRetencoes.Controls.Add(this.gbxRetencoes);
            this.tbpRetencoes.Controls.Add(this.gbxOutrasRetencoesValor);
            this.tbpRetencoes.EnabledAnteriorBusca = false;
            this.tbpRetencoes.Location = new System.Drawing.Point(4, 22);
            this.tbpRetencoes.Name = "tbpRetencoes";
            this.tbpRetencoes.Padding = new System.Windows.Forms.Padding(3);
            this.tbpRetencoes.Size = new System.Drawing.Size(418, 206);
            this.tbpRetencoes.TabIndex = 2;
            this.tbpRetencoes.Text = "Retenções";
            this.tbpRetencoes.UseVisualStyleBackColor = true;
            // 
            // labelDefault15
            // 
            this.labelDefault15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault15.AutoSize = true;
            this.labelDefault15.AutoState_User = true;
            this.labelDefault15.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault15.EnabledAnteriorBusca = false;
            this.labelDefault15.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelDefault15.Location = new System.Drawing.Point(6, 190);
            this.labelDefault15.Name = "labelDefault15";
            this.labelDefault15.Size = new System.Drawing.Size(317, 13);
            this.labelDefault15.TabIndex = 6;
            this.labelDefault15.Text = "* Estes valores não serão aplicados para tomadores pessoa física";
            //
            // gbxOutrasRetencoesValor
            //
            this.gbxOutrasRetencoesValor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxOutrasRetencoesValor.AutoState_User = true;
            this.gbxOutrasRetencoesValor.Controls.Add(this.txtValorOutrasRetencoes);
            this.gbxOutrasRetencoesValor.Controls.Add(this.labelDefault25);
            this.gbxOutrasRetencoesValor.EnabledAnteriorBusca = false;
            this.gbxOutrasRetencoesValor.Location = new System.Drawing.Point(3, 140);
            this.gbxOutrasRetencoesValor.Name = "gbxOutrasRetencoesValor";
            this.gbxOutrasRetencoesValor.Size = new System.Drawing.Size(411, 45);
            this.gbxOutrasRetencoesValor.TabIndex = 2;
            this.gbxOutrasRetencoesValor.TabStop = false;
            this.gbxOutrasRetencoesValor.Text = "Outras retenções:";
            //
            // txtValorOutrasRetencoes
            //
            this.txtValorOutrasRetencoes.AutoState_User = true;
            this.txtValorOutrasRetencoes.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorOutrasRetencoes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "ValorOutrasRetencoes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorOutrasRetencoes.EnabledAnteriorBusca = false;
            this.txtValorOutrasRetencoes.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumeroDecimal;
            this.txtValorOutrasRetencoes.Location = new System.Drawing.Point(58, 15);
            this.txtValorOutrasRetencoes.Name = "txtValorOutrasRetencoes";
            this.txtValorOutrasRetencoes.ReadOnly = true;
            this.txtValorOutrasRetencoes.Size = new System.Drawing.Size(113, 20);
            this.txtValorOutrasRetencoes.TabIndex = 1;
            this.txtValorOutrasRetencoes.Text = "0";
            this.txtValorOutrasRetencoes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorOutrasRetencoes.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroDecimal;
            this.txtValorOutrasRetencoes.ValorPadrao_User = "0";
            // 
            // labelDefault25
            // 
            this.labelDefault25.AutoSize = true;
            this.labelDefault25.AutoState_User = true;
            this.labelDefault25.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault25.EnabledAnteriorBusca = false;
            this.labelDefault25.Location = new System.Drawing.Point(1, 18);
            this.labelDefault25.Name = "labelDefault25";
            this.labelDefault25.Size = new System.Drawing.Size(51, 13);
            this.labelDefault25.TabIndex = 0;
            this.labelDefault25.Text = "Valor R$:";
            //
            // groupBoxDefault3
            //
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.cmbCstPisCofinsRetencao);
            this.groupBoxDefault3.Controls.Add(this.labelDefault20);
            this.groupBoxDefault3.Controls.Add(this.txtAliquotaRetencaoCOFINS);
            this.groupBoxDefault3.Controls.Add(this.labelDefault11);
            this.groupBoxDefault3.Controls.Add(this.txtAliquotaRetencaoPis);
            this.groupBoxDefault3.Controls.Add(this.labelDefault10);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(3, 0);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(411, 71);
            this.groupBoxDefault3.TabIndex = 0;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Retenção de PIS/COFINS:";
            // 
            // cmbCstPisCofinsRetencao
            //
            this.cmbCstPisCofinsRetencao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCstPisCofinsRetencao.AutoState_User = true;
            this.cmbCstPisCofinsRetencao.BackColor = System.Drawing.SystemColors.Control;
            this.cmbCstPisCofinsRetencao.CampoObrigatorio = true;
            this.cmbCstPisCofinsRetencao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsServico, "CstPisCofinsRetencao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbCstPisCofinsRetencao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbCstPisCofinsRetencao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCstPisCofinsRetencao.EnabledAnteriorBusca = false;
            this.cmbCstPisCofinsRetencao.FormattingEnabled = true;
            this.cmbCstPisCofinsRetencao.Location = new System.Drawing.Point(58, 15);
            this.cmbCstPisCofinsRetencao.Name = "cmbCstPisCofinsRetencao";
            this.cmbCstPisCofinsRetencao.ReadOnly_User = true;
            this.cmbCstPisCofinsRetencao.Size = new System.Drawing.Size(345, 21);
            this.cmbCstPisCofinsRetencao.TabIndex = 1;
            // 
            // labelDefault20
            // 
            this.labelDefault20.AutoSize = true;
            this.labelDefault20.AutoState_User = true;
            this.labelDefault20.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault20.EnabledAnteriorBusca = false;
            this.labelDefault20.Location = new System.Drawing.Point(21, 18);
            this.labelDefault20.Name = "labelDefault20";
            this.labelDefault20.Size = new System.Drawing.Size(31, 13);
            this.labelDefault20.TabIndex = 0;
            this.labelDefault20.Text = "CST:";
            //
            // txtAliquotaRetencaoCOFINS
            //
            this.txtAliquotaRetencaoCOFINS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAliquotaRetencaoCOFINS.AutoState_User = true;
            this.txtAliquotaRetencaoCOFINS.BackColor = System.Drawing.SystemColors.Control;
            this.txtAliquotaRetencaoCOFINS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "AliquotaRetencaoCofins", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaRetencaoCOFINS.EnabledAnteriorBusca = false;
            this.txtAliquotaRetencaoCOFINS.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumeroDecimal;
            this.txtAliquotaRetencaoCOFINS.Location = new System.Drawing.Point(290, 42);
            this.txtAliquotaRetencaoCOFINS.Name = "txtAliquotaRetencaoCOFINS";
            this.txtAliquotaRetencaoCOFINS.ReadOnly = true;
            this.txtAliquotaRetencaoCOFINS.Size = new System.Drawing.Size(113, 20);
            this.txtAliquotaRetencaoCOFINS.TabIndex = 5;
            this.txtAliquotaRetencaoCOFINS.Text = "0";
            this.txtAliquotaRetencaoCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaRetencaoCOFINS.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroDecimal;
            this.txtAliquotaRetencaoCOFINS.ValorPadrao_User = "0";
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(224, 45);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(60, 13);
            this.labelDefault11.TabIndex = 4;
            this.labelDefault11.Text = "COFINS %:";
            //
            // txtAliquotaRetencaoPis
            //
            this.txtAliquotaRetencaoPis.AutoState_User = true;
            this.txtAliquotaRetencaoPis.BackColor = System.Drawing.SystemColors.Control;
            this.txtAliquotaRetencaoPis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "AliquotaRetencaoPis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaRetencaoPis.EnabledAnteriorBusca = false;
            this.txtAliquotaRetencaoPis.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumeroDecimal;
            this.txtAliquotaRetencaoPis.Location = new System.Drawing.Point(58, 42);
            this.txtAliquotaRetencaoPis.Name = "txtAliquotaRetencaoPis";
            this.txtAliquotaRetencaoPis.ReadOnly = true;
            this.txtAliquotaRetencaoPis.Size = new System.Drawing.Size(113, 20);
            this.txtAliquotaRetencaoPis.TabIndex = 3;
            this.txtAliquotaRetencaoPis.Text = "0";
            this.txtAliquotaRetencaoPis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaRetencaoPis.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroDecimal;
            this.txtAliquotaRetencaoPis.ValorPadrao_User = "0";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(14, 45);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(38, 13);
            this.labelDefault10.TabIndex = 2;
            this.labelDefault10.Text = "PIS %:";
            //
            // gbxRetencoes
            //
            this.gbxRetencoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxRetencoes.AutoState_User = true;
            this.gbxRetencoes.Controls.Add(this.txtAliquotaRetencaoCPP);
            this.gbxRetencoes.Controls.Add(this.labelDefault24);
            this.gbxRetencoes.Controls.Add(this.txtAliquotaRetencaoIRRF);
            this.gbxRetencoes.Controls.Add(this.labelDefault14);
            this.gbxRetencoes.Controls.Add(this.txtAliquotaRetencaoINSS);
            this.gbxRetencoes.Controls.Add(this.labelDefault13);
            this.gbxRetencoes.Controls.Add(this.txtAliquotaRetencaoCsll);
            this.gbxRetencoes.Controls.Add(this.lblAliquotaRetencaoCSLL);
            this.gbxRetencoes.EnabledAnteriorBusca = false;
            this.gbxRetencoes.Location = new System.Drawing.Point(3, 70);
            this.gbxRetencoes.Name = "gbxRetencoes";
            this.gbxRetencoes.Size = new System.Drawing.Size(411, 71);
            this.gbxRetencoes.TabIndex = 1;
            this.gbxRetencoes.TabStop = false;
            this.gbxRetencoes.Text = "Retenções federais:";
            //
            // txtAliquotaRetencaoCPP
            //
            this.txtAliquotaRetencaoCPP.AutoState_User = true;
            this.txtAliquotaRetencaoCPP.BackColor = System.Drawing.SystemColors.Control;
            this.txtAliquotaRetencaoCPP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "AliquotaRetencaoCpp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaRetencaoCPP.EnabledAnteriorBusca = false;
            this.txtAliquotaRetencaoCPP.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumeroDecimal;
            this.txtAliquotaRetencaoCPP.Location = new System.Drawing.Point(290, 41);
            this.txtAliquotaRetencaoCPP.Name = "txtAliquotaRetencaoCPP";
            this.txtAliquotaRetencaoCPP.ReadOnly = true;
            this.txtAliquotaRetencaoCPP.Size = new System.Drawing.Size(113, 20);
            this.txtAliquotaRetencaoCPP.TabIndex = 7;
            this.txtAliquotaRetencaoCPP.Text = "0";
            this.txtAliquotaRetencaoCPP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaRetencaoCPP.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroDecimal;
            this.txtAliquotaRetencaoCPP.ValorPadrao_User = "0";
            // 
            // labelDefault24
            // 
            this.labelDefault24.AutoSize = true;
            this.labelDefault24.AutoState_User = true;
            this.labelDefault24.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault24.EnabledAnteriorBusca = false;
            this.labelDefault24.Location = new System.Drawing.Point(244, 44);
            this.labelDefault24.Name = "labelDefault24";
            this.labelDefault24.Size = new System.Drawing.Size(39, 13);
            this.labelDefault24.TabIndex = 6;
            this.labelDefault24.Text = "CPP %";
            //
            // txtAliquotaRetencaoIRRF
            //
            this.txtAliquotaRetencaoIRRF.AutoState_User = true;
            this.txtAliquotaRetencaoIRRF.BackColor = System.Drawing.SystemColors.Control;
            this.txtAliquotaRetencaoIRRF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "AliquotaRetencaoIrrf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaRetencaoIRRF.EnabledAnteriorBusca = false;
            this.txtAliquotaRetencaoIRRF.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumeroDecimal;
            this.txtAliquotaRetencaoIRRF.Location = new System.Drawing.Point(58, 41);
            this.txtAliquotaRetencaoIRRF.Name = "txtAliquotaRetencaoIRRF";
            this.txtAliquotaRetencaoIRRF.ReadOnly = true;
            this.txtAliquotaRetencaoIRRF.Size = new System.Drawing.Size(113, 20);
            this.txtAliquotaRetencaoIRRF.TabIndex = 5;
            this.txtAliquotaRetencaoIRRF.Text = "0";
            this.txtAliquotaRetencaoIRRF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaRetencaoIRRF.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroDecimal;
            this.txtAliquotaRetencaoIRRF.ValorPadrao_User = "0";
            // 
            // labelDefault14
            // 
            this.labelDefault14.AutoSize = true;
            this.labelDefault14.AutoState_User = true;
            this.labelDefault14.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault14.EnabledAnteriorBusca = false;
            this.labelDefault14.Location = new System.Drawing.Point(6, 44);
            this.labelDefault14.Name = "labelDefault14";
            this.labelDefault14.Size = new System.Drawing.Size(46, 13);
            this.labelDefault14.TabIndex = 4;
            this.labelDefault14.Text = "IRRF %:";
            //
            // txtAliquotaRetencaoINSS
            //
            this.txtAliquotaRetencaoINSS.AutoState_User = true;
            this.txtAliquotaRetencaoINSS.BackColor = System.Drawing.SystemColors.Control;
            this.txtAliquotaRetencaoINSS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "AliquotaRetencaoInss", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaRetencaoINSS.EnabledAnteriorBusca = false;
            this.txtAliquotaRetencaoINSS.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumeroDecimal;
            this.txtAliquotaRetencaoINSS.Location = new System.Drawing.Point(58, 15);
            this.txtAliquotaRetencaoINSS.Name = "txtAliquotaRetencaoINSS";
            this.txtAliquotaRetencaoINSS.ReadOnly = true;
            this.txtAliquotaRetencaoINSS.Size = new System.Drawing.Size(113, 20);
            this.txtAliquotaRetencaoINSS.TabIndex = 1;
            this.txtAliquotaRetencaoINSS.Text = "0";
            this.txtAliquotaRetencaoINSS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaRetencaoINSS.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroDecimal;
            this.txtAliquotaRetencaoINSS.ValorPadrao_User = "0";
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new System.Drawing.Point(6, 18);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(46, 13);
            this.labelDefault13.TabIndex = 0;
            this.labelDefault13.Text = "INSS %:";
            //
            // txtAliquotaRetencaoCsll
            //
            this.txtAliquotaRetencaoCsll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAliquotaRetencaoCsll.AutoState_User = true;
            this.txtAliquotaRetencaoCsll.BackColor = System.Drawing.SystemColors.Control;
            this.txtAliquotaRetencaoCsll.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "AliquotaRetencaoCsll", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaRetencaoCsll.EnabledAnteriorBusca = false;
            this.txtAliquotaRetencaoCsll.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumeroDecimal;
            this.txtAliquotaRetencaoCsll.Location = new System.Drawing.Point(290, 15);
            this.txtAliquotaRetencaoCsll.Name = "txtAliquotaRetencaoCsll";
            this.txtAliquotaRetencaoCsll.ReadOnly = true;
            this.txtAliquotaRetencaoCsll.Size = new System.Drawing.Size(113, 20);
            this.txtAliquotaRetencaoCsll.TabIndex = 3;
            this.txtAliquotaRetencaoCsll.Text = "0";
            this.txtAliquotaRetencaoCsll.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaRetencaoCsll.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NumeroDecimal;
            this.txtAliquotaRetencaoCsll.ValorPadrao_User = "0";
            // 
            // lblAliquotaRetencaoCSLL
            // 
            this.lblAliquotaRetencaoCSLL.AutoSize = true;
            this.lblAliquotaRetencaoCSLL.AutoState_User = true;
            this.lblAliquotaRetencaoCSLL.BackColor = System.Drawing.Color.Transparent;
            this.lblAliquotaRetencaoCSLL.EnabledAnteriorBusca = false;
            this.lblAliquotaRetencaoCSLL.Location = new System.Drawing.Point(237, 18);
            this.lblAliquotaRetencaoCSLL.Name = "lblAliquotaRetencaoCSLL";
            this.lblAliquotaRetencaoCSLL.Size = new System.Drawing.Size(47, 13);
            this.lblAliquotaRetencaoCSLL.TabIndex = 2;
            this.lblAliquotaRetencaoCSLL.Text = "CSLL %:";
            //
            // bdsServico
            //
            this.bdsServico.DataSource = typeof(GarvoTro.Servico.Entities.ClsNFSeServico);
            this.bdsServico.SupportsSorting_User = true;
            //
            // FrmServico
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 268);
            this.Controls.Add(this.tbcServico);
            this.MaximumSize = new System.Drawing.Size(450, 307);
            this.MinimumSize = new System.Drawing.Size(450, 307);
            this.Name = "FrmServico";
            this.Text = "Serviço";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tbcServico, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.tbcServico.ResumeLayout(false);
            this.tbpGeral.ResumeLayout(false);
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.tbpISS.ResumeLayout(false);
            this.gbxFiscalCodigo.ResumeLayout(false);
            this.gbxFiscalCodigo.PerformLayout();
            this.gbxRetencaoIss.ResumeLayout(false);
            this.gbxRetencaoIss.PerformLayout();
            this.tbpPisCofins.ResumeLayout(false);
            this.gbxPisCofins.ResumeLayout(false);
            this.gbxPisCofins.PerformLayout();
            this.tbpRetencoes.ResumeLayout(false);
            this.tbpRetencoes.PerformLayout();
            this.gbxOutrasRetencoesValor.ResumeLayout(false);
            this.gbxOutrasRetencoesValor.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.gbxRetencoes.ResumeLayout(false);
            this.gbxRetencoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsServico)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBoxDefault groupBoxDefault1;
        private TextBoxDefault txtDescricao;
        private TextBoxDefault txtCodigo;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private RadioButtonDefault rdbHora;
        private RadioButtonDefault rdbUnidade;
        private TextBoxDefault txtObs;
        private TextBoxDefault txtPrecoVenda;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault3;
        private BindingSourceDefault bdsServico;
        private ToolTipDefault ttpCodigo;
        private ToolTipDefault toolTipDefault1;
        private TabControlDefault tbcServico;
        private TabPageDefault tbpGeral;
        private TabPageDefault tbpISS;
        private GroupBoxDefault gbxFiscalCodigo;
        private CheckBoxDefault chkRetido;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault7;
        private ComboBoxDefault cmbTipoExigibilidade;
        private ComboBoxDefault cmbTipoTributacao;
        private TextBoxDefault txtAliquotaRetencaoIRRF;
        private LabelDefault labelDefault14;
        private TextBoxDefault txtAliquotaRetencaoINSS;
        private LabelDefault labelDefault13;
        private TextBoxDefault txtAliquotaRetencaoCsll;
        private LabelDefault lblAliquotaRetencaoCSLL;
        private TextBoxDefault txtAliquotaRetencaoCOFINS;
        private LabelDefault labelDefault11;
        private TextBoxDefault txtAliquotaRetencaoPis;
        private LabelDefault labelDefault10;
        private TextBoxDefault txtISS;
        private LabelDefault labelDefault9;
        private TabPageDefault tbpRetencoes;
        private TabPageDefault tbpPisCofins;
        private GroupBoxDefault gbxPisCofins;
        private ComboBoxDefault cmbCstPisCofinsProprio;
        private LabelDefault labelDefault21;
        private TextBoxDefault txtAliquotaPis;
        private LabelDefault labelDefault22;
        private TextBoxDefault txtAliquotaCofins;
        private LabelDefault labelDefault23;
        private GroupBoxDefault gbxRetencoes;
        private GroupBoxDefault gbxRetencaoIss;
        private ComboBoxDefault cmbResponsavelRetencao;
        private LabelDefault labelDefault12;
        private LabelDefault labelDefault15;
        private TextBoxDefault txtCnae;
        private LabelDefault labelDefault16;
        private TextBoxDefault txtPercDesconto;
        private LabelDefault labelDefault17;
        private TextBoxDefault txtCodigoTributacao;
        private TextBoxDefault txtCodigoFiscal;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault6;
        private TextBoxDefault txtNBS;
        private LabelDefault labelDefault18;
        private GroupBoxDefault groupBoxDefault2;
        private TextBoxDefault txtCodigoContribuinte;
        private LabelDefault labelDefault19;
        private GroupBoxDefault groupBoxDefault3;
        private ComboBoxDefault cmbCstPisCofinsRetencao;
        private LabelDefault labelDefault20;
        private TextBoxDefault txtAliquotaRetencaoCPP;
        private LabelDefault labelDefault24;
        private TextBoxDefault txtValorOutrasRetencoes;
        private LabelDefault labelDefault25;
        private GroupBoxDefault gbxOutrasRetencoesValor;
    }
}

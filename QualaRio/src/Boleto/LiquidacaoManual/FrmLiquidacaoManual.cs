/*
 * Lets the user record a manual settlement of an open boleto by entering abatement, mora, fine,
 * discount and net values against one ClsBoletoLiquidacao, which is the binding source's current
 * item. The slip reaches that item in one of two ways: from the caller through the second
 * constructor, or from the hidden FrmBoletoBusca search form, whose selection event sets it as
 * owner. Each change of owner is followed by ResetBindings so the bound fields show it. Saving
 * rechecks that the owner is still open before calling Save. Clearing the lookup swaps in a fresh
 * item.
 */
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QualaRio.Boleto.LiquidacaoManual
{
    public class FrmLiquidacaoManual : FenvoVex.FrmModeloSimple
    {
        /// <summary>
        /// Shared by each ClsBoletoLiquidacao created here, by the search form and by
        /// ClsBoletoFull.Get.
        /// </summary>
        ClsTables tabelas;

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtNomeCliente;
        private FenvoVex.Componentes.UserControlBusca uscBuscaBoleto;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.TextBoxDefault txtValorLiquidacao;
        private FenvoVex.Componentes.TextBoxDefault txtValorDesconto;
        private FenvoVex.Componentes.TextBoxDefault txtValorAbatimento;
        private FenvoVex.Componentes.TextBoxDefault txtValorMulta;
        private FenvoVex.Componentes.TextBoxDefault txtValorMora;
        private FenvoVex.Componentes.TextBoxDefault txtValorPrincipal;
        private FenvoVex.Componentes.BindingSourceDefault bdsBoletoLiquidacao;
        /// <summary>
        /// Hidden search window attached to uscBuscaBoleto; its btnInAltClick_user event passes the
        /// chosen ClsBoleto as sender.
        /// </summary>
        FrmBoletoBusca frmBoletoBusca;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor for a blank form, where the user picks the slip through the lookup.
        /// </summary>
        public FrmLiquidacaoManual(ClsTables pTabelas)
            : base(Eoperacao.Salvar)
        {
            // Must be assigned before InitializeComponent, which passes this field to the
            // FrmBoletoBusca constructor; assigned later, the search form would receive null.
            tabelas = pTabelas;

            InitializeComponent();

            // Replaces the type-only DataSource set in InitializeComponent with one empty
            // instance, which becomes Current.
            bdsBoletoLiquidacao.DataSource = new ClsBoletoLiquidacao(tabelas);
        }

        public FrmLiquidacaoManual(ClsBoletoFull pBoleto, ClsTables pTabelas)
            : base(Eoperacao.Salvar)
        {           
            // Checked before InitializeComponent, so no controls are built for a slip that is not
            // open.
            if (pBoleto.GetSituacao() != SituacaoBoleto.EmAberto)
                throw new Exception("Somente boletos na situação \"Em Aberto\" podem ser liquidados manualmente.");

            tabelas = pTabelas;

            InitializeComponent();

            bdsBoletoLiquidacao.DataSource = new ClsBoletoLiquidacao(pTabelas);

            ((ClsBoletoLiquidacao)bdsBoletoLiquidacao.Current).SetOwner(pBoleto);

            // SetOwner changes the current item's data without notifying the binding source, so
            // this refreshes the bound fields.
            bdsBoletoLiquidacao.ResetBindings(false);

            // The slip is fixed by the caller, so the lookup cannot replace it.
            uscBuscaBoleto.ReadOnly_User = true;
            uscBuscaBoleto.TabStop = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Set before base.OnLoad so the search lists only open slips.
            frmBoletoBusca.SetSituacao(SituacaoBoleto.EmAberto);

            base.OnLoad(e);

            // True only after the second constructor, so the cursor goes straight to the first
            // editable value instead of the locked lookup.
            if (uscBuscaBoleto.ReadOnly_User)
                txtValorAbatimento.Focus();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // Rechecked at save time because a slip picked through the search is never checked for
            // its situation before this point.
            if (((ClsBoletoLiquidacao)bdsBoletoLiquidacao.Current).GetOwner().GetSituacao() == SituacaoBoleto.EmAberto)
            {
                ((ClsBoletoLiquidacao)bdsBoletoLiquidacao.Current).Save();

                MessageBox.Show("Liquidação Manual realizada com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Runs only after Save returns; if Save throws, neither the success message nor
                // the base handler runs.
                base.btnInAlt_Click(sender, e);
            }
            else
            {
                MessageBox.Show("Somente boletos na situação \"Em Aberto\" podem ser liquidados manualmente.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Runs when a slip is chosen in the search form. The chosen ClsBoleto is reloaded as a
        /// ClsBoletoFull with tabelas before it becomes the owner, and the bindings are refreshed
        /// for the same reason as in the constructor.
        /// </summary>
        private void frmBoletoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            frmBoletoBusca.SetSituacao(SituacaoBoleto.EmAberto);

            ((ClsBoletoLiquidacao)bdsBoletoLiquidacao.Current).SetOwner(ClsBoletoFull.Get((ClsBoleto)sender, tabelas));

            bdsBoletoLiquidacao.ResetBindings(false);
        }

        private void uscBuscaBoleto_Limpar_User(object sender, EventArgs e)
        {
            // Replacing the item with a fresh one blanks every bound field along with the lookup.
            bdsBoletoLiquidacao.Clear();
            bdsBoletoLiquidacao.Add(new ClsBoletoLiquidacao(tabelas));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The editable values bind with OnValidation, so typed text reaches the current
        /// ClsBoletoLiquidacao only once the control validates. They display through N2, so 1234.5
        /// appears as 1,234.50 under en-US. The document number uses the 000000000 format, so a
        /// numeric value of 42 shows as 000000042. Client name and principal are read-only and
        /// skipped by Tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtNomeCliente = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsBoletoLiquidacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscBuscaBoleto = new FenvoVex.Componentes.UserControlBusca();
            this.frmBoletoBusca = new QualaRio.Boleto.FrmBoletoBusca(this.tabelas);
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorLiquidacao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorDesconto = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorAbatimento = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorMulta = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorMora = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorPrincipal = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBoletoLiquidacao)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 219);
            this.pnlDefault.Size = new System.Drawing.Size(403, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.txtNomeCliente);
            this.groupBoxDefault1.Controls.Add(this.uscBuscaBoleto);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(392, 61);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(137, 16);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(42, 13);
            this.labelDefault2.TabIndex = 3;
            this.labelDefault2.Text = "Cliente:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(9, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(56, 13);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "Nro. Doc.:";
            // 
            // txtNomeCliente
            // 
            this.txtNomeCliente.AutoState_User = true;
            this.txtNomeCliente.BackColor = System.Drawing.SystemColors.Control;
            this.txtNomeCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoletoLiquidacao, "NomeCliente", true));
            this.txtNomeCliente.EnabledAnteriorBusca = false;
            this.txtNomeCliente.Location = new System.Drawing.Point(138, 30);
            this.txtNomeCliente.Name = "txtNomeCliente";
            this.txtNomeCliente.ReadOnly = true;
            this.txtNomeCliente.Size = new System.Drawing.Size(245, 20);
            this.txtNomeCliente.TabIndex = 1;
            this.txtNomeCliente.TabStop = false;
            this.txtNomeCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TEXTO_COMPLETO;
            this.txtNomeCliente.ValorPadrao_User = "0";
            // 
            // bdsBoletoLiquidacao
            // 
            this.bdsBoletoLiquidacao.DataSource = typeof(QualaRio.Boleto.ClsBoletoLiquidacao);
            this.bdsBoletoLiquidacao.SupportsSorting_User = true;
            // 
            // uscBuscaBoleto
            // 
            this.uscBuscaBoleto.AutoState_User = true;
            this.uscBuscaBoleto.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaBoleto.CampoObrigatorio = true;
            this.uscBuscaBoleto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoletoLiquidacao, "NumeroDocumento", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "000000000"));
            this.uscBuscaBoleto.EnabledAnteriorBusca = false;
            this.uscBuscaBoleto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaBoleto.FrmModeloBusca = this.frmBoletoBusca;
            this.uscBuscaBoleto.Location = new System.Drawing.Point(9, 29);
            this.uscBuscaBoleto.MostrarBotao = true;
            this.uscBuscaBoleto.Name = "uscBuscaBoleto";
            this.uscBuscaBoleto.ReadOnly_User = false;
            this.uscBuscaBoleto.Size = new System.Drawing.Size(124, 22);
            this.uscBuscaBoleto.TabIndex = 0;
            this.uscBuscaBoleto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TEXTO_COMPLETO;
            this.uscBuscaBoleto.Limpar_User += new System.EventHandler(this.uscBuscaBoleto_Limpar_User);
            // 
            // frmBoletoBusca
            // 
            this.frmBoletoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmBoletoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmBoletoBusca.ClientSize = new System.Drawing.Size(538, 349);
            this.frmBoletoBusca.FrmModeloBusca = null;
            this.frmBoletoBusca.FrmOwner = null;
            this.frmBoletoBusca.HelpKeyword_User = null;
            this.frmBoletoBusca.KeyPreview = true;
            this.frmBoletoBusca.Location = new System.Drawing.Point(443, 271);
            this.frmBoletoBusca.MinimumSize = new System.Drawing.Size(554, 385);
            this.frmBoletoBusca.Name = "frmBoletoBusca";
            this.frmBoletoBusca.ShowIcon = false;
            this.frmBoletoBusca.ShowInTaskbar = false;
            this.frmBoletoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmBoletoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmBoletoBusca.Text = "Buscar Boletos";
            this.frmBoletoBusca.Visible = false;
            this.frmBoletoBusca.btnInAltClick_user += new System.EventHandler(this.frmBoletoBusca_btnInAltClick_user);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.labelDefault8);
            this.groupBoxDefault2.Controls.Add(this.labelDefault7);
            this.groupBoxDefault2.Controls.Add(this.labelDefault6);
            this.groupBoxDefault2.Controls.Add(this.labelDefault5);
            this.groupBoxDefault2.Controls.Add(this.labelDefault4);
            this.groupBoxDefault2.Controls.Add(this.labelDefault3);
            this.groupBoxDefault2.Controls.Add(this.txtValorLiquidacao);
            this.groupBoxDefault2.Controls.Add(this.txtValorDesconto);
            this.groupBoxDefault2.Controls.Add(this.txtValorAbatimento);
            this.groupBoxDefault2.Controls.Add(this.txtValorMulta);
            this.groupBoxDefault2.Controls.Add(this.txtValorMora);
            this.groupBoxDefault2.Controls.Add(this.txtValorPrincipal);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(6, 68);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(392, 147);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(203, 16);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(80, 13);
            this.labelDefault8.TabIndex = 11;
            this.labelDefault8.Text = "Abatimento R$:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(203, 60);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(73, 13);
            this.labelDefault7.TabIndex = 10;
            this.labelDefault7.Text = "Desconto R$:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(203, 103);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(88, 13);
            this.labelDefault6.TabIndex = 9;
            this.labelDefault6.Text = "Valor Liquido R$:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(59, 103);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(53, 13);
            this.labelDefault5.TabIndex = 8;
            this.labelDefault5.Text = "Multa R$:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(59, 60);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(51, 13);
            this.labelDefault4.TabIndex = 7;
            this.labelDefault4.Text = "Mora R$:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(58, 16);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(94, 13);
            this.labelDefault3.TabIndex = 6;
            this.labelDefault3.Text = "Valor Principal R$:";
            // 
            // txtValorLiquidacao
            // 
            this.txtValorLiquidacao.AutoState_User = true;
            this.txtValorLiquidacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorLiquidacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoletoLiquidacao, "ValorLiquidacao", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorLiquidacao.EnabledAnteriorBusca = false;
            this.txtValorLiquidacao.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.CASAS_DECIMAIS;
            this.txtValorLiquidacao.Location = new System.Drawing.Point(205, 117);
            this.txtValorLiquidacao.Name = "txtValorLiquidacao";
            this.txtValorLiquidacao.Size = new System.Drawing.Size(130, 20);
            this.txtValorLiquidacao.TabIndex = 5;
            this.txtValorLiquidacao.Text = "0";
            this.txtValorLiquidacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorLiquidacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.VALORES;
            this.txtValorLiquidacao.ValorPadrao_User = "0";
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.AutoState_User = true;
            this.txtValorDesconto.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorDesconto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoletoLiquidacao, "ValorDesconto", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorDesconto.EnabledAnteriorBusca = false;
            this.txtValorDesconto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.CASAS_DECIMAIS;
            this.txtValorDesconto.Location = new System.Drawing.Point(205, 74);
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.Size = new System.Drawing.Size(130, 20);
            this.txtValorDesconto.TabIndex = 3;
            this.txtValorDesconto.Text = "0";
            this.txtValorDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorDesconto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.VALORES;
            this.txtValorDesconto.ValorPadrao_User = "0";
            // 
            // txtValorAbatimento
            // 
            this.txtValorAbatimento.AutoState_User = true;
            this.txtValorAbatimento.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorAbatimento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoletoLiquidacao, "ValorAbatimento", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorAbatimento.EnabledAnteriorBusca = false;
            this.txtValorAbatimento.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.CASAS_DECIMAIS;
            this.txtValorAbatimento.Location = new System.Drawing.Point(205, 30);
            this.txtValorAbatimento.Name = "txtValorAbatimento";
            this.txtValorAbatimento.Size = new System.Drawing.Size(130, 20);
            this.txtValorAbatimento.TabIndex = 1;
            this.txtValorAbatimento.Text = "0";
            this.txtValorAbatimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorAbatimento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.VALORES;
            this.txtValorAbatimento.ValorPadrao_User = "0";
            // 
            // txtValorMulta
            // 
            this.txtValorMulta.AutoState_User = true;
            this.txtValorMulta.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorMulta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoletoLiquidacao, "ValorMulta", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorMulta.EnabledAnteriorBusca = false;
            this.txtValorMulta.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.CASAS_DECIMAIS;
            this.txtValorMulta.Location = new System.Drawing.Point(60, 117);
            this.txtValorMulta.Name = "txtValorMulta";
            this.txtValorMulta.Size = new System.Drawing.Size(130, 20);
            this.txtValorMulta.TabIndex = 4;
            this.txtValorMulta.Text = "0";
            this.txtValorMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorMulta.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.VALORES;
            this.txtValorMulta.ValorPadrao_User = "0";
            // 
            // txtValorMora
            // 
            this.txtValorMora.AutoState_User = true;
            this.txtValorMora.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorMora.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoletoLiquidacao, "ValorMora", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorMora.EnabledAnteriorBusca = false;
            this.txtValorMora.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.CASAS_DECIMAIS;
            this.txtValorMora.Location = new System.Drawing.Point(60, 74);
            this.txtValorMora.Name = "txtValorMora";
            this.txtValorMora.Size = new System.Drawing.Size(130, 20);
            this.txtValorMora.TabIndex = 2;
            this.txtValorMora.Text = "0";
            this.txtValorMora.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorMora.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.VALORES;
            this.txtValorMora.ValorPadrao_User = "0";
            // 
            // txtValorPrincipal
            // 
            this.txtValorPrincipal.AutoState_User = true;
            this.txtValorPrincipal.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorPrincipal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsBoletoLiquidacao, "ValorDocumento", true));
            this.txtValorPrincipal.EnabledAnteriorBusca = false;
            this.txtValorPrincipal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.CASAS_DECIMAIS;
            this.txtValorPrincipal.Location = new System.Drawing.Point(60, 30);
            this.txtValorPrincipal.Name = "txtValorPrincipal";
            this.txtValorPrincipal.ReadOnly = true;
            this.txtValorPrincipal.Size = new System.Drawing.Size(130, 20);
            this.txtValorPrincipal.TabIndex = 0;
            this.txtValorPrincipal.TabStop = false;
            this.txtValorPrincipal.Text = "0";
            this.txtValorPrincipal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorPrincipal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.VALORES;
            this.txtValorPrincipal.ValorPadrao_User = "0";
            // 
            // FrmLiquidacaoManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 249);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.groupBoxDefault2);
            this.MinimumSize = new System.Drawing.Size(419, 285);
            this.Name = "FrmLiquidacaoManual";
            this.Text = "Liquidação Manual";
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBoletoLiquidacao)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

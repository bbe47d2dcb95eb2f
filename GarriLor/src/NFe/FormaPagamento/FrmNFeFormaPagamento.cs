/*
 * Edits a single ClsNFeFormaPagamento payment entry in a dialog, with every input bound to
 * bdsNFCeFormaPagamento and writing back on each property change. The constructor loads the
 * payment-type and card-brand combos from enums before attaching the object. Choosing a payment
 * type other than credit or debit card clears that entry's card credentialing, brand and
 * authorization data. Confirming validates the object and hands it to the base insert handler. Any
 * exception is shown as a warning instead of propagating.
 */
using FenvoVex;
using System;
using System.Windows.Forms;

namespace GarriLor.NFe.FormaPagamento
{
    public class FrmNFeFormaPagamento : FrmModeloSimple
    {
        #region Atributos

        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtFormaPagamento;
        private FenvoVex.Componentes.ComboBoxDefault cmbFormasPagamentoNFCe;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        /// <summary>
        /// Sole binding source for the edited entry; the constructor sets its DataSource to the
        /// caller's object.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsNFCeFormaPagamento;
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.BindingSourceDefault bdsFormasPagamento;
        private FenvoVex.Componentes.BindingSourceDefault bdsBandeiras;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.TextBoxDefault txtNumeroAutorizacao;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskCNPJCredenciadora;
        private FenvoVex.Componentes.ComboBoxDefault cmbBandeira;
        private FenvoVex.Componentes.RadioButtonDefault rbdTEF;
        private FenvoVex.Componentes.RadioButtonDefault rbdPOS;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.GroupBoxDefault gbxInformacoesAdicionaisCartao;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoMeioPagamento;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.TextBoxDefault txtIdentificadorTerminal;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskCNPJBeneficiario;
        private FenvoVex.Componentes.LabelDefault labelDefault8;

        #endregion
        #region Métodos de Inicialização

        /// <summary>
        /// The order matters: InitializeComponent must create the combos before they are loaded,
        /// and the object is attached last so its bound values replace the cleared selections.
        /// </summary>
        public FrmNFeFormaPagamento(ClsNFeFormaPagamento pFormaPagamento) : base(Eoperacao.Insert)
        {
            this.InitializeComponent();

            // In homologation, or when EnviarInfoNT2020006v120Producao(DateTime.Now) is true, the
            // plain overload is used; otherwise the five values listed are passed as extra
            // arguments to CarregarEnum.
            if (ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente == EnumAmbiente.HOMOLOGACAO || ClsNFeFramework.GetInstancia().EnviarInfoNT2020006v120Producao(DateTime.Now))
            {
                this.cmbFormasPagamentoNFCe.CarregarEnum(typeof(EnumFormaPagamento));
            }
            else
            {
                this.cmbFormasPagamentoNFCe.CarregarEnum(typeof(EnumFormaPagamento), EnumFormaPagamento.DepositoBancario, EnumFormaPagamento.PixDinamico, EnumFormaPagamento.PixEstatico, EnumFormaPagamento.ProgramaFidelidade,
                    EnumFormaPagamento.TransferenciaBancaria);
            }
            this.cmbFormasPagamentoNFCe.SelectedIndex = -1;

            this.cmbBandeira.CarregarEnum(typeof(EnumBandeiraCartao));
            this.cmbBandeira.SelectedIndex = -1;

            this.bdsNFCeFormaPagamento.DataSource = pFormaPagamento;
        }

        #endregion
        #region Métodos

        /// <summary>
        /// Only the three card fields are cleared; CNPJ of the beneficiary, terminal identifier and
        /// integration type keep their values. Example: switching to PixDinamico nulls the card
        /// credentialing CNPJ, brand and authorization number, while switching to CartaoDebito
        /// leaves them intact.
        /// </summary>
        private void LimpaInformacoesCartao()
        {
            if (((ClsNFeFormaPagamento)bdsNFCeFormaPagamento.Current) != null && cmbFormasPagamentoNFCe.SelectedValue != null &&
                 ((EnumFormaPagamento)cmbFormasPagamentoNFCe.SelectedValue) != EnumFormaPagamento.CartaoCredito &&
                 ((EnumFormaPagamento)cmbFormasPagamentoNFCe.SelectedValue) != EnumFormaPagamento.CartaoDebito)
            {
                ((ClsNFeFormaPagamento)bdsNFCeFormaPagamento.Current).CnpjCredenciadoraCartao = null;
                ((ClsNFeFormaPagamento)bdsNFCeFormaPagamento.Current).BandeiraCartao = null;
                ((ClsNFeFormaPagamento)bdsNFCeFormaPagamento.Current).NumeroAutorizacaoOperacaoCartao = null;
            }
        }

        #endregion
        #region Eventos

        /// <summary>
        /// If Validar throws, the base handler is never reached and the message is shown; the
        /// cursor is restored in finally either way. The current entry, not the button, is passed
        /// as sender.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ((ClsNFeFormaPagamento)bdsNFCeFormaPagamento.Current).Validar();
                base.btnInAlt_Click((ClsNFeFormaPagamento)bdsNFCeFormaPagamento.Current, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets the brand to null directly on the bound entry when the combo's DeleteItem_User
        /// event fires.
        /// </summary>
        private void cmbBandeira_DeleteItem_User(object sender, EventArgs e)
        {
            ((ClsNFeFormaPagamento)bdsNFCeFormaPagamento.Current).BandeiraCartao = null;
        }

        /// <summary>
        /// Also fires on binding-driven changes, such as when the entry is attached in the
        /// constructor, so an existing non-card entry loses its card fields on open.
        /// </summary>
        private void cmbFormasPagamentoNFCe_SelectedValueChanged(object sender, EventArgs e)
        {
            this.LimpaInformacoesCartao();
        }

        #endregion
        #region Componentes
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
        /// Valor is displayed with N2 format; the CNPJ boxes bind TextSemMascara_User. The card
        /// group's Enabled follows the entry's TemDetalhesCartaoPix.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.txtFormaPagamento = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsNFCeFormaPagamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmbFormasPagamentoNFCe = new FenvoVex.Componentes.ComboBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtDescricaoMeioPagamento = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.bdsFormasPagamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsBandeiras = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtNumeroAutorizacao = new FenvoVex.Componentes.TextBoxDefault();
            this.mskCNPJCredenciadora = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.cmbBandeira = new FenvoVex.Componentes.ComboBoxDefault();
            this.rbdTEF = new FenvoVex.Componentes.RadioButtonDefault();
            this.rbdPOS = new FenvoVex.Componentes.RadioButtonDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.gbxInformacoesAdicionaisCartao = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtIdentificadorTerminal = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.mskCNPJBeneficiario = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFCeFormaPagamento)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBandeiras)).BeginInit();
            this.gbxInformacoesAdicionaisCartao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 294);
            this.pnlDefault.Size = new System.Drawing.Size(432, 30);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(110, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Forma de pagamento:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(82, 43);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(34, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Valor:";
            // 
            // txtFormaPagamento
            // 
            this.txtFormaPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFormaPagamento.AutoState_User = false;
            this.txtFormaPagamento.BackColor = System.Drawing.Color.LightYellow;
            this.txtFormaPagamento.CampoObrigatorio = true;
            this.txtFormaPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFCeFormaPagamento, "Valor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtFormaPagamento.EnabledAnteriorBusca = false;
            this.txtFormaPagamento.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtFormaPagamento.Location = new System.Drawing.Point(122, 40);
            this.txtFormaPagamento.Name = "txtFormaPagamento";
            this.txtFormaPagamento.Size = new System.Drawing.Size(79, 20);
            this.txtFormaPagamento.TabIndex = 3;
            this.txtFormaPagamento.Text = "0";
            this.txtFormaPagamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFormaPagamento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorDecimal;
            this.txtFormaPagamento.ValorPadrao_User = "0";
            // 
            // bdsNFCeFormaPagamento
            // 
            this.bdsNFCeFormaPagamento.DataSource = typeof(ClsNFeFormaPagamento);
            this.bdsNFCeFormaPagamento.SupportsSorting_User = true;
            // 
            // cmbFormasPagamentoNFCe
            // 
            this.cmbFormasPagamentoNFCe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFormasPagamentoNFCe.AutoState_User = false;
            this.cmbFormasPagamentoNFCe.BackColor = System.Drawing.Color.LightYellow;
            this.cmbFormasPagamentoNFCe.CampoObrigatorio = true;
            this.cmbFormasPagamentoNFCe.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNFCeFormaPagamento, "FormaPagamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbFormasPagamentoNFCe.DataSource = this.bdsNFCeFormaPagamento;
            this.cmbFormasPagamentoNFCe.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbFormasPagamentoNFCe.EnabledAnteriorBusca = false;
            this.cmbFormasPagamentoNFCe.FormattingEnabled = true;
            this.cmbFormasPagamentoNFCe.Location = new System.Drawing.Point(122, 13);
            this.cmbFormasPagamentoNFCe.Name = "cmbFormasPagamentoNFCe";
            this.cmbFormasPagamentoNFCe.ReadOnly_User = false;
            this.cmbFormasPagamentoNFCe.Size = new System.Drawing.Size(286, 21);
            this.cmbFormasPagamentoNFCe.TabIndex = 1;
            this.cmbFormasPagamentoNFCe.SelectedValueChanged += new System.EventHandler(this.cmbFormasPagamentoNFCe_SelectedValueChanged);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.txtDescricaoMeioPagamento);
            this.groupBoxDefault2.Controls.Add(this.labelDefault7);
            this.groupBoxDefault2.Controls.Add(this.labelDefault1);
            this.groupBoxDefault2.Controls.Add(this.cmbFormasPagamentoNFCe);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.Controls.Add(this.txtFormaPagamento);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(7, 3);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(419, 99);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            // 
            // txtDescricaoMeioPagamento
            // 
            this.txtDescricaoMeioPagamento.AutoState_User = true;
            this.txtDescricaoMeioPagamento.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescricaoMeioPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFCeFormaPagamento, "DescricaoMeioPagamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricaoMeioPagamento.EnabledAnteriorBusca = false;
            this.txtDescricaoMeioPagamento.Location = new System.Drawing.Point(122, 66);
            this.txtDescricaoMeioPagamento.Name = "txtDescricaoMeioPagamento";
            this.txtDescricaoMeioPagamento.Size = new System.Drawing.Size(286, 20);
            this.txtDescricaoMeioPagamento.TabIndex = 5;
            this.txtDescricaoMeioPagamento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricaoMeioPagamento.ValorPadrao_User = "0";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(58, 70);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(58, 13);
            this.labelDefault7.TabIndex = 4;
            this.labelDefault7.Text = "Descrição:";
            // 
            // bdsFormasPagamento
            // 
            this.bdsFormasPagamento.SupportsSorting_User = true;
            // 
            // bdsBandeiras
            // 
            this.bdsBandeiras.SupportsSorting_User = true;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(6, 48);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(124, 13);
            this.labelDefault3.TabIndex = 3;
            this.labelDefault3.Text = "CNPJ da Credenciadora:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(29, 74);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(101, 13);
            this.labelDefault4.TabIndex = 5;
            this.labelDefault4.Text = "Bandeira do Cartão:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(7, 101);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(123, 13);
            this.labelDefault5.TabIndex = 7;
            this.labelDefault5.Text = "Número de autorização :";
            // 
            // txtNumeroAutorizacao
            // 
            this.txtNumeroAutorizacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroAutorizacao.AutoState_User = false;
            this.txtNumeroAutorizacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroAutorizacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFCeFormaPagamento, "NumeroAutorizacaoOperacaoCartao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroAutorizacao.EnabledAnteriorBusca = false;
            this.txtNumeroAutorizacao.Location = new System.Drawing.Point(136, 98);
            this.txtNumeroAutorizacao.Name = "txtNumeroAutorizacao";
            this.txtNumeroAutorizacao.Size = new System.Drawing.Size(272, 20);
            this.txtNumeroAutorizacao.TabIndex = 8;
            this.txtNumeroAutorizacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNumeroAutorizacao.ValorPadrao_User = "0";
            // 
            // mskCNPJCredenciadora
            // 
            this.mskCNPJCredenciadora.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCNPJCredenciadora.AutoState_User = false;
            this.mskCNPJCredenciadora.BackColor = System.Drawing.SystemColors.Window;
            this.mskCNPJCredenciadora.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsNFCeFormaPagamento, "CnpjCredenciadoraCartao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCNPJCredenciadora.EnabledAnteriorBusca = false;
            this.mskCNPJCredenciadora.Location = new System.Drawing.Point(135, 45);
            this.mskCNPJCredenciadora.Mask = "AA,AAA,AAA/AAAA-99";
            this.mskCNPJCredenciadora.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CNPJ;
            this.mskCNPJCredenciadora.Name = "mskCNPJCredenciadora";
            this.mskCNPJCredenciadora.Size = new System.Drawing.Size(169, 20);
            this.mskCNPJCredenciadora.TabIndex = 4;
            this.mskCNPJCredenciadora.TextSemMascara_User = "";
            // 
            // cmbBandeira
            // 
            this.cmbBandeira.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBandeira.AutoState_User = false;
            this.cmbBandeira.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbBandeira.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNFCeFormaPagamento, "BandeiraCartao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbBandeira.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbBandeira.EnabledAnteriorBusca = false;
            this.cmbBandeira.FormattingEnabled = true;
            this.cmbBandeira.Location = new System.Drawing.Point(134, 71);
            this.cmbBandeira.Name = "cmbBandeira";
            this.cmbBandeira.ReadOnly_User = false;
            this.cmbBandeira.Size = new System.Drawing.Size(274, 21);
            this.cmbBandeira.TabIndex = 6;
            this.cmbBandeira.DeleteItem_User += new System.EventHandler(this.cmbBandeira_DeleteItem_User);
            // 
            // rbdTEF
            // 
            this.rbdTEF.AutoSize = true;
            this.rbdTEF.AutoState_User = true;
            this.rbdTEF.BackColor = System.Drawing.Color.Transparent;
            this.rbdTEF.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsNFCeFormaPagamento, "IsTipoIntegracaoPagamentoTEF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rbdTEF.EnabledAnteriorBusca = false;
            this.rbdTEF.Location = new System.Drawing.Point(136, 22);
            this.rbdTEF.Name = "rbdTEF";
            this.rbdTEF.Size = new System.Drawing.Size(70, 17);
            this.rbdTEF.TabIndex = 1;
            this.rbdTEF.TabStop = true;
            this.rbdTEF.Text = "Integrado";
            this.rbdTEF.UseVisualStyleBackColor = false;
            // 
            // rbdPOS
            // 
            this.rbdPOS.AutoSize = true;
            this.rbdPOS.AutoState_User = true;
            this.rbdPOS.BackColor = System.Drawing.Color.Transparent;
            this.rbdPOS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsNFCeFormaPagamento, "IsTipoIntegracaoPagamentoPOS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rbdPOS.EnabledAnteriorBusca = false;
            this.rbdPOS.Location = new System.Drawing.Point(212, 22);
            this.rbdPOS.Name = "rbdPOS";
            this.rbdPOS.Size = new System.Drawing.Size(92, 17);
            this.rbdPOS.TabIndex = 2;
            this.rbdPOS.TabStop = true;
            this.rbdPOS.Text = "Não integrado";
            this.rbdPOS.UseVisualStyleBackColor = false;
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(30, 24);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(100, 13);
            this.labelDefault6.TabIndex = 0;
            this.labelDefault6.Text = "Tipo de Integração:";
            // 
            // gbxInformacoesAdicionaisCartao
            // 
            this.gbxInformacoesAdicionaisCartao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxInformacoesAdicionaisCartao.AutoState_User = false;
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.txtIdentificadorTerminal);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.labelDefault9);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.mskCNPJBeneficiario);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.labelDefault8);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.labelDefault6);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.rbdPOS);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.rbdTEF);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.cmbBandeira);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.mskCNPJCredenciadora);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.txtNumeroAutorizacao);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.labelDefault5);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.labelDefault4);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.labelDefault3);
            this.gbxInformacoesAdicionaisCartao.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsNFCeFormaPagamento, "TemDetalhesCartaoPix", true));
            this.gbxInformacoesAdicionaisCartao.EnabledAnteriorBusca = false;
            this.gbxInformacoesAdicionaisCartao.Location = new System.Drawing.Point(7, 108);
            this.gbxInformacoesAdicionaisCartao.Name = "gbxInformacoesAdicionaisCartao";
            this.gbxInformacoesAdicionaisCartao.Size = new System.Drawing.Size(418, 180);
            this.gbxInformacoesAdicionaisCartao.TabIndex = 1;
            this.gbxInformacoesAdicionaisCartao.TabStop = false;
            this.gbxInformacoesAdicionaisCartao.Text = "Informações adicionais de cartão";
            // 
            // txtIdentificadorTerminal
            // 
            this.txtIdentificadorTerminal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIdentificadorTerminal.AutoState_User = false;
            this.txtIdentificadorTerminal.BackColor = System.Drawing.SystemColors.Window;
            this.txtIdentificadorTerminal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFCeFormaPagamento, "IdentificadorTerminalPagamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtIdentificadorTerminal.EnabledAnteriorBusca = false;
            this.txtIdentificadorTerminal.Location = new System.Drawing.Point(134, 150);
            this.txtIdentificadorTerminal.Name = "txtIdentificadorTerminal";
            this.txtIdentificadorTerminal.Size = new System.Drawing.Size(274, 20);
            this.txtIdentificadorTerminal.TabIndex = 15;
            this.txtIdentificadorTerminal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtIdentificadorTerminal.ValorPadrao_User = "0";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(8, 153);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(122, 13);
            this.labelDefault9.TabIndex = 14;
            this.labelDefault9.Text = "Identificador do terminal:";
            // 
            // mskCNPJBeneficiario
            // 
            this.mskCNPJBeneficiario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCNPJBeneficiario.AutoState_User = false;
            this.mskCNPJBeneficiario.BackColor = System.Drawing.SystemColors.Window;
            this.mskCNPJBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsNFCeFormaPagamento, "CnpjBeneficiarioPagamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCNPJBeneficiario.EnabledAnteriorBusca = false;
            this.mskCNPJBeneficiario.Location = new System.Drawing.Point(134, 124);
            this.mskCNPJBeneficiario.Mask = "AA,AAA,AAA/AAAA-99";
            this.mskCNPJBeneficiario.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CNPJ;
            this.mskCNPJBeneficiario.Name = "mskCNPJBeneficiario";
            this.mskCNPJBeneficiario.Size = new System.Drawing.Size(170, 20);
            this.mskCNPJBeneficiario.TabIndex = 13;
            this.mskCNPJBeneficiario.TextSemMascara_User = "";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(21, 127);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(109, 13);
            this.labelDefault8.TabIndex = 12;
            this.labelDefault8.Text = "CNPJ do beneficiário:";
            // 
            // FrmNFeFormaPagamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 324);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.gbxInformacoesAdicionaisCartao);
            this.MinimumSize = new System.Drawing.Size(448, 363);
            this.Name = "FrmNFeFormaPagamento";
            this.Text = "Forma de Pagamento";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxInformacoesAdicionaisCartao, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFCeFormaPagamento)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBandeiras)).EndInit();
            this.gbxInformacoesAdicionaisCartao.ResumeLayout(false);
            this.gbxInformacoesAdicionaisCartao.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

    }
}

/*
 * Edits one ECONF payment through a form. The constructor fills the three enum combos and points
 * the binding source at a clone of the given payment. When the payment's owner is marked
 * transmitted, the constructor also makes the form read-only. Every input is bound to that clone
 * and writes to it on each property change. Confirming passes the bound clone to the base class's
 * confirm handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GarriLor.NFe.FormaPagamento;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;

namespace GarriLor.NFe.ECONF
{
    public class FrmNFeEconfPagamento : FrmModeloSimple
    {
        /// <summary>
        /// Holds the clone made in the constructor; all inputs bind to it, and its Current is what
        /// the confirm click passes on.
        /// </summary>
        private BindingSourceDefault bdsPagamento;
        private DateTimePickerDefault dtpDataPagamento;
        private GroupBoxDefault groupBoxDefault2;
        private LabelDefault labelDefault3;
        private ComboBoxDefault cmbIndicadorPagamento;
        private LabelDefault labelDefault1;
        private ComboBoxDefault cmbFormasPagamento;
        private LabelDefault labelDefault2;
        private TextBoxDefault txtValor;
        private LabelDefault labelDefault6;
        private GroupBoxDefault gbxInformacoesAdicionaisCartao;
        private ComboBoxDefault cmbBandeira;
        private MaskedTextBoxDefault mskCNPJCredenciadora;
        private TextBoxDefault txtNumeroAutorizacao;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault7;
        /// <summary>
        /// Owns bdsPagamento, which is created with it, so Dispose releases the binding source
        /// through this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opens the base form in its Alterar operation mode.
        /// </summary>
        public FrmNFeEconfPagamento(ClsNFeEconfPagamento econfPagamento) : base(FrmModeloSimple.Eoperacao.Alterar)
        {
            InitializeComponent();

            // Combos are filled before the data source is set, so each bound SelectedValue can
            // match a loaded item.
            cmbIndicadorPagamento.CarregarEnum(typeof(EnumIndicadorPagamento));
            cmbFormasPagamento.CarregarEnum(typeof(EnumFormaPagamento));
            cmbBandeira.CarregarEnum(typeof(EnumBandeiraCartao));

            // Edits land on a clone with the same Owner, so the bindings never write into the
            // object the caller passed in.
            bdsPagamento.DataSource = econfPagamento?.Clone(econfPagamento.Owner);

            // A transmitted event's payment is view-only, so its fields are locked and the confirm
            // button disabled.
            if (econfPagamento.Owner.Transmitido)
            {
                this.SetReadOnly(true);
                GetBtnInAlt().Enabled = false;
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // Errors are shown as a message, and the cursor is restored even on failure.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The bound clone goes in as sender instead of the button.
                base.btnInAlt_Click(bdsPagamento.Current, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout places the inputs in two group boxes. txtValor shows Valor with the N2
        /// format, so 12.5 appears with two decimals in the current culture's number format. The
        /// bindings are added against the typed DataSource of bdsPagamento, which the constructor
        /// later replaces with the clone.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtpDataPagamento = new DateTimePickerDefault();
            this.groupBoxDefault2 = new GroupBoxDefault();
            this.labelDefault6 = new LabelDefault();
            this.labelDefault3 = new LabelDefault();
            this.cmbIndicadorPagamento = new ComboBoxDefault();
            this.labelDefault1 = new LabelDefault();
            this.cmbFormasPagamento = new ComboBoxDefault();
            this.labelDefault2 = new LabelDefault();
            this.txtValor = new TextBoxDefault();
            this.gbxInformacoesAdicionaisCartao = new GroupBoxDefault();
            this.cmbBandeira = new ComboBoxDefault();
            this.mskCNPJCredenciadora = new MaskedTextBoxDefault();
            this.txtNumeroAutorizacao = new TextBoxDefault();
            this.labelDefault5 = new LabelDefault();
            this.labelDefault4 = new LabelDefault();
            this.labelDefault7 = new LabelDefault();
            this.bdsPagamento = new BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.gbxInformacoesAdicionaisCartao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPagamento)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new Point(0, 238);
            this.pnlDefault.Size = new Size(452, 30);
            // 
            // dtpDataPagamento
            // 
            this.dtpDataPagamento.AutoState_User = true;
            this.dtpDataPagamento.DataBindings.Add(new Binding("Value", this.bdsPagamento, "DataPagamento", true, DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDataPagamento.EnabledAnteriorBusca = false;
            this.dtpDataPagamento.Format = DateTimePickerFormat.Short;
            this.dtpDataPagamento.Location = new Point(137, 71);
            this.dtpDataPagamento.Name = "dtpDataPagamento";
            this.dtpDataPagamento.Size = new Size(107, 20);
            this.dtpDataPagamento.TabIndex = 5;
            this.dtpDataPagamento.Value = new DateTime(2025, 11, 25, 11, 2, 23, 843);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.labelDefault6);
            this.groupBoxDefault2.Controls.Add(this.labelDefault3);
            this.groupBoxDefault2.Controls.Add(this.cmbIndicadorPagamento);
            this.groupBoxDefault2.Controls.Add(this.labelDefault1);
            this.groupBoxDefault2.Controls.Add(this.cmbFormasPagamento);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.Controls.Add(this.dtpDataPagamento);
            this.groupBoxDefault2.Controls.Add(this.txtValor);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new Point(6, -2);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new Size(440, 129);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new Point(27, 74);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new Size(104, 13);
            this.labelDefault6.TabIndex = 4;
            this.labelDefault6.Text = "Data do pagamento:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new Point(6, 20);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new Size(125, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Indicador de pagamento:";
            // 
            // cmbIndicadorPagamento
            // 
            this.cmbIndicadorPagamento.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbIndicadorPagamento.AutoState_User = false;
            this.cmbIndicadorPagamento.BackColor = Color.LightYellow;
            this.cmbIndicadorPagamento.CampoObrigatorio = true;
            this.cmbIndicadorPagamento.DataBindings.Add(new Binding("SelectedValue", this.bdsPagamento, "IndicadorPagamento", true, DataSourceUpdateMode.OnPropertyChanged));
            this.cmbIndicadorPagamento.DropDownStyleDefault = ComboBoxStyle.DropDown;
            this.cmbIndicadorPagamento.EnabledAnteriorBusca = false;
            this.cmbIndicadorPagamento.FormattingEnabled = true;
            this.cmbIndicadorPagamento.Location = new Point(137, 17);
            this.cmbIndicadorPagamento.Name = "cmbIndicadorPagamento";
            this.cmbIndicadorPagamento.ReadOnly_User = false;
            this.cmbIndicadorPagamento.Size = new Size(292, 21);
            this.cmbIndicadorPagamento.TabIndex = 1;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new Point(21, 47);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new Size(110, 13);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "Forma de pagamento:";
            // 
            // cmbFormasPagamento
            // 
            this.cmbFormasPagamento.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbFormasPagamento.AutoState_User = false;
            this.cmbFormasPagamento.BackColor = Color.LightYellow;
            this.cmbFormasPagamento.CampoObrigatorio = true;
            this.cmbFormasPagamento.DataBindings.Add(new Binding("SelectedValue", this.bdsPagamento, "FormaPagamento", true, DataSourceUpdateMode.OnPropertyChanged));
            this.cmbFormasPagamento.DropDownStyleDefault = ComboBoxStyle.DropDown;
            this.cmbFormasPagamento.EnabledAnteriorBusca = false;
            this.cmbFormasPagamento.FormattingEnabled = true;
            this.cmbFormasPagamento.Location = new Point(137, 44);
            this.cmbFormasPagamento.Name = "cmbFormasPagamento";
            this.cmbFormasPagamento.ReadOnly_User = false;
            this.cmbFormasPagamento.Size = new Size(292, 21);
            this.cmbFormasPagamento.TabIndex = 3;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new Point(97, 100);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new Size(34, 13);
            this.labelDefault2.TabIndex = 6;
            this.labelDefault2.Text = "Valor:";
            // 
            // txtValor
            // 
            this.txtValor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtValor.AutoState_User = false;
            this.txtValor.BackColor = Color.LightYellow;
            this.txtValor.CampoObrigatorio = true;
            this.txtValor.DataBindings.Add(new Binding("Text", this.bdsPagamento, "Valor", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValor.EnabledAnteriorBusca = false;
            this.txtValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValor.Location = new Point(137, 97);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new Size(100, 20);
            this.txtValor.TabIndex = 7;
            this.txtValor.Text = "0";
            this.txtValor.TextAlign = HorizontalAlignment.Right;
            this.txtValor.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtValor.ValorPadrao_User = "0";
            // 
            // gbxInformacoesAdicionaisCartao
            // 
            this.gbxInformacoesAdicionaisCartao.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbxInformacoesAdicionaisCartao.AutoState_User = false;
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.cmbBandeira);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.mskCNPJCredenciadora);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.txtNumeroAutorizacao);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.labelDefault5);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.labelDefault4);
            this.gbxInformacoesAdicionaisCartao.Controls.Add(this.labelDefault7);
            this.gbxInformacoesAdicionaisCartao.EnabledAnteriorBusca = false;
            this.gbxInformacoesAdicionaisCartao.Location = new Point(6, 129);
            this.gbxInformacoesAdicionaisCartao.Name = "gbxInformacoesAdicionaisCartao";
            this.gbxInformacoesAdicionaisCartao.Size = new Size(440, 105);
            this.gbxInformacoesAdicionaisCartao.TabIndex = 2;
            this.gbxInformacoesAdicionaisCartao.TabStop = false;
            this.gbxInformacoesAdicionaisCartao.Text = "Informações adicionais:";
            // 
            // cmbBandeira
            // 
            this.cmbBandeira.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbBandeira.AutoState_User = false;
            this.cmbBandeira.BackColor = Color.AliceBlue;
            this.cmbBandeira.DataBindings.Add(new Binding("SelectedValue", this.bdsPagamento, "BandeiraCartao", true, DataSourceUpdateMode.OnPropertyChanged));
            this.cmbBandeira.DropDownStyleDefault = ComboBoxStyle.DropDown;
            this.cmbBandeira.EnabledAnteriorBusca = false;
            this.cmbBandeira.FormattingEnabled = true;
            this.cmbBandeira.Location = new Point(136, 45);
            this.cmbBandeira.Name = "cmbBandeira";
            this.cmbBandeira.ReadOnly_User = false;
            this.cmbBandeira.Size = new Size(293, 21);
            this.cmbBandeira.TabIndex = 3;
            // 
            // mskCNPJCredenciadora
            // 
            this.mskCNPJCredenciadora.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.mskCNPJCredenciadora.AutoState_User = false;
            this.mskCNPJCredenciadora.BackColor = SystemColors.Window;
            this.mskCNPJCredenciadora.DataBindings.Add(new Binding("TextSemMascara_User", this.bdsPagamento, "CnpjCredenciadoraCartao", true, DataSourceUpdateMode.OnPropertyChanged));
            this.mskCNPJCredenciadora.EnabledAnteriorBusca = false;
            this.mskCNPJCredenciadora.Location = new Point(137, 19);
            this.mskCNPJCredenciadora.Mask = "AA,AAA,AAA/AAAA-99";
            this.mskCNPJCredenciadora.MaskDefault_User = MaskedTextBoxDefault.MasksDefault.CNPJ;
            this.mskCNPJCredenciadora.Name = "mskCNPJCredenciadora";
            this.mskCNPJCredenciadora.Size = new Size(111, 20);
            this.mskCNPJCredenciadora.TabIndex = 1;
            this.mskCNPJCredenciadora.TextSemMascara_User = "";
            // 
            // txtNumeroAutorizacao
            // 
            this.txtNumeroAutorizacao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNumeroAutorizacao.AutoState_User = false;
            this.txtNumeroAutorizacao.BackColor = SystemColors.Window;
            this.txtNumeroAutorizacao.DataBindings.Add(new Binding("Text", this.bdsPagamento, "NumeroAutorizacao", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroAutorizacao.EnabledAnteriorBusca = false;
            this.txtNumeroAutorizacao.Location = new Point(137, 72);
            this.txtNumeroAutorizacao.Name = "txtNumeroAutorizacao";
            this.txtNumeroAutorizacao.Size = new Size(292, 20);
            this.txtNumeroAutorizacao.TabIndex = 5;
            this.txtNumeroAutorizacao.TipoValor_User = TextBoxDefault.TiposValor.Alfanumerico;
            this.txtNumeroAutorizacao.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new Point(11, 75);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new Size(120, 13);
            this.labelDefault5.TabIndex = 4;
            this.labelDefault5.Text = "Número de autorização:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new Point(31, 48);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new Size(100, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "Bandeira do cartão:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new Point(8, 22);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new Size(123, 13);
            this.labelDefault7.TabIndex = 0;
            this.labelDefault7.Text = "CNPJ da credenciadora:";
            // 
            // bdsPagamento
            // 
            this.bdsPagamento.DataSource = typeof(ClsNFeEconfPagamento);
            this.bdsPagamento.SupportsSorting_User = true;
            // 
            // FrmNFeEconfPagamento
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(452, 268);
            this.Controls.Add(this.gbxInformacoesAdicionaisCartao);
            this.Controls.Add(this.groupBoxDefault2);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(468, 307);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(468, 307);
            this.Name = "FrmNFeEconfPagamento";
            this.Text = "ECONF - Pagamento";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.gbxInformacoesAdicionaisCartao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.gbxInformacoesAdicionaisCartao.ResumeLayout(false);
            this.gbxInformacoesAdicionaisCartao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPagamento)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Builds a card-payment details dialog that loads the registered financial institutions and
 * refuses to open when there are none. It preselects the acquirer, card brand and authorization
 * number from the payment object passed in. When the user confirms, the chosen values are copied
 * back into that same object, which is then handed to the base confirm handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using GarriLor.NFe.FormaPagamento;

namespace JalneRo.Comercial.NFe
{
    /// <summary>
    /// Dialog that edits the card-payment details it is given. Confirming writes the choices back
    /// into that same object rather than returning a new one.
    /// </summary>
    public class FrmNFeInformacoesAdicionaisCartaoPOS : FrmModeloSimple
    {
        /// <summary>
        /// The caller's payment object. The confirm handler writes the user's choices into it, so
        /// the caller sees the edits without getting a new object back.
        /// </summary>
        private ClsDadosPagamentoCartaoPOS _cartaoPOS;

        private GroupBoxDefault gbxInformacoesAdicionaisCartao;
        private ComboBoxDefault cmbCredenciadora;
        private ComboBoxDefault cmbBandeira;
        private TextBoxDefault txtNumeroAutorizacao;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault3;
        private BindingSourceDefault bdsCredenciadoras;

        public FrmNFeInformacoesAdicionaisCartaoPOS(ClsDadosPagamentoCartaoPOS cartaoPOS)
            : base(EnumModulo.indefinido)
        {
            // Must run first, because every control and the binding source are created here, and
            // the lines below use them.
            InitializeComponent();

            cmbBandeira.Refresh();
            cmbCredenciadora.Refresh();
            txtNumeroAutorizacao.Clear();
            // The list must be loaded before the count check below, because that check reads it.
            bdsCredenciadoras.DataSource = ClsInstituicaoFinanceira.Get();
            _cartaoPOS = cartaoPOS;

            // With no financial institution registered, the constructor throws, so the dialog is
            // never shown. The inner exception tells the user which modules to use to register one
            // or to turn off this prompt.
            if (bdsCredenciadoras.Count == 0)
                throw new Exception(
                    $"Nenhuma instituição financeira cadastrada.",
                    new Exception(
                        $"Para preencher as informações adicionais de cartão é necessário que exista pelo menos uma instituição financeira ativa no módulo \"{EnumModulo.cadastro_instituicao_financeira.GetDescription()} - {(int) EnumModulo.cadastro_instituicao_financeira}\".{Environment.NewLine}{Environment.NewLine}Para não solicitar as informações adicionais de cartão ao finalizar a venda desmarque a opção \"Informações adicionais de cartão para POS\" no módulo \"{EnumModulo.adm_negociacao.GetDescription()} - {(int) EnumModulo.adm_negociacao}\"."
                    )
                );

            cmbBandeira.CarregarEnum(typeof(EnumBandeiraCartao));
            // Clears the combo's default pick so that a brand is selected only when the payment
            // already has one.
            cmbBandeira.SelectedIndex = -1;

            // The acquirer is matched by comparing the institution's CPF/CNPJ with the CNPJ
            // already stored on the payment.
            cmbCredenciadora.SelectedItem = bdsCredenciadoras.List
                .OfType<ClsInstituicaoFinanceira>()
                .FirstOrDefault(it => it.CpfCnpj == cartaoPOS?.InstituicaoFinanceira?.Cnpj);
            // The brand is looked up by the exact text of the enum name. If no item has that text,
            // nothing is selected.
            cmbBandeira.SelectedIndex = cmbBandeira.FindStringExact(cartaoPOS?.BandeiraCartao.ToString());
            // If the payment object is null, the null-conditional leaves the text null, so the box
            // starts empty.
            txtNumeroAutorizacao.Text = cartaoPOS?.NumeroAutorizacaoOperacaoCartao;
        }

        /// <summary>
        /// The edited object, not the button, is passed as the sender to the base handler.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // An empty acquirer selection stores null. Otherwise the selected item is one of the
            // ClsInstituicaoFinanceira objects from the binding list.
            _cartaoPOS.InstituicaoFinanceira =
                cmbCredenciadora.SelectedItem == null ? null : (ClsInstituicaoFinanceira) cmbCredenciadora.SelectedItem;
            _cartaoPOS.BandeiraCartao = (EnumBandeiraCartao) cmbBandeira.SelectedValue;
            // The box is set up as numeric with a default value of "0" in the designer, and its
            // text is stored as it stands.
            _cartaoPOS.NumeroAutorizacaoOperacaoCartao = txtNumeroAutorizacao.Text;
            
            base.btnInAlt_Click(_cartaoPOS, e);
        }

        #region Component Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing the components container also releases the binding source, which was created
        /// with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that stacks three label-and-field pairs in one group box. The acquirer
        /// combo is bound to bdsCredenciadoras and shows each institution's Nome. The binding
        /// source's design-time type is replaced by the real list in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gbxInformacoesAdicionaisCartao = new GroupBoxDefault();
            cmbCredenciadora = new ComboBoxDefault();
            bdsCredenciadoras = new BindingSourceDefault(components);
            cmbBandeira = new ComboBoxDefault();
            txtNumeroAutorizacao = new TextBoxDefault();
            labelDefault5 = new LabelDefault();
            labelDefault4 = new LabelDefault();
            labelDefault3 = new LabelDefault();
            ((System.ComponentModel.ISupportInitialize) (errorProviderDefault)).BeginInit();
            gbxInformacoesAdicionaisCartao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (bdsCredenciadoras)).BeginInit();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new Point(0, 155);
            pnlDefault.Size = new Size(281, 30);
            // 
            // gbxInformacoesAdicionaisCartao
            // 
            gbxInformacoesAdicionaisCartao.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbxInformacoesAdicionaisCartao.AutoState_User = false;
            gbxInformacoesAdicionaisCartao.Controls.Add(cmbCredenciadora);
            gbxInformacoesAdicionaisCartao.Controls.Add(cmbBandeira);
            gbxInformacoesAdicionaisCartao.Controls.Add(txtNumeroAutorizacao);
            gbxInformacoesAdicionaisCartao.Controls.Add(labelDefault5);
            gbxInformacoesAdicionaisCartao.Controls.Add(labelDefault4);
            gbxInformacoesAdicionaisCartao.Controls.Add(labelDefault3);
            gbxInformacoesAdicionaisCartao.EnabledAnteriorBusca = false;
            gbxInformacoesAdicionaisCartao.Location = new Point(7, 2);
            gbxInformacoesAdicionaisCartao.Name = "gbxInformacoesAdicionaisCartao";
            gbxInformacoesAdicionaisCartao.Size = new Size(267, 149);
            gbxInformacoesAdicionaisCartao.TabIndex = 0;
            gbxInformacoesAdicionaisCartao.TabStop = false;
            // 
            // cmbCredenciadora
            // 
            cmbCredenciadora.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbCredenciadora.AutoState_User = true;
            cmbCredenciadora.BackColor = Color.AliceBlue;
            cmbCredenciadora.DataSource = bdsCredenciadoras;
            cmbCredenciadora.DisplayMember = "Nome";
            cmbCredenciadora.DropDownStyleDefault = ComboBoxStyle.DropDown;
            cmbCredenciadora.EnabledAnteriorBusca = false;
            cmbCredenciadora.FormattingEnabled = true;
            cmbCredenciadora.Location = new Point(9, 31);
            cmbCredenciadora.Name = "cmbCredenciadora";
            cmbCredenciadora.ReadOnly_User = false;
            cmbCredenciadora.Size = new Size(249, 21);
            cmbCredenciadora.TabIndex = 1;
            // 
            // bdsCredenciadoras
            // 
            bdsCredenciadoras.DataSource = typeof(ClsInstituicaoFinanceira);
            bdsCredenciadoras.SupportsSorting_User = true;
            // 
            // cmbBandeira
            // 
            cmbBandeira.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbBandeira.AutoState_User = false;
            cmbBandeira.BackColor = Color.AliceBlue;
            cmbBandeira.DropDownStyleDefault = ComboBoxStyle.DropDown;
            cmbBandeira.EnabledAnteriorBusca = false;
            cmbBandeira.FormattingEnabled = true;
            cmbBandeira.Location = new Point(9, 75);
            cmbBandeira.Name = "cmbBandeira";
            cmbBandeira.ReadOnly_User = false;
            cmbBandeira.Size = new Size(249, 21);
            cmbBandeira.TabIndex = 3;
            // 
            // txtNumeroAutorizacao
            // 
            txtNumeroAutorizacao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtNumeroAutorizacao.AutoState_User = false;
            txtNumeroAutorizacao.BackColor = SystemColors.Window;
            txtNumeroAutorizacao.EnabledAnteriorBusca = false;
            txtNumeroAutorizacao.Location = new Point(9, 119);
            txtNumeroAutorizacao.Name = "txtNumeroAutorizacao";
            txtNumeroAutorizacao.Size = new Size(249, 20);
            txtNumeroAutorizacao.TabIndex = 5;
            txtNumeroAutorizacao.TipoValor_User = TextBoxDefault.TiposValor.Numerico;
            txtNumeroAutorizacao.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            labelDefault5.AutoSize = true;
            labelDefault5.AutoState_User = true;
            labelDefault5.BackColor = Color.Transparent;
            labelDefault5.EnabledAnteriorBusca = false;
            labelDefault5.Location = new Point(9, 104);
            labelDefault5.Name = "labelDefault5";
            labelDefault5.Size = new Size(120, 13);
            labelDefault5.TabIndex = 4;
            labelDefault5.Text = "Número de autorização:";
            // 
            // labelDefault4
            // 
            labelDefault4.AutoSize = true;
            labelDefault4.AutoState_User = true;
            labelDefault4.BackColor = Color.Transparent;
            labelDefault4.EnabledAnteriorBusca = false;
            labelDefault4.Location = new Point(9, 60);
            labelDefault4.Name = "labelDefault4";
            labelDefault4.Size = new Size(100, 13);
            labelDefault4.TabIndex = 2;
            labelDefault4.Text = "Bandeira do cartão:";
            // 
            // labelDefault3
            // 
            labelDefault3.AutoSize = true;
            labelDefault3.AutoState_User = true;
            labelDefault3.BackColor = Color.Transparent;
            labelDefault3.EnabledAnteriorBusca = false;
            labelDefault3.Location = new Point(9, 16);
            labelDefault3.Name = "labelDefault3";
            labelDefault3.Size = new Size(129, 13);
            labelDefault3.TabIndex = 0;
            labelDefault3.Text = "Instituição de pagamento:";
            // 
            // FrmNFeInformacoesAdicionaisCartaoPOS
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(281, 185);
            Controls.Add(gbxInformacoesAdicionaisCartao);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmNFeInformacoesAdicionaisCartaoPOS";
            Text = "Informações Adicionais de Cartão";
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(gbxInformacoesAdicionaisCartao, 0);
            ((System.ComponentModel.ISupportInitialize) (errorProviderDefault)).EndInit();
            gbxInformacoesAdicionaisCartao.ResumeLayout(false);
            gbxInformacoesAdicionaisCartao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (bdsCredenciadoras)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}

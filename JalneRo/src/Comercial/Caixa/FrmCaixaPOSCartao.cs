/*
 * Edits a ClsDadosPagamentoCartaoPOS in place. The constructor fills the controls from its current
 * values, and btnInAlt_Click writes the choices back to it. ShowParaTodosOsCartoes shows the
 * window modally and returns that same object, or throws OperationCanceledException unless the
 * confirm event fired.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GarriLor.NFe.FormaPagamento;
using JalneRo.Cadastros.InstituicaoFinanceira;

namespace JalneRo.Comercial.Caixa
{
    /// <summary>
    /// Asks the data of a card paid on a POS terminal (credit or debit, brand, card company and
    /// authorization code) that the NFC-e needs.
    /// </summary>
    public partial class FrmCaixaPOSCartao : JalneRo.Padroes.FrmModeloSimple
    {
        private readonly ClsDadosPagamentoCartaoPOS _dados;

        private FrmCaixaPOSCartao(ClsDadosPagamentoCartaoPOS pDados)
            : base(Eoperacao.Ok, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            _dados = pDados;

            lblValor.Text = "Valor: " + pDados.Valor.ToString("C2");
            cmbTipo.Items.AddRange(new object[] { "Crédito", "Débito" });
            // Every type other than debit preselects Crédito. Index 1 must stay Débito, because
            // btnInAlt_Click reads the choice back by index.
            cmbTipo.SelectedIndex = pDados.tipoCartao == EnumFormaPagamento.CartaoDebito ? 1 : 0;
            cmbBandeira.DataSource = Enum.GetValues(typeof(EnumBandeiraCartao));
            cmbBandeira.SelectedItem = pDados.BandeiraCartao;
            cmbInstituicao.DisplayMember = nameof(ClsInstituicaoFinanceira.Nome);
            cmbInstituicao.DataSource = ClsInstituicaoFinanceira.Get(pIsOnlyIsActive: true);
            if (pDados.InstituicaoFinanceira != null)
                cmbInstituicao.SelectedItem = ((System.Collections.Generic.List<ClsInstituicaoFinanceira>)cmbInstituicao.DataSource).FirstOrDefault(it => it.GetId() == pDados.InstituicaoFinanceira.GetId());
            txtAutorizacao.Text = pDados.NumeroAutorizacaoOperacaoCartao;
        }

        /// <summary>
        /// Shows the window for the card and returns its data; closing it without confirming
        /// cancels the operation.
        /// </summary>
        public static ClsDadosPagamentoCartaoPOS ShowParaTodosOsCartoes(Form pOwner, ClsDadosPagamentoCartaoPOS pDados)
        {
            using (var frm = new FrmCaixaPOSCartao(pDados))
            {
                bool confirmado = false;
                // Only the confirm event sets the flag, so closing the window in any other way
                // counts as a cancel.
                frm.btnConfirmarClick_User += (s, e) => confirmado = true;
                frm.ShowDialog(pOwner);
                if (!confirmado)
                    throw new OperationCanceledException();
            }
            // Returns the instance passed in, already updated by btnInAlt_Click.
            return pDados;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            _dados.tipoCartao = cmbTipo.SelectedIndex == 1 ? EnumFormaPagamento.CartaoDebito : EnumFormaPagamento.CartaoCredito;
            _dados.BandeiraCartao = (EnumBandeiraCartao)cmbBandeira.SelectedItem;
            _dados.InstituicaoFinanceira = cmbInstituicao.SelectedItem as ClsInstituicaoFinanceira;
            // Trimmed so that surrounding spaces are not stored in the authorization code.
            _dados.NumeroAutorizacaoOperacaoCartao = txtAutorizacao.Text.Trim();
            base.btnInAlt_Click(sender, e);
        }
    }
}

/*
 * Builds a dialog that shows and collects a cancellation reason for one operation type, titled
 * from that type's description. A second constructor shows an existing reason read-only with the
 * confirm button disabled, and confirming passes the typed reason to the base handler.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.OutrasOperacoes;
using JalneRo.Padroes;
using static FenvoVex.ClsStatica;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;
using static FenvoVex.FrmModeloSimple;

namespace JalneRo.Comercial.OutrasOperacoes
{
    public partial class FrmMotivoCancelamentoOutrasOperacoes : FrmModeloSimple
    {
        public FrmMotivoCancelamentoOutrasOperacoes(EnumTipoOperacaoOutrasOperacoes tipoOperacao) :
            base(Eoperacao.Ok, EnumModulo.indefinido)
        {
            InitializeComponent();
            Text = "Excluir " + ClsEnums.ObterDescricao(tipoOperacao);
        }

        /// <summary>
        /// Chaining to the first constructor runs InitializeComponent before the text box is
        /// touched.
        /// </summary>
        public FrmMotivoCancelamentoOutrasOperacoes(EnumTipoOperacaoOutrasOperacoes tipoOperacao, string motivo) : this(tipoOperacao)
        {
            GetBtnInAlt().Enabled = false;
            txtMotivoCancelamento.Text = motivo;
            txtMotivoCancelamento.ReadOnly = true;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The reason text is passed in place of the sender argument.
                base.btnInAlt_Click(txtMotivoCancelamento.Text, e);
            }
            catch (Exception ex)
            {
                // Errors are shown to the user instead of propagating, and the finally block still
                // restores the cursor.
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}

/*
 * Asks for a replacement NCM and accepts it only when it is non-blank and has exactly 8 characters
 * after trimming.
 */
using JalneRo.Padroes;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.VerificacaoNcm
{
    public partial class FrmInformarNcm : FrmModeloSimple
    {
        public FrmInformarNcm() : base(Eoperacao.alterar, JalneRo.Administrativo.Usuario.EnumModulo.cadastro_produto_virificacao_ncm)
        {
            InitializeComponent();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(txtCodNCM.Text)) throw new Exception("NCM não informado");
                if (!(txtCodNCM.Text.Trim().Length == 8)) throw new Exception("NCM inválido");

                // The typed code is passed to the base handler as sender. Validation failures are
                // shown through FrmMensagem instead.
                base.btnInAlt_Click(txtCodNCM.Text, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
    }
}

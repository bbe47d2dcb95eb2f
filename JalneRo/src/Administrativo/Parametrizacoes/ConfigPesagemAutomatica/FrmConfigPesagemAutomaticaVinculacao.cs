/*
 * Dialog for linking an automatic-weighing device. The user enters the linking code shown in the
 * app, which the text box upper-cases, and a device name. On confirm, the form builds a link
 * record, calls Vincular with the code, and only then hands the record on to the base confirm
 * handler.
 */
using JalneRo.Administrativo.Usuario;
using System;
using System.Windows.Forms;
using FenvoVex.Mensagem;
using JalneRo.PagamentoIntegrado.Dtos;
using JalneRo.PagamentoIntegrado;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using FenvoVex.Extensions;
using JalneRo.Administrativo.Licenca;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigPesagemAutomatica
{
    public partial class FrmConfigPesagemAutomaticaVinculacao : FrmModeloSimple
    {
        public FrmConfigPesagemAutomaticaVinculacao() : base(Eoperacao.Inclusao, EnumModulo.adm_config_pesagem_automatica)
        {
            InitializeComponent();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Each click builds a new record with id 0 and a freshly generated Guid.
                ClsConfigPesagemAutomaticaVinculacao vinculacao = new ClsConfigPesagemAutomaticaVinculacao(
                    0,
                    Guid.NewGuid(),
                    txtNomeDispositivo.Text
                );

                vinculacao.Vincular(txtCodigoVinculacao.Text);

                // The link object is passed as the sender, and this call is reached only if
                // Vincular did not throw.
                base.btnInAlt_Click(vinculacao, e);
            }
            catch (Exception ex)
            {
                // Any exception, from linking or from the base handler, is shown to the user as a
                // message.
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}

/*
 * Lets the user export fiscal XML documents for a chosen period and document type, either into a
 * folder or by e-mail to the accountant. Both button handlers read the period from uscPeriodo and
 * the type from GetModeloSelecionado, then validate through ClsExportarXML before asking the user
 * anything, and only then export or send. Any exception along the way is shown in a message box,
 * and the finally block restores the default cursor.
 */
using System;
using System.Windows.Forms;
using FenvoVex.Mensagem;
using JalneRo.Administrativo;
using JalneRo.Padroes;

namespace JalneRo.Relatorios.Fiscal.ExportarXML
{
    public partial class FrmExportarXML : FrmModeloSimple
    {
        public FrmExportarXML() : base(JalneRo.Administrativo.Usuario.EnumModulo.comercial_exportar_xml)
        {
            InitializeComponent();

            EstadoInativo();
        }

        // MÉTODOS PRIVADOS
        private EnumModeloDocumentoExportacao? GetModeloSelecionado()
        {
            if (rdbTodosDocumentosFiscais.Checked) return null;
            if (rdbNFe.Checked) return EnumModeloDocumentoExportacao.NFe;
            if (rdbNFCe.Checked) return EnumModeloDocumentoExportacao.NFCe;
            if (rdbCFeSAT.Checked) return EnumModeloDocumentoExportacao.CFeSAT;
            if (rdbCFeMFe.Checked) return EnumModeloDocumentoExportacao.CFeMFe;

            throw new Exception("Nenhum tipo de documento fiscal selecionado.");
        }

        // MÉTODOS EVENTO
        private void btnExportarParaArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Validating before the folder dialog means a bad period or type fails before the
                // user has to pick a folder.
                ClsExportarXML.ValidarExportarXML(uscPeriodo.Periodo_User, GetModeloSelecionado());

                FolderBrowserDialog dialog = new FolderBrowserDialog
                {
                    SelectedPath = ClsConfig.LocalDiretorioPadrao
                };

                // Cancelling the dialog skips the export and shows no message.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ClsExportarXML.ExportarXML(uscPeriodo.Periodo_User, GetModeloSelecionado(), dialog.SelectedPath);
                    FrmMensagem.ShowMsg("Documentos exportados com sucesso.", "Concluído", pOwner: this);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                // Runs after success, cancel and error alike.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnEnviarEmailParaContador_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ClsExportarXML.ValidarExportarXML(uscPeriodo.Periodo_User, GetModeloSelecionado());
                // Both checks run before the confirmation prompt, so nothing is asked if
                // validation throws.
                ClsExportarXML.ValidarEnvioEmail();

                if (FrmMensagem.ShowMsg(
                    "Enviar e-mail para o contabilista?\n\n" +
                    "O e-mail será enviado para o endereço configurado nos dados do contabilista e conterá os documentos fiscais eletrônicos (XML) do período selecionado.",
                    "Enviar E-mail", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question, pOwner: this) == EnumMensagemResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ClsExportarXML.EnviarEmail(uscPeriodo.Periodo_User, GetModeloSelecionado());
                    FrmMensagem.ShowMsg("E-mail enviado com sucesso.", "Concluído", pOwner: this);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, pOwner: null);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}

/*
 * Extends the form's load step: base loading runs first, then subdomain entry is set to lowercase
 * and two helper methods adjust the form, with any exception reported through a message dialog.
 */
using System;
using System.Windows.Forms;
using JalneRo.Padroes;
using FenvoVex.Mensagem;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo
{
    public partial class FrmConfigCatalogoOnlineMenuDigital : FrmModeloSimple
    {
        protected override async void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                // Letters typed into the subdomain box are converted to lowercase as they are
                // entered.
                this.txtSubdominio.CharacterCasing = CharacterCasing.Lower;

                TratarFormByIntegrador();
                TratarExibicaoBtnAtivarPolling();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user rather than thrown out of the load handler.
                FrmMensagem.ShowMsg(ex);
            }
        }
    }
}

/*
 * User control with a masked CEP field and a search button. The click runs ClsBuscaCep.ConsultaCep
 * on the unmasked digits and hands the result to subscribers through the BuscaCepResult event. Any
 * error is shown in a message box instead of going to the caller.
 */
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FenvoVex.Componentes.Controles.BuscaCep
{
    [ToolboxItem(true)]
    [DefaultProperty("UscBuscaCep_User")]
    [DefaultBindingProperty("txtBuscaCep")]
    [DefaultEvent("BuscaCepResult")]
    public partial class UscBuscaCep : UserControlDefault
    {
        /// <summary>
        /// Raised only after a successful lookup; nothing happens if there are no subscribers.
        /// </summary>
        [DisplayName("[BuscaCepResult_User]")]
        public event BuscaCepResult BuscaCepResult;

        [Browsable(true)]
        [DefaultValue(null)]
        public string txtBuscaCep 
        {
            get
            {
                // Strips mask punctuation, so "12345-678" is read as "12345678".
                return this.mskCEP.Text.Replace(".", "").Replace("-", "");
            }
            set
            {
                // Null stays null; the mask then lays the bare digits back into its "99999-999"
                // layout.
                this.mskCEP.Text = value?
                                    .Replace(".", "")
                                    .Replace("-", "");
            }
        }

        public UscBuscaCep()
        {
            InitializeComponent();
        }
        private void btnConsultaCEP_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks the unmasked text, so a field holding only the mask literals counts as
                // empty.
                if (String.IsNullOrWhiteSpace(this.mskCEP.TextSemMascara_User))
                    throw new Exception("CEP informado inválido.");

                Cursor.Current = Cursors.WaitCursor;
                var endereco = ClsBuscaCep.ConsultaCep(this.mskCEP.TextSemMascara_User);

                if (endereco != null)
                    this.BuscaCepResult?.Invoke(endereco);
                else
                    throw new Exception("CEP informado não encontrado");

            }
            catch (Exception erEx)
            {
                // Validation and web errors are all shown to the user here, and the click handler
                // never throws.
                FrmMensagem.ShowMsg(erEx);
            }
            finally
            {
                // The wait cursor is reset even when the lookup fails.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}

/*
 * Lists where a cheque comes from, each with a display text; Indefinido carries an empty
 * description.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Comercial.Caixa.CaixaTotal
{
    public enum EnumOrigemCheque
    {
        [Description("Cheque a vista")] ChequeAVista,
        [Description("Cheque a Receber")] ChequeAReceber,
        [Description("")] Indefinido
    }
}

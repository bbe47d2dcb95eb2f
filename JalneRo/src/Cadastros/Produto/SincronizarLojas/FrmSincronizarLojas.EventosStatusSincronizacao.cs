/*
 * Declares the sync status values and the sync callbacks. A multicast delegate of the
 * bool-returning check type returns only its last handler's result.
 */
using System.Windows.Forms;
using FenvoVex;

namespace JalneRo.Cadastros.Produto.SincronizarLojas
{
    public delegate bool EventVerificarCancelamentoSincronizacao();

    public delegate void EventCancelarSincronizacao();

    public delegate void EventSincronizacaoFinalizada();

    public delegate void EventStatusSincronizacaoChanged(ClsSincronizarLojasItem pItem);

    public enum StatusSincronizacao
    {
        NaoIniciada,
        Sincronizando,
        BemSucedida,
        ErroProduto,
        ErroSincronizacao
    }
}

/*
 * Screen contract that extends IAndamentoThreadTela with prompts: a list menu whose position
 * defaults to 1, a length-bounded input field typed by EnumSiTefTipoValor, several message
 * dialogs, a QR code display, and the separator character used between login and password.
 */
using FenvoVex.ThreadManagement.AndamentoThread;

namespace JalneRo.TEF.SiTef
{
    public interface ISiTefTela : IAndamentoThreadTela
    {
        void ShowMenu(string pDescricao, string[] pOpcoes, int pPosicao = 1);
        void ShowCampo(string pDescricao, int pTamanhoMinimo, int pTamanhoMaximo, EnumSiTefTipoValor pTipoValor, string pFormat, string pValor = null);
        void ShowMensagem(string pMensagem, int pTempoEspera);
        void ShowMensagemSimNao(string pMensagem);
        void ShowMensagemAndamento(string pMensagem);
        void ShowMensagemConfirmarDesfazer(string pMensagem);
        void ShowMensagemSimNaoReimprime(string pMensagem, bool pHabilitarOpcaoNao);
        void ShowQRCode(string QrCode);
        char GetSeparadorLoginSenha();
    }
}

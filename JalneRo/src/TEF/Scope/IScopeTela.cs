using FenvoVex.ThreadManagement.AndamentoThread;
using JalneRo.TEF.Scope.Delegates;

namespace JalneRo.TEF.Scope
{
    /// <summary>
    /// Tela que conduz o operador nas coletas do TEF Scope; as respostas voltam ao ClsScope.
    /// </summary>
    public interface IScopeTela : IAndamentoThreadTela
    {
        void ShowCampo(ClsConfiguracaoShowCampo configShowCampo);
        void ShowMensagem(string pMensagem);
        void ShowMensagemAndamento(string pMensagem);
        void ShowMensagemSimNao(string pMensagem);
    }
}

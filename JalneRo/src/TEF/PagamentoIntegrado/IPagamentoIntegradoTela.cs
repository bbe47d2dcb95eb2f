/*
 * Declares the screen that the integrated payment flow drives. List, text and Yes/No steps return
 * a ClsRetornoCampo that pairs the button pressed with the value entered, while plain and progress
 * messages return no answer.
 */
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Threading.Tasks;

namespace JalneRo.TEF.PagamentoIntegrado
{
	/// <summary>
	/// Tela que conduz o operador no pagamento integrado (POS).
	/// </summary>
	public interface IPagamentoIntegradoTela : IAndamentoThreadTela
	{
		Task<RetornoTela.ClsRetornoCampo<ConfigTela.ClsListaItem>> ShowLista(ConfigTela.ClsConfigLista configShowCampo);
		Task<RetornoTela.ClsRetornoCampo<string>> ShowCampo(ConfigTela.ClsConfigText configShowCampo);
		Task ShowMensagem(string pMensagem);
		void ShowMensagemDialog(string pMensagem, string pTitulo);
		void ShowMensagemAndamento(string pMensagem, Action OnCancelar = null);
		Task<RetornoTela.ClsRetornoCampo<bool>> ShowMensagemSimNao(string pMensagem);
	}
}

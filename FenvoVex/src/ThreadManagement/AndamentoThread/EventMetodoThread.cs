using System;

namespace FenvoVex.ThreadManagement.AndamentoThread
{
    /// <summary>
    /// Rotina executada pelo ClsAndamentoThread; informa status, erro e conclusão pelos três
    /// delegates, e recebe os argumentos extras em pParams.
    /// </summary>
    public delegate void EventMetodoThread(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams);

    public delegate void EventMetodoThreadStatusChanged(string pStatus);

    public delegate void EventMetodoThreadErroOcorrido(Exception pException);

    public delegate void EventMetodoThreadConcluido();

    /// <summary>
    /// Tela de andamento exibida enquanto a rotina roda.
    /// </summary>
    public interface IAndamentoThreadTela
    {
        void SetText(string pTexto);
        void Finalizar();
        System.Windows.Forms.DialogResult ShowDialog();
        System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window pOwner);
        void StatusChanged(string pStatus);
    }
}

using System;
using System.Windows.Forms;
using FenvoVex.ReportManagement;

namespace FenvoVex
{
    /// <summary>
    /// Janela principal (MDI) da aplicação; o FrmDefault que a implementa fica registrado em
    /// FrmDefault.mdi.
    /// </summary>
    public interface IMdi
    {
        Form ActiveMdiChild { get; }

        bool TemConexao { get; }

        IReportManagement ReportManagement { get; }

        void FormChildActivate(FrmDefault pForm);

        void OnControle_GotFocus(object sender, EventArgs e);

        void OnFormChildWindowStateChanged(EventArgs e, Form child);

        void ShowTelaInicialPrincipal();
    }

    /// <summary>
    /// Form maximizado pela barra de título ou pelo botão maximizar.
    /// </summary>
    public delegate void EventFormMaximized(Form pForm);
}

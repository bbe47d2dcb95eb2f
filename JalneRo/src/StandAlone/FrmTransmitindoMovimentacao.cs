/*
 * Runs the given transmission delegate on a background worker once the form is shown. The delegate
 * gets a callback that turns (current, total) into a percentage and a "current of total" label.
 * Progress reaches the UI thread through ProgressChanged. On completion the form records success,
 * shows any error and closes.
 */
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.StandAlone
{
    /// <summary>
    /// Executa uma transmissão das movimentações do caixa offline (ClsStandAlone) mostrando o
    /// progresso; ConcluidaSucesso diz se ela terminou sem erro.
    /// </summary>
    public partial class FrmTransmitindoMovimentacao : Form
    {
        private readonly Action<OnNotificarTransmissao> _transmitir;

        public bool ConcluidaSucesso { get; private set; }

        public FrmTransmitindoMovimentacao(Action<OnNotificarTransmissao> pTransmitir, string pTitulo)
        {
            InitializeComponent();
            _transmitir = pTransmitir;
            Text = pTitulo;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            bgwTransmitir.RunWorkerAsync();
        }

        private void bgwTransmitir_DoWork(object sender, DoWorkEventArgs e)
        {
            // A zero total reports 100, which avoids a division by zero. For 3 of 4 the integer
            // division gives 75, and 2 of 3 rounds down to 66.
            _transmitir((atual, total) => bgwTransmitir.ReportProgress(total == 0 ? 100 : atual * 100 / total, $"{atual} de {total}"));
        }

        private void bgwTransmitir_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Capped at 100, so a current value above the total cannot exceed the bar's maximum.
            prbTransmissao.Value = Math.Min(e.ProgressPercentage, 100);
            lblProgresso.Text = (string)e.UserState;
        }

        private void bgwTransmitir_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Set before Close, so a caller reading it after the form closes sees the result.
            ConcluidaSucesso = e.Error == null;
            if (e.Error != null)
                FrmMensagem.ShowMsg(e.Error);
            Close();
        }
    }
}

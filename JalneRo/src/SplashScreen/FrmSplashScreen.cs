using JalneRo.DadosFicticios;
using JalneRo.Padroes;
using JalneRo.PrimeirosPassos;
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace JalneRo.SplashScreen
{
    /// <summary>
    /// Tela de abertura: limpa os dados fictícios quando pedido na linha de comando e, conforme haja
    /// ou não banco e registro (ClsStatica.IsPrimeiroAcesso), abre o assistente de primeiros passos
    /// ou o login.
    /// </summary>
    public partial class FrmSplashScreen : Form
    {
        /// <summary>
        /// Thread em que a abertura usa a conexão principal (ClsBDPostgreSQLConnection a permite).
        /// </summary>
        public static int FrmSplashScreenThreadId { get; private set; } = -1;

        private readonly bool _limparDadosFicticios;

        public FrmSplashScreen(bool pLimparDadosFicticios)
        {
            InitializeComponent();
            _limparDadosFicticios = pLimparDadosFicticios;
            lblProduto.Text = $"{ClsConfig.NomeProduto} {ClsConfig.VersaoAssembly}";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            bgwIniciar.RunWorkerAsync();
        }

        private void bgwIniciar_DoWork(object sender, DoWorkEventArgs e)
        {
            FrmSplashScreenThreadId = Thread.CurrentThread.ManagedThreadId;

            if (_limparDadosFicticios)
                ClsDadosFicticios.LimparDadosFicticios();

            e.Result = ClsStatica.IsPrimeiroAcesso();
        }

        private void bgwIniciar_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            FrmSplashScreenThreadId = -1;
            Close();

            if (e.Error != null)
            {
                FrmMensagem.ShowMsg(e.Error);
                ClsStatica.EncerrarAplicacao();
            }
            else if ((bool)e.Result)
                new FrmPrimeirosPassos().Show();
            else
                ClsLogin.GetInstancia();
        }
    }
}

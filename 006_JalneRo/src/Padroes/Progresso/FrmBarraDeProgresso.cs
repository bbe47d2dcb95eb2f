using System;
using System.Windows.Forms;

namespace JalneRo.Padroes.Progresso
{
    public partial class FrmBarraDeProgresso : FrmDefault
    {
        public string Descricao { get; set; }

        public bool Finalizado { get; set; }

        public FrmBarraDeProgresso(string titulo, string descricao) : base(false, true)
        {
            InitializeComponent();

            Text = titulo;
            Descricao = descricao;

            lblAndamento.Text = descricao + " - 0%";
        }

        public void ShowAsync()
        {
            // ShowDialog runs on a separate new thread, so that thread pumps the form's messages
            // and the caller is not blocked.
            MethodInvoker m = new MethodInvoker(() => new System.Threading.Thread(() => 
            {
                try
                {
                    base.ShowDialog();
                }
                catch (Exception ex)
                {
                    ClsErrosLog.RegistrarErro(ex);
                }
            }).Start());

            if (InvokeRequired)
                Invoke(m);
            else
                m.Invoke();
        }

        public void Finalizar()
        {
            if (!Finalizado)
            {
                MethodInvoker m = new MethodInvoker(() =>
                {
                    // Finalizado is set only after Close and Dispose, and it is checked first, so
                    // repeated calls do nothing.
                    Close();
                    Dispose();
                    Finalizado = true;
                });

                if (InvokeRequired)
                    Invoke(m);
                else
                    m.Invoke();
            }
        }

        public void AtualizarDescricao(string descricao, int? progresso = null)
        {
            MethodInvoker m = new MethodInvoker(() =>
            {
                Descricao = descricao;
                // If no progress is given, the bar's current value is kept and only the text
                // changes.
                AtualizarProgresso(progresso ?? progressBar.Value);
            });

            if (InvokeRequired)
                Invoke(m);
            else
                m.Invoke();
        }

        public void AtualizarProgresso(int progresso)
        {
            MethodInvoker m = new MethodInvoker(() =>
            {
                progressBar.Value = progresso;
                lblAndamento.Text = Descricao + " - " + progresso + "% ";
            });

            if (InvokeRequired)
                Invoke(m);
            else
                m.Invoke();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Every close request is cancelled, so the form can only be removed by Dispose in
            // Finalizar.
            e.Cancel = true;
        }
    }
}

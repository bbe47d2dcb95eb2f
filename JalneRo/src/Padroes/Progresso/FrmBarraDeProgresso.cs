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
            // The form runs on a separate new thread, which pumps its messages until Finalizar
            // disposes it, so the caller is not blocked. It is not shown as a modal dialog there:
            // Mono's modal loop disables the windows of every thread (Windows only those of its
            // own), and the main window stayed disabled after the bar was disposed.
            MethodInvoker m = new MethodInvoker(() => new System.Threading.Thread(() => 
            {
                try
                {
                    if (!IsDisposed)
                        base.Show();
                    while (!IsDisposed)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(10);
                    }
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

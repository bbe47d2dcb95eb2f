using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using Xunit;

namespace Tests.FenvoVex
{
    [Collection("WinForms")]
    public class MensagemTests
    {
        /// <summary>The NFC-e's homologation warning (ClsNFeInk.ConfirmarAmbienteHomologacao) goes on only when its OkCancel message answers 0: its Ok button must give that, and its Cancelar something else.</summary>
        [Theory]
        [InlineData("Ok", true)]
        [InlineData("Cancelar", false)]
        public void OkCancelRespondeZeroSomenteNoOk(string botao, bool esperaZero)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // the message this test shows, on its own thread (another test's may be open on another)
                var frm = Application.OpenForms.OfType<FrmMensagem>().LastOrDefault(f => !f.InvokeRequired);
                var btn = frm?.Controls.Find("btnEsquerda", true).Concat(frm.Controls.Find("btnDireita", true)).OfType<Button>().FirstOrDefault(b => b.Text == botao);
                if (btn == null) return;
                timer.Stop();
                btn.PerformClick();
            };
            timer.Start();

            var resultado = FrmMensagem.ShowMsg("NFC-e será transmitida em ambiente de homologação.", "Homologação", EnumMensagemButtons.OkCancel, EnumMensagemIcon.Exclamation);
            timer.Dispose();

            Assert.Equal(esperaZero, resultado == 0);
        }

        /// <summary>Progress dialog that stays open until Finalizar, or 10 s at most.</summary>
        private class TelaAndamento : IAndamentoThreadTela
        {
            private readonly System.Threading.ManualResetEventSlim _finalizada = new System.Threading.ManualResetEventSlim();
            public void SetText(string pTexto) { }
            public void StatusChanged(string pStatus) { }
            public void Finalizar() => _finalizada.Set();
            public DialogResult ShowDialog() { _finalizada.Wait(10000); return DialogResult.OK; }
            public DialogResult ShowDialog(IWin32Window pOwner) => ShowDialog();
        }

        /// <summary>A routine behind the progress dialog that throws closes the dialog and hands its error to the caller.</summary>
        [Fact]
        public void AndamentoThreadDevolveErroDaRotina()
        {
            var andamento = new ClsAndamentoThread();
            var erro = Assert.Throws<InvalidOperationException>(() => Task.Run(() =>
                andamento.Executar(new TelaAndamento(), (status, erroOcorrido, concluido, parametros) => throw new InvalidOperationException("Falha na rotina"), false)).GetAwaiter().GetResult());
            Assert.Equal("Falha na rotina", erro.Message);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FenvoVex.Utils;

namespace FenvoVex
{
    /// <summary>
    /// Notificação que aparece sobre as demais janelas, no canto inferior direito da tela, sem
    /// tirar o foco de quem está digitando. Some depois dos segundos informados (0 = só ao
    /// fechar); clicar na mensagem executa o click informado e fecha a notificação.
    /// </summary>
    public partial class FrmNotifyUser : Form
    {
        public enum EnumTipoMensagem
        {
            Information,
            Successo,
            Alerta,
            Erro,
            Venda
        }

        private const int cMargem = 8;
        private static readonly List<FrmNotifyUser> _abertos = new List<FrmNotifyUser>();

        private readonly EventHandler _click;

        private FrmNotifyUser(string pMensagem, EnumTipoMensagem pTipo, int pSegundos, EventHandler pClick)
        {
            InitializeComponent();
            _click = pClick;
            lblMensagem.Text = pMensagem;
            pcbIcone.Image = GetIcone(pTipo);
            if (pSegundos > 0)
            {
                tmrFechar.Interval = pSegundos * 1000;
                tmrFechar.Start();
            }
        }

        /// <summary>
        /// Mostra a notificação; pode ser chamado de qualquer thread.
        /// </summary>
        public static void ShowTopMost(string message, EnumTipoMensagem icone = EnumTipoMensagem.Information, int segundos = 5, EventHandler click = null)
        {
            ClsUIThreadUtils.Run(() =>
            {
                FrmNotifyUser frm = new FrmNotifyUser(message, icone, segundos, click);
                frm.Location = GetPosicao(frm.Size);
                _abertos.Add(frm);
                frm.Show();
            });
        }

        /// <summary>
        /// Fecha todas as notificações abertas.
        /// </summary>
        public static void Destruct()
        {
            ClsUIThreadUtils.Run(() =>
            {
                foreach (FrmNotifyUser frm in _abertos.ToList())
                {
                    frm.Close();
                }
            });
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// Each new notice sits above the ones already open, on the screen of the main window
        /// (IFrmNotifyOwner) when it is open.
        /// </summary>
        private static Point GetPosicao(Size pTamanho)
        {
            Form owner = Application.OpenForms.OfType<IFrmNotifyOwner>().OfType<Form>().FirstOrDefault();
            Rectangle area = owner != null ? Screen.FromControl(owner).WorkingArea : Screen.PrimaryScreen.WorkingArea;
            int topo = area.Bottom;
            foreach (FrmNotifyUser aberto in _abertos)
            {
                topo = System.Math.Min(topo, aberto.Top);
            }
            return new Point(area.Right - pTamanho.Width - cMargem, topo - pTamanho.Height - cMargem);
        }

        private static Image GetIcone(EnumTipoMensagem pTipo)
        {
            switch (pTipo)
            {
                case EnumTipoMensagem.Successo:
                    return Properties.Resources.NotifyUserConfirmation_25;
                case EnumTipoMensagem.Alerta:
                case EnumTipoMensagem.Venda:
                    return Properties.Resources.NotifyUserAttention_25;
                case EnumTipoMensagem.Erro:
                    return Properties.Resources.NotifyUserDanger_25;
                default:
                    return Properties.Resources.NotifyUserInformation_25;
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            tmrFechar.Stop();
            _abertos.Remove(this);
            base.OnFormClosed(e);
        }

        private void tmrFechar_Tick(object sender, EventArgs e)
        {
            Close();
        }

        private void pcbFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lblMensagem_Click(object sender, EventArgs e)
        {
            Close();
            if (_click != null)
            {
                _click(this, e);
            }
        }
    }
}

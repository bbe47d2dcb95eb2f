/*
 * The constructor builds the list once. After that it is rebuilt only when RefreshEtapas is called
 * again, because clicking a link runs the step's action but does not refresh. Each refresh asks
 * every step for its state, sometimes twice: once in the All check and again when building the
 * items. Exceptions thrown by a step's action are shown in a message instead of propagating out of
 * the click.
 */
using JalneRo.Padroes;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles;
using FenvoVex.Mensagem;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.PrimeirosPassos.EtapasConfiguracoesIniciais
{
    /// <summary>
    /// Lista das etapas de configuração inicial (ClsEtapa.GetEtapas), à esquerda da tela inicial.
    /// Cada etapa pendente abre a tela que a conclui; a lista fecha quando todas estão concluídas.
    /// </summary>
    public partial class FrmConfiguracoesIniciais : FrmDefault
    {
        public FrmConfiguracoesIniciais()
        {
            InitializeComponent();
            RefreshEtapas();
        }

        /// <summary>
        /// Refaz a lista a partir do estado atual de cada etapa.
        /// </summary>
        public void RefreshEtapas()
        {
            var etapas = ClsEtapa.GetEtapas();
            // Only a visible form closes itself. From the constructor Visible is still false, so
            // the list is always built there even if every step is done, and closing is left to a
            // later refresh.
            if (Visible && etapas.All(it => it.VerificaEtapaConcluida()))
            {
                Close();
                return;
            }

            pnlEtapas.SuspendLayout();
            // Clearing before adding makes each refresh replace the items instead of appending
            // duplicates.
            pnlEtapas.Controls.Clear();
            foreach (ClsEtapa etapa in etapas)
                pnlEtapas.Controls.Add(CriarItem(etapa, etapa.VerificaEtapaConcluida()));
            pnlEtapas.ResumeLayout();
        }

        private Control CriarItem(ClsEtapa pEtapa, bool pConcluida)
        {
            var item = new FlowLayoutPanelDefault { FlowDirection = FlowDirection.TopDown, AutoSize = true, Width = pnlEtapas.ClientSize.Width - 25, Margin = new Padding(3, 3, 3, 9) };
            // MaximumSize with height 0 caps only the width, so these AutoSize labels wrap their
            // text to the item width and grow in height.
            item.Controls.Add(new LabelDefault { Text = (pConcluida ? "✔ " : "") + pEtapa.Titulo, Font = new Font(Font, FontStyle.Bold), AutoSize = true, MaximumSize = new Size(item.Width, 0) });
            item.Controls.Add(new LabelDefault { Text = pEtapa.Descricao, AutoSize = true, MaximumSize = new Size(item.Width, 0) });

            // Finished steps show just the checked title and description, with no links.
            if (!pConcluida)
            {
                AdicionarLink(item, "Configurar", pEtapa.ExecutaEtapa);
                if (pEtapa.OnIgnorar != null) AdicionarLink(item, "Ignorar", pEtapa.OnIgnorar);
                if (pEtapa.OnSaibaMais != null) AdicionarLink(item, "Saiba mais", pEtapa.OnSaibaMais);
            }
            return item;
        }

        private void AdicionarLink(Control pItem, string pTexto, Action pAcao)
        {
            var link = new LinkLabelDefault { Text = pTexto, AutoSize = true };
            // The try/catch keeps an exception from a step's action from escaping the click
            // handler and shows it through FrmMensagem instead.
            link.LinkClicked += (_, __) =>
            {
                try
                {
                    pAcao();
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex);
                }
            };
            pItem.Controls.Add(link);
        }
    }
}

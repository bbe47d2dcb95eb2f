/*
 * Static helpers that restyle WinForms menu entries to flag two states: NFC-e offline contingency,
 * and a customer with no CPF/CNPJ. Each method takes the state from its caller and the enabled
 * document types from ClsConfig. It then either shows a marker (icon, bold font, "!" or tooltip)
 * or puts the entry back to its plain look, so calling it again with the flag cleared undoes the
 * marking.
 */
using JalneRo.Padroes;
using FenvoVex;
using System.Drawing;
using System.Windows.Forms;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial
{
    public abstract class ClsComercialDisplay
    {
        public static void AtualizarDisplayOfflineMenu(ToolStripDropDownButton pMenu, bool pContingenciaOffline)
        {
            // Layout is set on every call, whatever the flags, so any icon assigned below appears
            // after the caption.
            pMenu.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            pMenu.TextImageRelation = TextImageRelation.TextBeforeImage;
            if ((ClsConfig.HabilitarNFCe) && (pContingenciaOffline))
            {
                pMenu.Image = Properties.Resources.problem_16;
                // The child items are set to regular font only when the warning icon is shown; the
                // else branch leaves their fonts as they are.
                foreach (ToolStripItem btn in pMenu.DropDownItems)
                    btn.Font = new System.Drawing.Font(btn.Font.FontFamily, btn.Font.Size, (System.Drawing.FontStyle.Regular));
            }
            else
            {
                pMenu.Image = null;
            }
        }

        public static void AtualizarDisplayOfflineMenuItem(ToolStripMenuItem pMenuItem, bool pContingenciaOffline)
        {
            // With NFC-e disabled the item is not touched at all, so it keeps whatever font and
            // marker an earlier call gave it.
            if (ClsConfig.HabilitarNFCe)
            {
                if (pContingenciaOffline)
                {
                    pMenuItem.Font = new Font(pMenuItem.Font.FontFamily, pMenuItem.Font.Size, FontStyle.Bold);
                    // The "!" shows in the shortcut-key column as a visible marker; the empty
                    // string in the other branch clears it.
                    pMenuItem.ShortcutKeyDisplayString = "!";
                }
                else
                {
                    pMenuItem.Font = new Font(pMenuItem.Font.FontFamily, pMenuItem.Font.Size, FontStyle.Regular);
                    pMenuItem.ShortcutKeyDisplayString = "";
                }
            }
        }

        public static void AtualizarDisplayMenuClienteIncompleto(ToolStripDropDownButton pMenu, bool pClienteIncompleto)
        {
            pMenu.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            pMenu.TextImageRelation = TextImageRelation.TextBeforeImage;
            // Any one of the three document types being enabled is enough to show the
            // incomplete-customer warning.
            if ((ClsConfig.HabilitarNFCe || ClsConfig.HabilitarCFeSAT || ClsConfig.HabilitarCFeMFe) && (pClienteIncompleto))
            {
                pMenu.Image = Properties.Resources.alert_yellow_16;
                foreach (ToolStripItem btn in pMenu.DropDownItems)
                    btn.Font = new System.Drawing.Font(btn.Font.FontFamily, btn.Font.Size, (System.Drawing.FontStyle.Regular));

                pMenu.ToolTipText = "Cliente incompleto \nMotivo: CPF/CNPJ não informado.";
            }
            else
            {
                pMenu.Image = null;
                pMenu.ToolTipText = null;
            }
        }
    }
}

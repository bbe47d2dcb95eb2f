/*
 * Tests the insert, alter and remove context menu that a list box gets. It checks the menu's item
 * order and the Inserir image, then how a handler and read-only mode enable Inserir. It also
 * counts the modal warnings a binding navigator shows as items are added.
 */
using System.Linq;
using System.Windows.Forms;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using Xunit;

namespace Tests.FenvoVex
{
    [Collection("WinForms")]
    public class MenuInAltDelTests
    {
        [Fact]
        public void MenuFicaInserirAlterarRemoverECancelarNoFim()
        {
            var lista = new ListBoxDefault();
            var menu = (ClsContextMenuStripBehaviorInAltDel)lista.ContextMenuStripBehavior;

            // The menu is put in order first, so the check below sees the final layout.
            menu.ReorganizaItens();

            // Separators are mapped to "-" so the expected order can be written as plain text.
            var itens = lista.ContextMenuStrip.Items.Cast<ToolStripItem>().Select(it => it is ToolStripSeparator ? "-" : it.Text);
            Assert.Equal(new[] { "Inserir", "Alterar", "Remover", "-", "Cancelar" }, itens);
            Assert.NotNull(menu.GetItemInserir().Image);
        }

        [Fact]
        public void InserirSoHabilitaComHandlerESemSomenteLeitura()
        {
            var lista = new ListBoxDefault();
            var menu = (ClsContextMenuStripBehaviorInAltDel)lista.ContextMenuStripBehavior;

            // An empty handler is enough to enable Inserir.
            menu.AddNewItem_User += (s, e) => { };
            Assert.True(menu.GetItemInserir().Enabled);

            // Read-only mode disables Inserir even though a handler is attached.
            lista.ReadOnly_User = true;
            Assert.False(menu.GetItemInserir().Enabled);
        }

        /// <summary>The binding navigator's own items (plain buttons, label, separators) come in without the "not standard" warning; another plain item still gets it.</summary>
        [Fact]
        public void NavegadorSoAvisaItemForaDoPadrao()
        {
            int avisos = 0;
            // Every 200 ms the timer closes each visible modal form and counts it. Without this,
            // the warning would block the test waiting for an answer.
            var fechar = new Timer { Interval = 200 };
            fechar.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList()) { avisos++; f.Close(); } };
            fechar.Start();
            using (var nav = new BindingNavigatorDefault(new System.ComponentModel.Container()))
            {
                nav.AddStandardItems();
                nav.Items.Add(new ToolStripDropDownButton());
            }
            fechar.Dispose();
            // Exactly one warning is expected: the drop-down button, which is not one of the
            // navigator's standard items.
            Assert.Equal(1, avisos);
        }
    }
}

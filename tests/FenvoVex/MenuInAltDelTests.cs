using System.Linq;
using System.Windows.Forms;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using Xunit;

namespace Tests.FenvoVex
{
    public class MenuInAltDelTests
    {
        [Fact]
        public void MenuFicaInserirAlterarRemoverECancelarNoFim()
        {
            var lista = new ListBoxDefault();
            var menu = (ClsContextMenuStripBehaviorInAltDel)lista.ContextMenuStripBehavior;

            menu.ReorganizaItens();

            var itens = lista.ContextMenuStrip.Items.Cast<ToolStripItem>().Select(it => it is ToolStripSeparator ? "-" : it.Text);
            Assert.Equal(new[] { "Inserir", "Alterar", "Remover", "-", "Cancelar" }, itens);
            Assert.NotNull(menu.GetItemInserir().Image);
        }

        [Fact]
        public void InserirSoHabilitaComHandlerESemSomenteLeitura()
        {
            var lista = new ListBoxDefault();
            var menu = (ClsContextMenuStripBehaviorInAltDel)lista.ContextMenuStripBehavior;

            menu.AddNewItem_User += (s, e) => { };
            Assert.True(menu.GetItemInserir().Enabled);

            lista.ReadOnly_User = true;
            Assert.False(menu.GetItemInserir().Enabled);
        }
    }
}

/*
 * Start-screen contract that exposes its side-bar PanelDefault.
 */
using FenvoVex.Componentes;

namespace JalneRo.Padroes
{
    public interface ITelaInicial
    {
        PanelDefault PanelSideBar { get; }
    }
}

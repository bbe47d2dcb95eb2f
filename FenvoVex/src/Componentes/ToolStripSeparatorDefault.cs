using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Separador padrão de menus e ToolStrips.
    /// </summary>
    public class ToolStripSeparatorDefault : ToolStripSeparator, IComponentDefault
    {
    }
}

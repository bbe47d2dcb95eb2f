using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Botão com lista suspensa padrão de ToolStrip.
    /// </summary>
    public class ToolStripDropDownButtonDefault : ToolStripDropDownButton, IComponentDefault
    {
    }
}

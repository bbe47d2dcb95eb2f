using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Botão padrão de ToolStrip.
    /// </summary>
    public class ToolStripButtonDefault : ToolStripButton, IComponentDefault
    {
    }
}

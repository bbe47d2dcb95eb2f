using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Texto padrão de StatusStrip.
    /// </summary>
    public class ToolStripStatusLabelDefault : ToolStripStatusLabel, IComponentDefault
    {
    }
}

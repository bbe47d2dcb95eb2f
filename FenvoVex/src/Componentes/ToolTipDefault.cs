using System.ComponentModel;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// ToolTip padrão dos forms e controles.
    /// </summary>
    public class ToolTipDefault : ToolTip, IComponentDefault
    {
        #region Construtores

        public ToolTipDefault() : base()
        {
        }

        public ToolTipDefault(IContainer cont) : base(cont)
        {
        }

        #endregion
    }
}

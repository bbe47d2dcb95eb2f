using System.Windows.Forms;
using FenvoVex.Componentes.Behaviors.FormatarControle;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Controle cujo texto é formatado pelo behavior que ele informa.
    /// </summary>
    public interface IFormatarControle
    {
        ControlBindingsCollection DataBindings { get; }

        void SetTextAlign(HorizontalAlignment pTextAlign);

        IFormatarControleBehavior GetFormatarControleBehavior();
    }
}

using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Texto padrão de StatusStrip.
    /// </summary>
    public class ToolStripStatusLabelDefault : ToolStripStatusLabel, IComponentDefault
    {
        private int _tamanhoMaximo;

        /// <summary>
        /// Maior largura, em pixels, que o item pode ocupar na barra; 0 não limita.
        /// </summary>
        [System.ComponentModel.DisplayName("[TamanhoMaximo_User]")]
        [System.ComponentModel.DefaultValue(0)]
        public int TamanhoMaximo_User
        {
            get => _tamanhoMaximo;
            set
            {
                _tamanhoMaximo = value;
                Owner?.PerformLayout();
            }
        }

        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size constrainingSize)
        {
            var tamanho = base.GetPreferredSize(constrainingSize);
            if (_tamanhoMaximo > 0 && tamanho.Width > _tamanhoMaximo)
                tamanho.Width = _tamanhoMaximo;
            return tamanho;
        }
    }
}

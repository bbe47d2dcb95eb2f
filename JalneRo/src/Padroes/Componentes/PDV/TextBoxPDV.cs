/*
 * Wraps TextBoxDefault as a text box that owns a private component container, creating it on
 * construction and disposing it before the base control.
 */
using FenvoVex.Componentes;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.PDV
{
    public class TextBoxPDV : TextBoxDefault
    {
        private System.ComponentModel.IContainer components = null;
        public TextBoxPDV()
        {
            InitializeComponent();
        }

        public TextBoxPDV(IContainer container)
        {
            // Adding to the given container ties this text box's disposal to the container's; it
            // must not be null.
            container.Add(this);
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}

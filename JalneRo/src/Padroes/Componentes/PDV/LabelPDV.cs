/*
 * Extends LabelDefault with a private component container that both constructors create and
 * Dispose releases; no label behavior is changed.
 */
using FenvoVex.Componentes;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.PDV
{
    public class LabelPDV : LabelDefault
    {
        private System.ComponentModel.IContainer components = null;
        public LabelPDV()
        {
            InitializeComponent();
        }

        public LabelPDV(IContainer container)
        {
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

        /// <summary>
        /// Both constructors call this, so components is set once construction finishes.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}

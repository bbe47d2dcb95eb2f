/*
 * Derives a grid from DataGridViewChange that adds only a private component container, built by
 * either constructor and released when the grid is disposed.
 */
using FenvoVex.Componentes;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.PDV
{
    public class DatagridViewPDV : DataGridViewChange
    {
        private System.ComponentModel.IContainer components = null;
        public DatagridViewPDV()
        {
            InitializeComponent();
        }

        public DatagridViewPDV(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal, not from a finalizer, and
            // always before the base class cleans up.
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

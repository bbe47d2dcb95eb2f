namespace JalneRo.PrimeirosPassos.EtapasConfiguracoesIniciais
{
    partial class FrmConfiguracoesIniciais
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.pnlEtapas = new FenvoVex.Componentes.Controles.FlowLayoutPanelDefault();
            this.SuspendLayout();
            // 
            // pnlEtapas
            // 
            this.pnlEtapas.AutoScroll = true;
            this.pnlEtapas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEtapas.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlEtapas.Name = "pnlEtapas";
            this.pnlEtapas.WrapContents = false;
            // 
            // FrmConfiguracoesIniciais
            // 
            this.ClientSize = new System.Drawing.Size(300, 520);
            this.Controls.Add(this.pnlEtapas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmConfiguracoesIniciais";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Location = new System.Drawing.Point(0, 0);
            this.Text = "Configurações iniciais";
            this.ValidarControls = false;
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.Controles.FlowLayoutPanelDefault pnlEtapas;
    }
}

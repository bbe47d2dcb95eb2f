namespace QuaroTo.GeradorRelatorios
{
    partial class FrmGeradorRelatoriosRibbon
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tspMenu = new FenvoVex.Componentes.ToolStripDefault();
            this.tsbNovo = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.tsbAbrir = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.pnlDesigner = new FenvoVex.Componentes.PanelDefault();
            this.reportDesigner1 = new DevExpress.XtraReports.UserDesigner.XRDesignMdiController(this.components);
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tspMenu
            // 
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNovo,
            this.tsbAbrir});
            this.tspMenu.Location = new System.Drawing.Point(0, 0);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Size = new System.Drawing.Size(1000, 25);
            this.tspMenu.TabIndex = 0;
            // 
            // tsbNovo
            // 
            this.tsbNovo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNovo.Name = "tsbNovo";
            this.tsbNovo.Text = "Novo relatório";
            this.tsbNovo.Click += new System.EventHandler(this.tsbNovo_Click);
            // 
            // tsbAbrir
            // 
            this.tsbAbrir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAbrir.Name = "tsbAbrir";
            this.tsbAbrir.Text = "Abrir relatório";
            this.tsbAbrir.Click += new System.EventHandler(this.tsbAbrir_Click);
            // 
            // pnlDesigner
            // 
            this.pnlDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDesigner.Location = new System.Drawing.Point(0, 25);
            this.pnlDesigner.Name = "pnlDesigner";
            this.pnlDesigner.Size = new System.Drawing.Size(1000, 675);
            this.pnlDesigner.TabIndex = 1;
            // 
            // reportDesigner1
            // 
            this.reportDesigner1.Container = this.pnlDesigner;
            // 
            // FrmGeradorRelatoriosRibbon
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.pnlDesigner);
            this.Controls.Add(this.tspMenu);
            this.Name = "FrmGeradorRelatoriosRibbon";
            this.Text = "Gerador de Relatórios";
            this.ValidarControls = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.ToolStripDefault tspMenu;
        private FenvoVex.Componentes.ToolStripButtonDefault tsbNovo;
        private FenvoVex.Componentes.ToolStripButtonDefault tsbAbrir;
        private FenvoVex.Componentes.PanelDefault pnlDesigner;
        private DevExpress.XtraReports.UserDesigner.XRDesignMdiController reportDesigner1;
    }
}

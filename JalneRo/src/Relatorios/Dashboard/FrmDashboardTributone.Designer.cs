namespace JalneRo.Relatorios.Dashboard
{
    partial class FrmDashboardTributone
    {
        private System.ComponentModel.IContainer components = null;

        private FenvoVex.Componentes.ToolTipDefault ttpAtualizar;
        private FenvoVex.Componentes.PanelDefault pnlScroll;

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
            this.components = new System.ComponentModel.Container();
            this.ttpAtualizar = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.pnlScroll = new FenvoVex.Componentes.PanelDefault();
            this.SuspendLayout();
            // 
            // pnlScroll
            // 
            this.pnlScroll.AutoScroll = true;
            this.pnlScroll.AutoScrollMinSize = new System.Drawing.Size(700, 0);
            this.pnlScroll.AutoState_User = true;
            this.pnlScroll.BackColor = System.Drawing.Color.Transparent;
            this.pnlScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScroll.EnabledAnteriorBusca = false;
            this.pnlScroll.Location = new System.Drawing.Point(0, 0);
            this.pnlScroll.Name = "pnlScroll";
            this.pnlScroll.Size = new System.Drawing.Size(772, 256);
            this.pnlScroll.TabIndex = 0;
            // 
            // FrmDashboardTributone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(772, 256);
            this.ControlBox = false;
            this.Controls.Add(this.pnlScroll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDashboardTributone";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmDashboardTributone";
            this.ResumeLayout(false);
        }
    }
}

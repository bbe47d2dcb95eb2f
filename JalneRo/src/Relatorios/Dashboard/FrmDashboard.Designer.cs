namespace JalneRo.Relatorios.Dashboard
{
    partial class FrmDashboard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DashboardViewer1 = new DevExpress.DashboardWin.DashboardViewer(components);
            this.lblLoadingMessage = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.DashboardViewer1)).BeginInit();
            this.SuspendLayout();
            // 
            // DashboardViewer1
            // 
            this.DashboardViewer1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.DashboardViewer1.Appearance.Options.UseBackColor = true;
            this.DashboardViewer1.AsyncMode = false;
            this.DashboardViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DashboardViewer1.Location = new System.Drawing.Point(0, 0);
            this.DashboardViewer1.Name = "dashboardViewer1";
            this.DashboardViewer1.Size = new System.Drawing.Size(800, 600);
            this.DashboardViewer1.TabIndex = 0;
            // 
            // lblLoadingMessage
            // 
            this.lblLoadingMessage.AutoState_User = true;
            this.lblLoadingMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.lblLoadingMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoadingMessage.EnabledAnteriorBusca = false;
            this.lblLoadingMessage.Location = new System.Drawing.Point(0, 0);
            this.lblLoadingMessage.Name = "lblLoadingMessage";
            this.lblLoadingMessage.Size = new System.Drawing.Size(800, 600);
            this.lblLoadingMessage.TabIndex = 1;
            this.lblLoadingMessage.Text = "Carregando Dashboard...";
            this.lblLoadingMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.lblLoadingMessage);
            this.Controls.Add(this.DashboardViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDashboard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Dashboard";
            ((System.ComponentModel.ISupportInitialize)(this.DashboardViewer1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.DashboardWin.DashboardViewer DashboardViewer1;
        private FenvoVex.Componentes.LabelDefault lblLoadingMessage;
    }
}

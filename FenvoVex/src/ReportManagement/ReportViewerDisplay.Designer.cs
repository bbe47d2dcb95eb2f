namespace FenvoVex.ReportManagement
{
    partial class ReportViewerDisplay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewerDisplay));
            this.tsbImprimir = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.tsbPrintLayout = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.tspPrint = new FenvoVex.Componentes.ToolStripDefault();
            this.toolStripSeparatorDefault1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsbConfigurarPagina = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.tsbFullScreen = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.tspPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsbImprimir
            // 
            this.tsbImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbImprimir.Image = ((System.Drawing.Image)(resources.GetObject("tsbImprimir.Image")));
            this.tsbImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImprimir.Name = "tsbImprimir";
            this.tsbImprimir.Size = new System.Drawing.Size(23, 22);
            this.tsbImprimir.ToolTipText = "Imprimir";
            this.tsbImprimir.Click += new System.EventHandler(this.tsbImprimir_Click);
            // 
            // tsbPrintLayout
            // 
            this.tsbPrintLayout.CheckOnClick = true;
            this.tsbPrintLayout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrintLayout.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrintLayout.Image")));
            this.tsbPrintLayout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbPrintLayout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintLayout.Name = "tsbPrintLayout";
            this.tsbPrintLayout.Size = new System.Drawing.Size(23, 22);
            this.tsbPrintLayout.ToolTipText = "Layout de Impressão";
            this.tsbPrintLayout.CheckedChanged += new System.EventHandler(this.tsbPrintLayout_CheckedChanged);
            // 
            // tspPrint
            // 
            this.tspPrint.AutoState_User = true;
            this.tspPrint.BackColor = System.Drawing.Color.Transparent;
            this.tspPrint.Dock = System.Windows.Forms.DockStyle.None;
            this.tspPrint.EnabledAnteriorBusca = false;
            this.tspPrint.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparatorDefault1,
            this.tsbImprimir,
            this.tsbConfigurarPagina,
            this.tsbPrintLayout,
            this.tsbFullScreen});
            this.tspPrint.Location = new System.Drawing.Point(399, 0);
            this.tspPrint.Name = "tspPrint";
            this.tspPrint.Size = new System.Drawing.Size(132, 25);
            this.tspPrint.TabIndex = 12;
            // 
            // toolStripSeparatorDefault1
            // 
            this.toolStripSeparatorDefault1.Name = "toolStripSeparatorDefault1";
            this.toolStripSeparatorDefault1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbConfigurarPagina
            // 
            this.tsbConfigurarPagina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbConfigurarPagina.Image = ((System.Drawing.Image)(resources.GetObject("tsbConfigurarPagina.Image")));
            this.tsbConfigurarPagina.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbConfigurarPagina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbConfigurarPagina.Name = "tsbConfigurarPagina";
            this.tsbConfigurarPagina.Size = new System.Drawing.Size(23, 22);
            this.tsbConfigurarPagina.ToolTipText = "Configurar Página";
            this.tsbConfigurarPagina.Click += new System.EventHandler(this.tsbConfigurarPagina_Click);
            // 
            // tsbFullScreen
            // 
            this.tsbFullScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFullScreen.Image = global::FenvoVex.Properties.Resources.eye_16;
            this.tsbFullScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFullScreen.Name = "tsbFullScreen";
            this.tsbFullScreen.Size = new System.Drawing.Size(23, 22);
            this.tsbFullScreen.Text = "Tela Cheia";
            this.tsbFullScreen.Click += new System.EventHandler(this.tsbFullScreen_Click);
            // 
            // ReportViewerDisplay
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tspPrint);
            this.Name = "ReportViewerDisplay";
            this.Size = new System.Drawing.Size(483, 252);
            this.Controls.SetChildIndex(this.tspPrint, 0);
            this.tspPrint.ResumeLayout(false);
            this.tspPrint.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal FenvoVex.Componentes.ToolStripButtonDefault tsbImprimir;
        private FenvoVex.Componentes.ToolStripButtonDefault tsbPrintLayout;
        private FenvoVex.Componentes.ToolStripDefault tspPrint;
        private FenvoVex.Componentes.ToolStripSeparatorDefault toolStripSeparatorDefault1;
        private FenvoVex.Componentes.ToolStripButtonDefault tsbConfigurarPagina;
        public FenvoVex.Componentes.ToolStripButtonDefault tsbFullScreen;
    }
}

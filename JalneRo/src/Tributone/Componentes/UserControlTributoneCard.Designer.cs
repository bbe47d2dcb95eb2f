namespace JalneRo.Tributone.Componentes
{
    partial class UserControlTributoneCard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.picIcone = new FenvoVex.Componentes.PictureBoxDefault();
            this.lblTitulo = new FenvoVex.Componentes.LabelDefault();
            this.lblSubtitulo = new FenvoVex.Componentes.LabelDefault();
            this.btnAcao = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.picIcone)).BeginInit();
            this.SuspendLayout();
            // 
            // picIcone
            // 
            this.picIcone.Location = new System.Drawing.Point(8, 8);
            this.picIcone.Name = "picIcone";
            this.picIcone.Size = new System.Drawing.Size(32, 32);
            this.picIcone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picIcone.TabStop = false;
            this.picIcone.Visible = false;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(46, 8);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(300, 18);
            // 
            // lblSubtitulo
            // 
            this.lblSubtitulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubtitulo.Location = new System.Drawing.Point(46, 28);
            this.lblSubtitulo.Name = "lblSubtitulo";
            this.lblSubtitulo.Size = new System.Drawing.Size(300, 32);
            // 
            // btnAcao
            // 
            this.btnAcao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAcao.Location = new System.Drawing.Point(352, 8);
            this.btnAcao.Name = "btnAcao";
            this.btnAcao.Size = new System.Drawing.Size(110, 23);
            this.btnAcao.TabIndex = 0;
            this.btnAcao.Visible = false;
            this.btnAcao.Click += new System.EventHandler(this.btnAcao_Click);
            // 
            // UserControlTributoneCard
            // 
            this.Controls.Add(this.picIcone);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lblSubtitulo);
            this.Controls.Add(this.btnAcao);
            this.Name = "UserControlTributoneCard";
            this.Size = new System.Drawing.Size(470, 66);
            ((System.ComponentModel.ISupportInitialize)(this.picIcone)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.PictureBoxDefault picIcone;
        private FenvoVex.Componentes.LabelDefault lblTitulo;
        private FenvoVex.Componentes.LabelDefault lblSubtitulo;
        private FenvoVex.Componentes.ButtonDefault btnAcao;
    }
}

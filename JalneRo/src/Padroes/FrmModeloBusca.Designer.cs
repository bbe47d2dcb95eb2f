namespace JalneRo.Padroes
{
    partial class FrmModeloBusca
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnShowFiltros = new FenvoVex.Componentes.ButtonDefault();
            this.gbxFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowFiltros.AutoState_User = true;
            this.btnShowFiltros.EnabledAnteriorBusca = false;
            this.btnShowFiltros.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnShowFiltros.Location = new System.Drawing.Point(361, 0);
            this.btnShowFiltros.Name = "btnShowFiltros";
            this.btnShowFiltros.Size = new System.Drawing.Size(75, 23);
            this.btnShowFiltros.TabIndex = 21;
            this.btnShowFiltros.Text = "Mostrar Filtros";
            this.btnShowFiltros.UseVisualStyleBackColor = true;
            this.btnShowFiltros.Visible = false;
            // 
            // FrmModeloBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Controls.Add(this.btnShowFiltros);
            this.Name = "FrmModeloBusca";
            this.Text = "FrmModeloBusca";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.Controls.SetChildIndex(this.gbxResultadosBusca, 0);
            this.Controls.SetChildIndex(this.btnShowFiltros, 0);
            this.gbxFiltros.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        protected FenvoVex.Componentes.ButtonDefault btnShowFiltros;
    }
}

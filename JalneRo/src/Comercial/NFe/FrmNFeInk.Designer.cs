namespace JalneRo.Comercial.NFe
{
    partial class FrmNFeInk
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ttpNFe = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.btnLogAdvertencias = new FenvoVex.Componentes.ButtonDefault();
            this.btnClonar = new FenvoVex.Componentes.ButtonDefault();
            this.btnEconf = new FenvoVex.Componentes.ButtonDefault();
            this.btnEventos = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFe)).BeginInit();
            this.tbcCorpo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.SuspendLayout();
            // 
            // tbcCorpo
            // 
            this.tbcCorpo.Location = new System.Drawing.Point(7, 62);
            this.tbcCorpo.Size = new System.Drawing.Size(869, 283);
            // 
            // tbpFormasPagamento
            // 
            this.tbpFormasPagamento.Size = new System.Drawing.Size(861, 257);
            // 
            // ttpNFe
            // 
            this.ttpNFe.IsBalloon = true;
            this.ttpNFe.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.ttpNFe.ToolTipTitle = "Atenção";
            // 
            // btnLogAdvertencias
            // 
            this.btnLogAdvertencias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLogAdvertencias.AutoState_User = true;
            this.btnLogAdvertencias.EnabledAnteriorBusca = false;
            this.btnLogAdvertencias.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogAdvertencias.Location = new System.Drawing.Point(264, 465);
            this.btnLogAdvertencias.Name = "btnLogAdvertencias";
            this.btnLogAdvertencias.Size = new System.Drawing.Size(85, 25);
            this.btnLogAdvertencias.TabIndex = 28;
            this.btnLogAdvertencias.TabStop = false;
            this.btnLogAdvertencias.Text = "Advertências ...";
            this.btnLogAdvertencias.UseVisualStyleBackColor = true;
            this.btnLogAdvertencias.Visible = false;
            this.btnLogAdvertencias.Click += new System.EventHandler(this.btnLogAdvertencias_Click);
            // 
            // btnClonar
            // 
            this.btnClonar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClonar.AutoState_User = false;
            this.btnClonar.EnabledAnteriorBusca = true;
            this.btnClonar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClonar.Image = global::JalneRo.Properties.Resources.clone_copy_16;
            this.btnClonar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClonar.Location = new System.Drawing.Point(43, 465);
            this.btnClonar.Name = "btnClonar";
            this.btnClonar.Size = new System.Drawing.Size(72, 25);
            this.btnClonar.TabIndex = 27;
            this.btnClonar.TabStop = false;
            this.btnClonar.Text = " Clonar";
            this.btnClonar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClonar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClonar.UseVisualStyleBackColor = true;
            this.btnClonar.Click += new System.EventHandler(this.btnClonar_Click);
            // 
            // btnEconf
            // 
            this.btnEconf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEconf.AutoState_User = false;
            this.btnEconf.EnabledAnteriorBusca = false;
            this.btnEconf.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEconf.Location = new System.Drawing.Point(118, 465);
            this.btnEconf.Name = "btnEconf";
            this.btnEconf.Size = new System.Drawing.Size(70, 25);
            this.btnEconf.TabIndex = 29;
            this.btnEconf.TabStop = false;
            this.btnEconf.Text = "ECONF ...";
            this.btnEconf.UseVisualStyleBackColor = true;
            this.btnEconf.Click += new System.EventHandler(this.btnEconf_Click);
            // 
            // btnEventos
            // 
            this.btnEventos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEventos.AutoState_User = false;
            this.btnEventos.EnabledAnteriorBusca = false;
            this.btnEventos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEventos.Location = new System.Drawing.Point(191, 465);
            this.btnEventos.Name = "btnEventos";
            this.btnEventos.Size = new System.Drawing.Size(70, 25);
            this.btnEventos.TabIndex = 30;
            this.btnEventos.TabStop = false;
            this.btnEventos.Text = "Eventos ...";
            this.btnEventos.UseVisualStyleBackColor = true;
            this.btnEventos.Click += new System.EventHandler(this.btnEventos_Click);
            // 
            // FrmNFeInk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 493);
            this.Controls.Add(this.btnEventos);
            this.Controls.Add(this.btnEconf);
            this.Controls.Add(this.btnClonar);
            this.Controls.Add(this.btnLogAdvertencias);
            this.Name = "FrmNFeInk";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tbcCorpo, 0);
            this.Controls.SetChildIndex(this.btnLogAdvertencias, 0);
            this.Controls.SetChildIndex(this.btnClonar, 0);
            this.Controls.SetChildIndex(this.btnEconf, 0);
            this.Controls.SetChildIndex(this.btnEventos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFe)).EndInit();
            this.tbcCorpo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private FenvoVex.Componentes.ToolTipDefault ttpNFe;
        private FenvoVex.Componentes.ButtonDefault btnLogAdvertencias;
        private FenvoVex.Componentes.ButtonDefault btnClonar;
        private FenvoVex.Componentes.ButtonDefault btnEconf;
        private FenvoVex.Componentes.ButtonDefault btnEventos;
    }
}

namespace JalneRo.Padroes.Progresso
{
    partial class FrmProgresso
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

        private void InitializeComponent()
        {
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.btnCancelar = new FenvoVex.Componentes.ButtonDefault();
            this.lblAcaoAtual = new FenvoVex.Componentes.LabelDefault();
            this.pictureBoxDefault1 = new FenvoVex.Componentes.PictureBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.panelDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefault1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDefault1
            // 
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.panelDefault1.Controls.Add(this.btnCancelar);
            this.panelDefault1.Controls.Add(this.lblAcaoAtual);
            this.panelDefault1.Controls.Add(this.pictureBoxDefault1);
            this.panelDefault1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(0, 0);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(275, 54);
            this.panelDefault1.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoState_User = true;
            this.btnCancelar.EnabledAnteriorBusca = false;
            this.btnCancelar.Location = new System.Drawing.Point(171, 12);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(92, 31);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Visible = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lblAcaoAtual
            // 
            this.lblAcaoAtual.AutoState_User = true;
            this.lblAcaoAtual.BackColor = System.Drawing.Color.Transparent;
            this.lblAcaoAtual.EnabledAnteriorBusca = false;
            this.lblAcaoAtual.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcaoAtual.Location = new System.Drawing.Point(65, 14);
            this.lblAcaoAtual.Name = "lblAcaoAtual";
            this.lblAcaoAtual.Size = new System.Drawing.Size(122, 26);
            this.lblAcaoAtual.TabIndex = 2;
            this.lblAcaoAtual.Text = "Aguarde";
            this.lblAcaoAtual.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pictureBoxDefault1
            // 
            this.pictureBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDefault1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBoxDefault1.EnabledAnteriorBusca = false;
            this.pictureBoxDefault1.Location = new System.Drawing.Point(193, 22);
            this.pictureBoxDefault1.Name = "pictureBoxDefault1";
            this.pictureBoxDefault1.Size = new System.Drawing.Size(16, 11);
            this.pictureBoxDefault1.TabIndex = 3;
            this.pictureBoxDefault1.TabStop = false;
            this.pictureBoxDefault1.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            // 
            // FrmProgresso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(275, 54);
            this.Controls.Add(this.panelDefault1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProgresso";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.panelDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefault1)).EndInit();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.LabelDefault lblAcaoAtual;
        private FenvoVex.Componentes.PictureBoxDefault pictureBoxDefault1;
        private FenvoVex.Componentes.ButtonDefault btnCancelar;
    }
}

namespace JalneRo
{
    partial class FrmBackgroundLogin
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pictureBoxDefault1 = new FenvoVex.Componentes.PictureBoxDefault();
            this.btnSalvar = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefault1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxDefault1
            // 
            this.pictureBoxDefault1.BackColor = System.Drawing.Color.AliceBlue;
            this.pictureBoxDefault1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxDefault1.EnableChangeImageDefault_User = true;
            this.pictureBoxDefault1.Location = new System.Drawing.Point(38, 25);
            this.pictureBoxDefault1.Name = "pictureBoxDefault1";
            this.pictureBoxDefault1.ReadOnly_User = false;
            this.pictureBoxDefault1.Size = new System.Drawing.Size(220, 152);
            this.pictureBoxDefault1.TabIndex = 0;
            this.pictureBoxDefault1.TabStop = false;
            this.pictureBoxDefault1.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AutoState_User = true;
            this.btnSalvar.Location = new System.Drawing.Point(264, 154);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(75, 23);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // FrmBackgroundLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 208);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.pictureBoxDefault1);
            this.Name = "FrmBackgroundLogin";
            this.Text = "FrmBackgroundLogin";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefault1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.PictureBoxDefault pictureBoxDefault1;
        private FenvoVex.Componentes.ButtonDefault btnSalvar;
    }
}

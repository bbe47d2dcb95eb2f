using FenvoVex.Componentes;

namespace JalneRo.Estoque.Entrada
{
    partial class FrmEntradaOpcoesGerar
    {
        private System.ComponentModel.IContainer components = null;
        private ButtonDefault btnAutomaticamente;
        private ButtonDefault btnManualmente;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnAutomaticamente = new ButtonDefault();
            btnManualmente = new ButtonDefault();
            SuspendLayout();
            //
            // btnAutomaticamente
            //
            btnAutomaticamente.AutoState_User = true;
            btnAutomaticamente.EnabledAnteriorBusca = false;
            btnAutomaticamente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAutomaticamente.Location = new System.Drawing.Point(29, 18);
            btnAutomaticamente.Name = "btnAutomaticamente";
            btnAutomaticamente.Size = new System.Drawing.Size(173, 30);
            btnAutomaticamente.TabIndex = 0;
            btnAutomaticamente.Text = "Automaticamente";
            btnAutomaticamente.UseVisualStyleBackColor = true;
            btnAutomaticamente.Click += new System.EventHandler(btnAutomaticamente_Click);
            //
            // btnManualmente
            //
            btnManualmente.AutoState_User = true;
            btnManualmente.EnabledAnteriorBusca = false;
            btnManualmente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnManualmente.Location = new System.Drawing.Point(29, 54);
            btnManualmente.Name = "btnManualmente";
            btnManualmente.Size = new System.Drawing.Size(173, 30);
            btnManualmente.TabIndex = 1;
            btnManualmente.Text = "Manualmente";
            btnManualmente.UseVisualStyleBackColor = true;
            btnManualmente.Click += new System.EventHandler(btnManualmente_Click);
            //
            // FrmEntradaOpcoesGerar
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(230, 102);
            Controls.Add(btnManualmente);
            Controls.Add(btnAutomaticamente);
            MaximizeBox    = false;
            MinimizeBox    = false;
            MinimumSize    = new System.Drawing.Size(162, 133);
            Name           = "FrmEntradaOpcoesGerar";
            ShowIcon       = false;
            SizeGripStyle  = System.Windows.Forms.SizeGripStyle.Hide;
            Text           = "Gerar Entrada";
            ResumeLayout(false);
        }
    }
}

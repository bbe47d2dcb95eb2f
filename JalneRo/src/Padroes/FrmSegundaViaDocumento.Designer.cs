using FenvoVex.Componentes;

namespace JalneRo.Padroes
{
    partial class FrmSegundaViaDocumento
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnFechar = new ButtonDefault();
            this.btnEmitirSegundaVia = new ButtonDefault();
            this.SuspendLayout();
            // 
            // btnFechar
            // 
            this.btnFechar.AutoState_User = true;
            this.btnFechar.EnabledAnteriorBusca = false;
            this.btnFechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnFechar.Location = new System.Drawing.Point(29, 54);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(173, 30);
            this.btnFechar.TabIndex = 0;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // btnEmitirSegundaVia
            // 
            this.btnEmitirSegundaVia.AutoState_User = true;
            this.btnEmitirSegundaVia.EnabledAnteriorBusca = false;
            this.btnEmitirSegundaVia.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnEmitirSegundaVia.Location = new System.Drawing.Point(29, 18);
            this.btnEmitirSegundaVia.Name = "btnEmitirSegundaVia";
            this.btnEmitirSegundaVia.Size = new System.Drawing.Size(173, 30);
            this.btnEmitirSegundaVia.TabIndex = 1;
            this.btnEmitirSegundaVia.Text = "Segunda via doc.";
            this.btnEmitirSegundaVia.UseVisualStyleBackColor = true;
            this.btnEmitirSegundaVia.Click += new System.EventHandler(this.btnEmitirSegundaVia_Click);
            // 
            // FrmSegundaViaDocumento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(230, 101);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnEmitirSegundaVia);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(246, 140);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(246, 140);
            this.Name = "FrmSegundaViaDocumento";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Imprimir";
            this.ResumeLayout(false);

        }

        #endregion

        private ButtonDefault btnFechar;
        private ButtonDefault btnEmitirSegundaVia;
    }
}

namespace JalneRo.PrimeirosPassos.Passos {
    partial class uscPassoRegime {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.btnSimplesNacional = new FenvoVex.Componentes.ButtonDefault();
            this.btnLucroPresumido = new FenvoVex.Componentes.ButtonDefault();
            this.btnLucroReal = new FenvoVex.Componentes.ButtonDefault();
            this.btnSimplesNacionalExcessoSublimite = new FenvoVex.Componentes.ButtonDefault();
            this.btnSimplesNacionalMEI = new FenvoVex.Componentes.ButtonDefault();
            this.SuspendLayout();
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(92, 50);
            this.labelDefault1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(239, 16);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Qual é o regime tributário da empresa?";
            // 
            // btnSimplesNacional
            // 
            this.btnSimplesNacional.AutoState_User = true;
            this.btnSimplesNacional.EnabledAnteriorBusca = false;
            this.btnSimplesNacional.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnSimplesNacional.Location = new System.Drawing.Point(119, 70);
            this.btnSimplesNacional.Margin = new System.Windows.Forms.Padding(4);
            this.btnSimplesNacional.Name = "btnSimplesNacional";
            this.btnSimplesNacional.Size = new System.Drawing.Size(197, 43);
            this.btnSimplesNacional.TabIndex = 0;
            this.btnSimplesNacional.Text = "Simples Nacional";
            this.btnSimplesNacional.UseVisualStyleBackColor = true;
            this.btnSimplesNacional.Click += new System.EventHandler(this.btnSimplesNacional_Click);
            // 
            // btnLucroPresumido
            // 
            this.btnLucroPresumido.AutoState_User = true;
            this.btnLucroPresumido.EnabledAnteriorBusca = false;
            this.btnLucroPresumido.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnLucroPresumido.Location = new System.Drawing.Point(119, 223);
            this.btnLucroPresumido.Margin = new System.Windows.Forms.Padding(4);
            this.btnLucroPresumido.Name = "btnLucroPresumido";
            this.btnLucroPresumido.Size = new System.Drawing.Size(197, 43);
            this.btnLucroPresumido.TabIndex = 2;
            this.btnLucroPresumido.Text = "Lucro Presumido";
            this.btnLucroPresumido.UseVisualStyleBackColor = true;
            this.btnLucroPresumido.Click += new System.EventHandler(this.btnLucroPresumido_Click);
            // 
            // btnLucroReal
            // 
            this.btnLucroReal.AutoState_User = true;
            this.btnLucroReal.EnabledAnteriorBusca = false;
            this.btnLucroReal.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnLucroReal.Location = new System.Drawing.Point(119, 274);
            this.btnLucroReal.Margin = new System.Windows.Forms.Padding(4);
            this.btnLucroReal.Name = "btnLucroReal";
            this.btnLucroReal.Size = new System.Drawing.Size(197, 43);
            this.btnLucroReal.TabIndex = 3;
            this.btnLucroReal.Text = "Lucro Real";
            this.btnLucroReal.UseVisualStyleBackColor = true;
            this.btnLucroReal.Click += new System.EventHandler(this.btnLucroReal_Click);
            // 
            // btnSimplesNacionalExcessoSublimite
            // 
            this.btnSimplesNacionalExcessoSublimite.AutoState_User = true;
            this.btnSimplesNacionalExcessoSublimite.EnabledAnteriorBusca = false;
            this.btnSimplesNacionalExcessoSublimite.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnSimplesNacionalExcessoSublimite.Location = new System.Drawing.Point(119, 121);
            this.btnSimplesNacionalExcessoSublimite.Margin = new System.Windows.Forms.Padding(4);
            this.btnSimplesNacionalExcessoSublimite.Name = "btnSimplesNacionalExcessoSublimite";
            this.btnSimplesNacionalExcessoSublimite.Size = new System.Drawing.Size(197, 43);
            this.btnSimplesNacionalExcessoSublimite.TabIndex = 1;
            this.btnSimplesNacionalExcessoSublimite.Text = "Simples Nacional - Excesso de sublimite da receita bruta";
            this.btnSimplesNacionalExcessoSublimite.UseVisualStyleBackColor = true;
            this.btnSimplesNacionalExcessoSublimite.Click += new System.EventHandler(this.btnSimplesNacionalExcessoSublimite_Click);
            // 
            // btnSimplesNacionalMEI
            // 
            this.btnSimplesNacionalMEI.AutoState_User = true;
            this.btnSimplesNacionalMEI.EnabledAnteriorBusca = false;
            this.btnSimplesNacionalMEI.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnSimplesNacionalMEI.Location = new System.Drawing.Point(119, 172);
            this.btnSimplesNacionalMEI.Margin = new System.Windows.Forms.Padding(4);
            this.btnSimplesNacionalMEI.Name = "btnSimplesNacionalMEI";
            this.btnSimplesNacionalMEI.Size = new System.Drawing.Size(197, 43);
            this.btnSimplesNacionalMEI.TabIndex = 4;
            this.btnSimplesNacionalMEI.Text = "Simples Nacional - MEI";
            this.btnSimplesNacionalMEI.UseVisualStyleBackColor = true;
            this.btnSimplesNacionalMEI.Click += new System.EventHandler(this.btnSimplesNacionalMEI_Click);
            // 
            // uscPassoRegime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSimplesNacionalMEI);
            this.Controls.Add(this.btnSimplesNacionalExcessoSublimite);
            this.Controls.Add(this.btnLucroReal);
            this.Controls.Add(this.btnLucroPresumido);
            this.Controls.Add(this.btnSimplesNacional);
            this.Controls.Add(this.labelDefault1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "uscPassoRegime";
            this.Size = new System.Drawing.Size(435, 342);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ButtonDefault btnSimplesNacional;
        private FenvoVex.Componentes.ButtonDefault btnLucroPresumido;
        private FenvoVex.Componentes.ButtonDefault btnLucroReal;
        private FenvoVex.Componentes.ButtonDefault btnSimplesNacionalExcessoSublimite;
        private FenvoVex.Componentes.ButtonDefault btnSimplesNacionalMEI;
    }
}

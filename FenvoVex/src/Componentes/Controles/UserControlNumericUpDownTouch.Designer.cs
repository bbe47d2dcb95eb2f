namespace FenvoVex.Componentes.Controles
{
    partial class UserControlNumericUpDownTouch
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlCustomUpDown = new FenvoVex.Componentes.PanelDefault();
            this.panelDefault2 = new FenvoVex.Componentes.PanelDefault();
            this.txtValor = new FenvoVex.Componentes.TextBoxDefault();
            this.btnDiminuirValor = new FenvoVex.Componentes.ButtonDefault();
            this.btnAumentarValor = new FenvoVex.Componentes.ButtonDefault();
            this.pnlCustomUpDown.SuspendLayout();
            this.panelDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCustomUpDown
            // 
            this.pnlCustomUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCustomUpDown.AutoState_User = true;
            this.pnlCustomUpDown.BackColor = System.Drawing.Color.White;
            this.pnlCustomUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCustomUpDown.Controls.Add(this.panelDefault2);
            this.pnlCustomUpDown.Controls.Add(this.btnDiminuirValor);
            this.pnlCustomUpDown.Controls.Add(this.btnAumentarValor);
            this.pnlCustomUpDown.EnabledAnteriorBusca = false;
            this.pnlCustomUpDown.Location = new System.Drawing.Point(0, 0);
            this.pnlCustomUpDown.Name = "pnlCustomUpDown";
            this.pnlCustomUpDown.Size = new System.Drawing.Size(115, 30);
            this.pnlCustomUpDown.TabIndex = 0;
            // 
            // panelDefault2
            // 
            this.panelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDefault2.AutoState_User = true;
            this.panelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.panelDefault2.Controls.Add(this.txtValor);
            this.panelDefault2.EnabledAnteriorBusca = false;
            this.panelDefault2.Location = new System.Drawing.Point(34, -1);
            this.panelDefault2.Name = "panelDefault2";
            this.panelDefault2.Size = new System.Drawing.Size(45, 30);
            this.panelDefault2.TabIndex = 33;
            // 
            // txtValor
            // 
            this.txtValor.AlwaysSelectAll_User = true;
            this.txtValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValor.AutoState_User = true;
            this.txtValor.BackColor = System.Drawing.SystemColors.Window;
            this.txtValor.Border_User = false;
            this.txtValor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValor.EnabledAnteriorBusca = false;
            this.txtValor.Font = new System.Drawing.Font("Arial", 12F);
            this.txtValor.Location = new System.Drawing.Point(0, 6);
            this.txtValor.MaxLength = 3;
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(45, 19);
            this.txtValor.TabIndex = 0;
            this.txtValor.Text = "1";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtValor.ValorPadrao_User = "1";
            this.txtValor.TextChanged += new System.EventHandler(this.txtValor_TextChanged);
            this.txtValor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValor_KeyDown);
            this.txtValor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValor_KeyPress);
            // 
            // btnDiminuirValor
            // 
            this.btnDiminuirValor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDiminuirValor.AutoState_User = true;
            this.btnDiminuirValor.EnabledAnteriorBusca = false;
            this.btnDiminuirValor.FlatAppearance.BorderSize = 0;
            this.btnDiminuirValor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiminuirValor.Font = new System.Drawing.Font("Arial", 18F);
            this.btnDiminuirValor.ForeColor = System.Drawing.Color.Black;
            this.btnDiminuirValor.Location = new System.Drawing.Point(-7, -9);
            this.btnDiminuirValor.Name = "btnDiminuirValor";
            this.btnDiminuirValor.Size = new System.Drawing.Size(50, 43);
            this.btnDiminuirValor.TabIndex = 1;
            this.btnDiminuirValor.TabStop = false;
            this.btnDiminuirValor.Text = "-";
            this.btnDiminuirValor.UseVisualStyleBackColor = false;
            this.btnDiminuirValor.Click += new System.EventHandler(this.btnDiminuirValor_Click);
            // 
            // btnAumentarValor
            // 
            this.btnAumentarValor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAumentarValor.AutoState_User = true;
            this.btnAumentarValor.EnabledAnteriorBusca = false;
            this.btnAumentarValor.FlatAppearance.BorderSize = 0;
            this.btnAumentarValor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAumentarValor.Font = new System.Drawing.Font("Arial", 18F);
            this.btnAumentarValor.ForeColor = System.Drawing.Color.Black;
            this.btnAumentarValor.Location = new System.Drawing.Point(72, -7);
            this.btnAumentarValor.Name = "btnAumentarValor";
            this.btnAumentarValor.Size = new System.Drawing.Size(50, 43);
            this.btnAumentarValor.TabIndex = 2;
            this.btnAumentarValor.TabStop = false;
            this.btnAumentarValor.Text = "+";
            this.btnAumentarValor.UseMnemonic = false;
            this.btnAumentarValor.UseVisualStyleBackColor = false;
            this.btnAumentarValor.Click += new System.EventHandler(this.btnAumentarValor_Click);
            // 
            // UserControlNumericUpDownTouch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCustomUpDown);
            this.Name = "UserControlNumericUpDownTouch";
            this.Size = new System.Drawing.Size(115, 30);
            this.pnlCustomUpDown.ResumeLayout(false);
            this.panelDefault2.ResumeLayout(false);
            this.panelDefault2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PanelDefault pnlCustomUpDown;
        private PanelDefault panelDefault2;
        public TextBoxDefault txtValor;
        private ButtonDefault btnDiminuirValor;
        private ButtonDefault btnAumentarValor;
    }
}

namespace JalneRo.Cadastros.Produto.Atualizacao
{
    partial class FrmProdutoAtualizacao
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.ButtonDefault buttonDefault1;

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
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.buttonDefault1 = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 111);
            this.pnlDefault.Size = new System.Drawing.Size(223, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.buttonDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, -1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(218, 108);
            this.groupBoxDefault1.TabIndex = 18;
            this.groupBoxDefault1.TabStop = false;
            // 
            // buttonDefault1
            // 
            this.buttonDefault1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonDefault1.AutoState_User = true;
            this.buttonDefault1.EnabledAnteriorBusca = false;
            this.buttonDefault1.Location = new System.Drawing.Point(28, 24);
            this.buttonDefault1.Name = "buttonDefault1";
            this.buttonDefault1.Size = new System.Drawing.Size(161, 62);
            this.buttonDefault1.TabIndex = 0;
            this.buttonDefault1.Text = "Atualizar produtos em todos computadores";
            this.buttonDefault1.UseVisualStyleBackColor = true;
            this.buttonDefault1.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // FrmProdutoAtualizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(223, 141);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(239, 180);
            this.MinimumSize = new System.Drawing.Size(239, 180);
            this.Name = "FrmProdutoAtualizacao";
            this.Text = "Atualização";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

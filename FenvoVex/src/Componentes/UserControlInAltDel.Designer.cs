namespace FenvoVex.Componentes
{
    partial class UserControlInAltDel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnDelete = new FenvoVex.Componentes.ButtonDefault();
            this.btnAlterar = new FenvoVex.Componentes.ButtonDefault();
            this.btnInserir = new FenvoVex.Componentes.ButtonDefault();
            this.ttpInAltDel = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.AutoState_User = false;
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = global::FenvoVex.Properties.Resources.delete;
            this.btnDelete.Location = new System.Drawing.Point(59, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(26, 24);
            this.btnDelete.TabIndex = 2;
            this.ttpInAltDel.SetToolTip(this.btnDelete, "Remover (Del)");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.AutoState_User = false;
            this.btnAlterar.Enabled = false;
            this.btnAlterar.Image = global::FenvoVex.Properties.Resources.edit_16;
            this.btnAlterar.Location = new System.Drawing.Point(30, 0);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(26, 24);
            this.btnAlterar.TabIndex = 1;
            this.ttpInAltDel.SetToolTip(this.btnAlterar, "Alterar (F4)");
            this.btnAlterar.UseVisualStyleBackColor = true;
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnInserir
            // 
            this.btnInserir.AutoState_User = false;
            this.btnInserir.Enabled = false;
            this.btnInserir.Image = global::FenvoVex.Properties.Resources.symbol_add;
            this.btnInserir.Location = new System.Drawing.Point(1, 0);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new System.Drawing.Size(26, 24);
            this.btnInserir.TabIndex = 0;
            this.ttpInAltDel.SetToolTip(this.btnInserir, "Inserir (F3)");
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
            // 
            // UserControlInAltDel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAlterar);
            this.Controls.Add(this.btnInserir);
            this.Name = "UserControlInAltDel";
            this.Size = new System.Drawing.Size(86, 24);
            this.ResumeLayout(false);

        }

        #endregion

        public ButtonDefault btnInserir;
        public ButtonDefault btnAlterar;
        public ButtonDefault btnDelete;
        private ToolTipDefault ttpInAltDel;
    }
}

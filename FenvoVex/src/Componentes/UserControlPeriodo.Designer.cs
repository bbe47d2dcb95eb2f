namespace FenvoVex.Componentes
{
    partial class UserControlPeriodo
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        private void InitializeComponent()
        {
            this.chkUsarPeriodo = new FenvoVex.Componentes.CheckBoxDefault();
            this.dtpDataInicial = new FenvoVex.Componentes.DateTimePickerDefault();
            this.lblA = new FenvoVex.Componentes.LabelDefault();
            this.dtpDataFinal = new FenvoVex.Componentes.DateTimePickerDefault();
            this.SuspendLayout();
            // 
            // chkUsarPeriodo
            // 
            this.chkUsarPeriodo.AutoSize = true;
            this.chkUsarPeriodo.Checked = true;
            this.chkUsarPeriodo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUsarPeriodo.Location = new System.Drawing.Point(3, 3);
            this.chkUsarPeriodo.Name = "chkUsarPeriodo";
            this.chkUsarPeriodo.Size = new System.Drawing.Size(67, 17);
            this.chkUsarPeriodo.TabIndex = 0;
            this.chkUsarPeriodo.Text = "Período:";
            this.chkUsarPeriodo.CheckedChanged += new System.EventHandler(this.chkUsarPeriodo_CheckedChanged);
            // 
            // dtpDataInicial
            // 
            this.dtpDataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataInicial.Location = new System.Drawing.Point(3, 22);
            this.dtpDataInicial.Name = "dtpDataInicial";
            this.dtpDataInicial.Size = new System.Drawing.Size(120, 20);
            this.dtpDataInicial.TabIndex = 1;
            this.dtpDataInicial.ValueChanged += new System.EventHandler(this.dtpDataInicial_ValueChanged);
            // 
            // lblA
            // 
            this.lblA.AutoSize = true;
            this.lblA.Location = new System.Drawing.Point(129, 26);
            this.lblA.Name = "lblA";
            this.lblA.Size = new System.Drawing.Size(13, 13);
            this.lblA.TabIndex = 2;
            this.lblA.Text = "a";
            // 
            // dtpDataFinal
            // 
            this.dtpDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataFinal.Location = new System.Drawing.Point(148, 22);
            this.dtpDataFinal.Name = "dtpDataFinal";
            this.dtpDataFinal.Size = new System.Drawing.Size(120, 20);
            this.dtpDataFinal.TabIndex = 3;
            // 
            // UserControlPeriodo
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.chkUsarPeriodo);
            this.Controls.Add(this.dtpDataInicial);
            this.Controls.Add(this.lblA);
            this.Controls.Add(this.dtpDataFinal);
            this.Name = "UserControlPeriodo";
            this.Size = new System.Drawing.Size(277, 45);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.CheckBoxDefault chkUsarPeriodo;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataInicial;
        private FenvoVex.Componentes.LabelDefault lblA;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataFinal;
    }
}

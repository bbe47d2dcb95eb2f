namespace JalneRo.PrimeirosPassos.Passos
{
    partial class uscPassoCustomizacao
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
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkOS = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbContaCliente = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbMesa = new FenvoVex.Componentes.RadioButtonDefault();
            this.chkBaresRestaurantes = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.checkBoxDefault1 = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(32, 259);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(262, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Também disponível na configuração geral do sistema.";
            // 
            // lblMensagem
            // 
            this.lblMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMensagem.AutoState_User = true;
            this.lblMensagem.BackColor = System.Drawing.Color.Transparent;
            this.lblMensagem.EnabledAnteriorBusca = false;
            this.lblMensagem.Location = new System.Drawing.Point(0, 13);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(326, 35);
            this.lblMensagem.TabIndex = 4;
            this.lblMensagem.Text = "Quais módulos serão utilizados?";
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.chkOS);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(60, 99);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(206, 46);
            this.groupBoxDefault1.TabIndex = 6;
            this.groupBoxDefault1.TabStop = false;
            // 
            // chkOS
            // 
            this.chkOS.AutoSize = true;
            this.chkOS.AutoState_User = true;
            this.chkOS.BackColor = System.Drawing.Color.Transparent;
            this.chkOS.EnabledAnteriorBusca = false;
            this.chkOS.Location = new System.Drawing.Point(15, 19);
            this.chkOS.Name = "chkOS";
            this.chkOS.Size = new System.Drawing.Size(109, 17);
            this.chkOS.TabIndex = 0;
            this.chkOS.Text = "Ordem de serviço";
            this.chkOS.UseVisualStyleBackColor = false;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.rdbContaCliente);
            this.groupBoxDefault2.Controls.Add(this.rdbMesa);
            this.groupBoxDefault2.Controls.Add(this.chkBaresRestaurantes);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(60, 142);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(206, 80);
            this.groupBoxDefault2.TabIndex = 7;
            this.groupBoxDefault2.TabStop = false;
            // 
            // rdbContaCliente
            // 
            this.rdbContaCliente.AutoSize = true;
            this.rdbContaCliente.AutoState_User = true;
            this.rdbContaCliente.BackColor = System.Drawing.Color.Transparent;
            this.rdbContaCliente.Enabled = false;
            this.rdbContaCliente.EnabledAnteriorBusca = false;
            this.rdbContaCliente.Location = new System.Drawing.Point(72, 47);
            this.rdbContaCliente.Name = "rdbContaCliente";
            this.rdbContaCliente.Size = new System.Drawing.Size(102, 17);
            this.rdbContaCliente.TabIndex = 1;
            this.rdbContaCliente.Text = "Conta de cliente";
            this.rdbContaCliente.UseVisualStyleBackColor = false;
            // 
            // rdbMesa
            // 
            this.rdbMesa.AutoSize = true;
            this.rdbMesa.AutoState_User = true;
            this.rdbMesa.BackColor = System.Drawing.Color.Transparent;
            this.rdbMesa.Checked = true;
            this.rdbMesa.Enabled = false;
            this.rdbMesa.EnabledAnteriorBusca = false;
            this.rdbMesa.Location = new System.Drawing.Point(15, 47);
            this.rdbMesa.Name = "rdbMesa";
            this.rdbMesa.Size = new System.Drawing.Size(51, 17);
            this.rdbMesa.TabIndex = 1;
            this.rdbMesa.TabStop = true;
            this.rdbMesa.Text = "Mesa";
            this.rdbMesa.UseVisualStyleBackColor = false;
            // 
            // chkBaresRestaurantes
            // 
            this.chkBaresRestaurantes.AutoSize = true;
            this.chkBaresRestaurantes.AutoState_User = true;
            this.chkBaresRestaurantes.BackColor = System.Drawing.Color.Transparent;
            this.chkBaresRestaurantes.EnabledAnteriorBusca = false;
            this.chkBaresRestaurantes.Location = new System.Drawing.Point(15, 19);
            this.chkBaresRestaurantes.Name = "chkBaresRestaurantes";
            this.chkBaresRestaurantes.Size = new System.Drawing.Size(123, 17);
            this.chkBaresRestaurantes.TabIndex = 0;
            this.chkBaresRestaurantes.Text = "Bares e restaurantes";
            this.chkBaresRestaurantes.UseVisualStyleBackColor = false;
            this.chkBaresRestaurantes.CheckedChanged += new System.EventHandler(this.chkBaresRestaurantes_CheckedChanged);
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.checkBoxDefault1);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(60, 56);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(206, 46);
            this.groupBoxDefault3.TabIndex = 7;
            this.groupBoxDefault3.TabStop = false;
            // 
            // checkBoxDefault1
            // 
            this.checkBoxDefault1.AutoSize = true;
            this.checkBoxDefault1.AutoState_User = true;
            this.checkBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDefault1.Checked = true;
            this.checkBoxDefault1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDefault1.Enabled = false;
            this.checkBoxDefault1.EnabledAnteriorBusca = false;
            this.checkBoxDefault1.Location = new System.Drawing.Point(15, 19);
            this.checkBoxDefault1.Name = "checkBoxDefault1";
            this.checkBoxDefault1.Size = new System.Drawing.Size(82, 17);
            this.checkBoxDefault1.TabIndex = 0;
            this.checkBoxDefault1.Text = "Varejo geral";
            this.checkBoxDefault1.UseVisualStyleBackColor = false;
            // 
            // uscPassoCustomizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxDefault3);
            this.Controls.Add(this.labelDefault3);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.groupBoxDefault2);
            this.Name = "uscPassoCustomizacao";
            this.Size = new System.Drawing.Size(326, 278);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault lblMensagem;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.CheckBoxDefault chkOS;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.RadioButtonDefault rdbContaCliente;
        private FenvoVex.Componentes.RadioButtonDefault rdbMesa;
        private FenvoVex.Componentes.CheckBoxDefault chkBaresRestaurantes;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        private FenvoVex.Componentes.CheckBoxDefault checkBoxDefault1;
    }
}

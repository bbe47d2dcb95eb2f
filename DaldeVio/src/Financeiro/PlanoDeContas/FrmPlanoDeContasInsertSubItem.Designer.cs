namespace DaldeVio.Financeiro.PlanoDeContas
{
    partial class FrmPlanoDeContasInsertSubItem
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

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.groupBox1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chbFlutuante = new FenvoVex.Componentes.CheckBoxDefault();
            this.grbCreditoOuDebito = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbDebito = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbCredito = new FenvoVex.Componentes.RadioButtonDefault();
            this.label2 = new FenvoVex.Componentes.LabelDefault();
            this.lblItemPai = new FenvoVex.Componentes.LabelDefault();
            this.label1 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBox1.SuspendLayout();
            this.grbCreditoOuDebito.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 116);
            this.pnlDefault.Size = new System.Drawing.Size(378, 30);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.AutoState_User = true;
            this.groupBox1.Controls.Add(this.chbFlutuante);
            this.groupBox1.Controls.Add(this.grbCreditoOuDebito);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblItemPai);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtCodigo);
            this.groupBox1.Controls.Add(this.txtDescricao);
            this.groupBox1.EnabledAnteriorBusca = false;
            this.groupBox1.Location = new System.Drawing.Point(5, -2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(368, 115);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            // 
            // chbFlutuante
            // 
            this.chbFlutuante.AutoSize = true;
            this.chbFlutuante.AutoState_User = true;
            this.chbFlutuante.BackColor = System.Drawing.Color.Transparent;
            this.chbFlutuante.EnabledAnteriorBusca = false;
            this.chbFlutuante.Location = new System.Drawing.Point(242, 48);
            this.chbFlutuante.Name = "chbFlutuante";
            this.chbFlutuante.Size = new System.Drawing.Size(70, 17);
            this.chbFlutuante.TabIndex = 19;
            this.chbFlutuante.Text = "Flutuante";
            this.chbFlutuante.UseVisualStyleBackColor = true;
            // 
            // grbCreditoOuDebito
            // 
            this.grbCreditoOuDebito.AutoState_User = true;
            this.grbCreditoOuDebito.Controls.Add(this.rdbDebito);
            this.grbCreditoOuDebito.Controls.Add(this.rdbCredito);
            this.grbCreditoOuDebito.EnabledAnteriorBusca = false;
            this.grbCreditoOuDebito.Location = new System.Drawing.Point(193, 67);
            this.grbCreditoOuDebito.Name = "grbCreditoOuDebito";
            this.grbCreditoOuDebito.Size = new System.Drawing.Size(168, 38);
            this.grbCreditoOuDebito.TabIndex = 21;
            this.grbCreditoOuDebito.TabStop = false;
            // 
            // rdbDebito
            // 
            this.rdbDebito.AutoSize = true;
            this.rdbDebito.AutoState_User = true;
            this.rdbDebito.BackColor = System.Drawing.Color.Transparent;
            this.rdbDebito.EnabledAnteriorBusca = false;
            this.rdbDebito.Location = new System.Drawing.Point(85, 14);
            this.rdbDebito.Name = "rdbDebito";
            this.rdbDebito.Size = new System.Drawing.Size(80, 17);
            this.rdbDebito.TabIndex = 2;
            this.rdbDebito.Text = "Negativo (-)";
            this.rdbDebito.UseVisualStyleBackColor = true;
            // 
            // rdbCredito
            // 
            this.rdbCredito.AutoSize = true;
            this.rdbCredito.AutoState_User = true;
            this.rdbCredito.BackColor = System.Drawing.Color.Transparent;
            this.rdbCredito.Checked = true;
            this.rdbCredito.EnabledAnteriorBusca = false;
            this.rdbCredito.Location = new System.Drawing.Point(6, 14);
            this.rdbCredito.Name = "rdbCredito";
            this.rdbCredito.Size = new System.Drawing.Size(77, 17);
            this.rdbCredito.TabIndex = 2;
            this.rdbCredito.TabStop = true;
            this.rdbCredito.Text = "Positivo (+)";
            this.rdbCredito.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.AutoState_User = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.EnabledAnteriorBusca = false;
            this.label2.Location = new System.Drawing.Point(20, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Código:";
            // 
            // lblItemPai
            // 
            this.lblItemPai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblItemPai.AutoState_User = true;
            this.lblItemPai.BackColor = System.Drawing.Color.Transparent;
            this.lblItemPai.EnabledAnteriorBusca = false;
            this.lblItemPai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemPai.Location = new System.Drawing.Point(6, 15);
            this.lblItemPai.Name = "lblItemPai";
            this.lblItemPai.Size = new System.Drawing.Size(356, 27);
            this.lblItemPai.TabIndex = 1;
            this.lblItemPai.Text = "Item: ";
            this.lblItemPai.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.AutoState_User = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.EnabledAnteriorBusca = false;
            this.label1.Location = new System.Drawing.Point(5, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Descrição:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoState_User = true;
            this.txtCodigo.BackColor = System.Drawing.Color.LightYellow;
            this.txtCodigo.CampoObrigatorio = true;
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new System.Drawing.Point(64, 53);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(97, 20);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.Color.LightYellow;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(64, 85);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(123, 20);
            this.txtDescricao.TabIndex = 0;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // FrmPlanoDeContasInsertSubItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(378, 146);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmPlanoDeContasInsertSubItem";
            this.Text = "Inserir Subitem";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grbCreditoOuDebito.ResumeLayout(false);
            this.grbCreditoOuDebito.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBox1;
        private FenvoVex.Componentes.LabelDefault label1;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.LabelDefault label2;
        private FenvoVex.Componentes.LabelDefault lblItemPai;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.GroupBoxDefault grbCreditoOuDebito;
        private FenvoVex.Componentes.RadioButtonDefault rdbDebito;
        private FenvoVex.Componentes.RadioButtonDefault rdbCredito;
        private FenvoVex.Componentes.CheckBoxDefault chbFlutuante;
    }
}

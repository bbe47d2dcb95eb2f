namespace DaldeVio.Financeiro.PlanoDeContas
{
    partial class FrmPlanoDeContasInsertClasse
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
            this.groupBox1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chbFlutuante = new FenvoVex.Componentes.CheckBoxDefault();
            this.drgCreditoOuDebito = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbDebito = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbCredito = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbBp = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbDre = new FenvoVex.Componentes.RadioButtonDefault();
            this.label2 = new FenvoVex.Componentes.LabelDefault();
            this.label1 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBox1.SuspendLayout();
            this.drgCreditoOuDebito.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 110);
            this.pnlDefault.Size = new System.Drawing.Size(394, 30);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.AutoState_User = true;
            this.groupBox1.Controls.Add(this.chbFlutuante);
            this.groupBox1.Controls.Add(this.drgCreditoOuDebito);
            this.groupBox1.Controls.Add(this.rdbBp);
            this.groupBox1.Controls.Add(this.rdbDre);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtCodigo);
            this.groupBox1.Controls.Add(this.txtDescricao);
            this.groupBox1.EnabledAnteriorBusca = false;
            this.groupBox1.Location = new System.Drawing.Point(2, -2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(390, 108);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // chbFlutuante
            // 
            this.chbFlutuante.AutoSize = true;
            this.chbFlutuante.AutoState_User = true;
            this.chbFlutuante.BackColor = System.Drawing.Color.Transparent;
            this.chbFlutuante.EnabledAnteriorBusca = false;
            this.chbFlutuante.Location = new System.Drawing.Point(262, 47);
            this.chbFlutuante.Name = "chbFlutuante";
            this.chbFlutuante.Size = new System.Drawing.Size(70, 17);
            this.chbFlutuante.TabIndex = 0;
            this.chbFlutuante.Text = "Flutuante";
            this.chbFlutuante.UseVisualStyleBackColor = true;
            // 
            // drgCreditoOuDebito
            // 
            this.drgCreditoOuDebito.AutoState_User = true;
            this.drgCreditoOuDebito.Controls.Add(this.rdbDebito);
            this.drgCreditoOuDebito.Controls.Add(this.rdbCredito);
            this.drgCreditoOuDebito.EnabledAnteriorBusca = false;
            this.drgCreditoOuDebito.Location = new System.Drawing.Point(201, 64);
            this.drgCreditoOuDebito.Name = "drgCreditoOuDebito";
            this.drgCreditoOuDebito.Size = new System.Drawing.Size(179, 36);
            this.drgCreditoOuDebito.TabIndex = 20;
            this.drgCreditoOuDebito.TabStop = false;
            // 
            // rdbDebito
            // 
            this.rdbDebito.AutoSize = true;
            this.rdbDebito.AutoState_User = true;
            this.rdbDebito.BackColor = System.Drawing.Color.Transparent;
            this.rdbDebito.EnabledAnteriorBusca = false;
            this.rdbDebito.Location = new System.Drawing.Point(93, 13);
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
            this.rdbCredito.Location = new System.Drawing.Point(10, 13);
            this.rdbCredito.Name = "rdbCredito";
            this.rdbCredito.Size = new System.Drawing.Size(77, 17);
            this.rdbCredito.TabIndex = 2;
            this.rdbCredito.TabStop = true;
            this.rdbCredito.Text = "Positivo (+)";
            this.rdbCredito.UseVisualStyleBackColor = true;
            // 
            // rdbBp
            // 
            this.rdbBp.AutoSize = true;
            this.rdbBp.AutoState_User = true;
            this.rdbBp.BackColor = System.Drawing.Color.Transparent;
            this.rdbBp.EnabledAnteriorBusca = false;
            this.rdbBp.Location = new System.Drawing.Point(252, 19);
            this.rdbBp.Name = "rdbBp";
            this.rdbBp.Size = new System.Drawing.Size(137, 17);
            this.rdbBp.TabIndex = 2;
            this.rdbBp.Text = "BP: Balanco patrimonial";
            this.rdbBp.UseVisualStyleBackColor = true;
            // 
            // rdbDre
            // 
            this.rdbDre.AutoSize = true;
            this.rdbDre.AutoState_User = true;
            this.rdbDre.BackColor = System.Drawing.Color.Transparent;
            this.rdbDre.Checked = true;
            this.rdbDre.EnabledAnteriorBusca = false;
            this.rdbDre.Location = new System.Drawing.Point(6, 19);
            this.rdbDre.Name = "rdbDre";
            this.rdbDre.Size = new System.Drawing.Size(243, 17);
            this.rdbDre.TabIndex = 2;
            this.rdbDre.TabStop = true;
            this.rdbDre.Text = "DRE: Demonstrativo do resultado do exercicio";
            this.rdbDre.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.AutoState_User = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.EnabledAnteriorBusca = false;
            this.label2.Location = new System.Drawing.Point(19, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Código:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.AutoState_User = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.EnabledAnteriorBusca = false;
            this.label1.Location = new System.Drawing.Point(4, 83);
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
            this.txtCodigo.Location = new System.Drawing.Point(62, 53);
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
            this.txtDescricao.Location = new System.Drawing.Point(62, 80);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(133, 20);
            this.txtDescricao.TabIndex = 0;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // FrmPlanoDeContasInsertClasse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(394, 140);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmPlanoDeContasInsertClasse";
            this.Text = "Inserir Nova Classe";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.drgCreditoOuDebito.ResumeLayout(false);
            this.drgCreditoOuDebito.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBox1;
        private FenvoVex.Componentes.LabelDefault label2;
        private FenvoVex.Componentes.LabelDefault label1;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.RadioButtonDefault rdbBp;
        private FenvoVex.Componentes.RadioButtonDefault rdbDre;
        private FenvoVex.Componentes.GroupBoxDefault drgCreditoOuDebito;
        private FenvoVex.Componentes.RadioButtonDefault rdbDebito;
        private FenvoVex.Componentes.RadioButtonDefault rdbCredito;
        private FenvoVex.Componentes.CheckBoxDefault chbFlutuante;
    }
}

namespace JalneRo.Padroes.Componentes.MFE.Integrador
{
    partial class FrmDadosPOS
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxPOS = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbPos = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsPOS = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblValor = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxPOS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPOS)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 114);
            this.pnlDefault.Size = new System.Drawing.Size(274, 30);
            // 
            // gbxPOS
            // 
            this.gbxPOS.AutoState_User = true;
            this.gbxPOS.Controls.Add(this.cmbPos);
            this.gbxPOS.EnabledAnteriorBusca = false;
            this.gbxPOS.Location = new System.Drawing.Point(12, 43);
            this.gbxPOS.MaximumSize = new System.Drawing.Size(315, 104);
            this.gbxPOS.MinimumSize = new System.Drawing.Size(250, 55);
            this.gbxPOS.Name = "gbxPOS";
            this.gbxPOS.Size = new System.Drawing.Size(250, 55);
            this.gbxPOS.TabIndex = 0;
            this.gbxPOS.TabStop = false;
            this.gbxPOS.Text = "Selecione o POS utilizado na operação:";
            // 
            // cmbPos
            // 
            this.cmbPos.AutoState_User = true;
            this.cmbPos.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbPos.DataSource = this.bdsPOS;
            this.cmbPos.DisplayMember = "DescricaoPos";
            this.cmbPos.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbPos.EnabledAnteriorBusca = false;
            this.cmbPos.FormattingEnabled = true;
            this.cmbPos.Location = new System.Drawing.Point(12, 19);
            this.cmbPos.Name = "cmbPos";
            this.cmbPos.ReadOnly_User = false;
            this.cmbPos.Size = new System.Drawing.Size(219, 21);
            this.cmbPos.TabIndex = 0;
            this.cmbPos.ValueMember = "IdCfeMfePos";
            // 
            // bdsPOS
            // 
            this.bdsPOS.AllowNew = false;
            this.bdsPOS.DataSource = typeof(JalneRo.Cadastros.POS.ClsPOS);
            this.bdsPOS.SupportsSorting_User = true;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.AutoState_User = true;
            this.lblValor.BackColor = System.Drawing.Color.Transparent;
            this.lblValor.EnabledAnteriorBusca = false;
            this.lblValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.Location = new System.Drawing.Point(12, 18);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(82, 13);
            this.lblValor.TabIndex = 20;
            this.lblValor.Text = "labelDefault1";
            // 
            // FrmDadosPOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 144);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.gbxPOS);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(290, 183);
            this.Name = "FrmDadosPOS";
            this.Text = "POS";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxPOS, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxPOS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsPOS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FenvoVex.Componentes.GroupBoxDefault gbxPOS;
        private FenvoVex.Componentes.ComboBoxDefault cmbPos;
        private FenvoVex.Componentes.BindingSourceDefault bdsPOS;
        private FenvoVex.Componentes.LabelDefault lblValor;
    }
}

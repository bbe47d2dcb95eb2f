using FenvoVex;

namespace GarriLor.NotaFiscal.ProcessoReferenciado
{
    partial class FrmNotaFiscalProcessoReferenciado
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
            this.components = new System.ComponentModel.Container();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbOrigemProcessoReferenciado = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsOrigemProcessoReferenciado = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtProcessoReferenciado = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault86 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault87 = new FenvoVex.Componentes.LabelDefault();
            this.gbxGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOrigemProcessoReferenciado)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 145);
            this.pnlDefault.Size = new System.Drawing.Size(360, 30);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.cmbOrigemProcessoReferenciado);
            this.gbxGeral.Controls.Add(this.txtProcessoReferenciado);
            this.gbxGeral.Controls.Add(this.labelDefault86);
            this.gbxGeral.Controls.Add(this.labelDefault87);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(4, -2);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(352, 143);
            this.gbxGeral.TabIndex = 1;
            this.gbxGeral.TabStop = false;
            // 
            // cmbOrigemProcessoReferenciado
            // 
            this.cmbOrigemProcessoReferenciado.AutoState_User = false;
            this.cmbOrigemProcessoReferenciado.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOrigemProcessoReferenciado.DataSource = this.bdsOrigemProcessoReferenciado;
            this.cmbOrigemProcessoReferenciado.DisplayMember = "Descricao";
            this.cmbOrigemProcessoReferenciado.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbOrigemProcessoReferenciado.EnabledAnteriorBusca = false;
            this.cmbOrigemProcessoReferenciado.FormattingEnabled = true;
            this.cmbOrigemProcessoReferenciado.Location = new System.Drawing.Point(14, 79);
            this.cmbOrigemProcessoReferenciado.Name = "cmbOrigemProcessoReferenciado";
            this.cmbOrigemProcessoReferenciado.ReadOnly_User = false;
            this.cmbOrigemProcessoReferenciado.Size = new System.Drawing.Size(209, 21);
            this.cmbOrigemProcessoReferenciado.TabIndex = 1;
            this.cmbOrigemProcessoReferenciado.ValueMember = "Descricao";
            // 
            // bdsOrigemProcessoReferenciado
            // 
            this.bdsOrigemProcessoReferenciado.DataSource = typeof(GarriLor.NotaFiscal.ProcessoReferenciado.ClsNotaFiscalProcessoReferenciadoOrigem);
            this.bdsOrigemProcessoReferenciado.SupportsSorting_User = true;
            // 
            // txtProcessoReferenciado
            // 
            this.txtProcessoReferenciado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProcessoReferenciado.AutoState_User = true;
            this.txtProcessoReferenciado.BackColor = System.Drawing.Color.LightYellow;
            this.txtProcessoReferenciado.CampoObrigatorio = true;
            this.txtProcessoReferenciado.EnabledAnteriorBusca = false;
            this.txtProcessoReferenciado.Location = new System.Drawing.Point(14, 40);
            this.txtProcessoReferenciado.MaxLength = 60;
            this.txtProcessoReferenciado.Name = "txtProcessoReferenciado";
            this.txtProcessoReferenciado.Size = new System.Drawing.Size(327, 20);
            this.txtProcessoReferenciado.TabIndex = 0;
            this.txtProcessoReferenciado.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtProcessoReferenciado.ValorPadrao_User = "0";
            // 
            // labelDefault86
            // 
            this.labelDefault86.AutoSize = true;
            this.labelDefault86.AutoState_User = true;
            this.labelDefault86.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault86.EnabledAnteriorBusca = false;
            this.labelDefault86.Location = new System.Drawing.Point(11, 63);
            this.labelDefault86.Name = "labelDefault86";
            this.labelDefault86.Size = new System.Drawing.Size(43, 13);
            this.labelDefault86.TabIndex = 8;
            this.labelDefault86.Text = "Origem:";
            // 
            // labelDefault87
            // 
            this.labelDefault87.AutoSize = true;
            this.labelDefault87.AutoState_User = true;
            this.labelDefault87.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault87.EnabledAnteriorBusca = false;
            this.labelDefault87.Location = new System.Drawing.Point(11, 26);
            this.labelDefault87.Name = "labelDefault87";
            this.labelDefault87.Size = new System.Drawing.Size(54, 13);
            this.labelDefault87.TabIndex = 5;
            this.labelDefault87.Text = "Processo:";
            // 
            // FrmNotaFiscalProcessoReferenciado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 175);
            this.Controls.Add(this.gbxGeral);
            this.Name = "FrmNotaFiscalProcessoReferenciado";
            this.Text = "Processo Referenciado";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOrigemProcessoReferenciado)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.ComboBoxDefault cmbOrigemProcessoReferenciado;
        private FenvoVex.Componentes.TextBoxDefault txtProcessoReferenciado;
        private FenvoVex.Componentes.LabelDefault labelDefault86;
        private FenvoVex.Componentes.LabelDefault labelDefault87;
        private FenvoVex.Componentes.BindingSourceDefault bdsOrigemProcessoReferenciado;

    }
}

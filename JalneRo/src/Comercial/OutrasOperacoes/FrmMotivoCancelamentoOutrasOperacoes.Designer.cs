namespace JalneRo.Comercial.OutrasOperacoes
{
    partial class FrmMotivoCancelamentoOutrasOperacoes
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
            this.gbxMotivoCancelamento = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblMotivoCancelamento = new FenvoVex.Componentes.LabelDefault();
            this.txtMotivoCancelamento = new FenvoVex.Componentes.TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxMotivoCancelamento.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 118);
            this.pnlDefault.Size = new System.Drawing.Size(374, 30);
            // 
            // gbxMotivoCancelamento
            // 
            this.gbxMotivoCancelamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxMotivoCancelamento.AutoState_User = true;
            this.gbxMotivoCancelamento.Controls.Add(this.lblMotivoCancelamento);
            this.gbxMotivoCancelamento.Controls.Add(this.txtMotivoCancelamento);
            this.gbxMotivoCancelamento.EnabledAnteriorBusca = false;
            this.gbxMotivoCancelamento.Location = new System.Drawing.Point(5, 3);
            this.gbxMotivoCancelamento.Margin = new System.Windows.Forms.Padding(5);
            this.gbxMotivoCancelamento.Name = "gbxMotivoCancelamento";
            this.gbxMotivoCancelamento.Size = new System.Drawing.Size(363, 109);
            this.gbxMotivoCancelamento.TabIndex = 18;
            this.gbxMotivoCancelamento.TabStop = false;
            // 
            // lblMotivoCancelamento
            // 
            this.lblMotivoCancelamento.AutoSize = true;
            this.lblMotivoCancelamento.AutoState_User = true;
            this.lblMotivoCancelamento.BackColor = System.Drawing.Color.Transparent;
            this.lblMotivoCancelamento.EnabledAnteriorBusca = false;
            this.lblMotivoCancelamento.Location = new System.Drawing.Point(7, 16);
            this.lblMotivoCancelamento.Name = "lblMotivoCancelamento";
            this.lblMotivoCancelamento.Size = new System.Drawing.Size(127, 13);
            this.lblMotivoCancelamento.TabIndex = 3;
            this.lblMotivoCancelamento.Text = "Motivo de cancelamento:";
            // 
            // txtMotivoCancelamento
            // 
            this.txtMotivoCancelamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivoCancelamento.AutoState_User = true;
            this.txtMotivoCancelamento.BackColor = System.Drawing.Color.LightYellow;
            this.txtMotivoCancelamento.CampoObrigatorio = true;
            this.txtMotivoCancelamento.EnabledAnteriorBusca = false;
            this.txtMotivoCancelamento.Location = new System.Drawing.Point(10, 32);
            this.txtMotivoCancelamento.Multiline = true;
            this.txtMotivoCancelamento.Name = "txtMotivoCancelamento";
            this.txtMotivoCancelamento.Size = new System.Drawing.Size(344, 66);
            this.txtMotivoCancelamento.TabIndex = 1;
            this.txtMotivoCancelamento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.semRestricao;
            this.txtMotivoCancelamento.ValorPadrao_User = "0";
            // 
            // FrmMotivoCancelamentoOutrasOperacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 148);
            this.Controls.Add(this.gbxMotivoCancelamento);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(390, 187);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(390, 187);
            this.Name = "FrmMotivoCancelamentoOutrasOperacoes";
            this.Text = "Excluir <Operacao>";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxMotivoCancelamento, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxMotivoCancelamento.ResumeLayout(false);
            this.gbxMotivoCancelamento.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxMotivoCancelamento;
        private FenvoVex.Componentes.TextBoxDefault txtMotivoCancelamento;
        private FenvoVex.Componentes.LabelDefault lblMotivoCancelamento;
    }
}

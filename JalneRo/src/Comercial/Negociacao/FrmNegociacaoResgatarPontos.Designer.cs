#pragma warning disable 1591

namespace JalneRo.Comercial.Negociacao
{
    partial class FrmNegociacaoResgatarPontos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxResgatarPontos = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblTotalPontosText = new FenvoVex.Componentes.LabelDefault();
            this.lblValorTotalText = new FenvoVex.Componentes.LabelDefault();
            this.lblTotalPontos = new FenvoVex.Componentes.LabelDefault();
            this.lblValorTotal = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxResgatarPontos.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 185);
            this.pnlDefault.Size = new System.Drawing.Size(316, 30);
            // 
            // gbxResgatarPontos
            // 
            this.gbxResgatarPontos.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbxResgatarPontos.AutoState_User = true;
            this.gbxResgatarPontos.Controls.Add(this.lblTotalPontosText);
            this.gbxResgatarPontos.Controls.Add(this.lblValorTotalText);
            this.gbxResgatarPontos.Controls.Add(this.lblTotalPontos);
            this.gbxResgatarPontos.Controls.Add(this.lblValorTotal);
            this.gbxResgatarPontos.EnabledAnteriorBusca = false;
            this.gbxResgatarPontos.Location = new System.Drawing.Point(2, 2);
            this.gbxResgatarPontos.Name = "gbxResgatarPontos";
            this.gbxResgatarPontos.Size = new System.Drawing.Size(311, 177);
            this.gbxResgatarPontos.TabIndex = 0;
            this.gbxResgatarPontos.TabStop = false;
            // 
            // lblTotalPontosText
            // 
            this.lblTotalPontosText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTotalPontosText.AutoState_User = true;
            this.lblTotalPontosText.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPontosText.EnabledAnteriorBusca = false;
            this.lblTotalPontosText.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPontosText.Location = new System.Drawing.Point(39, 59);
            this.lblTotalPontosText.Name = "lblTotalPontosText";
            this.lblTotalPontosText.Size = new System.Drawing.Size(233, 25);
            this.lblTotalPontosText.TabIndex = 7;
            this.lblTotalPontosText.Text = "0";
            this.lblTotalPontosText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValorTotalText
            // 
            this.lblValorTotalText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblValorTotalText.AutoState_User = true;
            this.lblValorTotalText.BackColor = System.Drawing.Color.Transparent;
            this.lblValorTotalText.EnabledAnteriorBusca = false;
            this.lblValorTotalText.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorTotalText.Location = new System.Drawing.Point(39, 122);
            this.lblValorTotalText.Name = "lblValorTotalText";
            this.lblValorTotalText.Size = new System.Drawing.Size(233, 25);
            this.lblValorTotalText.TabIndex = 6;
            this.lblValorTotalText.Text = "R$ 0,00";
            this.lblValorTotalText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalPontos
            // 
            this.lblTotalPontos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTotalPontos.AutoState_User = true;
            this.lblTotalPontos.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPontos.EnabledAnteriorBusca = false;
            this.lblTotalPontos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPontos.Location = new System.Drawing.Point(39, 31);
            this.lblTotalPontos.Name = "lblTotalPontos";
            this.lblTotalPontos.Size = new System.Drawing.Size(233, 20);
            this.lblTotalPontos.TabIndex = 3;
            this.lblTotalPontos.Text = "Total de pontos acumulados:";
            this.lblTotalPontos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblValorTotal.AutoState_User = true;
            this.lblValorTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblValorTotal.EnabledAnteriorBusca = false;
            this.lblValorTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorTotal.Location = new System.Drawing.Point(39, 93);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Size = new System.Drawing.Size(233, 20);
            this.lblValorTotal.TabIndex = 1;
            this.lblValorTotal.Text = "Valor total a resgatar:";
            this.lblValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmNegociacaoResgatarPontos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 215);
            this.Controls.Add(this.gbxResgatarPontos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(254, 230);
            this.Name = "FrmNegociacaoResgatarPontos";
            this.Text = "Resgatar Pontos";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxResgatarPontos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxResgatarPontos.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private FenvoVex.Componentes.GroupBoxDefault gbxResgatarPontos;
        private FenvoVex.Componentes.LabelDefault lblValorTotal;
        private FenvoVex.Componentes.LabelDefault lblTotalPontos;
        private FenvoVex.Componentes.LabelDefault lblValorTotalText;
        private FenvoVex.Componentes.LabelDefault lblTotalPontosText;
    }
}

#pragma warning restore 1591

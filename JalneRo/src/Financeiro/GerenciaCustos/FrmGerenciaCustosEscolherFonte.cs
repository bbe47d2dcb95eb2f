/*
 * Modal picker that asks whether a cost comes from a purchase or from an entry note. Each button
 * stores its choice and closes the form, and the static Show opens it and returns what was stored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Padroes;

namespace JalneRo.Financeiro.GerenciaCustos
{
    public class FrmGerenciaCustosEscolherFonte : FrmDefault
    {
        /// <summary>
        /// Keeps the enum's default value unless a button is clicked.
        /// </summary>
        private EnumGerenciaCustosFonte _fonte;
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.ButtonDefault btnNotaDeEntrada;
        private FenvoVex.Componentes.ButtonDefault btnCompra;

        public FrmGerenciaCustosEscolherFonte()
        {
            InitializeComponent();
        }

        private void btnCompra_Click(object sender, EventArgs e)
        {
            _fonte = EnumGerenciaCustosFonte.Compra;
            this.Close();
        }

        private void btnNotaDeEntrada_Click(object sender, EventArgs e)
        {
            _fonte = EnumGerenciaCustosFonte.Nota_Fiscal;
            this.Close();
        }

        /// <summary>
        /// Blocks until the dialog closes; closing it without a button returns the default value of
        /// EnumGerenciaCustosFonte.
        /// </summary>
        public static EnumGerenciaCustosFonte Show()
        {
            FrmGerenciaCustosEscolherFonte frm = new FrmGerenciaCustosEscolherFonte();
            frm.ShowDialog();
            return frm._fonte;
        }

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
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnNotaDeEntrada = new FenvoVex.Componentes.ButtonDefault();
            this.btnCompra = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.btnNotaDeEntrada);
            this.groupBoxDefault1.Controls.Add(this.btnCompra);
            this.groupBoxDefault1.Location = new System.Drawing.Point(1, 1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(191, 124);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            // 
            // btnNotaDeEntrada
            // 
            this.btnNotaDeEntrada.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNotaDeEntrada.AutoState_User = true;
            this.btnNotaDeEntrada.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNotaDeEntrada.Location = new System.Drawing.Point(38, 66);
            this.btnNotaDeEntrada.Name = "btnNotaDeEntrada";
            this.btnNotaDeEntrada.Size = new System.Drawing.Size(117, 23);
            this.btnNotaDeEntrada.TabIndex = 2;
            this.btnNotaDeEntrada.Text = "Nota de Entrada";
            this.btnNotaDeEntrada.UseVisualStyleBackColor = true;
            this.btnNotaDeEntrada.Click += new System.EventHandler(this.btnNotaDeEntrada_Click);
            // 
            // btnCompra
            // 
            this.btnCompra.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCompra.AutoState_User = true;
            this.btnCompra.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCompra.Location = new System.Drawing.Point(38, 39);
            this.btnCompra.Name = "btnCompra";
            this.btnCompra.Size = new System.Drawing.Size(117, 23);
            this.btnCompra.TabIndex = 1;
            this.btnCompra.Text = "Compra";
            this.btnCompra.UseVisualStyleBackColor = true;
            this.btnCompra.Click += new System.EventHandler(this.btnCompra_Click);
            // 
            // FrmGerenciaCustosEscolherFonte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(196, 130);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(212, 168);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(212, 168);
            this.Name = "FrmGerenciaCustosEscolherFonte";
            this.ShowIcon = false;
            this.Text = "Escolher a Fonte";
            this.groupBoxDefault1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

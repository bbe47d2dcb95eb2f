/*
 * Shows a negotiation note in an editable or locked rich text box inside a group box, on the
 * shared simple form base for the cashier module. The constructor builds the controls first, then
 * loads the given text and the read-only flag into the box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Npgsql;
using JalneRo.Padroes;
using JalneRo.Administrativo;
using JalneRo.ImpressoraFiscal;
using DevExpress.XtraReports.UI;
using FenvoVex.Componentes;

namespace JalneRo.Comercial.Negociacao
{
    public class FrmNegociacaoObs : FrmModeloSimple
    {
        private RichTextBoxDefault txtObs;
        private GroupBoxDefault gbxObs;

        /// <summary>
        /// pReadOnly only locks the text box; the dialog can still be confirmed either way.
        /// </summary>
        public FrmNegociacaoObs(string pObs, bool pReadOnly)
            : base(Administrativo.Usuario.EnumModulo.comercial_caixa)
        {
            InitializeComponent();

            // Must follow InitializeComponent, because txtObs is null until that call creates it.
            txtObs.Text = pObs;
            txtObs.ReadOnly = pReadOnly;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // The note text is passed as the sender, so the base handler receives the string
            // instead of the clicked control.
            base.btnInAlt_Click(txtObs.Text, e);
        }

        #region "Desenvolvedor"
        
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both the box and the group are anchored on all four sides, so they stretch with the
        /// form; the form cannot shrink below 412x260. The two SetChildIndex calls leave pnlDefault
        /// at index 0, ahead of the group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtObs = new FenvoVex.Componentes.RichTextBoxDefault();
            this.gbxObs = new FenvoVex.Componentes.GroupBoxDefault();
            this.gbxObs.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.Location = new System.Drawing.Point(8, 14);
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(371, 169);
            this.txtObs.TabIndex = 0;
            this.txtObs.Text = "";
            // 
            // gbxObs
            // 
            this.gbxObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxObs.AutoState_User = true;
            this.gbxObs.Controls.Add(this.txtObs);
            this.gbxObs.Location = new System.Drawing.Point(4, -1);
            this.gbxObs.Name = "gbxObs";
            this.gbxObs.Size = new System.Drawing.Size(387, 191);
            this.gbxObs.TabIndex = 0;
            this.gbxObs.TabStop = false;
            // 
            // FrmNegociacaoObs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 224);
            this.Controls.Add(this.gbxObs);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(412, 260);
            this.Name = "FrmNegociacaoObs";
            this.Text = "Observação";
            this.Controls.SetChildIndex(this.gbxObs, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.gbxObs.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

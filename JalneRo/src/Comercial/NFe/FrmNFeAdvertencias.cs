/*
 * Shows caller-supplied warning text in a rich text box that fills the window and grows with it.
 * The text is appended once, when the window is built, and is never changed afterwards.
 */
using JalneRo.Administrativo;
using System.Windows.Forms;
using System;
using JalneRo.Padroes;

namespace JalneRo.Comercial.NFe
{
    /// <summary>
    /// Read-only window listing issuance warnings. Its confirm button only closes it.
    /// </summary>
    public class FrmNFeAdvertencias : FrmModeloSimple
	{
		public FrmNFeAdvertencias(string pAdvertencias) 
        : base(Administrativo.Usuario.EnumModulo.comercial_nfe)
		{
			InitializeComponent();
            // Must follow InitializeComponent, which creates the box and sets its text to empty.
            this.rtbAdvertencias.AppendText(pAdvertencias);
		}

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // Base handling runs before the window closes.
            base.btnInAlt_Click(sender, e);

            this.Close();
        }


        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two SetChildIndex calls leave the text box at index 0, in front of pnlDefault, which
        /// moves to index 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtbAdvertencias = new FenvoVex.Componentes.RichTextBoxDefault();
            this.SuspendLayout();
            // 
            // rtbAdvertencias
            // 
            this.rtbAdvertencias.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)| System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbAdvertencias.AutoState_User = true;
            this.rtbAdvertencias.BackColor = System.Drawing.SystemColors.Control;
            this.rtbAdvertencias.BackColorReadOnly = System.Drawing.SystemColors.Control;
            this.rtbAdvertencias.EnabledAnteriorBusca = false;
            this.rtbAdvertencias.Location = new System.Drawing.Point(4, 5);
            this.rtbAdvertencias.Name = "rtbAdvertencias";
            this.rtbAdvertencias.ReadOnly = true;
            this.rtbAdvertencias.Size = new System.Drawing.Size(387, 185);
            this.rtbAdvertencias.TabIndex = 0;
            this.rtbAdvertencias.TabStop = false;
            this.rtbAdvertencias.Text = "";
            // 
            // FrmNFeAdvertencias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 224);
            this.Controls.Add(this.rtbAdvertencias);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(412, 263);
            this.Name = "FrmNFeAdvertencias";
            this.Text = "Advertências";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.rtbAdvertencias, 0);
            this.ResumeLayout(false);

		}
		#endregion

        private FenvoVex.Componentes.RichTextBoxDefault rtbAdvertencias;
        private System.ComponentModel.IContainer components = null;
    }
}

/*
 * Dialog that collects a replacement NF-e number. The public constructor rejects zero or negative
 * values and fills the text box with the current number. Confirming parses the text to an int and
 * passes it to the base form's confirm handler as the sender argument, so the caller receives a
 * number instead of a button. Exceptions from that step are shown in a warning box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using Comp = FenvoVex.Componentes;


using Converter = FenvoVex.ClsStatica.Converter;


namespace GarriLor.NFe
{
    /// <summary>
    /// Dialog to enter a new invoice number, opened in change mode.
    /// </summary>
    public class FrmNFeAlterarNumeroNFe : FenvoVex.FrmModeloSimple
    {
        private GroupBoxDefault gbxNumeroNFe;
        private TextBoxDefault txtNumeroNFe;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Private so the dialog is always opened with a starting number.
        /// </summary>
        private FrmNFeAlterarNumeroNFe()
            : base(FrmModeloSimple.Eoperacao.Alterar)
        {
            InitializeComponent();
        }

        public FrmNFeAlterarNumeroNFe(int pNumeroNFe)
            : this()
        {
            // Zero and negative numbers are rejected before the dialog is shown.
            if (pNumeroNFe <= 0)
                throw new Exception(@"Número da NF-e inválido.");

            txtNumeroNFe.Text = pNumeroNFe.ToString();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The parsed number goes to the base handler in place of the sender; a parse
                // failure is shown in the message box and the dialog stays open.
                base.btnInAlt_Click(Converter.ToInt32(txtNumeroNFe.Text, @"Número da NF-e"), e);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, @"Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The cursor is reset after the catch, so it returns to normal whether or not the
            // handler threw.
            this.Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a group box holding a required, right-aligned, integer-format text box whose
        /// default value is "0", and moves the base form's pnlDefault below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxNumeroNFe = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtNumeroNFe = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxNumeroNFe.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 92);
            this.pnlDefault.Size = new System.Drawing.Size(205, 30);
            // 
            // gbxNumeroNFe
            // 
            this.gbxNumeroNFe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbxNumeroNFe.AutoState_User = true;
            this.gbxNumeroNFe.Controls.Add(this.txtNumeroNFe);
            this.gbxNumeroNFe.EnabledAnteriorBusca = false;
            this.gbxNumeroNFe.Location = new System.Drawing.Point(4, 3);
            this.gbxNumeroNFe.Name = "gbxNumeroNFe";
            this.gbxNumeroNFe.Size = new System.Drawing.Size(197, 85);
            this.gbxNumeroNFe.TabIndex = 0;
            this.gbxNumeroNFe.TabStop = false;
            this.gbxNumeroNFe.Text = "Número da NF-e:";
            // 
            // txtNumeroNFe
            // 
            this.txtNumeroNFe.AutoState_User = true;
            this.txtNumeroNFe.BackColor = System.Drawing.Color.LightYellow;
            this.txtNumeroNFe.CampoObrigatorio = true;
            this.txtNumeroNFe.EnabledAnteriorBusca = false;
            this.txtNumeroNFe.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumerosInteiros;
            this.txtNumeroNFe.Location = new System.Drawing.Point(32, 32);
            this.txtNumeroNFe.MaxLength = 18;
            this.txtNumeroNFe.Name = "txtNumeroNFe";
            this.txtNumeroNFe.Size = new System.Drawing.Size(132, 20);
            this.txtNumeroNFe.TabIndex = 0;
            this.txtNumeroNFe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroNFe.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNumeroNFe.ValorPadrao_User = "0";
            // 
            // FrmNFeAlterarNumeroNFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(205, 122);
            this.Controls.Add(this.gbxNumeroNFe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNFeAlterarNumeroNFe";
            this.Text = "Alterar Número da NF-e";
            this.Controls.SetChildIndex(this.gbxNumeroNFe, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.gbxNumeroNFe.ResumeLayout(false);
            this.gbxNumeroNFe.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

/*
 * Collects the number, due date and amount of one instalment, builds an instalment object tied to
 * the billing given to the constructor, and passes it to the inherited handler as the sender. The
 * billing reference is stored once and read only when the button handler builds the object. Errors
 * from the base handler become message boxes instead of propagating, and a repeated-number error
 * sends focus back to the number field.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors;
using static FenvoVex.ClsStatica;
using GarriLor.NFe.Cobranca;

namespace GarriLor.NotaFiscal.Cobranca
{
    /// <summary>
    /// Form that adds one instalment to the billing passed in; the numbered fields are validated
    /// here before the base insert handler runs.
    /// </summary>
    public class FrmNotaFiscalCobrancaDuplicata : FrmModeloSimple
    {
        /// <summary>
        /// Every instalment built here is attached to this billing; it is not checked for null.
        /// </summary>
        private ClsNotaFiscalCobranca _nfeCobranca;
        private GroupBoxDefault gbxGeral;
        private TextBoxDefault txtDupValor;
        private LabelDefault labelDefault81;
        private LabelDefault labelDefault80;
        private DateTimePickerDefault dtpDupVencimento;
        private TextBoxDefault txtDupNumero;
        private LabelDefault labelDefault79;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so the controls exist before OnLoad or the handler touch
        /// them; the base form is opened with Eoperacao.Alterar.
        /// </summary>
        public FrmNotaFiscalCobrancaDuplicata(ClsNotaFiscalCobranca pNFeCobranca) : base(Eoperacao.Alterar)
        {
            InitializeComponent();
            _nfeCobranca = pNFeCobranca;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Overrides the fixed design-time date so the due date starts at the moment the form
            // opens.
            dtpDupVencimento.Value = DateTime.Now;
            base.OnLoad(e);
        }


        /// <summary>
        /// The checks run in a fixed order (number, then amount, then the base handler), and each
        /// failure returns before the base handler is reached, so nothing is inserted.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Only an empty or whitespace-only number is rejected here; uniqueness is reported
            // later by ExcNumeroDuplicataRepetido.
            if (txtDupNumero.Text.Trim().Length == 0)
            {
                // The cursor must be reset on every early return, since it was set to WaitCursor
                // above.
                Cursor = Cursors.Default;
                MessageBox.Show("Número da duplicata não informado", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDupNumero.Focus();
                return;
            }
            // Starts at zero only so the variable is assigned; it is always overwritten before
            // use, because a failed conversion returns.
            decimal lValor = 0;
            try
            {
                // Conversion failures surface as an exception whose message is shown to the user,
                // and focus returns to the amount field.
                lValor = ClsStatica.Converter.ToDecimal(txtDupValor.Text, "Valor");
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDupValor.SelectAll();
                txtDupValor.Focus();
                return;
            }

            try
            {
                // Id 0 is passed for a new instalment; the instance is handed to the base handler
                // as the sender.
                ClsNotaFiscalCobrancaDuplicata lNfeDup = new ClsNotaFiscalCobrancaDuplicata(0, txtDupNumero.Text, dtpDupVencimento.Value, lValor, _nfeCobranca);
                base.btnInAlt_Click(lNfeDup, e);
            }
            catch (ExcNumeroDuplicataRepetido ex)
            {
                // Unlike the early returns, this path leaves the cursor reset to the shared line
                // after the catch blocks.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDupNumero.SelectAll();
                txtDupNumero.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Reached after both success and a handled exception, so the cursor is always restored
            // on this path.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab order of number, due date and amount (0, 1, 2) matches the order in which the
        /// click handler validates them.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtDupValor = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault81 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault80 = new FenvoVex.Componentes.LabelDefault();
            this.dtpDupVencimento = new FenvoVex.Componentes.DateTimePickerDefault();
            this.txtDupNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault79 = new FenvoVex.Componentes.LabelDefault();
            this.gbxGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 124);
            this.pnlDefault.Size = new System.Drawing.Size(328, 30);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.txtDupValor);
            this.gbxGeral.Controls.Add(this.labelDefault81);
            this.gbxGeral.Controls.Add(this.labelDefault80);
            this.gbxGeral.Controls.Add(this.dtpDupVencimento);
            this.gbxGeral.Controls.Add(this.txtDupNumero);
            this.gbxGeral.Controls.Add(this.labelDefault79);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(5, -2);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(318, 122);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            // 
            // txtDupValor
            // 
            this.txtDupValor.AutoState_User = true;
            this.txtDupValor.BackColor = System.Drawing.Color.LightYellow;
            this.txtDupValor.CampoObrigatorio = true;
            this.txtDupValor.EnabledAnteriorBusca = false;
            this.txtDupValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SemFormato;
            this.txtDupValor.Location = new System.Drawing.Point(12, 75);
            this.txtDupValor.Name = "txtDupValor";
            this.txtDupValor.Size = new System.Drawing.Size(175, 20);
            this.txtDupValor.TabIndex = 2;
            this.txtDupValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDupValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetario;
            this.txtDupValor.ValorPadrao_User = "0";
            // 
            // labelDefault81
            // 
            this.labelDefault81.AutoSize = true;
            this.labelDefault81.AutoState_User = true;
            this.labelDefault81.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault81.EnabledAnteriorBusca = false;
            this.labelDefault81.Location = new System.Drawing.Point(9, 59);
            this.labelDefault81.Name = "labelDefault81";
            this.labelDefault81.Size = new System.Drawing.Size(51, 13);
            this.labelDefault81.TabIndex = 15;
            this.labelDefault81.Text = "Valor R$:";
            // 
            // labelDefault80
            // 
            this.labelDefault80.AutoSize = true;
            this.labelDefault80.AutoState_User = true;
            this.labelDefault80.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault80.EnabledAnteriorBusca = false;
            this.labelDefault80.Location = new System.Drawing.Point(190, 20);
            this.labelDefault80.Name = "labelDefault80";
            this.labelDefault80.Size = new System.Drawing.Size(66, 13);
            this.labelDefault80.TabIndex = 14;
            this.labelDefault80.Text = "Vencimento:";
            // 
            // dtpDupVencimento
            // 
            this.dtpDupVencimento.AutoState_User = true;
            this.dtpDupVencimento.EnabledAnteriorBusca = false;
            this.dtpDupVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDupVencimento.Location = new System.Drawing.Point(193, 36);
            this.dtpDupVencimento.Name = "dtpDupVencimento";
            this.dtpDupVencimento.Size = new System.Drawing.Size(115, 20);
            this.dtpDupVencimento.TabIndex = 1;
            this.dtpDupVencimento.Value = new System.DateTime(2009, 10, 13, 10, 4, 22, 968);
            // 
            // txtDupNumero
            // 
            this.txtDupNumero.AutoState_User = false;
            this.txtDupNumero.BackColor = System.Drawing.Color.LightYellow;
            this.txtDupNumero.CampoObrigatorio = true;
            this.txtDupNumero.EnabledAnteriorBusca = false;
            this.txtDupNumero.Location = new System.Drawing.Point(12, 36);
            this.txtDupNumero.Name = "txtDupNumero";
            this.txtDupNumero.Size = new System.Drawing.Size(175, 20);
            this.txtDupNumero.TabIndex = 0;
            this.txtDupNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AlphaNumerioSemEspaco;
            this.txtDupNumero.ValorPadrao_User = "0";
            // 
            // labelDefault79
            // 
            this.labelDefault79.AutoSize = true;
            this.labelDefault79.AutoState_User = true;
            this.labelDefault79.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault79.EnabledAnteriorBusca = false;
            this.labelDefault79.Location = new System.Drawing.Point(9, 20);
            this.labelDefault79.Name = "labelDefault79";
            this.labelDefault79.Size = new System.Drawing.Size(47, 13);
            this.labelDefault79.TabIndex = 13;
            this.labelDefault79.Text = "Número:";
            // 
            // FrmNotaFiscalCobrancaDuplicata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 154);
            this.Controls.Add(this.gbxGeral);
            this.Name = "FrmNotaFiscalCobrancaDuplicata";
            this.Text = "Duplicata";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

/*
 * Offers a choice between two buttons. Each click handler writes its option into a private field
 * and then closes the dialog. The static Show method builds a new form, may disable the supplier
 * button, shows the form modally and returns the field. Every call starts from a fresh instance,
 * so an earlier answer never carries over. Tooltips on the buttons give the longer meaning of each
 * option.
 */
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Comercial.NFe
{
    /// <summary>
    /// Lets the user say whether a referenced invoice is a supplier's entry invoice or one issued
    /// in-house. The answer comes back through Show.
    /// </summary>
    public class FrmNFeEscolherNotaReferenciada : JalneRo.Padroes.FrmDefault
    {
        //======================= ATRIBUTOS ========================

        private ButtonDefault btnFornecedor;
        private ButtonDefault btnNFe;
        private ToolTipDefault ttpNotaReferenciada;
        /// <summary>
        /// Stays indefinido when the dialog is closed without pressing either button.
        /// </summary>
        private EnumTipoNotaReferenciada _tipoNotaReferenciada = EnumTipoNotaReferenciada.indefinido;
        /// <summary>
        /// Created in InitializeComponent and passed to the tooltip, so the Dispose call below also
        /// releases the tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //======================= CONSTRUTOR ========================

        public FrmNFeEscolherNotaReferenciada() : base(false, true)
        {
            InitializeComponent();
        }

        //======================= METODOS EVENTOS ========================

        private void btnFornecedor_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Set before Close so the choice is already stored when ShowDialog returns inside
            // Show.
            _tipoNotaReferenciada = EnumTipoNotaReferenciada.fornecedor;

            this.Close();

            Cursor.Current = Cursors.Default;
        }

        private void btnNFe_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Same steps as the supplier button, but records the in-house option.
            _tipoNotaReferenciada = EnumTipoNotaReferenciada.nfe;

            this.Close();

            Cursor.Current = Cursors.Default;
        }

        //======================= METODOS ========================

        public static EnumTipoNotaReferenciada Show(bool pNFCe = false)
        {
            FrmNFeEscolherNotaReferenciada frmNFeEscolherNotaReferenciada = new FrmNFeEscolherNotaReferenciada();
            // For NFC-e the supplier option is disabled, so only nfe or indefinido can be
            // returned.
            frmNFeEscolherNotaReferenciada.btnFornecedor.Enabled = !pNFCe;
            // Blocks until a button closes the form or the user closes it some other way, such as
            // with the title-bar close box.
            frmNFeEscolherNotaReferenciada.ShowDialog();

            // The field can still be read after ShowDialog returns, because closing a modal dialog
            // only hides it.
            return frmNFeEscolherNotaReferenciada._tipoNotaReferenciada;
        }
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With TabIndex 5 on btnNFe and 6 on btnFornecedor, the in-house button comes first in tab
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnFornecedor = new FenvoVex.Componentes.ButtonDefault();
            this.btnNFe = new FenvoVex.Componentes.ButtonDefault();
            this.ttpNotaReferenciada = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFornecedor
            // 
            this.btnFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.btnFornecedor.AutoState_User = true;
            this.btnFornecedor.EnabledAnteriorBusca = false;
            this.btnFornecedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFornecedor.Image = global::JalneRo.Properties.Resources.nota_fiscal_32;
            this.btnFornecedor.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFornecedor.Location = new System.Drawing.Point(10, 18);
            this.btnFornecedor.Name = "btnFornecedor";
            this.btnFornecedor.Padding = new System.Windows.Forms.Padding(0, 2, 0, 5);
            this.btnFornecedor.Size = new System.Drawing.Size(73, 66);
            this.btnFornecedor.TabIndex = 6;
            this.btnFornecedor.Text = "NF entrada";
            this.btnFornecedor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ttpNotaReferenciada.SetToolTip(this.btnFornecedor, "Nota fiscal de entrada emitida por terceiros");
            this.btnFornecedor.UseVisualStyleBackColor = true;
            this.btnFornecedor.Click += new System.EventHandler(this.btnFornecedor_Click);
            // 
            // btnNFe
            // 
            this.btnNFe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.btnNFe.AutoState_User = true;
            this.btnNFe.EnabledAnteriorBusca = false;
            this.btnNFe.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNFe.Image = global::JalneRo.Properties.Resources.nfe_32;
            this.btnNFe.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNFe.Location = new System.Drawing.Point(89, 18);
            this.btnNFe.Name = "btnNFe";
            this.btnNFe.Padding = new System.Windows.Forms.Padding(0, 2, 0, 5);
            this.btnNFe.Size = new System.Drawing.Size(73, 66);
            this.btnNFe.TabIndex = 5;
            this.btnNFe.Text = "NF-e/NFC-e";
            this.btnNFe.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ttpNotaReferenciada.SetToolTip(this.btnNFe, "NF-e de emissão própria");
            this.btnNFe.UseVisualStyleBackColor = true;
            this.btnNFe.Click += new System.EventHandler(this.btnNFe_Click);
            // 
            // FrmNFeEscolherNotaReferenciada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(172, 103);
            this.Controls.Add(this.btnFornecedor);
            this.Controls.Add(this.btnNFe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNFeEscolherNotaReferenciada";
            this.ShowIcon = false;
            this.Text = "Nota Referenciada";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

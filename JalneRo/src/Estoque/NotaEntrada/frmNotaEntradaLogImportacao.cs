/*
 * Shows the outcome of a note import. The constructor loads an RTF log into a read-only box, puts
 * the caret at its end, and shows either the success or the failure heading; the two headings
 * occupy the same spot.
 */
using FenvoVex.Componentes;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Estoque.NotaEntrada
{
    public class FrmNotaEntradaLogImportacao : JalneRo.Padroes.FrmModeloSimple
    {
        private LabelDefault lblSucesso;
        private RichTextBoxDefault rtbLogImportacao;
        private LabelDefault lblFalha;
        private IContainer components = null;

        public FrmNotaEntradaLogImportacao(string pLogImportacao, bool pSucesso):
            base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            // pLogImportacao must be valid RTF, since the Rtf setter throws ArgumentException on
            // malformed input. The zero-length selection at TextLength then places the caret after
            // the last character.
            rtbLogImportacao.Rtf = pLogImportacao;
            rtbLogImportacao.Select(rtbLogImportacao.TextLength, 0);

            if (pSucesso)
                lblFalha.Visible = false;
            else
                lblSucesso.Visible = false;

            EstadoInativo();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblSucesso = new FenvoVex.Componentes.LabelDefault();
            this.rtbLogImportacao = new FenvoVex.Componentes.RichTextBoxDefault();
            this.lblFalha = new FenvoVex.Componentes.LabelDefault();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 357);
            this.pnlDefault.Size = new System.Drawing.Size(482, 30);
            // 
            // lblSucesso
            // 
            this.lblSucesso.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblSucesso.AutoState_User = true;
            this.lblSucesso.BackColor = System.Drawing.Color.Transparent;
            this.lblSucesso.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSucesso.ForeColor = System.Drawing.Color.Black;
            this.lblSucesso.Location = new System.Drawing.Point(8, 14);
            this.lblSucesso.Name = "lblSucesso";
            this.lblSucesso.Size = new System.Drawing.Size(467, 26);
            this.lblSucesso.TabIndex = 18;
            this.lblSucesso.Text = "Importação finalizada!";
            this.lblSucesso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rtbLogImportacao
            // 
            this.rtbLogImportacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbLogImportacao.AutoState_User = true;
            this.rtbLogImportacao.Location = new System.Drawing.Point(8, 53);
            this.rtbLogImportacao.Name = "rtbLogImportacao";
            this.rtbLogImportacao.ReadOnly = true;
            this.rtbLogImportacao.Size = new System.Drawing.Size(467, 294);
            this.rtbLogImportacao.TabIndex = 19;
            this.rtbLogImportacao.TabStop = false;
            this.rtbLogImportacao.Text = "";
            // 
            // lblFalha
            // 
            this.lblFalha.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblFalha.AutoState_User = true;
            this.lblFalha.BackColor = System.Drawing.Color.Transparent;
            this.lblFalha.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFalha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblFalha.Location = new System.Drawing.Point(8, 14);
            this.lblFalha.Name = "lblFalha";
            this.lblFalha.Size = new System.Drawing.Size(467, 26);
            this.lblFalha.TabIndex = 20;
            this.lblFalha.Text = "Não foi possível importar a NF-e!";
            this.lblFalha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmNotaEntradaLogImportacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 387);
            this.Controls.Add(this.lblSucesso);
            this.Controls.Add(this.rtbLogImportacao);
            this.Controls.Add(this.lblFalha);
            this.Name = "FrmNotaEntradaLogImportacao";
            this.Text = "Resultado da importação";
            this.Controls.SetChildIndex(this.lblFalha, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.rtbLogImportacao, 0);
            this.Controls.SetChildIndex(this.lblSucesso, 0);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

/*
 * Modal window that shows a details text in a read-only, multi-line, vertically scrolling text
 * box; FrmMensagem opens it from its Detalhes button. The title is set after InitializeComponent
 * and replaces the designer's placeholder.
 */
using FenvoVex.Componentes;

namespace FenvoVex.Mensagem
{
    public class FrmMensagemDetalhes : FrmModeloSimple
    {
        public FrmMensagemDetalhes(string pDetalhes, string pTitulo) : base(Eoperacao.Ok)
        {
            InitializeComponent();
            EstadoInativo();

            txtDetalhes.Text = pDetalhes;
            Text = pTitulo;
        }

        /// <summary>
        /// Single-argument form used by FrmMensagem; it passes Detalhes as the title.
        /// </summary>
        public FrmMensagemDetalhes(string pDetalhes) : this(pDetalhes, "Detalhes")
        {

        }

        private void InitializeComponent()
        {
            txtDetalhes = new TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 280);
            this.pnlDefault.Size = new System.Drawing.Size(524, 30);
            this.pnlDefault.TabIndex = 0;
            // 
            // txtDetalhes
            // 
            this.txtDetalhes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtDetalhes.AutoState_User = false;
            this.txtDetalhes.BackColor = System.Drawing.SystemColors.Control;
            this.txtDetalhes.EnabledAnteriorBusca = false;
            this.txtDetalhes.Location = new System.Drawing.Point(6, 6);
            this.txtDetalhes.Multiline = true;
            this.txtDetalhes.Name = "txtDetalhes";
            this.txtDetalhes.ReadOnly = true;
            this.txtDetalhes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDetalhes.Size = new System.Drawing.Size(512, 270);
            this.txtDetalhes.TabIndex = 1;
            this.txtDetalhes.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtDetalhes.ValorPadrao_User = "0";
            // 
            // FrmMensagemDetalhes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 310);
            this.Controls.Add(this.txtDetalhes);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(373, 211);
            this.Name = "FrmMensagemDetalhes";
            this.Text = "<titulo>";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.txtDetalhes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBoxDefault txtDetalhes;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Método chamado para liberar os recursos que estão sendo utilizados.
        /// </summary>
        /// <param name="disposing">true se os recursos gerenciados devem ser descartados; false caso contrário.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * A modal dialog asks the cashier to finish a sale as a fiscal coupon or as an NF-e. Show builds
 * the form and blocks on ShowDialog. Each button handler writes the option and the answered flag
 * before closing. Show then copies both out of the instance.
 */
using System;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using FenvoVex;
using JalneRo.Padroes;
using FenvoVex.Componentes;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Caixa
{
    public class FrmCaixaOpcaoFinalizacao : JalneRo.Padroes.FrmModeloSimple
    {
        private GroupBoxDefault groupBoxDefault1;
        private LabelDefault labelDefault1;
        private ButtonDefault btnNFe;
        private ButtonDefault btnCupomFiscal;
        /// <summary>
        /// Show reports these defaults when no button closes the window.
        /// </summary>
        private OpcaoFinalizacaoCaixa _opcaoFinalizacao = OpcaoFinalizacaoCaixa.Indefinido;
        /// <summary>
        /// Stays false unless a handler runs, which is how Show tells a button choice from a plain
        /// close.
        /// </summary>
        private bool _opcaoDefinida = false;

        public FrmCaixaOpcaoFinalizacao() : base(Eoperacao.Update, EnumModulo.indefinido)
        {
            InitializeComponent();
            if (!ClsConfig.ModoHom) EstadoInativo();
        }


        /// <summary>
        /// Confirming without choosing still counts as an answer: the caller gets Indefinido with
        /// true, unlike a dialog that was just closed.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            _opcaoFinalizacao = OpcaoFinalizacaoCaixa.Indefinido;
            _opcaoDefinida = true;
            // Both fields are set before the base handler and Close, so they are already filled in
            // when ShowDialog returns inside Show.
            base.btnInAlt_Click(sender, e);
            Close();
        }

        private void btnCupomFiscal_Click(object sender, EventArgs e)
        {
            _opcaoFinalizacao = OpcaoFinalizacaoCaixa.CupomFiscal;
            _opcaoDefinida = true;
            Close();
        }

        private void btnNFe_Click(object sender, EventArgs e)
        {
            _opcaoFinalizacao = OpcaoFinalizacaoCaixa.NFe;
            _opcaoDefinida = true;
            Close();
        }

        /// <summary>
        /// Returns true only when one of the buttons closed the dialog; closing it any other way
        /// gives false with Indefinido. The ref argument is always overwritten, so the caller's
        /// previous value is never kept.
        /// </summary>
        public static bool Show(ref OpcaoFinalizacaoCaixa pOpcaoFinalizacao)
        {
            FrmCaixaOpcaoFinalizacao frm = new FrmCaixaOpcaoFinalizacao();
            // ShowDialog returns only after Close. A modal form is hidden rather than disposed
            // when it closes, so its fields can still be read.
            frm.ShowDialog();
            pOpcaoFinalizacao = frm._opcaoFinalizacao;
            return frm._opcaoDefinida;
            
        }



        #region Designer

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
        /// Cupom fiscal sits above NF-e and has TabIndex 0, so it takes focus first inside the
        /// group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.btnNFe = new FenvoVex.Componentes.ButtonDefault();
            this.btnCupomFiscal = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 130);
            this.pnlDefault.Size = new System.Drawing.Size(237, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.btnNFe);
            this.groupBoxDefault1.Controls.Add(this.btnCupomFiscal);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(227, 126);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(12, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(203, 13);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "Escolha a opção de finalização da venda";
            // 
            // btnNFe
            // 
            this.btnNFe.AutoState_User = true;
            this.btnNFe.EnabledAnteriorBusca = false;
            this.btnNFe.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNFe.Location = new System.Drawing.Point(32, 79);
            this.btnNFe.Name = "btnNFe";
            this.btnNFe.Size = new System.Drawing.Size(162, 26);
            this.btnNFe.TabIndex = 1;
            this.btnNFe.Text = "NF-e";
            this.btnNFe.UseVisualStyleBackColor = true;
            this.btnNFe.Click += new System.EventHandler(this.btnNFe_Click);
            // 
            // btnCupomFiscal
            // 
            this.btnCupomFiscal.AutoState_User = true;
            this.btnCupomFiscal.EnabledAnteriorBusca = false;
            this.btnCupomFiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCupomFiscal.Location = new System.Drawing.Point(32, 47);
            this.btnCupomFiscal.Name = "btnCupomFiscal";
            this.btnCupomFiscal.Size = new System.Drawing.Size(162, 26);
            this.btnCupomFiscal.TabIndex = 0;
            this.btnCupomFiscal.Text = "Cupom fiscal";
            this.btnCupomFiscal.UseVisualStyleBackColor = true;
            this.btnCupomFiscal.Click += new System.EventHandler(this.btnCupomFiscal_Click);
            // 
            // FrmCaixaOpcaoFinalizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(237, 160);
            this.Controls.Add(this.groupBoxDefault1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(243, 186);
            this.Name = "FrmCaixaOpcaoFinalizacao";
            this.Text = "Finalizar Venda";
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

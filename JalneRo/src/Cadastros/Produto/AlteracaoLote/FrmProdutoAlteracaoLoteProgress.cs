/*
 * Modal form with a status label and a progress bar, both public so calling code can update them,
 * and with no control box on its title bar. The exit button runs the base handler with a flag
 * raised, and the FormClosing handler refuses any close requested while that flag is set.
 */
using JalneRo.Padroes;
using JalneRo.Administrativo;
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using JalneRo.Cadastros.Produto;
using Usuario = JalneRo.Administrativo.Usuario;

namespace JalneRo.Cadastros.Produto.AlteracaoLote
{
    public class FrmProdutoAlteracaoLoteProgress : JalneRo.Padroes.FrmModeloSimple
    {
        #region Atributos

        /// <summary>
        /// Public and anchored left and right, so it stretches with the form; the caller sets its
        /// value.
        /// </summary>
        public JalneRo.Padroes.Componentes.ProgressBarDefault progressBar1;
        /// <summary>
        /// Starts as "..." with its text aligned bottom centre; the caller sets the status text.
        /// </summary>
        public LabelDefault lblStatus;
        /// <summary>
        /// True only while the base exit handler runs; FormClosing reads it to tell a close caused
        /// by that handler from any other close.
        /// </summary>
        private bool sairClick = false;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtores

        public FrmProdutoAlteracaoLoteProgress() : base(Eoperacao.modalsimples, Usuario.EnumModulo.cadastro_produto_alteracao_em_lote)
        {
            InitializeComponent();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// The flag wraps only the base call. If the base handler closes the form, FormClosing sees
        /// true and cancels that close, and the flag is cleared afterwards. A close started
        /// elsewhere, for example by calling Close from code, sees false and goes through.
        /// </summary>
        public override void btnSair_Click(object sender, EventArgs e)
        {
            sairClick = true;
            base.btnSair_Click(sender, e);
            sairClick = false;
        }

        /// <summary>
        /// Wired to FormClosing in InitializeComponent; it leaves every close alone except those
        /// requested from within btnSair_Click.
        /// </summary>
        private void FrmProdutoAlteracaoLoteProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (sairClick)
                e.Cancel = true;
        }

        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new JalneRo.Padroes.Componentes.ProgressBarDefault();
            this.lblStatus = new FenvoVex.Componentes.LabelDefault();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 83);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.AutoState_User = false;
            this.progressBar1.EnabledAnteriorBusca = false;
            this.progressBar1.Location = new System.Drawing.Point(12, 37);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(372, 23);
            this.progressBar1.TabIndex = 18;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatus.AutoState_User = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.EnabledAnteriorBusca = false;
            this.lblStatus.Location = new System.Drawing.Point(12, 12);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(372, 23);
            this.lblStatus.TabIndex = 19;
            this.lblStatus.Text = "...";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // FrmProdutoAlteracaoLoteProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 113);
            this.ControlBox = false;
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progressBar1);
            this.Name = "FrmProdutoAlteracaoLoteProgress";
            this.Text = "Alterando";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmProdutoAlteracaoLoteProgress_FormClosing);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.ResumeLayout(false);

        }

       #endregion


    }

}

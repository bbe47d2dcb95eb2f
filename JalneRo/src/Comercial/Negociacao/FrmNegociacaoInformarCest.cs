/*
 * A small form that shows a product description read-only and asks for a CEST code. On confirm,
 * the code is checked with ClsNotaFiscal.ValidarCest before the base confirm handler runs. A
 * rejected code shows the exception message as a warning and skips the base handler. Callers read
 * the checkbox through AtualizarCadastroProduto.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Comercial.Negociacao
{
    public class FrmNegociacaoInformarCest : JalneRo.Padroes.FrmModeloSimple
    {
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtProduto;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtCest;
        private FenvoVex.Componentes.CheckBoxDefault chkAtualizaCadProduto;

        public bool AtualizarCadastroProduto => chkAtualizaCadProduto.Checked;

        private System.ComponentModel.IContainer components = null;

        private FrmNegociacaoInformarCest() : base(JalneRo.Administrativo.Usuario.EnumModulo.comercial_caixa)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the private constructor so the controls exist before their text is set.
        /// </summary>
        public FrmNegociacaoInformarCest(string pDescricaoProduto, string pCest) : this()
        {
            txtProduto.Text = pDescricaoProduto;
            txtCest.Text = pCest;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer limits the field to seven numeric characters, but the format rules
                // are checked here.
                GarriLor.NotaFiscal.ClsNotaFiscal.ValidarCest(txtCest.Text);
                // Passes the entered CEST text as the sender argument, not the button.
                base.btnInAlt_Click(txtCest.Text, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Informar CEST", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region Designer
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
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtProduto = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkAtualizaCadProduto = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtCest = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 114);
            this.pnlDefault.Size = new System.Drawing.Size(345, 30);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.txtProduto);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(3, 0);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(339, 50);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Produto:";
            // 
            // txtProduto
            // 
            this.txtProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProduto.AutoState_User = true;
            this.txtProduto.BackColor = System.Drawing.SystemColors.Control;
            this.txtProduto.EnabledAnteriorBusca = false;
            this.txtProduto.Location = new System.Drawing.Point(9, 19);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.ReadOnly = true;
            this.txtProduto.Size = new System.Drawing.Size(320, 20);
            this.txtProduto.TabIndex = 3;
            this.txtProduto.TabStop = false;
            this.txtProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.texto;
            this.txtProduto.ValorPadrao_User = "0";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.chkAtualizaCadProduto);
            this.groupBoxDefault1.Controls.Add(this.txtCest);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, 56);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(339, 54);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "CEST:";
            // 
            // chkAtualizaCadProduto
            // 
            this.chkAtualizaCadProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAtualizaCadProduto.AutoSize = true;
            this.chkAtualizaCadProduto.AutoState_User = true;
            this.chkAtualizaCadProduto.BackColor = System.Drawing.Color.Transparent;
            this.chkAtualizaCadProduto.EnabledAnteriorBusca = false;
            this.chkAtualizaCadProduto.Location = new System.Drawing.Point(184, 22);
            this.chkAtualizaCadProduto.Name = "chkAtualizaCadProduto";
            this.chkAtualizaCadProduto.Size = new System.Drawing.Size(149, 17);
            this.chkAtualizaCadProduto.TabIndex = 2;
            this.chkAtualizaCadProduto.Text = "Atualizar cadastro produto";
            this.chkAtualizaCadProduto.UseVisualStyleBackColor = false;
            // 
            // txtCest
            // 
            this.txtCest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCest.AutoState_User = true;
            this.txtCest.BackColor = System.Drawing.SystemColors.Window;
            this.txtCest.EnabledAnteriorBusca = false;
            this.txtCest.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.somenteNumeros;
            this.txtCest.Location = new System.Drawing.Point(10, 20);
            this.txtCest.MaxLength = 7;
            this.txtCest.Name = "txtCest";
            this.txtCest.Size = new System.Drawing.Size(163, 20);
            this.txtCest.TabIndex = 0;
            this.txtCest.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.inteiro;
            this.txtCest.ValorPadrao_User = "0";
            // 
            // FrmNegociacaoInformarCest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 144);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(361, 183);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(361, 183);
            this.Name = "FrmNegociacaoInformarCest";
            this.Text = "Informar CEST";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

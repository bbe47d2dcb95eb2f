/*
 * Asks for a discount percentage and hands it to the base form's confirm handler as a decimal.
 * Enter in the text box clicks the confirm button. Input outside 0 to 100 shows a message and
 * refocuses the field instead of confirming.
 */
#region

using JalneRo.Padroes;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static FenvoVex.ClsStatica;

#endregion

namespace JalneRo.Cadastros.Produto.TabelaPreco
{
    public class FrmAplicarDescontoPercentual : FrmModeloSimple
    {
        private GroupBoxDefault groupBoxDefault1;
        private TextBoxDefault txtDescontoPercentual;
        private LabelDefault labelDefault1;
        private IContainer components = null;

        public FrmAplicarDescontoPercentual() : base (Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
        }

        private void txtDescontoPercentual_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ((Button) GetBtnInAlt()).PerformClick();
        }

        /// <summary>
        /// The parsed decimal replaces the sender argument in the base call. Parsing failures from
        /// Converter take the same message-and-refocus path as the range errors.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                decimal descontoPercentual = Converter.ToDecimal(txtDescontoPercentual.Text, "Desconto");

                if(descontoPercentual < 0)
                    throw new Exception("O desconto deve ser maior ou igual a zero.");

                if(descontoPercentual > 100)
                    throw new Exception("O desconto deve ser menor ou igual a cem.");

                base.btnInAlt_Click(descontoPercentual, e);
            }
            catch (Exception ex)
            {
                txtDescontoPercentual.Focus();
                FrmMensagem.ShowMsg(ex);
            }
        }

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
            this.groupBoxDefault1 = new GroupBoxDefault();
            this.labelDefault1 = new LabelDefault();
            this.txtDescontoPercentual = new TextBoxDefault();
            ((ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new Point(0, 69);
            this.pnlDefault.Size = new Size(224, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.txtDescontoPercentual);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new Point(6, 1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new Size(213, 64);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new Point(11, 27);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new Size(67, 13);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "Desconto %:";
            // 
            // txtDescontoPercentual
            // 
            this.txtDescontoPercentual.AlwaysSelectAll_User = true;
            this.txtDescontoPercentual.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescontoPercentual.AutoState_User = true;
            this.txtDescontoPercentual.BackColor = SystemColors.Window;
            this.txtDescontoPercentual.EnabledAnteriorBusca = false;
            this.txtDescontoPercentual.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Decimal;
            this.txtDescontoPercentual.FormatarDeAcordoComTipoValor_User = false;
            this.txtDescontoPercentual.Location = new Point(84, 24);
            this.txtDescontoPercentual.Name = "txtDescontoPercentual";
            this.txtDescontoPercentual.Size = new Size(118, 20);
            this.txtDescontoPercentual.TabIndex = 0;
            this.txtDescontoPercentual.TextAlign = HorizontalAlignment.Right;
            this.txtDescontoPercentual.TipoValor_User = TextBoxDefault.TiposValor.Decimal;
            this.txtDescontoPercentual.ValorPadrao_User = "0";
            this.txtDescontoPercentual.KeyDown += new KeyEventHandler(this.txtDescontoPercentual_KeyDown);
            // 
            // FrmAplicarDescontoPercentual
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(224, 99);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(240, 138);
            this.Name = "FrmAplicarDescontoPercentual";
            this.Text = "Desconto Percentual";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

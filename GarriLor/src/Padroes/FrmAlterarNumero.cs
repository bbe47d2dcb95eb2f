/*
 * Form for entering a positive integer number, preloaded with the current one. The public
 * constructor rejects values of zero or less, then shows the number in txtNumero. That field is
 * set up as a required integer of up to 18 characters with default "0". On confirmation,
 * btnInAlt_Click converts the text to Int32 and passes the number, in place of the button, as the
 * sender of the base handler. A conversion or handler error is shown in a message box.
 */
#region INCLUDES
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion
namespace GarriLor.Padroes
{
    /// <summary>
    /// Tela que permite alterar o número da nota.
    /// </summary>
    public class FrmAlterarNumero : FenvoVex.FrmModeloSimple
    {
        #region DESIGN CODE

        private FenvoVex.Componentes.GroupBoxDefault gbxNumero;
        private FenvoVex.Componentes.TextBoxDefault txtNumero;
        /// <summary>
        /// InitializeComponent never assigns this, so the check in Dispose skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Limpa os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, falso.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo desse método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxNumero = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxNumero.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 92);
            this.pnlDefault.Size = new System.Drawing.Size(205, 30);
            // 
            // gbxNumero
            // 
            this.gbxNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxNumero.AutoState_User = true;
            this.gbxNumero.Controls.Add(this.txtNumero);
            this.gbxNumero.EnabledAnteriorBusca = false;
            this.gbxNumero.Location = new System.Drawing.Point(4, 3);
            this.gbxNumero.Name = "gbxNumero";
            this.gbxNumero.Size = new System.Drawing.Size(197, 85);
            this.gbxNumero.TabIndex = 0;
            this.gbxNumero.TabStop = false;
            this.gbxNumero.Text = "Número:";
            // 
            // txtNumero
            // 
            this.txtNumero.AutoState_User = true;
            this.txtNumero.BackColor = System.Drawing.Color.LightYellow;
            this.txtNumero.CampoObrigatorio = true;
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Inteiro;
            this.txtNumero.Location = new System.Drawing.Point(32, 32);
            this.txtNumero.MaxLength = 18;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(132, 20);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // FrmAlterarNumero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(205, 122);
            this.Controls.Add(this.gbxNumero);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAlterarNumero";
            this.Text = "Alterar Número";

            this.Controls.SetChildIndex(this.gbxNumero, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.gbxNumero.ResumeLayout(false);
            this.gbxNumero.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region FUNCOES

        /// <summary>
        /// Contrutor da tela.
        /// </summary>
        private FrmAlterarNumero()
            : base(Eoperacao.AlterarNumero)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Contrutor da tela.
        /// </summary>
        public FrmAlterarNumero(int pNumero)
            : this()
        {
            // Zero and negative values throw before the text is set, so the form is never shown
            // with a non-positive number.
            if (pNumero <= 0)
                throw new Exception("Número inválido."); 

            txtNumero.Text = pNumero.ToString();
        }

        /// <summary>
        /// Sobrescreve o botão InAlt.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Up to 18 digits fit in the box, more than Int32 holds; any exception from the
                // conversion or from the base handler is caught below and shown as a message.
                base.btnInAlt_Click(FenvoVex.ClsStatica.Converter.ToInt32(this.txtNumero.Text, "Número da NF-e"), e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor = Cursors.Default;
        }

        #endregion
    }
}

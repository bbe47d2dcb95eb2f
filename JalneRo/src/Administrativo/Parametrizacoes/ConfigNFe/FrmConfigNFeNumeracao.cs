/*
 * A modal dialog that asks for a series and a next number and returns them as a
 * ClsConfigNFeNumeracao through the static Show method. Show builds the form, fills and locks the
 * series when an existing numbering is passed, then attaches a confirm handler that writes the
 * result into the shared static field. The dialog then runs modally, and Show returns whatever
 * that field holds once it closes. btnInAlt_Click makes sure both boxes are filled before it calls
 * the base handler and closes the form.
 */
using JalneRo.Padroes;
using static FenvoVex.ClsStatica;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex.Mensagem;
using FenvoVex.Componentes;
using FenvoVex;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNFe
{
    public class FrmConfigNFeNumeracao : FrmModeloSimple
    {
        /// <summary>
        /// Shared by every instance. It holds the result of the last confirmed dialog until the
        /// next dialog is constructed.
        /// </summary>
        private static ClsConfigNFeNumeracao _numeracao;

        private GroupBoxDefault groupBoxDefault1;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private TextBoxDefault txtProxNumero;
        private TextBoxDefault txtSerie;

        /// <summary>
        /// Private, so the only way to get an instance is through Show.
        /// </summary>
        private FrmConfigNFeNumeracao()
            : base(JalneRo.Administrativo.Usuario.EnumModulo.adm_nfe)
        {
            // Reset so that a dialog closed without confirming makes Show return null instead of
            // an earlier result.
            _numeracao = null;

            InitializeComponent();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // Any exception, whether from these checks or from the base handler, shows a message
            // and keeps the dialog open.
            try
            {
                // Only blank text is rejected here. Turning the text into integers is left to the
                // handler that Show attaches.
                if (String.IsNullOrWhiteSpace(this.txtSerie.Text))
                    throw new Exception("Série inválida.");

                if (String.IsNullOrWhiteSpace(this.txtProxNumero.Text))
                    throw new Exception("Próximo número inválido.");

                base.btnInAlt_Click(sender, e);

                // Reached only if the base handler returns without throwing.
                this.Close();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
            }
        }

        /// <summary>
        /// Passing null for pNum creates a new numbering; otherwise pNum is edited. For example,
        /// pNum with Numero 120 and Serie 1 opens with "120" and a locked "1"; typing 121 and
        /// confirming sets pNum.Numero to 121 and returns that same object.
        /// </summary>
        public static ClsConfigNFeNumeracao Show(ClsConfigNFeNumeracao pNum, GarriLor.NotaFiscal.EnumModeloNF pModelo)
        {
            FrmConfigNFeNumeracao f = new FrmConfigNFeNumeracao();
            
            if (pNum != null)
			{
				f.txtProxNumero.Text = pNum.Numero.ToString();
				f.txtSerie.Text = pNum.Serie.ToString();
                // Both flags are set so the series box can be neither focused nor typed into while
                // editing.
                f.txtSerie.Enabled = false;
                f.txtSerie.ReadOnly = true;
            }

            // The handler captures pNum, pModelo and f. On the edit path it leaves the series text
            // unread.
            f.btnConfirmarClick_User += delegate(object sender1, EventArgs e1)
            {
                if (pNum != null)
                {   
                    // When editing, the caller's object is changed in place and returned. Its
                    // series is left as it was.
                    pNum.Numero = Converter.ToInt32(f.txtProxNumero.Text, "Número");
                    _numeracao = pNum;
                }
                else
                {
                    // A new numbering is built from both fields. The first and last arguments are
                    // always 0.
                    _numeracao = new ClsConfigNFeNumeracao(0,
                        Converter.ToInt32(f.txtProxNumero.Text, "Número"),
                        Converter.ToInt32(f.txtSerie.Text, "Série"), pModelo, 0);
                }
            };
            // Blocks until the dialog closes.
            f.ShowDialog();

            return _numeracao;
        }

        #region Designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both text boxes use integer formatting with a default value of "0".
        /// </summary>
        private void InitializeComponent()
        {
			this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
			this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
			this.txtProxNumero = new FenvoVex.Componentes.TextBoxDefault();
			this.txtSerie = new FenvoVex.Componentes.TextBoxDefault();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
			this.groupBoxDefault1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlDefault
			// 
			this.pnlDefault.Location = new System.Drawing.Point(0, 76);
			this.pnlDefault.Size = new System.Drawing.Size(236, 30);
			// 
			// groupBoxDefault1
			// 
			this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxDefault1.AutoState_User = true;
			this.groupBoxDefault1.Controls.Add(this.labelDefault2);
			this.groupBoxDefault1.Controls.Add(this.labelDefault1);
			this.groupBoxDefault1.Controls.Add(this.txtProxNumero);
			this.groupBoxDefault1.Controls.Add(this.txtSerie);
			this.groupBoxDefault1.EnabledAnteriorBusca = false;
			this.groupBoxDefault1.Location = new System.Drawing.Point(2, 5);
			this.groupBoxDefault1.Name = "groupBoxDefault1";
			this.groupBoxDefault1.Size = new System.Drawing.Size(231, 67);
			this.groupBoxDefault1.TabIndex = 0;
			this.groupBoxDefault1.TabStop = false;
			// 
			// labelDefault2
			// 
			this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.labelDefault2.AutoSize = true;
			this.labelDefault2.AutoState_User = true;
			this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault2.EnabledAnteriorBusca = false;
			this.labelDefault2.Location = new System.Drawing.Point(111, 20);
			this.labelDefault2.Name = "labelDefault2";
			this.labelDefault2.Size = new System.Drawing.Size(85, 13);
			this.labelDefault2.TabIndex = 2;
			this.labelDefault2.Text = "Próximo número:";
			// 
			// labelDefault1
			// 
			this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.labelDefault1.AutoSize = true;
			this.labelDefault1.AutoState_User = true;
			this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault1.EnabledAnteriorBusca = false;
			this.labelDefault1.Location = new System.Drawing.Point(9, 20);
			this.labelDefault1.Name = "labelDefault1";
			this.labelDefault1.Size = new System.Drawing.Size(34, 13);
			this.labelDefault1.TabIndex = 2;
			this.labelDefault1.Text = "Série:";
			// 
			// txtProxNumero
			// 
			this.txtProxNumero.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtProxNumero.AutoState_User = true;
			this.txtProxNumero.BackColor = System.Drawing.SystemColors.Window;
			this.txtProxNumero.EnabledAnteriorBusca = false;
			this.txtProxNumero.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Integer;
			this.txtProxNumero.Location = new System.Drawing.Point(111, 36);
			this.txtProxNumero.MaxLength = 18;
			this.txtProxNumero.Name = "txtProxNumero";
			this.txtProxNumero.Size = new System.Drawing.Size(116, 20);
			this.txtProxNumero.TabIndex = 1;
			this.txtProxNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtProxNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
			this.txtProxNumero.ValorPadrao_User = "0";
			// 
			// txtSerie
			// 
			this.txtSerie.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtSerie.AutoState_User = true;
			this.txtSerie.BackColor = System.Drawing.SystemColors.Window;
			this.txtSerie.EnabledAnteriorBusca = false;
			this.txtSerie.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Integer;
			this.txtSerie.Location = new System.Drawing.Point(9, 36);
			this.txtSerie.MaxLength = 18;
			this.txtSerie.Name = "txtSerie";
			this.txtSerie.Size = new System.Drawing.Size(91, 20);
			this.txtSerie.TabIndex = 0;
			this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSerie.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
			this.txtSerie.ValorPadrao_User = "0";
			// 
			// FrmConfigNFeNumeracao
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(236, 106);
			this.Controls.Add(this.groupBoxDefault1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmConfigNFeNumeracao";
			this.Text = "Próximo Número";
			this.Controls.SetChildIndex(this.pnlDefault, 0);
			this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
			this.groupBoxDefault1.ResumeLayout(false);
			this.groupBoxDefault1.PerformLayout();
			this.ResumeLayout(false);

        }
        #endregion
    }
}

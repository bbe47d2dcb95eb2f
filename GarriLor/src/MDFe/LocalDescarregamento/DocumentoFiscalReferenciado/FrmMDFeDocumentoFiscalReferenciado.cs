/*
 * Collects the access key of a referenced fiscal document, either typed into a numeric text box or
 * picked through the NFe search form opened by the "..." button. The button handler opens
 * FrmNFeBusca modally and copies the key of the confirmed ClsNFe into the text box, showing any
 * error in a message box. On confirmation, btnInAlt_Click trims the text, rejects any length other
 * than 44 with a FrmMensagem warning, and otherwise hands the key to the base form's handler.
 * InitializeComponent builds a fixed-size layout, with minimum and maximum size equal, and wires
 * the button's Click event.
 */
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors;
using FenvoVex.Mensagem;
using GarriLor.NFe;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarriLor.MDFe.LocalDescarregamento.DocumentoFiscalReferenciado
{
    /// <summary>
    /// Search and edit dialog for the 44-digit access key of a referenced fiscal document, opened
    /// in Alterar mode.
    /// </summary>
    public class FrmMDFeDocumentoFiscalReferenciado : FrmModeloSimple
    {
        /// <summary>
        /// The designer sets this as a required numeric field with default value "0". That default
        /// trims to length 1, so btnInAlt_Click rejects it until a full key is entered.
        /// </summary>
        private FenvoVex.Componentes.TextBoxDefault txtChaveAcesso;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.ButtonDefault btnBuscaNFe;
        private FenvoVex.Componentes.LabelDefault labelDefault1;

        private System.ComponentModel.IContainer components = null;

        public FrmMDFeDocumentoFiscalReferenciado() : base(Eoperacao.Alterar)
        {
            InitializeComponent();
        }

        private void btnBuscaNFe_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // A new search form is created on each click, so no search state carries over from
                // one opening to the next.
                FrmNFeBusca lFrmBuscaNFe = new FrmNFeBusca();
                // Subscribed before ShowDialog so that confirming in the search form copies the
                // chosen ClsNFe's access key into the text box.
                lFrmBuscaNFe.btnConfirmarClick_User += delegate (Object s1, EventArgs e1)
                {
                    txtChaveAcesso.Text = ((ClsNFe)s1).ChaveAcesso;
                };
                lFrmBuscaNFe.ShowDialog(this);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message + "", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Runs after the catch, so the wait cursor is also reset when the search form fails.
            Cursor.Current = Cursors.Default;
        }

        public override void btnInAlt_Click(Object sender, EventArgs e)
        {
            // Because of the trim, leading or trailing spaces do not count, so a 44-digit key
            // typed with a trailing space still passes the length check.
            String pChaveAcesso = txtChaveAcesso.Text.Trim();

            try
            {
                // The key is checked after trimming and must be exactly 44 characters. Any other
                // length is shown as a message, and the base handler is not called.
                if (pChaveAcesso.Length != 44)
                {
                    throw new Exception("Chave de acesso inválida.");
                }

                // The validated key string is passed in place of the sender.
                base.btnInAlt_Click(pChaveAcesso, e);

            }
            catch (Exception exc)
            {
                FrmMensagem.ShowMsg(exc.Message + "", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Asterisk, EnumMensagemDefaultButton.Button1, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called whatever the value of disposing, so the base form always gets to release its
            // own resources and child controls.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtChaveAcesso = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnBuscaNFe = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 135);
            this.pnlDefault.Size = new System.Drawing.Size(360, 30);
            // 
            // txtChaveAcesso
            // 
            this.txtChaveAcesso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChaveAcesso.AutoState_User = true;
            this.txtChaveAcesso.BackColor = System.Drawing.Color.LightYellow;
            this.txtChaveAcesso.CampoObrigatorio = true;
            this.txtChaveAcesso.EnabledAnteriorBusca = false;
            this.txtChaveAcesso.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numerico;
            this.txtChaveAcesso.Location = new System.Drawing.Point(12, 61);
            this.txtChaveAcesso.Name = "txtChaveAcesso";
            this.txtChaveAcesso.Size = new System.Drawing.Size(302, 20);
            this.txtChaveAcesso.TabIndex = 18;
            this.txtChaveAcesso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChaveAcesso.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            this.txtChaveAcesso.ValorPadrao_User = "0";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtChaveAcesso);
            this.groupBoxDefault1.Controls.Add(this.btnBuscaNFe);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(350, 127);
            this.groupBoxDefault1.TabIndex = 19;
            this.groupBoxDefault1.TabStop = false;
            // 
            // btnBuscaNFe
            // 
            this.btnBuscaNFe.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnBuscaNFe.AutoState_User = true;
            this.btnBuscaNFe.EnabledAnteriorBusca = false;
            this.btnBuscaNFe.Location = new System.Drawing.Point(316, 60);
            this.btnBuscaNFe.Name = "btnBuscaNFe";
            this.btnBuscaNFe.Size = new System.Drawing.Size(24, 22);
            this.btnBuscaNFe.TabIndex = 20;
            this.btnBuscaNFe.Text = "...";
            this.btnBuscaNFe.UseVisualStyleBackColor = true;
            this.btnBuscaNFe.Click += new System.EventHandler(this.btnBuscaNFe_Click);
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(12, 45);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(93, 13);
            this.labelDefault1.TabIndex = 19;
            this.labelDefault1.Text = "Chave de acesso:";
            // 
            // FrmMDFeDocumentoFiscalReferenciado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 165);
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(376, 204);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(376, 204);
            this.Name = "FrmMDFeDocumentoFiscalReferenciado";
            this.Text = "Documento Fiscal Referenciado";
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}

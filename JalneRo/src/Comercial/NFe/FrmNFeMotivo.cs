/*
 * Collects a free-text reason for an invoice, such as a cancellation reason or a contingency
 * justification. While the user types, it shows a live character count. When the user confirms, it
 * requires at least 15 characters. The static Show method builds the form with a title and label
 * worded from the invoice model and number. If the owner needs it, the dialog is opened on the
 * owner's thread. Show then returns _motivo, which is set only after the length check passes and
 * is read after the dialog closes.
 */
using JalneRo.Padroes;
using GarriLor.NotaFiscal;
using System;
using System.Windows.Forms;
using FenvoVex;
using static FenvoVex.FrmModeloSimple;

namespace JalneRo.Comercial.NFe
{
    /// <summary>
    /// The constructor is private, so callers must go through Show.
    /// </summary>
    public class FrmNFeMotivo : FenvoVex.FrmModeloSimple
    {
        //========================= ATRIBUTOS ==========================

        private string _motivo;
        /// <summary>
        /// Used both as the dialog's parent and to decide in MyShowDialog whether to marshal. When
        /// it is null, the thread check is skipped.
        /// </summary>
        private Form _myOwner;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault lblContChar;
        private FenvoVex.Componentes.LabelDefault lblDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtMotivo;

        //========================= PROPRIEDADES ==========================

        private int NumeroDeCaracteres
        {
            // Surrounding whitespace is not counted, so "  abc  " gives 3. The counter label and
            // the 15-character check both use this value.
            get { return txtMotivo.Text.Trim().Length; }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //========================= CONSTRUTOR ==========================

        private FrmNFeMotivo(string pMotivo, EnumMotivoNFCe pTipoMotivo, int pNumeroNFe, EnumModeloNF pModeloNF, Form pOwner)
            : base(Eoperacao.Alterar)
        {
            InitializeComponent();

            // The TextChanged handler is wired inside InitializeComponent, so setting the text
            // here fires it. The counter therefore starts at the trimmed length of the prefilled
            // reason, for example 20 for a 20-character reason.
            this.txtMotivo.Text = pMotivo;
            // Any other model falls back to the generic "Nota Fiscal" wording.
            string modeloNF = pModeloNF == EnumModeloNF.NFe ? "NF-e" :
                              pModeloNF == EnumModeloNF.NFCe ? "NFC-e" :
                                    "Nota Fiscal";
            // Other reason types keep the designer's title and label text.
            switch(pTipoMotivo)
            {
                case EnumMotivoNFCe.Cancelamento:
                    // Example: Cancelamento, NFCe and 446 give the title "Cancelamento da NFC-e nº
                    // 446".
                    this.Text = $"Cancelamento da {modeloNF} nº {pNumeroNFe}";
                    this.lblDescricao.Text = $"Motivo do cancelamento da {modeloNF} (15 caracteres no mínimo)";
                    break;
                case EnumMotivoNFCe.Contingencia:
                    this.Text = $"Justificativa de entrada em contingência da {modeloNF}";
                    this.lblDescricao.Text = $"Justificativa de entrada em contingência da {modeloNF} (15 caracteres no mínimo)";
                    break;
            }

            _myOwner = pOwner;
        }

        #region Metodos buttons

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // This changes the form's own cursor. It is reset at the end whether validation passes
            // or fails.
            Cursor = Cursors.WaitCursor;
            try
            {
                // When the text is too short, the message is shown, the dialog stays open and
                // _motivo stays null.
                if(this.NumeroDeCaracteres < 15) throw new Exception("A mensagem deve ter no mínimo 15 caracteres.");

                // Stores the text as typed, including surrounding whitespace, not the trimmed
                // form.
                _motivo = this.txtMotivo.Text;

                // The base handler receives the reason text as its sender argument.
                base.btnInAlt_Click(this.txtMotivo.Text, e);

                // Reached only when the length check passes and the base handler returns without
                // throwing.
                this.Close();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor = Cursors.Default;
        }

        #endregion

        #region Metodos Eventos

        /// <summary>
        /// Although the name refers to cancellation, this handler updates the counter for every
        /// reason type. It runs on each keystroke and on the constructor's prefill.
        /// </summary>
        private void txtMotivoCancelamento_TextChanged(object sender, EventArgs e)
        {
            this.lblContChar.Text = this.NumeroDeCaracteres.ToString();
        }

        #endregion

        #region Métodos

        private void MyShowDialog()
        {
            // From another thread, Invoke reruns this method synchronously on the owner's thread,
            // where InvokeRequired is false. The dialog opens there, and this call waits until it
            // closes.
            if(_myOwner != null && _myOwner.InvokeRequired)
            {
                _myOwner.Invoke(new JalneRo.Padroes.EventVoid(this.MyShowDialog));
            }
            else
            {
                this.ShowDialog(_myOwner);
            }
        }

        /// <summary>
        /// Returns null unless the user confirmed a text of at least 15 characters after trimming.
        /// </summary>
        public static string Show(string pMotivo, EnumMotivoNFCe pTipoMotivo, int pNumeroNFe, EnumModeloNF pModeloNF, Form pOwner)
        {
            // Saved and restored so the caller's cursor survives the dialog.
            Cursor cursor = Cursor.Current;
            FrmNFeMotivo tela = new FrmNFeMotivo(pMotivo, pTipoMotivo, pNumeroNFe, pModeloNF, pOwner);
            tela.MyShowDialog();
            Cursor.Current = cursor;
            // Still readable after the dialog closes, because closing a modal dialog only hides
            // it.
            return tela._motivo;
        }

        #endregion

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
        /// The text box and group box are anchored on all sides, so they grow with the window. The
        /// counter labels are anchored bottom-left, so they stay below the box. MinimumSize stops
        /// the form from shrinking below its designed size.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.lblContChar = new FenvoVex.Componentes.LabelDefault();
            this.lblDescricao = new FenvoVex.Componentes.LabelDefault();
            this.txtMotivo = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 243);
            this.pnlDefault.Size = new System.Drawing.Size(493, 30);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.labelDefault6);
            this.gbxGeral.Controls.Add(this.lblContChar);
            this.gbxGeral.Controls.Add(this.lblDescricao);
            this.gbxGeral.Controls.Add(this.txtMotivo);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(2, 1);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(481, 236);
            this.gbxGeral.TabIndex = 18;
            this.gbxGeral.TabStop = false;
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(9, 220);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(93, 13);
            this.labelDefault6.TabIndex = 20;
            this.labelDefault6.Text = "Nº de caracteres: ";
            // 
            // lblContChar
            // 
            this.lblContChar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblContChar.AutoSize = true;
            this.lblContChar.AutoState_User = true;
            this.lblContChar.BackColor = System.Drawing.Color.Transparent;
            this.lblContChar.EnabledAnteriorBusca = false;
            this.lblContChar.Location = new System.Drawing.Point(100, 220);
            this.lblContChar.Name = "lblContChar";
            this.lblContChar.Size = new System.Drawing.Size(13, 13);
            this.lblContChar.TabIndex = 21;
            this.lblContChar.Text = "0";
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.AutoState_User = true;
            this.lblDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricao.EnabledAnteriorBusca = false;
            this.lblDescricao.Location = new System.Drawing.Point(9, 16);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(288, 13);
            this.lblDescricao.TabIndex = 1;
            this.lblDescricao.Text = "Motivo do cancelamento da NFe (15 caracteres no mínimo)";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivo.AutoState_User = true;
            this.txtMotivo.BackColor = System.Drawing.Color.LightYellow;
            this.txtMotivo.CampoObrigatorio = true;
            this.txtMotivo.EnabledAnteriorBusca = false;
            this.txtMotivo.Location = new System.Drawing.Point(10, 31);
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(461, 186);
            this.txtMotivo.TabIndex = 0;
            this.txtMotivo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.texto;
            this.txtMotivo.ValorPadrao_User = "0";
            this.txtMotivo.TextChanged += new System.EventHandler(this.txtMotivoCancelamento_TextChanged);
            // 
            // FrmNFeMotivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 273);
            this.Controls.Add(this.gbxGeral);
            this.MinimumSize = new System.Drawing.Size(509, 312);
            this.Name = "FrmNFeMotivo";
            this.Text = "Cancelamento da NFCe nº 446";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

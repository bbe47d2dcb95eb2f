/*
 * Shows a modal dialog for entering or editing one CPF/CNPJ and hands the result back through a
 * static field. Show builds the form, pre-fills the masked box when it is given an object, and
 * attaches a confirm handler. That handler checks the unmasked text and stores either the edited
 * caller object or a new one in the shared field. btnInAlt_Click checks the masked text, calls the
 * base handler and closes the form. ShowDialog blocks until the form closes, and then Show returns
 * whatever the field holds.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNFe
{
    /// <summary>
    /// Modal dialog for entering one authorized tax ID. Show returns the new or edited object, or
    /// null if nothing was confirmed.
    /// </summary>
    public class FrmConfigNFeAutorizadosObterXml : FrmModeloSimple
    {
        /// <summary>
        /// This field is static and shared by every instance. The constructor clears it so a
        /// cancelled dialog returns null instead of an earlier result.
        /// </summary>
        private static ClsConfigNfeAutorizadosObterXml _autorizadosObterXml;

        private GroupBoxDefault groupBoxDefault1;
        private ToolTipDefault toolTipDefault1;
        private GroupBoxDefault groupBoxDefault2;
        private MaskedTextBoxDefault txtCpfCnpj;
        private LabelDefault labelDefault2;
        private IContainer components = null;

        public FrmConfigNFeAutorizadosObterXml() : base(EnumModulo.adm_nfe)
        {
            _autorizadosObterXml = null;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // This checks the masked text. The confirm handler checks the unmasked value
                // separately.
                if (string.IsNullOrWhiteSpace(txtCpfCnpj.Text))
                    throw new Exception("CPF/CNPJ inválido.");

                base.btnInAlt_Click(sender, e);

                // The form is only closed if the base handler did not throw. On error the dialog
                // stays open and shows a warning.
                this.Close();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1, false);
            }

            // The cursor is reset on both the success and the error path.
            Cursor.Current = Cursors.Default;
        }

        public static ClsConfigNfeAutorizadosObterXml Show(ClsConfigNfeAutorizadosObterXml pConfigNfeAutorizadosObterXml)
        {
            FrmConfigNFeAutorizadosObterXml frmCpfCnpj = new FrmConfigNFeAutorizadosObterXml();

            // A null argument leaves the box empty for a new entry. Otherwise the box is filled
            // with the stored value and made editable.
            if (pConfigNfeAutorizadosObterXml != null)
            {
                frmCpfCnpj.txtCpfCnpj.Text = pConfigNfeAutorizadosObterXml.CpfCnpj;
                frmCpfCnpj.txtCpfCnpj.Enabled = true;
                frmCpfCnpj.txtCpfCnpj.ReadOnly = false;
            }

            // The handler closes over the form and the caller's argument, so on each confirm it
            // chooses between editing and creating by whether that argument was null.
            frmCpfCnpj.btnConfirmarClick_User += (sender1, e1) =>
            {
                // This reads the unmasked value. A box holding only mask characters can pass the
                // Text check in btnInAlt_Click and still give an empty string here.
                string cpfCnpj = frmCpfCnpj.txtCpfCnpj.TextSemMascara_User;

                if (string.IsNullOrWhiteSpace(cpfCnpj))
                {
                    throw new Exception("CPF/CNPJ inválido.");
                }

                // When editing, the caller's object is changed in place, before anything is saved.
                // A new entry gets id 0, and the caller is responsible for saving it.
                if (pConfigNfeAutorizadosObterXml != null)
                {
                    pConfigNfeAutorizadosObterXml.CpfCnpj = cpfCnpj;
                    _autorizadosObterXml = pConfigNfeAutorizadosObterXml;
                }
                else
                {
                    _autorizadosObterXml = new ClsConfigNfeAutorizadosObterXml
                    (
                        0,
                        cpfCnpj                       
                    );
                }
            };

            // Because ShowDialog blocks until the form closes, the static field is read only after
            // any confirm handler has run.
            frmCpfCnpj.ShowDialog();

            return _autorizadosObterXml;
        }

        /// <summary>
        /// Builds a fixed-size dialog, with equal minimum and maximum sizes, holding one
        /// CPF/CNPJ-masked box inside a group box above the inherited button panel. The
        /// SetChildIndex calls put the group box in front.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtCpfCnpj = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 79);
            this.pnlDefault.Size = new System.Drawing.Size(236, 30);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.txtCpfCnpj);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(2, 6);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(231, 67);
            this.groupBoxDefault2.TabIndex = 21;
            this.groupBoxDefault2.TabStop = false;
            // 
            // txtCpfCnpj
            // 
            this.txtCpfCnpj.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCpfCnpj.AutoState_User = true;
            this.txtCpfCnpj.BackColor = System.Drawing.SystemColors.Window;
            this.txtCpfCnpj.EnabledAnteriorBusca = false;
            this.txtCpfCnpj.Location = new System.Drawing.Point(53, 34);
            this.txtCpfCnpj.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CPFCNPJ;
            this.txtCpfCnpj.Name = "txtCpfCnpj";
            this.txtCpfCnpj.Size = new System.Drawing.Size(120, 20);
            this.txtCpfCnpj.TabIndex = 18;
            this.txtCpfCnpj.TextSemMascara_User = "";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(51, 18);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(62, 13);
            this.labelDefault2.TabIndex = 19;
            this.labelDefault2.Text = "CPF/CNPJ:";
            // 
            // FrmConfigNFeAutorizadosObterXml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(236, 109);
            this.Controls.Add(this.groupBoxDefault2);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(252, 148);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(252, 148);
            this.Name = "FrmConfigNFeAutorizadosObterXml";
            this.Text = "CPF/CNPJ Autorizado";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, and then the base form
        /// releases its own resources.
        /// </summary>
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

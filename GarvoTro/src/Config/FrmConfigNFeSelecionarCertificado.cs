/*
 * A small dialog for the NFS-e configuration where the "..." button opens a file picker and copies
 * the chosen path into the path box, and the user types the password and e-mail. The overridden
 * confirm handler validates the fields and, while a wait cursor shows, passes the raw text of all
 * three boxes to the controller given to the constructor. It then runs the base confirm logic and
 * closes. Every error in either handler surfaces through FrmMensagem instead of propagating.
 */
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using GarvoTro.Config.Controllers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoTro.Config
{
    /// <summary>
    /// Collects the certificate file path, its password and an optional notification e-mail, then
    /// hands them to the controller.
    /// </summary>
    public class FrmConfigNFeSelecionarCertificado : FrmModeloSimple
    {
        private IContainer components = null;
        private GroupBoxDefault groupBoxDefault1;
        private TextBoxDefault txtEmail;
        private TextBoxDefault txtSenha;
        private TextBoxDefault txtCaminhoCertificado;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private ButtonDefault btnSelecionarCertificado;
        private LabelDefault labelDefault4;

        private ClsNFSeConfigController NFSeConfigController { get; set; }

        /// <summary>
        /// The controller is stored without a null check, and btnInAlt_Click calls it directly, so
        /// callers must pass a usable instance.
        /// </summary>
        public FrmConfigNFeSelecionarCertificado(ClsNFSeConfigController nfseConfigController) : base(FrmModeloSimple.Eoperacao.incluir)
        {
            this.InitializeComponent();
            this.NFSeConfigController = nfseConfigController;
        }

        /// <summary>
        /// Returns null when the user cancels the dialog.
        /// </summary>
        private string SelecionarCertificado()
        {
            // The using block disposes the dialog on both return paths, after FileName has been
            // read.
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // Only these certificate extensions can be picked.
                ofd.Filter = "Arquivos de certificado (*.pfx;*.cer;*.p12;*.p7)|*.pfx;*.cer;*.p12;*.p7";
                ofd.Title = "Selecione o arquivo de certificado";
                ofd.Multiselect = false;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    return ofd.FileName;
                }
                return null;
            }
        }

        /// <summary>
        /// Checks run in order: path, then password, then e-mail. Any failure, including one thrown
        /// by EnviarCertificado, is shown to the user and the form stays open.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // The path box is editable, so a typed path is accepted too; only blankness is
                // checked here, not whether the file exists or matches the picker filter.
                if (string.IsNullOrWhiteSpace(this.txtCaminhoCertificado.Text))
                {
                    throw new Exception("Selecione o arquivo de certificado.");
                }

                if (string.IsNullOrWhiteSpace(this.txtSenha.Text))
                {
                    throw new Exception("Informe a senha do certificado.");
                }

                // An empty e-mail is allowed; the address is only validated when something is
                // typed.
                if (this.txtEmail.Text.NotIsNullOrWhiteSpace() && !ClsStatica.validaEmail(this.txtEmail.Text))
                {
                    throw new Exception("E-mail inválido.");
                }

                // The finally block resets the cursor even if sending fails.
                Cursor.Current = Cursors.WaitCursor;

                // txtEmail.Text goes through unchanged, so an empty or whitespace e-mail reaches
                // the controller as typed.
                this.NFSeConfigController.EnviarCertificado(this.txtCaminhoCertificado.Text, this.txtSenha.Text, this.txtEmail.Text);
                // Reached only after EnviarCertificado returns without error, so the form closes
                // only on success.
                base.btnInAlt_Click(sender, e);
                // The base handler runs before Close, so whatever it does happens while the form
                // is still open.
                this.Close();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnSelecionarCertificado_Click(object sender, EventArgs e)
        {
            try
            {
                // SelecionarCertificado blocks on the modal picker until the user confirms or
                // cancels.
                string certificado = this.SelecionarCertificado();
                // On cancel the previously chosen path is kept.
                if (certificado.NotIsNullOrWhiteSpace())
                {
                    this.txtCaminhoCertificado.Text = certificado;
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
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

        /// <summary>
        /// MinimumSize equals MaximumSize (470×240) and the border is FixedSingle, so the window
        /// cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxDefault1 = new GroupBoxDefault();
            this.labelDefault4 = new LabelDefault();
            this.btnSelecionarCertificado = new ButtonDefault();
            this.txtEmail = new TextBoxDefault();
            this.txtSenha = new TextBoxDefault();
            this.txtCaminhoCertificado = new TextBoxDefault();
            this.labelDefault3 = new LabelDefault();
            this.labelDefault2 = new LabelDefault();
            this.labelDefault1 = new LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 171);
            this.pnlDefault.Size = new System.Drawing.Size(454, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.btnSelecionarCertificado);
            this.groupBoxDefault1.Controls.Add(this.txtEmail);
            this.groupBoxDefault1.Controls.Add(this.txtSenha);
            this.groupBoxDefault1.Controls.Add(this.txtCaminhoCertificado);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, -2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(442, 169);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelDefault4.Location = new System.Drawing.Point(15, 143);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(392, 13);
            this.labelDefault4.TabIndex = 8;
            this.labelDefault4.Text = "* E-mail para recebimento de notificações sobre o vencimento do certificado digit" +
    "al.";
            // 
            // btnSelecionarCertificado
            // 
            this.btnSelecionarCertificado.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSelecionarCertificado.AutoState_User = true;
            this.btnSelecionarCertificado.EnabledAnteriorBusca = false;
            this.btnSelecionarCertificado.Location = new System.Drawing.Point(406, 30);
            this.btnSelecionarCertificado.Name = "btnSelecionarCertificado";
            this.btnSelecionarCertificado.Size = new System.Drawing.Size(24, 23);
            this.btnSelecionarCertificado.TabIndex = 1;
            this.btnSelecionarCertificado.Text = "...";
            this.btnSelecionarCertificado.UseVisualStyleBackColor = true;
            this.btnSelecionarCertificado.Click += new System.EventHandler(this.btnSelecionarCertificado_Click);
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtEmail.AutoState_User = true;
            this.txtEmail.BackColor = System.Drawing.SystemColors.Window;
            this.txtEmail.EnabledAnteriorBusca = false;
            this.txtEmail.Location = new System.Drawing.Point(15, 120);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(415, 20);
            this.txtEmail.TabIndex = 3;
            this.txtEmail.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Nenhum;
            this.txtEmail.ValorPadrao_User = "0";
            // 
            // txtSenha
            // 
            this.txtSenha.AutoState_User = true;
            this.txtSenha.BackColor = System.Drawing.SystemColors.Window;
            this.txtSenha.EnabledAnteriorBusca = false;
            this.txtSenha.Location = new System.Drawing.Point(15, 76);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(108, 20);
            this.txtSenha.TabIndex = 2;
            this.txtSenha.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Nenhum;
            this.txtSenha.ValorPadrao_User = "0";
            // 
            // txtCaminhoCertificado
            // 
            this.txtCaminhoCertificado.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtCaminhoCertificado.AutoState_User = true;
            this.txtCaminhoCertificado.BackColor = System.Drawing.SystemColors.Window;
            this.txtCaminhoCertificado.EnabledAnteriorBusca = false;
            this.txtCaminhoCertificado.Location = new System.Drawing.Point(15, 32);
            this.txtCaminhoCertificado.Name = "txtCaminhoCertificado";
            this.txtCaminhoCertificado.Size = new System.Drawing.Size(388, 20);
            this.txtCaminhoCertificado.TabIndex = 0;
            this.txtCaminhoCertificado.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Nenhum;
            this.txtCaminhoCertificado.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(12, 104);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(38, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "E-mail:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(12, 60);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(41, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Senha:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(12, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(143, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Arquivo do certificado digital:";
            // 
            // FrmConfigNFeSelecionarCertificado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 201);
            this.Controls.Add(this.groupBoxDefault1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(470, 240);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(470, 240);
            this.Name = "FrmConfigNFeSelecionarCertificado";
            this.Text = "Certificado Digital";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

/*
 * Dialog that asks for the CPF of an individual or the CNPJ of a company, with the constructor
 * flag choosing which masked box, group title and window title are used. Confirming with the base
 * form's button, with Enter in a masked box, or with F9 validates the number. On success it calls
 * the base click handler with the unmasked text as sender, and on failure it shows the error in a
 * message box. F10 or the "continue without" button raises NfceSemCliente with true, then closes
 * the dialog.
 */
using FenvoVex;
using System;
using System.ComponentModel;
using JalneRo.Administrativo;
using System.Windows.Forms;
using FenvoVex.Mensagem;

namespace JalneRo.Comercial.Negociacao
{
    public class FrmNegociacaoInformarCpfCnpj : JalneRo.Padroes.FrmModeloSimple
    {
        private bool _pessoaFisica;
        private bool _IsDeliveryComEntrega;
        private FenvoVex.Componentes.CheckBoxDefault chkAtualizaCadCliente;
        private FenvoVex.Componentes.GroupBoxDefault gbxCpfCnpj;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskCPF;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskCNPJ;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtCliente;
		private System.Action<bool> _nfceSemCliente;
        private FenvoVex.Componentes.ButtonDefault btnNFCeSemCliente;
        private FenvoVex.Componentes.ToolTipDefault ttpBotoes;

        public event System.Action<bool> NfceSemCliente
        {
            // The first subscriber is assigned and later ones are combined into the same delegate.
            add { if(_nfceSemCliente == null) _nfceSemCliente = value; else _nfceSemCliente += value; }
            remove { if (_nfceSemCliente != null) _nfceSemCliente -= value; }
        }

        /// <summary>
        /// Always true, whatever the state of chkAtualizaCadCliente, which InitializeComponent
        /// creates hidden.
        /// </summary>
        public bool AtualizarCadastroCliente => true;

        public bool PessoaFisica
        {
            get { return _pessoaFisica; }
        }

        public FrmNegociacaoInformarCpfCnpj(string pCliente, bool pPessoaFisica, bool IsDeliveryComEntrega) : base(FrmModeloSimple.Eoperacao.NaoDefinida, JalneRo.Administrativo.Usuario.EnumModulo.comercial_caixa)
        {
            InitializeComponent();
            txtCliente.Text = pCliente;
            _pessoaFisica = pPessoaFisica;
            _IsDeliveryComEntrega = IsDeliveryComEntrega;
            if (_pessoaFisica)
            {
                this.Text = "Cliente sem CPF";
                this.gbxCpfCnpj.Text = "CPF";
                mskCNPJ.Visible = false;
            }
            else
            {
                this.Text = "Cliente sem CNPJ";
                this.gbxCpfCnpj.Text = "CNPJ";
                mskCPF.Visible = false;
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                if (_pessoaFisica)
                {
                    ValidarCPF();
                    // The unmasked CPF text is passed as the sender, so the base handler receives
                    // the digits rather than the button.
                    base.btnInAlt_Click(this.mskCPF.TextSemMascara_User, e); 
                }
                else
                {
                    ValidarCNPJ();
                    base.btnInAlt_Click(this.mskCNPJ.TextSemMascara_User, e);
                }
            }
            catch(Exception ex)
            {
                // Validation exceptions land here, so the base handler is skipped for a blank or
                // invalid number.
                MessageBox.Show(ex.Message, "Informar CPF/CNPJ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ValidarCPF()
        {
            // The blank check runs first, so ValidaCpf is only called with some text.
            if (string.IsNullOrWhiteSpace(mskCPF.TextSemMascara_User) || !ClsStatica.ValidaCpf(mskCPF.TextSemMascara_User))
                throw new Exception("CPF inválido.");
        }

        private void ValidarCNPJ()
        {
            if (string.IsNullOrWhiteSpace(mskCNPJ.TextSemMascara_User) || !ClsStatica.ValidaCnpj(mskCNPJ.TextSemMascara_User))
                throw new Exception("CNPJ inválido.");
        }

        private void btnNFCeSemCliente_Click(object sender, EventArgs e)
        {
            try
            {
                // With no subscriber nothing is raised, but the finally block still closes the
                // dialog.
                if (_nfceSemCliente != null)
                {
                    _nfceSemCliente.Invoke(true);
                    // Delivery sales get an extra notice about the presence indicator after the
                    // event is raised.
                    if (_IsDeliveryComEntrega)
                        FrmMensagem.ShowMsg("O indicador de presença da Nota Fiscal será definido \ncomo \"Operação Presencial\".", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation, EnumMensagemDefaultButton.Button1, false, null, 3, null, null, null, null);
                }
            }
            catch(Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation, EnumMensagemDefaultButton.Button1, false, null, null, null, null, null, null);
            }
            finally
            {
                // Runs on success, on an exception and when there is no subscriber, so this button
                // always closes the dialog.
                Close();
            }
        }

        private void FrmNegociacaoInformarCpfCnpj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter acts only while a CPF or CNPJ box has focus, and is marked handled so it
                // goes no further.
                if (mskCNPJ.Focused || mskCPF.Focused)
                {
                    GetBtnInAlt().PerformClick();
                    e.Handled = true;
                }
            }

            if(e.KeyData == Keys.F10) { e.Handled = true; btnNFCeSemCliente.PerformClick(); }

            // F9 calls the handler directly instead of through PerformClick.
            if (e.KeyData == Keys.F9)
                btnInAlt_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// mskCPF and mskCNPJ share the same location, and the constructor hides one of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxCpfCnpj = new FenvoVex.Componentes.GroupBoxDefault();
            this.mskCPF = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.chkAtualizaCadCliente = new FenvoVex.Componentes.CheckBoxDefault();
            this.mskCNPJ = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtCliente = new FenvoVex.Componentes.TextBoxDefault();
            this.btnNFCeSemCliente = new FenvoVex.Componentes.ButtonDefault();
            this.ttpBotoes = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxCpfCnpj.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 122);
            // 
            // gbxCpfCnpj
            // 
            this.gbxCpfCnpj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCpfCnpj.AutoState_User = true;
            this.gbxCpfCnpj.Controls.Add(this.mskCPF);
            this.gbxCpfCnpj.Controls.Add(this.chkAtualizaCadCliente);
            this.gbxCpfCnpj.Controls.Add(this.mskCNPJ);
            this.gbxCpfCnpj.EnabledAnteriorBusca = false;
            this.gbxCpfCnpj.Location = new System.Drawing.Point(5, 61);
            this.gbxCpfCnpj.Name = "gbxCpfCnpj";
            this.gbxCpfCnpj.Size = new System.Drawing.Size(388, 61);
            this.gbxCpfCnpj.TabIndex = 1;
            this.gbxCpfCnpj.TabStop = false;
            this.gbxCpfCnpj.Text = "CPF/CNPJ:";
            // 
            // mskCPF
            // 
            this.mskCPF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCPF.AutoState_User = true;
            this.mskCPF.BackColor = System.Drawing.SystemColors.Window;
            this.mskCPF.EnabledAnteriorBusca = false;
            this.mskCPF.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.mskCPF.Location = new System.Drawing.Point(9, 19);
            this.mskCPF.Mask = "999,999,999-99";
            this.mskCPF.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CPF;
            this.mskCPF.Name = "mskCPF";
            this.mskCPF.Size = new System.Drawing.Size(369, 35);
            this.mskCPF.TabIndex = 0;
            this.mskCPF.TextSemMascara_User = "";
            // 
            // chkAtualizaCadCliente
            // 
            this.chkAtualizaCadCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAtualizaCadCliente.AutoSize = true;
            this.chkAtualizaCadCliente.AutoState_User = true;
            this.chkAtualizaCadCliente.BackColor = System.Drawing.Color.Transparent;
            this.chkAtualizaCadCliente.EnabledAnteriorBusca = false;
            this.chkAtualizaCadCliente.Location = new System.Drawing.Point(238, 30);
            this.chkAtualizaCadCliente.Name = "chkAtualizaCadCliente";
            this.chkAtualizaCadCliente.Size = new System.Drawing.Size(144, 17);
            this.chkAtualizaCadCliente.TabIndex = 1;
            this.chkAtualizaCadCliente.TabStop = false;
            this.chkAtualizaCadCliente.Text = "Atualizar cadastro cliente";
            this.chkAtualizaCadCliente.UseVisualStyleBackColor = false;
            this.chkAtualizaCadCliente.Visible = false;
            // 
            // mskCNPJ
            // 
            this.mskCNPJ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCNPJ.AutoState_User = true;
            this.mskCNPJ.BackColor = System.Drawing.SystemColors.Window;
            this.mskCNPJ.EnabledAnteriorBusca = false;
            this.mskCNPJ.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.mskCNPJ.Location = new System.Drawing.Point(9, 19);
            this.mskCNPJ.Mask = "AA,AAA,AAA/AAAA-99";
            this.mskCNPJ.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CNPJ;
            this.mskCNPJ.Name = "mskCNPJ";
            this.mskCNPJ.Size = new System.Drawing.Size(369, 35);
            this.mskCNPJ.TabIndex = 2;
            this.mskCNPJ.TextSemMascara_User = "";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.txtCliente);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(5, 5);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(388, 50);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Cliente:";
            // 
            // txtCliente
            // 
            this.txtCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCliente.AutoState_User = true;
            this.txtCliente.BackColor = System.Drawing.SystemColors.Control;
            this.txtCliente.EnabledAnteriorBusca = false;
            this.txtCliente.Location = new System.Drawing.Point(9, 19);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(369, 20);
            this.txtCliente.TabIndex = 0;
            this.txtCliente.TabStop = false;
            this.txtCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtCliente.ValorPadrao_User = "0";
            
            // 
            // btnNFCeSemCliente
            //
			this.btnNFCeSemCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnNFCeSemCliente.AutoState_User = true;
            this.btnNFCeSemCliente.EnabledAnteriorBusca = false;
            this.btnNFCeSemCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNFCeSemCliente.Location = new System.Drawing.Point(4, 124);
            this.btnNFCeSemCliente.Name = "btnNFCeSemCliente";
            this.btnNFCeSemCliente.Size = new System.Drawing.Size(144, 25);
            this.btnNFCeSemCliente.TabIndex = 2;
            this.btnNFCeSemCliente.TabStop = false;
            this.btnNFCeSemCliente.Text = "F10 - Continuar sem informar";
            this.ttpBotoes.SetToolTip(this.btnNFCeSemCliente, "Marque esta opção para transmitir a NFC-e sem informar o cliente.\r\n");
            this.btnNFCeSemCliente.UseVisualStyleBackColor = true;
            this.btnNFCeSemCliente.Click += new System.EventHandler(this.btnNFCeSemCliente_Click);
            // 
            // FrmNegociacaoInformarCpfCnpj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 152);
            this.Controls.Add(this.btnNFCeSemCliente);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.gbxCpfCnpj);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(412, 191);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(412, 191);
            this.Name = "FrmNegociacaoInformarCpfCnpj";
            this.Text = "Informar CPF/CNPJ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmNegociacaoInformarCpfCnpj_KeyDown);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxCpfCnpj, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.btnNFCeSemCliente, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxCpfCnpj.ResumeLayout(false);
            this.gbxCpfCnpj.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

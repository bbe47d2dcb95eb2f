/*
 * Lets the user edit a debt-confession text for a mini printer. The constructor loads the given
 * text into a multiline box. Three link labels insert placeholder tokens for the client name,
 * company name and company CPF/CNPJ at the caret or over the selection. On confirm, the edited
 * text goes to the base form's handler.
 */
namespace JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao
{
    public class FrmConfigNegociacaoConfissaoDivida : Padroes.FrmModeloSimple
    {
        #region Construtor e Métodos

        /// <summary>
        /// The form always opens in the Alterar operation with an indefinido module.
        /// InitializeComponent must run first, because txtConfissaoDivida is null until it is
        /// created there.
        /// </summary>
        public FrmConfigNegociacaoConfissaoDivida(string pTextoConfissaoDivida)
            : base(Eoperacao.Alterar, Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            this.txtConfissaoDivida.Text = pTextoConfissaoDivida;
        }

        public override void btnInAlt_Click(object sender, System.EventArgs e)
        {
            // The edited text, not the button, is passed as the sender argument, so the base
            // handler receives the string the user typed.
            base.btnInAlt_Click(this.txtConfissaoDivida.Text, e);
        }       

        #endregion

        #region Controles

        #region Link Label Nome Cliente

        private void lnkInserirNomeCliente_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Assigning SelectedText replaces the current selection, or inserts at the caret when
            // nothing is selected; for example "Sr. |" becomes "Sr. {nome_cliente}".
            txtConfissaoDivida.SelectedText = "{nome_cliente}";

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        #endregion

        #region Link Label Razão Social Empresa

        private void lnkInserirRazaoSocialEmpresa_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Same insertion rule as the client-name link, with the company-name token.
            txtConfissaoDivida.SelectedText = "{razao_social_empresa}";

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        #endregion

        #region Link Label CNPJ Empresa

        private void lnkInserirCnpjEmpresa_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            txtConfissaoDivida.SelectedText = "{cnpj_empresa}";

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing is true; the base call then
            // releases the rest of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbInserirItens = new FenvoVex.Componentes.GroupBoxDefault();
            this.lnkInserirCnpjEmpresa = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkInserirRazaoSocialEmpresa = new FenvoVex.Componentes.LinkLabelDefault();
            this.lnkInserirNomeCliente = new FenvoVex.Componentes.LinkLabelDefault();
            this.txtConfissaoDivida = new FenvoVex.Componentes.TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.grbInserirItens.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 366);
            this.pnlDefault.Size = new System.Drawing.Size(597, 30);
            // 
            // grbInserirItens
            // 
            this.grbInserirItens.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbInserirItens.AutoState_User = true;
            this.grbInserirItens.BackColor = System.Drawing.Color.Transparent;
            this.grbInserirItens.Controls.Add(this.lnkInserirCnpjEmpresa);
            this.grbInserirItens.Controls.Add(this.lnkInserirRazaoSocialEmpresa);
            this.grbInserirItens.Controls.Add(this.lnkInserirNomeCliente);
            this.grbInserirItens.EnabledAnteriorBusca = false;
            this.grbInserirItens.Location = new System.Drawing.Point(3, 313);
            this.grbInserirItens.Name = "grbInserirItens";
            this.grbInserirItens.Size = new System.Drawing.Size(591, 49);
            this.grbInserirItens.TabIndex = 1;
            this.grbInserirItens.TabStop = false;
            this.grbInserirItens.Text = "Inserir Campos:";
            // 
            // lnkInserirCnpjEmpresa
            // 
            this.lnkInserirCnpjEmpresa.AutoSize = true;
            this.lnkInserirCnpjEmpresa.AutoState_User = true;
            this.lnkInserirCnpjEmpresa.EnabledAnteriorBusca = false;
            this.lnkInserirCnpjEmpresa.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirCnpjEmpresa.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirCnpjEmpresa.Location = new System.Drawing.Point(230, 21);
            this.lnkInserirCnpjEmpresa.Name = "lnkInserirCnpjEmpresa";
            this.lnkInserirCnpjEmpresa.Size = new System.Drawing.Size(117, 13);
            this.lnkInserirCnpjEmpresa.TabIndex = 2;
            this.lnkInserirCnpjEmpresa.TabStop = true;
            this.lnkInserirCnpjEmpresa.Text = "CPF/CNPJ da empresa";
            this.lnkInserirCnpjEmpresa.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirCnpjEmpresa_LinkClicked);
            // 
            // lnkInserirRazaoSocialEmpresa
            // 
            this.lnkInserirRazaoSocialEmpresa.AutoSize = true;
            this.lnkInserirRazaoSocialEmpresa.AutoState_User = true;
            this.lnkInserirRazaoSocialEmpresa.EnabledAnteriorBusca = false;
            this.lnkInserirRazaoSocialEmpresa.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirRazaoSocialEmpresa.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirRazaoSocialEmpresa.Location = new System.Drawing.Point(96, 21);
            this.lnkInserirRazaoSocialEmpresa.Name = "lnkInserirRazaoSocialEmpresa";
            this.lnkInserirRazaoSocialEmpresa.Size = new System.Drawing.Size(128, 13);
            this.lnkInserirRazaoSocialEmpresa.TabIndex = 2;
            this.lnkInserirRazaoSocialEmpresa.TabStop = true;
            this.lnkInserirRazaoSocialEmpresa.Text = "Razão Social da empresa";
            this.lnkInserirRazaoSocialEmpresa.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirRazaoSocialEmpresa_LinkClicked);
            // 
            // lnkInserirNomeCliente
            // 
            this.lnkInserirNomeCliente.AutoSize = true;
            this.lnkInserirNomeCliente.AutoState_User = true;
            this.lnkInserirNomeCliente.EnabledAnteriorBusca = false;
            this.lnkInserirNomeCliente.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInserirNomeCliente.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkInserirNomeCliente.Location = new System.Drawing.Point(6, 21);
            this.lnkInserirNomeCliente.Name = "lnkInserirNomeCliente";
            this.lnkInserirNomeCliente.Size = new System.Drawing.Size(84, 13);
            this.lnkInserirNomeCliente.TabIndex = 1;
            this.lnkInserirNomeCliente.TabStop = true;
            this.lnkInserirNomeCliente.Text = "Nome do cliente";
            this.lnkInserirNomeCliente.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInserirNomeCliente_LinkClicked);
            // 
            // txtConfissaoDivida
            // 
            this.txtConfissaoDivida.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConfissaoDivida.AutoState_User = true;
            this.txtConfissaoDivida.BackColor = System.Drawing.SystemColors.Window;
            this.txtConfissaoDivida.EnabledAnteriorBusca = false;
            this.txtConfissaoDivida.Location = new System.Drawing.Point(3, 3);
            this.txtConfissaoDivida.Multiline = true;
            this.txtConfissaoDivida.Name = "txtConfissaoDivida";
            this.txtConfissaoDivida.Size = new System.Drawing.Size(591, 304);
            this.txtConfissaoDivida.TabIndex = 0;
            this.txtConfissaoDivida.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtConfissaoDivida.ValorPadrao_User = "0";
            // 
            // FrmConfigNegociacaoConfissaoDivida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 396);
            this.Controls.Add(this.txtConfissaoDivida);
            this.Controls.Add(this.grbInserirItens);
            this.MinimumSize = new System.Drawing.Size(613, 434);
            this.Name = "FrmConfigNegociacaoConfissaoDivida";
            this.Text = "Confissão de Dívida - Mini Impressora";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.grbInserirItens, 0);
            this.Controls.SetChildIndex(this.txtConfissaoDivida, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.grbInserirItens.ResumeLayout(false);
            this.grbInserirItens.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault grbInserirItens;
        private FenvoVex.Componentes.LinkLabelDefault lnkInserirNomeCliente;
        private FenvoVex.Componentes.TextBoxDefault txtConfissaoDivida;
        private FenvoVex.Componentes.LinkLabelDefault lnkInserirRazaoSocialEmpresa;
        private FenvoVex.Componentes.LinkLabelDefault lnkInserirCnpjEmpresa;
        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}

/*
 * Dialog that edits the PostgreSQL connection settings held in ClsConfig. The constructor
 * pre-fills server, port, login and database from ClsConfig. On confirm, btnInAlt_Click writes the
 * fields back, opens a connection through ClsBDPostgreSQL.GetInstancia, then runs
 * ClsStatica.ValidarRequisitosDoSistema. Only when both succeed does it set the flag exposed by
 * RequisitosDoSistemaValidados, call the base handler and close and dispose the form; any failure
 * shows a message box and leaves the dialog open for another try.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Windows.Forms;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo
{
    [Obsolete("(08/11/11) Marcos: substituído pelo projeto LinkConfig.")]
    public class FrmAppConfigBD : JalneRo.Padroes.FrmModeloSimple
    {
        #region Atributos
        private LabelDefault labelDefault1;
        private TextBoxDefault txtServidor;
        private LabelDefault labelDefault2;
        private TextBoxDefault txtPorta;
        private LabelDefault labelDefault3;
        private TextBoxDefault txtSenha;
        private LabelDefault labelDefault4;
        private TextBoxDefault txtLogin;
        private LabelDefault labelDefault5;
        private TextBoxDefault txtDatabase;
        /// <summary>
        /// Read through RequisitosDoSistemaValidados; once set to true, no code in this class sets
        /// it back to false.
        /// </summary>
        private bool _requisitosDoSistemaValidados = false;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Construtor
        public FrmAppConfigBD()
            : base(Eoperacao.Alt, EnumModulo.indefinido)
        {
            InitializeComponent();

            this.txtServidor.Text = ClsConfig.BDServer;
            this.txtPorta.Text = ClsConfig.BDPort;
            this.txtLogin.Text = ClsConfig.BDSuperUsuarioLogin;
            this.txtDatabase.Text = ClsConfig.BDDatabase;
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Stays false if the dialog is closed without a successful confirmation.
        /// </summary>
        public bool RequisitosDoSistemaValidados()
        {
            return _requisitosDoSistemaValidados;
        }

        public override void btnInAlt_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ClsConfig.BDServer = this.txtServidor.Text;
            ClsConfig.BDPort = this.txtPorta.Text;
            // All five values are written to ClsConfig before the connection test, so they stay
            // stored even when the test or the requirements check fails. The password is not
            // pre-filled by the constructor, so it must be typed again each time.
            ClsConfig.BDSuperUsuarioPassword = this.txtSenha.Text;
            ClsConfig.BDSuperUsuarioLogin = this.txtLogin.Text;
            ClsConfig.BDDatabase = this.txtDatabase.Text;

            try
            {
                // The instance is requested only to open a connection with the values just stored;
                // any failure aborts before the requirements check.
                ClsBDPostgreSQL.GetInstancia();
            }
            catch (NpgsqlException pe)
            {
                string errorMsg;
                // 28000 is the PostgreSQL SQLSTATE for invalid authorization, so rejected
                // credentials get a generic hint instead of the server text.
                if (pe.Code.Equals("28000"))
                {
                    errorMsg = "Não foi possível conectar ao banco de dados\nconfira os parâmetros de configuração";
                }
                else
                {
                    errorMsg = pe.Message;
                }

                MessageBox.Show(errorMsg,
                    "Atenção",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    "Atenção",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            try
            {
                // Reached only after the connection succeeded; on failure its message is shown as
                // is, and the values already written to ClsConfig remain.
                JalneRo.Padroes.ClsStatica.ValidarRequisitosDoSistema();
            }
            catch (Exception exceptionValidarRequisitos)
            {
                MessageBox.Show(exceptionValidarRequisitos.Message,
                    "Atenção",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            // Set only after both the connection and the requirements check succeeded.
            _requisitosDoSistemaValidados = true;
            // The base handler runs while the form is still open, before Close and Dispose.
            base.btnInAlt_Click(sender, e);
            this.Close();
            // RequisitosDoSistemaValidados only returns a bool field, so callers can still read
            // the result after this Dispose.
            this.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Designer components are disposed only when called with disposing true; the base form
        /// then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out five label and text box pairs stacked 26 pixels apart (text boxes at y 19, 45,
        /// 71, 97 and 123) above pnlDefault at y 156. Tab order 0 to 4 runs top to bottom, and the
        /// password box masks its input with the system password character.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAppConfigBD));
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtServidor = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.txtPorta = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtSenha = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtLogin = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtDatabase = new FenvoVex.Componentes.TextBoxDefault();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 156);
            this.pnlDefault.Size = new System.Drawing.Size(304, 30);
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.Location = new System.Drawing.Point(42, 22);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(49, 13);
            this.labelDefault1.TabIndex = 18;
            this.labelDefault1.Text = "Servidor:";
            // 
            // txtServidor
            // 
            this.txtServidor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtServidor.AutoState_User = false;
            this.txtServidor.Location = new System.Drawing.Point(97, 19);
            this.txtServidor.Name = "txtServidor";
            this.txtServidor.Size = new System.Drawing.Size(146, 20);
            this.txtServidor.TabIndex = 0;
            this.txtServidor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtServidor.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.Location = new System.Drawing.Point(56, 48);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(35, 13);
            this.labelDefault2.TabIndex = 18;
            this.labelDefault2.Text = "Porta:";
            // 
            // txtPorta
            // 
            this.txtPorta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtPorta.AutoState_User = false;
            this.txtPorta.Location = new System.Drawing.Point(97, 45);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(146, 20);
            this.txtPorta.TabIndex = 1;
            this.txtPorta.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtPorta.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.Location = new System.Drawing.Point(50, 74);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(41, 13);
            this.labelDefault3.TabIndex = 18;
            this.labelDefault3.Text = "Senha:";
            // 
            // txtSenha
            // 
            this.txtSenha.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSenha.AutoState_User = false;
            this.txtSenha.Location = new System.Drawing.Point(97, 71);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(146, 20);
            this.txtSenha.TabIndex = 2;
            this.txtSenha.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtSenha.UseSystemPasswordChar = true;
            this.txtSenha.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.Location = new System.Drawing.Point(55, 100);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(36, 13);
            this.labelDefault4.TabIndex = 18;
            this.labelDefault4.Text = "Login:";
            // 
            // txtLogin
            // 
            this.txtLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtLogin.AutoState_User = false;
            this.txtLogin.Location = new System.Drawing.Point(97, 97);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(146, 20);
            this.txtLogin.TabIndex = 3;
            this.txtLogin.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtLogin.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.Location = new System.Drawing.Point(35, 126);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(56, 13);
            this.labelDefault5.TabIndex = 18;
            this.labelDefault5.Text = "Database:";
            // 
            // txtDatabase
            // 
            this.txtDatabase.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDatabase.AutoState_User = false;
            this.txtDatabase.Location = new System.Drawing.Point(97, 123);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.Size = new System.Drawing.Size(146, 20);
            this.txtDatabase.TabIndex = 4;
            this.txtDatabase.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtDatabase.ValorPadrao_User = "0";
            // 
            // FrmAppConfigBD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(304, 186);
            this.Controls.Add(this.txtDatabase);
            this.Controls.Add(this.labelDefault5);
            this.Controls.Add(this.txtLogin);
            this.Controls.Add(this.labelDefault4);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.labelDefault3);
            this.Controls.Add(this.txtPorta);
            this.Controls.Add(this.labelDefault2);
            this.Controls.Add(this.txtServidor);
            this.Controls.Add(this.labelDefault1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(320, 222);
            this.Name = "FrmAppConfigBD";
            this.ShowInTaskbar = true;
            this.Text = "Configurações do Banco de Dados";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.labelDefault1, 0);
            this.Controls.SetChildIndex(this.txtServidor, 0);
            this.Controls.SetChildIndex(this.labelDefault2, 0);
            this.Controls.SetChildIndex(this.txtPorta, 0);
            this.Controls.SetChildIndex(this.labelDefault3, 0);
            this.Controls.SetChildIndex(this.txtSenha, 0);
            this.Controls.SetChildIndex(this.labelDefault4, 0);
            this.Controls.SetChildIndex(this.txtLogin, 0);
            this.Controls.SetChildIndex(this.labelDefault5, 0);
            this.Controls.SetChildIndex(this.txtDatabase, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

/*
 * Asks for an administrator's login and password and reports who entered. Show opens the form
 * modally and, once it closes, returns its one ClsAutenticacaoResult. The confirm handler fills
 * Usuario from the usuario table and sets Autenticado, while the advanced-options link sets only
 * Autenticado. A failed attempt leaves the dialog open for another try.
 */
using FenvoVex;
using FenvoVex.Mensagem;
using LinkConfig;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Windows.Forms;

namespace LinkRotinasCliente.Usuario
{
    /// <summary>
    /// Pede o login de um administrador do sistema antes de listar as rotinas; um parceiro entra pelas
    /// opções avançadas (FrmAutenticarOpcoesAvancadas), sem usuário.
    /// </summary>
    public partial class FrmUsuarioAutenticacao : FrmModeloSimple
    {
        /// <summary>
        /// Both ways in write to this object, and Show returns it; Usuario stays null unless the
        /// query returns a row.
        /// </summary>
        private readonly ClsAutenticacaoResult _result = new ClsAutenticacaoResult();

        /// <summary>
        /// The constructor is private, so Show is the only way to open the form and get its result.
        /// </summary>
        private FrmUsuarioAutenticacao() : base(Eoperacao.Ok)
        {
            InitializeComponent();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                var command = new NpgsqlCommand(@"
                    SELECT id_usuario, login_usuario
                    FROM usuario
                    WHERE login_usuario = @login_usuario
                    AND senha = @senha
                    AND perfil = 'Administrador'
                    AND NOT inativo;");
                // Only the login is trimmed; the password is compared exactly as typed, spaces
                // included.
                command.Parameters.Add("@login_usuario", NpgsqlDbType.Varchar).Value = txtLogin.Text.Trim();
                command.Parameters.Add("@senha", NpgsqlDbType.Varchar).Value = txtSenha.Text;

                // The callback stores a ClsUsuario for the row it receives; with no matching row
                // Usuario stays null, which the next check treats as failure.
                ClsBDPostgreSQL.ExecutaLeitura(command, reader => _result.Usuario = new ClsUsuario()
                {
                    Id = Convert.ToInt64(reader["id_usuario"]),
                    Login = reader.GetString(reader.GetOrdinal("login_usuario"))
                });

                if (_result.Usuario == null)
                {
                    txtSenha.Focus();
                    // Thrown so that the catch below shows the message; the dialog stays open,
                    // with focus already in the password box for a new attempt.
                    throw new Exception("Nenhum administrador encontrado com este login e senha.");
                }
                _result.Autenticado = true;

                base.btnInAlt_Click(sender, e);
                Close();
            }
            catch (Exception ex)
            {
                // Any failure ends here, a database error included: the message is shown,
                // Autenticado is not set and the form stays open.
                FrmMensagem.ShowMsg(ex.Message, "Autenticação", pIcone: EnumMensagemIcon.Exclamacao);
            }
        }

        private void lnkOpcoesAvancadas_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (FrmAutenticarOpcoesAvancadas.Show(this) != DialogResult.OK)
                return;

            // Partner entry: Autenticado is true while Usuario stays null, so callers must not
            // assume a user is present.
            _result.Autenticado = true;
            Close();
        }

        private void txtSenha_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the password box submits the form like the confirm button.
            if (e.KeyCode == Keys.Return) GetBtnInAlt().PerformClick();
        }

        public static ClsAutenticacaoResult Show()
        {
            var frm = new FrmUsuarioAutenticacao();

            frm.ShowDialog();

            // If the window is closed without a successful entry, Autenticado is false and Usuario
            // is null.
            return frm._result;
        }
    }
}

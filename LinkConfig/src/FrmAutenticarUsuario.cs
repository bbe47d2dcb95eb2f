/*
 * Modal login that checks a user against the usuario table over a caller-supplied PostgreSQL
 * connection and returns the matched user's derived database role name and administrator flag.
 * Show builds the form, blocks in ShowDialog, then returns the private result, which stays null
 * unless the confirm handler found a matching active row. The handler opens the connection only if
 * it was closed and closes it again afterwards, so a connection the caller already opened is left
 * in its prior state.
 */
using Npgsql;
using FenvoVex;
using FenvoVex.Mensagem;
using System;
using System.Data;
using System.Windows.Forms;

namespace LinkConfig
{
    public partial class FrmAutenticarUsuario : FrmModeloSimple
    {
        private NpgsqlConnection _conexaoServidor;
        private FrmAutenticarUsuarioResult _result;

        public class FrmAutenticarUsuarioResult
        {
            public string UsuarioPostgres { get; set; }
            public bool IsAdministrador { get; set; }
        }

        private FrmAutenticarUsuario(NpgsqlConnection pConexaoServidor) : base(Eoperacao.Ok)
        {
            // A null connection is rejected at construction instead of failing later inside the
            // confirm handler.
            if (pConexaoServidor == null) throw new ArgumentNullException(nameof(pConexaoServidor));

            _conexaoServidor = pConexaoServidor;

            InitializeComponent();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // Captured before any work so the finally block closes only a connection this handler
            // opened itself.
            bool FechaConnect = _conexaoServidor.State == ConnectionState.Closed;
            try
            {
                try
                {
                    if (string.IsNullOrWhiteSpace(txtLogin.Text))
                    {
                        txtLogin.Focus();
                        throw new Exception("Informe o login.");
                    }
                    else if (string.IsNullOrWhiteSpace(txtSenha.Text))
                    {
                        txtSenha.Focus();
                        throw new Exception("Informe a senha.");
                    }
                    if (_conexaoServidor.State == ConnectionState.Closed) _conexaoServidor.Open();

                    // The role name is 'u_' followed by the id (id 42 gives u_42);
                    // is_administrador is true only when perfil equals 'Administrador', and
                    // inactive users never match.
                    using (var cmd = new NpgsqlCommand(@"
                    SELECT 
                        'u_' || id_usuario AS usuario_postgres, 
                        perfil = 'Administrador' AS is_administrador
                    FROM usuario 
                    WHERE login_usuario = @login_usuario 
                    AND senha = @senha
                    AND NOT inativo;", _conexaoServidor))
                    {
                        // Values are passed exactly as typed, without trimming, and go in as
                        // parameters rather than being spliced into the SQL text.
                        cmd.Parameters.Add("@login_usuario", NpgsqlTypes.NpgsqlDbType.Varchar).Value = txtLogin.Text;
                        cmd.Parameters.Add("@senha", NpgsqlTypes.NpgsqlDbType.Varchar).Value = txtSenha.Text;

                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                // Only the first row is read if several match.
                                reader.Read();

                                _result = new FrmAutenticarUsuarioResult()
                                {
                                    UsuarioPostgres = reader.GetString(reader.GetOrdinal("usuario_postgres")),
                                    IsAdministrador = reader.GetBoolean(reader.GetOrdinal("is_administrador"))
                                };
                            }
                            else
                            {
                                txtSenha.Focus();
                                throw new Exception("Nenhum usuário encontrado com este login e senha.");
                            }
                        }
                    }

                    base.btnInAlt_Click(sender, e);

                    this.Close();
                }
                catch (Exception ex)
                {
                    // Validation and database errors both land here; the form stays open for
                    // another attempt.
                    FrmMensagem.ShowMsg(ex.Message, "Autenticar Usuário", pOwner: this);
                }
            }
            finally
            {
                if (FechaConnect && _conexaoServidor.State != ConnectionState.Closed) _conexaoServidor.Close();
            }
        }

        private void txtSenha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) GetBtnInAlt().PerformClick();
        }

        public static FrmAutenticarUsuarioResult Show(NpgsqlConnection pConexaoServidor, Form pOwner)
        {
            var frm = new FrmAutenticarUsuario(pConexaoServidor);

            frm.ShowDialog(pOwner);

            // Null when the dialog was closed without a successful match.
            return frm._result;
        }
    }
}

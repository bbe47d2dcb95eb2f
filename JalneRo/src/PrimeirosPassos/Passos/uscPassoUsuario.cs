/*
 * Wizard step that collects the administrator's name, login and password and, when executed, saves
 * them as a new administrator user.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using FenvoVex.Componentes;
using System;
using System.Windows.Forms;

namespace JalneRo.PrimeirosPassos.Passos
{
    public partial class uscPassoUsuario : UserControlDefault, IPasso
    {
        public uscPassoUsuario() {
            InitializeComponent();
        }

        public String Titulo { get { return "Usuário"; } }

        public bool DesabilitarContinuar { get { return false; } }

        /// <summary>
        /// Passes the text fields as typed, ConfirmarSenha included, with no checks here; Save is
        /// what acts on them.
        /// </summary>
        public void ExecutarPasso()
        {
            ClsUsuarioFull oUsuario = new ClsUsuarioFull() { Perfil = EnumPerfilUsuario.Administrador, Nome = txtNome.Text, Login = txtLogin.Text, Senha = txtSenha.Text, ConfirmarSenha = txtConfirmarSenha.Text };
            oUsuario.Save();
        }
    }
}

/*
 * Manages which users belong to a user group. The constructor loads sectors and users, and wraps
 * every standard-profile user together with this manager in a ClsUsuarioGrupoSetor entry.
 * UpdateUsuarios later writes each entry's group back to the usuario table. The group being edited
 * lives in a static field, so every instance and the NomeGrupo property work on whichever group
 * was set last. NomeGrupo dereferences that static group, so it must first be set through the
 * constructor or GrupoAtual.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Padroes;
using System.Data.Common;
using System.Data.SqlTypes;
using Npgsql;
using NpgsqlTypes;

namespace JalneRo.Administrativo.Usuario
{
    public class ClsAdmGrupoUsuario
    {
        /// <summary>
        /// Shared by all instances, and each constructor call overwrites it.
        /// </summary>
        static ClsGrupoUsuario grupoAtual;
        List<ClsSetor> _setores;
        List<ClsUsuarioGrupoSetor> _usuariosGrupo = new List<ClsUsuarioGrupoSetor>();
        ClsUsuario _usuarioPrincipal;
        public ClsUsuario UsuarioPrincipal { get { return _usuarioPrincipal; } }
        public static ClsGrupoUsuario GrupoAtual
        {
            get { return ClsAdmGrupoUsuario.grupoAtual; }
            set { ClsAdmGrupoUsuario.grupoAtual = value; }
        }
        public string NomeGrupo
        {
            get { return grupoAtual.Nome; }
            set { grupoAtual.Nome = value; }
        }
        /// <summary>
        /// The constructor already fills this list sorted by name, so the getter only queries,
        /// without sorting, when the field is null.
        /// </summary>
        public List<ClsSetor> Setores { get { if (_setores == null) _setores = ClsSetor.Get(); return _setores; } }
        public List<ClsUsuarioGrupoSetor> Usuarios { get { return _usuariosGrupo; } }
        public ClsAdmGrupoUsuario(ClsGrupoUsuario pGrupoAtual, ClsUsuario pUsuario)
        {
            ClsAdmGrupoUsuario.grupoAtual = pGrupoAtual;
            _usuarioPrincipal = pUsuario;
            _setores = ClsSetor.Get().OrderBy(it => it.NomeSetor).ToList();

            List<ClsUsuario> usuarios = ClsUsuario.Get(false).OrderBy(it => it.Nome).ToList();
            //Coloca o usuário principal na listagem, apenas no processo se FinalizarVenda
            if (pUsuario.GetId() == 0 && pUsuario.GetPerfilUsuario() == EnumPerfilUsuario.Padrao)
            {
                // A principal user with id 0 has no stored row and cannot be matched in the loop
                // below, so it is added here first.
                pUsuario.Grupo = pGrupoAtual;
                _usuariosGrupo.Add(new ClsUsuarioGrupoSetor(pUsuario, this));
            }

            foreach (ClsUsuario usuario in usuarios)
            {
                // When a listed user has the principal's id, the principal object itself is added,
                // carrying the current group. If the principal is not standard profile, the listed
                // user falls to the else branch instead.
                if (usuario.GetId() == pUsuario.GetId() && pUsuario.GetPerfilUsuario() == EnumPerfilUsuario.Padrao)
                {
                    //Sobrepõem o usuário principal.
                    pUsuario.Grupo = pGrupoAtual;
                    _usuariosGrupo.Add(new ClsUsuarioGrupoSetor(pUsuario, this));
                }
                else
                {
                    if (usuario.GetPerfilUsuario() == EnumPerfilUsuario.Padrao)
                    {
                        // Every other standard-profile user has its group loaded by user id, and
                        // users with any other profile are left out of the list.
                        usuario.Grupo = ClsGrupoUsuario.Get(usuario.GetId());
                        // Swapping an equal-id group for the shared pGrupoAtual object makes later
                        // changes to the current group, such as through NomeGrupo, visible through
                        // these users.
                        if (usuario.Grupo != null && pGrupoAtual != null && usuario.Grupo.GetId() == pGrupoAtual.GetId())
                            usuario.Grupo = pGrupoAtual;

                        _usuariosGrupo.Add(new ClsUsuarioGrupoSetor(usuario, this));
                    }
                }
            }
        }
        public void UpdateUsuarios()
        {
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            // i counts only the users that are written, so parameter suffixes stay unique. For
            // users with ids 5, 0 and 7, id 5 gets suffix 0, id 0 is skipped, and id 7 gets suffix
            // 1.
            int i = 0;
            NpgsqlCommand cmd = new NpgsqlCommand();
            foreach (ClsUsuarioGrupoSetor usuarioGrupo in _usuariosGrupo)
            {
                //Não atualiza nenhum usuário no caso de ser um usuário único (sem cadastro), pois entendo que ele é utilizado somente
                //durante a venda/finalização, dependendo das configurações de quem pode finalizar a venda ou autorizar uma desconto.

                if (usuarioGrupo.GetUsuario().GetId() == 0)
                    continue;

                // Statements are appended into one command text, each with its own numbered
                // parameters, and all run by a single ExecutaQuery call.
                cmd.CommandText += "UPDATE usuario SET id_usuario_grupo = @id_usuario_grupo" + i.ToString() +
                    " WHERE id_usuario = @id_usuario" + i.ToString() + "; ";
                cmd.CommandText += "UPDATE usuario SET id_usuario_grupo = @id_usuario_grupo" + i.ToString() +
                    " WHERE id_usuario = @id_usuario" + i.ToString() + "; ";
                cmd.Parameters.Add("@id_usuario" + i.ToString(), NpgsqlDbType.Bigint).Value = usuarioGrupo.GetUsuario().GetId();
                // A user without a group gets the group parameter added with no value assigned.
                if (usuarioGrupo.GetUsuario().Grupo == null)
                    cmd.Parameters.Add("@id_usuario_grupo" + i.ToString(), NpgsqlDbType.Bigint);
                else
                    cmd.Parameters.Add("@id_usuario_grupo" + i.ToString(), NpgsqlDbType.Bigint).Value = usuarioGrupo.GetUsuario().Grupo.GetId();
                i++;
            }
            bd.ExecutaQuery(cmd);
        }
    }
}

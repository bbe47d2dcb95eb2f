using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenvoVex.Mensagem;

namespace JalneRo.Administrativo.Usuario
{
    /// <summary>
    /// Edits the user groups: the modules of each area a group may open, and which users (of the
    /// default profile) belong to it. The group being edited is ClsAdmGrupoUsuario.GrupoAtual.
    /// </summary>
    public partial class FrmUsuarioGrupo : JalneRo.Padroes.FrmModeloSimple
    {
        private readonly ClsUsuario _usuario;
        private ClsAdmGrupoUsuario _admGrupo;

        public FrmUsuarioGrupo(ClsGrupoUsuario pGrupo, ClsUsuario pUsuario) : base(Eoperacao.Salvar, EnumModulo.indefinido)
        {
            InitializeComponent();
            _usuario = pUsuario;

            List<ClsGrupoUsuario> grupos = ClsGrupoUsuario.Get();
            bdsGrupos.DataSource = grupos;
            ClsGrupoUsuario grupo = pGrupo == null ? grupos.FirstOrDefault() : grupos.FirstOrDefault(it => it.GetId() == pGrupo.GetId()) ?? pGrupo;
            if (grupo != null)
                bdsGrupos.Position = bdsGrupos.IndexOf(grupo);
            SelecionarGrupo((ClsGrupoUsuario)bdsGrupos.Current);
        }

        private void SelecionarGrupo(ClsGrupoUsuario pGrupo)
        {
            _admGrupo = new ClsAdmGrupoUsuario(pGrupo, _usuario);
            txtNomeGrupo.Text = pGrupo?.Nome ?? "";
            bdsSetores.DataSource = _admGrupo.Setores;
            bdsUsuarios.DataSource = _admGrupo.Usuarios;
            bdsModulos.DataSource = ((ClsSetor)bdsSetores.Current)?.Modulos ?? (object)typeof(ClsModulo);
        }

        private void cmbGrupo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelecionarGrupo((ClsGrupoUsuario)bdsGrupos.Current);
        }

        private void bdsSetores_CurrentChanged(object sender, EventArgs e)
        {
            bdsModulos.DataSource = ((ClsSetor)bdsSetores.Current)?.Modulos ?? (object)typeof(ClsModulo);
        }

        private void btnNovoGrupo_Click(object sender, EventArgs e)
        {
            var grupo = new ClsGrupoUsuario(0, "Novo grupo", new List<ClsModulo>());
            bdsGrupos.Add(grupo);
            bdsGrupos.Position = bdsGrupos.IndexOf(grupo);
            SelecionarGrupo(grupo);
            txtNomeGrupo.Focus();
        }

        private void btnExcluirGrupo_Click(object sender, EventArgs e)
        {
            try
            {
                var grupo = (ClsGrupoUsuario)bdsGrupos.Current;
                if (grupo == null || !FrmMensagem.ShowMsgSimNao("Excluir o grupo \"" + grupo.Nome + "\"?", "Grupos de usuários"))
                    return;
                if (grupo.GetId() != 0)
                    grupo.Delete();
                bdsGrupos.Remove(grupo);
                SelecionarGrupo((ClsGrupoUsuario)bdsGrupos.Current);
                base.btnInAlt_Click(null, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                var grupo = ClsAdmGrupoUsuario.GrupoAtual;
                if (grupo == null)
                    throw new Exception("Nenhum grupo selecionado.");
                dtgModulos.EndEdit();
                dtgUsuarios.EndEdit();

                grupo.Nome = txtNomeGrupo.Text;
                if (grupo.GetId() == 0)
                    grupo.Save();
                else
                    grupo.Update();
                _admGrupo.UpdateUsuarios();
                bdsGrupos.ResetBindings(false);

                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
    }
}

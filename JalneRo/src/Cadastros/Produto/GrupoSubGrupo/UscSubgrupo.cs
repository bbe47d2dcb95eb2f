/*
 * Holds the chosen subgroup and shows its description as the text. A pick in FrmSubGrupoBusca sets
 * it, and Limpar_User empties it unless a handler cancels. The search form reads the linked group
 * on each filter, and the SubGrupo setter pushes the subgroup's group back into UscGrupo.
 */
using System;
using System.ComponentModel;
using FenvoVex.Componentes;

namespace JalneRo.Cadastros.Produto.GrupoSubGrupo
{
    /// <summary>
    /// Campo de busca do subgrupo de produtos. Ligado a um UscGrupo (UscGrupo_User), busca só os
    /// subgrupos do grupo escolhido e, ao escolher um subgrupo, acerta o grupo.
    /// </summary>
    public class UscSubgrupo : UserControlBusca
    {
        #region Variaveis
        private ClsSubGrupo _subGrupo;
        #endregion

        #region Eventos
        [Description("Executado com o subgrupo escolhido na busca (sender).")]
        [DisplayName("[btnInAltClick_user]")]
        public event EventHandler btnInAltClick_user;

        [Description("Executado antes de limpar o subgrupo; Cancel mantém o subgrupo.")]
        [DisplayName("[OnBeforeLimpar_User]")]
        public event CancelEventHandler OnBeforeLimpar_User;
        #endregion

        #region Propriedades
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ClsSubGrupo SubGrupo
        {
            get { return _subGrupo; }
            set
            {
                // Stored before the group is synced, so when UscGrupo's setter compares ids this
                // subgroup already matches and is kept.
                _subGrupo = value;
                Text = value == null ? "" : value.Descricao;

                // A null subgroup, or one with no group, leaves the group field alone. For
                // example, a subgroup of group 3 sets the field only if it is empty or holds
                // another id.
                if (value != null && value.Grupo != null && UscGrupo_User != null
                    && (UscGrupo_User.Grupo == null || UscGrupo_User.Grupo.GetId() != value.Grupo.GetId()))
                    UscGrupo_User.Grupo = value.Grupo;
            }
        }

        [DisplayName("[UscGrupo_User]")]
        [Description("O campo de grupo que filtra este subgrupo.")]
        public UscGrupo UscGrupo_User { get; set; }
        #endregion

        #region Construtores
        public UscSubgrupo()
        {
            // Read at every filter, so a link set after construction is used; with no link or no
            // group, null is passed.
            FrmModeloBusca = new FrmSubGrupoBusca(() => UscGrupo_User?.Grupo);
            FrmModeloBusca.btnInAltClick_user += FrmModeloBusca_btnInAltClick_user;
            Limpar_User += UscSubgrupo_Limpar_User;
        }
        #endregion

        #region Métodos
        private void FrmModeloBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            SubGrupo = (ClsSubGrupo)sender;
            btnInAltClick_user?.Invoke(sender, e);
        }

        private void UscSubgrupo_Limpar_User(object sender, EventArgs e)
        {
            // With no handler, Cancel stays false and the subgroup is cleared while the group
            // stays.
            CancelEventArgs lArgs = new CancelEventArgs(false);
            OnBeforeLimpar_User?.Invoke(this, lArgs);

            if (!lArgs.Cancel)
                SubGrupo = null;
        }
        #endregion
    }
}

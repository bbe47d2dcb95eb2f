/*
 * Holds the chosen group and shows its description as the text. A pick in FrmGrupoSubGrupoBusca
 * sets it, and the base Limpar_User empties it unless a handler cancels. Picking and clearing both
 * go through the Grupo setter, which also updates the linked subgroup.
 */
using System;
using System.ComponentModel;
using FenvoVex.Componentes;

namespace JalneRo.Cadastros.Produto.GrupoSubGrupo
{
    /// <summary>
    /// Campo de busca do grupo de produtos. Ligado a um UscSubgrupo (UscSubgrupo_User), limpa o
    /// subgrupo quando o grupo muda ou é limpo.
    /// </summary>
    public class UscGrupo : UserControlBusca
    {
        #region Variaveis
        /// <summary>
        /// Written only by the Grupo setter, so Text and the linked subgroup always follow it.
        /// </summary>
        private ClsGrupo _grupo;
        #endregion

        #region Eventos
        [Description("Executado com o grupo escolhido na busca (sender).")]
        [DisplayName("[btnInAltClick_user]")]
        public event EventHandler btnInAltClick_user;

        [Description("Executado antes de limpar o grupo; Cancel mantém o grupo.")]
        [DisplayName("[OnBeforeLimpar_User]")]
        public event CancelEventHandler OnBeforeLimpar_User;
        #endregion

        #region Propriedades
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ClsGrupo Grupo
        {
            get { return _grupo; }
            set
            {
                // A subgroup survives only if its own group has the new value's GetId. For
                // example, setting group 5 keeps a subgroup of group 5 but clears one of group 7,
                // one without a group, or any subgroup when the value is null.
                _grupo = value;
                Text = value == null ? "" : value.Descricao;

                // O subgrupo só vale dentro do seu grupo.
                if (UscSubgrupo_User != null && UscSubgrupo_User.SubGrupo != null
                    && (value == null || UscSubgrupo_User.SubGrupo.Grupo == null || UscSubgrupo_User.SubGrupo.Grupo.GetId() != value.GetId()))
                    UscSubgrupo_User.SubGrupo = null;
            }
        }

        /// <summary>
        /// O grupo escolhido com os seus subgrupos, lido do banco a cada chamada.
        /// </summary>
        [Browsable(false)]
        public ClsGrupoFull GrupoFull
        {
            get { return _grupo == null ? null : ClsGrupoFull.Get(null, _grupo); }
        }

        [DisplayName("[UscSubgrupo_User]")]
        [Description("O campo de subgrupo que depende deste grupo.")]
        public UscSubgrupo UscSubgrupo_User { get; set; }
        #endregion

        #region Construtores
        public UscGrupo()
        {
            // Each control creates and subscribes to its own search form, so a pick reaches only
            // this control.
            FrmModeloBusca = new FrmGrupoSubGrupoBusca();
            FrmModeloBusca.btnInAltClick_user += FrmModeloBusca_btnInAltClick_user;
            Limpar_User += UscGrupo_Limpar_User;
        }
        #endregion

        #region Métodos
        private void FrmModeloBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The setter runs before the event is re-raised, so handlers see the new Grupo with
            // any mismatched subgroup already cleared.
            Grupo = (ClsGrupo)sender;
            btnInAltClick_user?.Invoke(sender, e);
        }

        private void UscGrupo_Limpar_User(object sender, EventArgs e)
        {
            // Cancel starts false, so with no OnBeforeLimpar_User handler the group is cleared.
            CancelEventArgs lArgs = new CancelEventArgs(false);
            OnBeforeLimpar_User?.Invoke(this, lArgs);

            if (!lArgs.Cancel)
                Grupo = null;
        }
        #endregion
    }
}

/*
 * Stock sector editor: the base form gets factories for a blank ClsSetorEstoqueFull and for
 * loading the full record of a search hit, and list box events add locations through a dialog or
 * remove the selected one.
 */
using System;
using JalneRo.Padroes;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Cadastros.SetorEstoque
{
    /// <summary>
    /// Cadastro dos setores de estoque e dos locais (prateleiras, corredores) de cada setor.
    /// </summary>
    public partial class FrmSetorEstoque : FrmModeloFull
    {
        #region Construtores
        /// <summary>
        /// A search item that is not a ClsSetorEstoque makes the cast throw.
        /// </summary>
        public FrmSetorEstoque()
            : base(Administrativo.Usuario.EnumModulo.cadastro_setor_estoque, true, () => new ClsSetorEstoqueFull(), it => ClsSetorEstoqueFull.Get((ClsSetorEstoque)it))
        {
            InitializeComponent();
        }

        /// <summary>
        /// Abre já com o setor informado, em modo de consulta.
        /// </summary>
        public FrmSetorEstoque(ClsSetorEstoqueFull pSetorEstoque) : this()
        {
            bdsSetorEstoque.DataSource = pSetorEstoque;
            EstadoBuscar();
        }
        #endregion

        #region Métodos
        private void lstLocais_AddNewItem_User(object sender, EventArgs e)
        {
            FrmSetorEstoqueLocal lFrm = new FrmSetorEstoqueLocal();
            // Hooked before ShowDialog so that the confirm raised inside the modal dialog is
            // handled; the sender carries the typed text.
            lFrm.btnConfirmarClick_User += (s1, e1) =>
            {
                ClsSetorEstoqueFull lSetor = (ClsSetorEstoqueFull)bdsSetorEstoque.Current;
                lSetor.Locais.Add(new ClsSetorEstoqueLocal(0, lSetor, ((string)s1).Trim()));
                bdsLocais.ResetBindings(false);
            };
            lFrm.ShowDialog(this);
        }

        private void lstLocais_DeleteItem_User(object sender, EventArgs e)
        {
            // RemoveCurrent throws when there is no current item, so an empty list is skipped.
            if (bdsLocais.Current != null)
                bdsLocais.RemoveCurrent();
        }
        #endregion
    }
}

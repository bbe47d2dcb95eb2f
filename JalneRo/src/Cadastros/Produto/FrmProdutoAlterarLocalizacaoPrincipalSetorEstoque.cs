/*
 * Lets the user pick a product's main location within one stock sector. The constructor shows the
 * sector name, loads that sector's locations into the combo and preselects the current one.
 * Confirming writes the choice back onto the same ClsProdutoSetorEstoque and then runs the base
 * confirmation with that object as sender.
 */
using System;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.SetorEstoque;
using FenvoVex;

namespace JalneRo.Cadastros.Produto
{
    /// <summary>
    /// Troca o local principal do produto dentro de um setor de estoque. Confirmar devolve a linha
    /// do setor com o local escolhido.
    /// </summary>
    public partial class FrmProdutoAlterarLocalizacaoPrincipalSetorEstoque : JalneRo.Padroes.FrmModeloSimple
    {
        private readonly ClsProdutoSetorEstoque _produtoSetorEstoque;

        public FrmProdutoAlterarLocalizacaoPrincipalSetorEstoque(ClsProdutoSetorEstoque pProdutoSetorEstoque)
            : base(FrmModeloSimple.Eoperacao.Alterar, EnumModulo.indefinido)
        {
            // Must come first, because the labels, combo and binding source used below are created
            // here.
            InitializeComponent();
            _produtoSetorEstoque = pProdutoSetorEstoque;
            lblSetor.Text = "Setor: " + pProdutoSetorEstoque.DescricaoSetorEstoque;
            // Replaces the type placeholder set by the designer with the sector's actual list of
            // locations.
            bdsLocais.DataSource = ClsSetorEstoqueFull.Get(pProdutoSetorEstoque.GetSetorEstoque()).Locais;
            if (pProdutoSetorEstoque.Local != null)
                cmbLocal.SelectedItem = ((System.Collections.Generic.List<ClsSetorEstoqueLocal>)bdsLocais.DataSource).Find(it => it.GetId() == pProdutoSetorEstoque.Local.GetId());
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // Changes the object passed to the constructor; if nothing is selected, Local becomes
            // null.
            _produtoSetorEstoque.Local = cmbLocal.SelectedItem as ClsSetorEstoqueLocal;
            base.btnInAlt_Click(_produtoSetorEstoque, e);
        }
    }
}

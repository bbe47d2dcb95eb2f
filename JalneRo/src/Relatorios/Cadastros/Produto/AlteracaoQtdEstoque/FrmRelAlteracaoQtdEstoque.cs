/*
 * A report form that collects a required period and an optional product and user, then builds the
 * report with ClsRelAlteracaoQtdEstoque.Get. It binds the header, the report object and its item
 * list to the binding sources that the designer maps to the report datasets. Each optional filter
 * lives in its own binding source. A search form fills it through btnInAltClick_user, the clear
 * button empties it, and the view button opens the detail form for the current entry.
 */
using System; 
using System.Windows.Forms; 
using JalneRo.Cadastros.Produto; 
using JalneRo.Padroes; 
using FenvoVex; 
using FenvoVex.Componentes;
using JalneRo.Administrativo.Usuario;
using FrmModeloRelatorioComFiltro = JalneRo.Padroes.FrmModeloRelatorioComFiltro;
 
namespace JalneRo.Relatorios.Cadastros.Produto.AlteracaoQtdEstoque 
{ 
    public partial class FrmRelAlteracaoQtdEstoque : FrmModeloRelatorioComFiltro 
    { 
        #region Componets

        private UserControlBusca uscProduto;
        private LabelDefault labelDefault1;
        private UserControlPeriodo uscPeriodo;
        private FrmProdutoBusca frmProdutoBusca;
        private BindingSourceDefault bdsProdutoFiltro;
        private BindingSourceDefault bdsModeloCabecalho;
        private BindingSourceDefault bdsAlteracaoQtdEstoque;
        private BindingSourceDefault bdsAlteracaoQtdEstoqueItem;
        private UserControlBusca uscUsuario;
        private LabelDefault labelDefault2;
        private FrmUsuarioBusca frmUsuarioBusca;
        private BindingSourceDefault bdsUsuarioFiltro;
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns the binding sources created with it in InitializeComponent, so
            // disposing it releases them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Construtores

        public FrmRelAlteracaoQtdEstoque()
            : base(EnumModulo.rel_produtos_ajuste_estoque)
        {
            InitializeComponent();
        }

        #endregion
        
        protected override void Filtrar()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var modeloDefaultCabecalho = new ClsModeloCabecalho("Ajuste de Estoque");
                bdsModeloCabecalho.DataSource = modeloDefaultCabecalho; 
                // BindingSource.Current is null when a filter source is empty, so an unchosen
                // product or user reaches Get as null.
                var modeloUsuario = ClsRelAlteracaoQtdEstoque.Get(uscPeriodo.DataInicial_User,
                                                                  uscPeriodo.DataFinal_User, (ClsProduto)bdsProdutoFiltro.Current,
                                                                  (ClsUsuario)bdsUsuarioFiltro.Current);
                
                // The report bindings are only replaced when rows exist. An empty result leaves
                // the previous report data in place.
                if (modeloUsuario.Itens.Count > 0)
                {

                    bdsAlteracaoQtdEstoque.DataSource = modeloUsuario;
                    bdsAlteracaoQtdEstoqueItem.DataSource = modeloUsuario.Itens;

                
                    RefreshReport(); 
                } 
                else 
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    Cursor.Current = Cursors.Default; 
                    // Returning here skips base.Filtrar, unlike the success path.
                    return; 
                } 
            } 
            catch (Exception exc) 
            { 
                // No return follows, so after an error execution continues below and base.Filtrar
                // still runs.
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                Cursor.Current = Cursors.Default; 
            } 
            Cursor.Current = Cursors.Default; 
            base.Filtrar(); 
        } 
        
        
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e) 
        { 
            if (sender != null) 
            { 
                // The chosen object becomes the whole data source, making it Current and feeding
                // the text binding on uscProduto.
                bdsProdutoFiltro.DataSource = sender; 
                // false means only values changed, not the schema, so the bound controls just
                // re-read them.
                bdsProdutoFiltro.ResetBindings(false); 
            } 
        }

        private void uscProduto_Limpar_User(object sender, EventArgs e)
        {
            if (bdsProdutoFiltro.Current != null)
            {
                // Emptying the source makes Current null, so the next Filtrar runs without a
                // product filter.
                bdsProdutoFiltro.Clear();
            }
        }

        private void uscProduto_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsProdutoFiltro.Current != null)
            {
                // The product is reloaded in full by its id before the form opens.
                var frmProduto = new FrmProduto(ClsProdutoFull.Get(((ClsProduto)bdsProdutoFiltro.Current).GetId()), true, frm_btnConfirmarClick_User, false, false);
                frmProduto.Show(this);
            }
        }

        private void frm_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void frmUsuarioBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // Same mechanism as the product filter: the chosen user becomes Current and feeds
                // the Nome binding on uscUsuario.
                bdsUsuarioFiltro.DataSource = sender;
                bdsUsuarioFiltro.ResetBindings(false);
            }
        }

        private void uscUsuario_Limpar_User(object sender, EventArgs e)
        {
            if (bdsUsuarioFiltro.Current != null)
                bdsUsuarioFiltro.Clear();
        }

        private void uscUsuario_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsUsuarioFiltro.Current != null)
            {
                // Unlike the product view, the user is loaded from the object itself rather than
                // from an id.
                var fLastDefault = new FrmUsuario(ClsUsuarioFull.Get((ClsUsuario)bdsUsuarioFiltro.Current));
                fLastDefault.btnConfirmarClick_User += frm_btnConfirmarClick_User;
                fLastDefault.Show(this);
            }
        }
    } 
}

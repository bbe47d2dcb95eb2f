/*
 * Lets the user split stock-entry items into specified products and check that their quantities
 * add up. The constructor wraps the given items in a ClsNotaEntradaEspecificacao and binds it to
 * bdsEspecificacao. The designer chains bdsEspecificacaoItens to that source through
 * ItensEspecificados, so the grid lists the specified items while labels show the totals and their
 * colour. Adding a row opens a modal product search pre-filled from the supplier item, and
 * confirming appends an item with quantity zero. Every grid change resets the bindings so the
 * totals refresh, and saving is blocked while Validar throws.
 */
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Combo;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.InformacoesNutricionais;
using JalneRo.Cadastros.Produto.Tara;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto.Departamento;
using JalneRo.Cadastros.Produto.ProdutoPrecoPorPlataforma;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sped;
using FenvoVex;
using FenvoVex.Componentes.Behaviors.FormatarColuna;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Estoque.NotaEntrada.Especificacao
{
    public partial class FrmNotaEntradaEspecificacao : FrmModeloSimple
    {
        /// <summary>
        /// The designer leaves bdsEspecificacao pointing at the type only, so the real instance
        /// must be assigned after InitializeComponent or no binding has data.
        /// </summary>
        public FrmNotaEntradaEspecificacao(List<ClsNotaEntradaItem> pItensNotaEntrada)
            : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            // Once this is set, the nested bdsEspecificacaoItens follows this instance's
            // ItensEspecificados list with no extra wiring.
            bdsEspecificacao.DataSource = new ClsNotaEntradaEspecificacao(pItensNotaEntrada);
        }

        /// <summary>
        /// Validation runs before the base save; if Validar throws, its message is shown as a
        /// warning and the early return keeps the base handler from running.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                (((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current)).Validar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The current specification object is passed as the sender, so the base handler
            // receives it instead of the button.
            base.btnInAlt_Click(((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current), e);
        }

        /// <summary>
        /// Created on the first add and reused afterwards, so the confirm handler below is
        /// subscribed once and does not stack across additions.
        /// </summary>
        private JalneRo.Cadastros.Produto.FrmProdutoBusca _frmProdutoBusca;

        private void dtgEspecificacaoItens_AddNewItem_User(object sender, EventArgs e)
        {
            if (_frmProdutoBusca == null)
            {
                _frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
                _frmProdutoBusca.Owner = this;
                // ff is the product confirmed in the search form; it is wrapped in a new item tied
                // to the current specification with quantity 0m, which the user then edits in the
                // grid. The sender tested inside is the one captured from the call that built the
                // form.
                _frmProdutoBusca.btnConfirmarClick_User += ((ff, ee) =>
                {
                    if (sender != null)
                        ((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current).ItensEspecificados.Add(new ClsNotaEntradaEspecificacaoItem(
                            (ClsNotaEntradaEspecificacao)bdsEspecificacao.Current, (ClsProduto)ff, 0m));
                    // ResetBindings(false) re-reads the bound values, not the schema, so the grid
                    // and the total labels show the new item.
                    bdsEspecificacao.ResetBindings(false);
                });
            }

            // The code stays null unless ImportarCodigoProdutoFornecedor is on, in which case it
            // is generated from the supplier item's code.
            string novoCodigoProduto = null;
            if (ClsConfigNotaEntrada.GetInstancia().ImportarCodigoProdutoFornecedor)
                novoCodigoProduto = ClsNotaEntradaItem.GerarCodigoProdutoComBaseCodigoFornecedor(((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current).ItemFornecedor.Codigo);

            // The product already linked to the supplier item supplies the unit, barcodes and
            // several flags for the template below.
            var produtoUtilizar = (ClsProduto)((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current).ItemFornecedor.GetProduto();

            // Template for a product registered from the search form: id 0L, the invoice emitter
            // as supplier, and NCM, CEST, ANP, import and biodiesel data from the supplier item.
            // Composition options come from ClsConfigProduto, and most other fields are zero,
            // null, empty or false.
            ClsProdutoFull novoProduto = new ClsProdutoFull(
                0L
                , novoCodigoProduto
                , null
                , ""
                , ""
                , produtoUtilizar.Unidade
                , false
                , false
                , 0
                , 0
                , (ClsSubGrupo)null
                , (ClsFornecedor)((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current).ItemFornecedor.GetOwner().Emitente
                , ""
                , 0.00M
                , produtoUtilizar.CodBarras
                , ((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current).ItemFornecedor.NCM
                , null
                , 0m
                , 0m
                , 0m
                , 0m
                , 0m
                , 0m
                , 0m
                , 0m
                , 0m
                , 0m
                , null
                , null
                , 0m
                , null
                , 0m
                , 0m
                , 0m
                , ClsConfigProduto.GetInstancia().MontarProdutoCompostoFazerVenda
                , ClsConfigProduto.GetInstancia().UsarCustoComposicaoComoPrecoCusto
                , new List<ClsProdutoComposicao>()
                , new List<ClsProdutoCombo>()
                , false
                , false
                , null
                , false
                , false
                , false
                , 0m
                , 0m
                , 0m
                , EnumTipoProduto.MercadoriaParaRevenda
                , produtoUtilizar.TipoProdutoComposicao
                , 0
                , null
                , null
                , null
                , null
                , false
                , produtoUtilizar.Marcador
                , produtoUtilizar.ProducaoPropria
                , 0
                , null
                , null
                , null
                , null
                , ((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current).ItemFornecedor.CEST
                , produtoUtilizar.RecebidoConsignacao
                , produtoUtilizar.OrigemMercadoria
                , null
                , null
                , ((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current).ItemFornecedor.CodigoAnp
                , ((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current).ItemFornecedor.DescricaoAnp
                , ((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current).ItemFornecedor.PercentualGlp
                , ((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current).ItemFornecedor.PercentualGlgnn
                , ((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current).ItemFornecedor.PercentualGlgni
                , ((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current).ItemFornecedor.ValorPartidaGlp
                , new List<ClsProdutoSetorEstoque>()
                , produtoUtilizar.VendidoAtendimento
                , (ClsPontoImpressao)null
                , ""
                , produtoUtilizar.CEAN
                , produtoUtilizar.CEANTrib
                , null
                , EnumFormaCalculoPrecoVendaMultisabores.Proporcional
                , produtoUtilizar.IsentoTaxaServico
                , new List<ClsProdutoFcpUF>()
                , null
                , null
                , null
                , null
                , null
                , false
                , 0
                , 0
                , 0
                , 0
                , false
                , false
                , false
                , false
                , null
                , null
                , null
                , null
                , 0m
                , ((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current).ItemFornecedor.IndicadorImportacao
                , ((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current).ItemFornecedor.CodigoUFOrigem
                , ((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current).ItemFornecedor.PercentualOriginarioUF
                , ((ClsNotaEntradaEspecificacao)bdsEspecificacao.Current).ItemFornecedor.PercentualBiodiesel
                , null
                , null
                , 0
                , false
                , false
                , false
                );

            // The template is replaced before every opening, so each search starts from the
            // specification current at that moment; ShowDialog blocks until the search closes, and
            // the confirm handler runs during it.
            _frmProdutoBusca.novoProduto = novoProduto;
            _frmProdutoBusca.ShowDialog();
        }

        /// <summary>
        /// An edited quantity changes the totals, so the parent binding is reset to refresh the
        /// total labels and their colour.
        /// </summary>
        private void dtgEspecificacaoItens_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bdsEspecificacao.ResetBindings(false);
        }

        /// <summary>
        /// Removing an item also changes the totals, so the same refresh is needed here.
        /// </summary>
        private void dtgEspecificacaoItens_RowRemoved_User(object sender, DataGridViewRowEventArgs e)
        {
            bdsEspecificacao.ResetBindings(false);
        }
    }
}

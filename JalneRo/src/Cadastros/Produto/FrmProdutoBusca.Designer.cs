namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProdutoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static System.Data.DataTable NewDataTable()
        {
            System.Data.DataTable tableProdutos = new System.Data.DataTable();

            tableProdutos.Columns.Add("Id", typeof(long));
            tableProdutos.Columns.Add("Codigo", typeof(string));
            tableProdutos.Columns.Add("CodBarrasConcatenado", typeof(string));
            tableProdutos.Columns.Add("Descricao", typeof(string));
            tableProdutos.Columns.Add("DescricaoUnidade", typeof(string));
            tableProdutos.Columns.Add("MarcaDescricao", typeof(string));
            tableProdutos.Columns.Add("TipoProdutoComposicaoDisplay", typeof(string));
            tableProdutos.Columns.Add("QtdEstoque", typeof(decimal));
            tableProdutos.Columns.Add("QtdEstoqueMinimo", typeof(decimal));
            tableProdutos.Columns.Add("PrecoCusto", typeof(decimal));
            tableProdutos.Columns.Add("OutrosCustosReais", typeof(decimal));
            tableProdutos.Columns.Add("CustoTotal", typeof(decimal));
            tableProdutos.Columns.Add("PrecoVenda", typeof(decimal));
            tableProdutos.Columns.Add("PrecoCondicionalDisplay", typeof(string));
            tableProdutos.Columns.Add("PercDesconto", typeof(decimal));
            tableProdutos.Columns.Add("PrevisaoRecebimento", typeof(string));
            tableProdutos.Columns.Add("Produto", typeof(ClsProduto));

            return tableProdutos;
        }
    }
}

/*
 * Holds one product row of the financial stock report and derives its stock totals and barcode
 * text from it; the item asks its owning report, through GetOwner, which price mode is active.
 */
using Npgsql;
using NpgsqlTypes;
using System;

namespace JalneRo.Relatorios.Estoque.ProdutoFinanceiro
{
    public class ClsRelProdutoFinanceiroItem : IRelProdutoFinanceiroItem
    {
        /// <summary>
        /// The owning report is read by TotalEstoque, so it must not be null when that total is
        /// used.
        /// </summary>
        private IRelProdutoFinanceiro _owner;
        private string _codigo;
        private string _descricao;
        private string _descricaoUnidade;
        private decimal _precoCusto;
        private decimal _precoVenda;
        private decimal _qtdEstoque;
        private string[] _codBarras;


        public string Codigo { get { return _codigo; } }
        public string Descricao { get { return _descricao; } }        
        public string DescricaoUnidade { get { return _descricaoUnidade; } }
        public decimal PrecoCusto => _precoCusto;
        public decimal PrecoVenda => _precoVenda;
        public decimal QtdEstoque => _qtdEstoque;
        /// <summary>
        /// Banker's rounding to two places: cost 1.25 with quantity 0.5 gives 0.625, which becomes
        /// 0.62.
        /// </summary>
        public decimal TotalEstoquePrecoCusto => decimal.Round((_precoCusto * _qtdEstoque), 2, MidpointRounding.ToEven);
        public decimal TotalEstoquePrecoVenda => decimal.Round((_precoVenda * _qtdEstoque), 2, MidpointRounding.ToEven);

        public decimal TotalEstoque
        {
            get
            {
                // Sale price wins over cost; any other mode, including showing both prices, gives
                // 0.
                if (GetOwner().ExibirPrecoVenda)
                    return TotalEstoquePrecoVenda;
                else if (GetOwner().ExibirPrecoCusto)
                    return TotalEstoquePrecoCusto;
                else
                    return 0;
            }
        }

        public string CodigoDeBarrasConcatenado
        {
            get
            {
                string concat = "";
                int cont = 0;
                // Blank entries, such as the '' the query yields for a product without barcodes,
                // are skipped: {"789", "", "123"} becomes "789\n123".
                if (_codBarras != null && _codBarras.Length != 0)
                {
                    foreach (var barra in _codBarras)
                    {
                        if (barra.Trim().Length > 0)
                        {
                            concat += cont == 0 ? barra : "\n" + barra;
                            cont++;
                        }
                    }
                }
                return concat;
            }
        }

        public ClsRelProdutoFinanceiroItem(string pCodigo, string pDescricao, string pDescricaoUnidade, decimal pPrecoCusto, decimal pPrecoVenda, decimal pQtdEstoque,
            string[] pCodBarras, IRelProdutoFinanceiro pOwner)
        {
            _owner = pOwner;           
            _codigo = pCodigo;
            _descricao = pDescricao;
            _descricaoUnidade = pDescricaoUnidade;
            _precoCusto = pPrecoCusto;
            _precoVenda = pPrecoVenda;
            _qtdEstoque = pQtdEstoque;
            _codBarras = pCodBarras;
        }

        public IRelProdutoFinanceiro GetOwner() { return _owner; }
    }
}

/*
 * Holds the data for the price-change report as a whole: the period, the optional product filter
 * and the list of log entries, exposed through IRelAlteracaoPrecoVenda. Get builds this object and
 * fills its entries from ClsProdutoLogPrecoVenda.Get with the same filters.
 */
using JalneRo.Cadastros.Produto;
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Cadastros.Produto.AlteracaoPrecoVenda
{
    public class ClsRelAlteracaoPrecoVenda : IRelAlteracaoPrecoVenda
    {
        private DateTime _periodoIni;
        private DateTime _periodoFim;
        private List<ClsProdutoLogPrecoVenda> _registros;
        private ClsProduto _produtoFiltro;

        public List<ClsProdutoLogPrecoVenda> Registros
        {
            get { return _registros; }
        }
        /// <summary>
        /// Both bounds use a 24-hour format, for example "01/03/2024 08:00 a 31/03/2024 18:00".
        /// </summary>
        public string PeriodoFiltro
        {
            get{ 
                    var periodoString = _periodoIni.ToString("dd/MM/yyyy HH:mm") + " a " + _periodoFim.ToString("dd/MM/yyyy HH:mm");
                    return periodoString;
                }
        }
        /// <summary>
        /// Without a product filter this returns an empty string, not null.
        /// </summary>
        public string ProdutoDescricaoFiltro {
            get {
                if (_produtoFiltro != null)
                    return _produtoFiltro.Descricao;
                else
                    return "";
            }
        }
        public ClsRelAlteracaoPrecoVenda(DateTime pPeriodoIni, DateTime pPeriodoFim, List<ClsProdutoLogPrecoVenda> pRegistros, ClsProduto pProdutoFiltro)
        {
            _periodoIni = pPeriodoIni;
            _periodoFim = pPeriodoFim;
            _registros = pRegistros;
            _produtoFiltro = pProdutoFiltro;
        }

        public static ClsRelAlteracaoPrecoVenda Get(DateTime pPeriodoIni, DateTime pPeriodoFim, ClsProduto pProduto)
        {
            List<ClsProdutoLogPrecoVenda> list = new List<ClsProdutoLogPrecoVenda>();
            ClsRelAlteracaoPrecoVenda alteracaoPreco = new ClsRelAlteracaoPrecoVenda(pPeriodoIni, pPeriodoFim, list, pProduto);
            // The empty list passed to the constructor is replaced here by the query result, so
            // Registros holds the loaded entries once Get returns.
            alteracaoPreco._registros = ClsProdutoLogPrecoVenda.Get(pPeriodoIni, pPeriodoFim, pProduto);
            return alteracaoPreco;
        }
    }
}

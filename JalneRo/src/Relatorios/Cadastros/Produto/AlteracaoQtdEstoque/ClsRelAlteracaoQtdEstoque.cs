/*
 * Holds the filters and the resulting log rows of a stock quantity change report, and exposes them
 * through read-only properties. The static Get builds the object with an empty list, then passes
 * the object itself to ClsLogProdutoQtdEstoque.Get, so that call receives the period and both
 * filters at once. The list that call returns replaces the empty one and becomes Itens.
 * PeriodoFiltro and ProdutoDescricaoFiltro turn the filters into display text.
 */
using System; 
using System.Collections.Generic; 
using JalneRo.Cadastros.Produto; 
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto.Log;
 
namespace JalneRo.Relatorios.Cadastros.Produto.AlteracaoQtdEstoque 
{ 
    public class ClsRelAlteracaoQtdEstoque : IRelAlteracaoQtdEstoque 
    { 
        private DateTime _periodoIni; 
        private DateTime _periodoFim; 
        private ClsProduto _produtoFiltro;
        private ClsUsuario _usuarioFiltro;
        /// <summary>
        /// Set by the constructor but replaced in Get once the log query has run.
        /// </summary>
        private List<ClsLogProdutoQtdEstoque> _itens; 
        public DateTime PeriodoIni 
        { 
            get { return _periodoIni; } 
        } 
        
        public DateTime PeriodoFim 
        { 
            get { return _periodoFim; } 
        }

        public ClsProduto ProdutoFiltro
        {
            get { return _produtoFiltro; }
        }

        public ClsUsuario UsuarioFiltro
        {
            get { return _usuarioFiltro; }
        }

        /// <summary> 
        /// Propriedade para pegar os itens deste relatório. 
        /// </summary> 
        public List<ClsLogProdutoQtdEstoque> Itens 
        { 
            get { return _itens; } 
        } 

        /// <summary> 
        /// Construtor para passar os dados para o relatório. 
        /// </summary> 
        /// <param name="pPeriodoIni"> </param> 
        /// <param name="pPeriodoFim"> </param> 
        /// <param name="pItens"> </param> 
        /// <param name="pProdutoFiltro"> </param> 
        /// <param name="pUsuarioFiltro"> </param> 
        public ClsRelAlteracaoQtdEstoque(DateTime pPeriodoIni, DateTime pPeriodoFim, List<ClsLogProdutoQtdEstoque> pItens, ClsProduto pProdutoFiltro, ClsUsuario pUsuarioFiltro ) 
        { 
            _periodoIni = pPeriodoIni; 
            _periodoFim = pPeriodoFim;
            _itens = pItens;
            _produtoFiltro = pProdutoFiltro;
            _usuarioFiltro = pUsuarioFiltro;
        } 

        public static ClsRelAlteracaoQtdEstoque Get(DateTime pPeriodoIni, DateTime pPeriodoFim, ClsProduto pProduto, ClsUsuario pUsuario) 
        { 
            // This list only satisfies the constructor and is dropped on the next steps.
            var itens = new List<ClsLogProdutoQtdEstoque>(); 
            var retorno = new ClsRelAlteracaoQtdEstoque(pPeriodoIni, pPeriodoFim, itens, pProduto, pUsuario);
            // The object must exist before this call because the call receives it as its filter
            // source.
            retorno._itens = ClsLogProdutoQtdEstoque.Get(retorno);
            return retorno; 
        }
        public string PeriodoFiltro
        {
            get
            {
                string periodo;
                // Both ends use the same day-month-year hour:minute pattern, joined by " a ".
                periodo = _periodoIni.ToString("dd/MM/yyyy HH:mm") + " a " + _periodoFim.ToString("dd/MM/yyyy HH:mm");

                return periodo;
            }
        }

        public string ProdutoDescricaoFiltro
        {
            get
            {
                // A null product means no product filter was chosen, so the text is empty instead
                // of throwing.
                if (_produtoFiltro != null)
                    return _produtoFiltro.Descricao;
                else
                    return "";
            }
        }
    } 
} 

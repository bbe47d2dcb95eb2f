using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Unidade;

namespace JalneRo.Relatorios.Fiscal.Sped.Registros
{
    /// <summary>
    /// Registro 0220: fator de conversão de uma unidade comercial para a unidade do produto.
    /// </summary>
    public class ClsRegistro0220
    {
        public ClsProduto Produto { get; }
        public ClsUnidade Unidade { get; }
        public decimal FatorConversao { get; }
        public string CEAN { get; }

        public ClsRegistro0220(ClsProduto pProduto, ClsUnidade pUnidade, decimal pFatorConversao, string pCEAN)
        {
            Produto = pProduto;
            Unidade = pUnidade;
            FatorConversao = pFatorConversao;
            CEAN = pCEAN;
        }
    }
}

using JalneRo.Cadastros;
using System.Collections.Generic;

namespace JalneRo.ImpressoraFiscal.MenuFiscal
{
    /// <summary>
    /// STAND-IN do gerador de arquivos do Menu Fiscal do PAF-ECF: os arquivos dependem da
    /// impressora fiscal (ECF) e da assinatura do PAF, que não fazem parte do projeto
    /// reconstruído (ver ClsImpressoraFiscal). Cada geração informa que o ECF não está disponível.
    /// </summary>
    public class ClsMenuFiscal
    {
        private static ClsMenuFiscal _instancia;

        public static ClsMenuFiscal GetInstancia() => _instancia ??= new ClsMenuFiscal();

        public void GerarArquivoEstoque(List<IProdutoOuServico> pProdutosEServicos)
        {
            throw new ExcECFIndisponivel("Impressora fiscal (ECF) não disponível: arquivo de estoque do Menu Fiscal não gerado.");
        }
    }
}

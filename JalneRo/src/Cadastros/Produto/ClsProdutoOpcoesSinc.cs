/*
 * Holds nine independent yes/no switches for product synchronization. All nine are set together
 * through the single constructor and stay writable afterwards through the public setters. The
 * class has no logic of its own; whatever reads it decides what each flag turns on or off.
 */
namespace JalneRo.Cadastros.Produto
{
    /// <summary>
    /// Esta classe é utilizada para controlar o que deve ser sincronizado no cadastro de produtos da sincronização WS e SDK
    /// </summary>
    public class ClsProdutoOpcoesSinc
    {  
        public bool DescontoMaximo { get; set; }
        public bool Comissao { get; set; }
        public bool PrecoVenda { get; set; }
        public bool Tributacao { get; set; }
        public bool Obs { get; set; }
        public bool InformacoesBalanca { get; set; }
        public bool Foto { get; set; }
        public bool EstoqueMinimo { get; set; }
        public bool PlataformaVendas { get; set; }

        /// <summary>
        /// Parameters map one to one, in declaration order, onto the properties, so a call with
        /// positional arguments must keep that order; swapping two booleans still compiles.
        /// </summary>
        public ClsProdutoOpcoesSinc(bool pDescontoMaximo, bool pComissao, bool pPrecoVenda, bool pTributacao, bool pObs, bool pInformacoesBalanca, bool pFoto, bool pEstoqueMinimo, bool pPlataformaVendas)
        {
            DescontoMaximo = pDescontoMaximo;
            Comissao = pComissao;
            PrecoVenda = pPrecoVenda;
            Tributacao = pTributacao;
            Obs = pObs;
            InformacoesBalanca = pInformacoesBalanca;
            Foto = pFoto;
            EstoqueMinimo = pEstoqueMinimo;
            PlataformaVendas = pPlataformaVendas;
        }
    }
}

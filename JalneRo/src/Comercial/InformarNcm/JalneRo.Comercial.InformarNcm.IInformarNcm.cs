/*
 * Declares an item whose NCM code can be set and read, along with its code and description, its
 * product or service, and a call that writes the NCM back to the register.
 */
using DaldeVio.Financeiro.PlanoDeContas;
using GarvoTro;
using JalneRo.Cadastros;

namespace JalneRo.Comercial.InformarNcm
{
    public interface IInformarNcm
    {
        string CodNcm { get; set; }
        string CodigoItem { get;}
        string DescricaoItem { get; }
        IProdutoOuServico GetProdutoOuServico();

        void AtualizaNCMCadastro();
    }
}

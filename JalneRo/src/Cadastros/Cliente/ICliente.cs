using FenvoVex.Componentes.Fone;
using System.Collections.Generic;

namespace JalneRo.Cadastros.Cliente
{
    /// <summary>
    /// Customer data used by search screens and sales.
    /// </summary>
    public interface ICliente : FenvoVex.IFrmModeloBuscaItem
    {
        long GetId();

        /// <summary>
        /// True = Cliente é pessoa física
        /// False = Cliente e pessoa jurídica
        /// </summary>
        bool PessoaFisica { get; set; }

        /// <summary>
        /// CPF/CNPJ do cliente 
        /// </summary>
        string CpfCnpj { get; set; }

        /// <summary>
        /// CPF/CNPJ do cliente formatado
        /// </summary>
        string CpfCnpjFormatado { get; }

        /// <summary>
        /// Nome do cliente, tanto da pessoa física 
        /// quanto da pessoa jurídica
        /// </summary>
        string Nome { get; set; }

        /// <summary>
        /// Endereco completo com letradeCep, CEP e cidade
        /// do cliente
        /// </summary>
        string EnderecoCompleto { get; set; }

        /// <summary>
        /// Retorna endereco completo do cliente, porém sem CEP
        /// </summary>
        string EnderecoCompletoSemCEP { get; }

        /// <summary>
        /// Indica se o cliente foi cadastrado
        /// 1 = Cadastrado: Quando é selecionado na tela de pesquisa
        /// 0 = Não cadastrado: Quando é selecionado qualquer outro
        /// </summary>
        bool IsCadastrado { get; }

        /// <summary>
        /// Codigo do cliente
        /// </summary>
        string Codigo { get; }

        /// <summary>
        /// Código e Nome concatenado
        /// </summary>
        string CodigoNome { get; }

        /// <summary>
        /// Nome a ser exibido para o Operador
        /// </summary>
        string Display { get; }

        /// <summary>
        /// Legal name, relevant for companies.
        /// </summary>
        string RazaoSocial { get; }

        string Email { get; }

        /// <summary>
        /// Phones as one display string, built from the phone list.
        /// </summary>
        string FonesDisplay { get; }

        /// <summary>
        /// Phone list behind the display string above.
        /// </summary>
        List<ClsFone> Fones { get; }
    }
}

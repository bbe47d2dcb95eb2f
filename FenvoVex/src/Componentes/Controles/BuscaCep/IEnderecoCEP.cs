namespace FenvoVex.Componentes.Controles.BuscaCep
{
    /// <summary>
    /// Cadastro com endereço que a busca de CEP preenche (ClsBuscaCep.AtualizaEnderecoCadastro).
    /// </summary>
    public interface IEnderecoCEP
    {
        string Cep { get; set; }
        string Logradouro { get; set; }
        string Numero { get; set; }
        string Complemento { get; set; }
        string Bairro { get; set; }
        ICidade Cidade { get; set; }
    }
}

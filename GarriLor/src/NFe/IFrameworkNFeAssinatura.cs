/*
 * Two read-only contracts, one for a note's origin and one for a participant; each also gives a
 * ClsNFeFrameworkColumnDB through GetColumnDB.
 */
namespace GarriLor.NFe
{
    public interface INFeOrigem
    {
        string DescricaoOrigem { get; }
        string InformacoesAdicionaisForaDoXML { get; }
        string FonteValorTotalTributos { get; }
        ClsNFeFrameworkColumnDB GetColumnDB();
    }

    /// <summary>
    /// Participant data: identity, state registration and its indicator, address, contact,
    /// HashValido, and the city through GetCidade, which returns a FenvoVex.ICidade.
    /// </summary>
    public interface INFeParticipante
    {
        string Codigo { get; }
        string RazaoSocial { get; }
        string NomeFantasia { get; }
        string NomeDisplay { get; }
        string CpfCnpj { get; }
        string InscEstadual { get; }
        EnumIndicadorInscEstadual IndicadorInscEstadual { get; }
        string InscSuframa { get; }
        string Logradouro { get; }
        string Numero { get; }
        string Complemento { get; }
        string Bairro { get; }
        string Cep { get; }
        string Fone { get; }
        string Email { get; }
        string TipoDestinatario { get; }
        bool PessoaFisicaOuJuridica { get; }
        bool HashValido { get; }
        FenvoVex.ICidade GetCidade();
        ClsNFeFrameworkColumnDB GetColumnDB();
    }
}

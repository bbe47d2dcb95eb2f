/*
 * Read-only contract for a recipient record: identity, tax registrations and address as get-only
 * strings, an inscription indicator enum, a boolean person kind, and two methods that return the
 * recipient's city and a column-with-value object.
 */
using FenvoVex;
namespace GarriLor.NFe
{
    public interface INFeDestinatario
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

        ICidade GetCidade();
        ClsNFeColumnDBDestinatarioComValor GetColumnDB();
    }
}

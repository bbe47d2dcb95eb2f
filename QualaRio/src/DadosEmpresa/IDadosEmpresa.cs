/*
 * Exposes a company's registration numbers, tax regime, address, contact details, logo and SMTP
 * settings as read-only properties, with GetId returning a long identifier.
 */
using System.Drawing;
using FenvoVex;

namespace QualaRio.DadosEmpresa
{
    public interface IDadosEmpresa
    {
        string RazaoSocial { get; }
        string NomeFantasia { get; }
        string CNPJ { get; }
        string InscEstadual { get; }
        string InscMunicipal { get; }
        string CNAE { get; }
        TipoTributacao TipoTributacao { get; }
        string Bairro { get; }
        string Logradouro { get; }
        string Numero { get; }
        string Complemento { get; }
        string CEP { get; }
        string Fone { get; }
        string Email { get; }
        string Site { get; }
        Image Logo { get; }
        ICidade Cidade { get; }
        string SmtpServer { get; }
        int SmtpPort { get; }
        string SmtpUser { get; }
        string SmtpPassword { get; }
        long GetId();
        /// <summary>
        /// Returns the same type as the Cidade property, but the interface does not require the two
        /// to agree.
        /// </summary>
        ICidade GetCidade();
    }

    /// <summary>
    /// SIMPLES is 0, so an unset TipoTributacao reads as SIMPLES.
    /// </summary>
    public enum TipoTributacao
    {
        SIMPLES = 0,
        NORMAL = 1,
    }
}

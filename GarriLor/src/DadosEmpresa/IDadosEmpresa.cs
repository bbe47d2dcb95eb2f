/*
 * Read-only view of the issuing company: registration, tax regime, address, contact, logo and SMTP
 * mail settings, which IMDFe exposes as its Emitente. Both the Cidade property and GetCidade
 * return ICidade. TipoRegimeTributario sits beside Regime, whose members also carry their class as
 * an attribute.
 */
using System.Drawing;
using FenvoVex;

namespace GarriLor.DadosEmpresa
{
    public interface IDadosEmpresa
    {
        string RazaoSocial { get; }
        string NomeFantasia { get; }
        string CNPJ { get; }
        string InscEstadual { get; }
        string InscMunicipal { get; }
        string CNAE { get; }
        EnumRegimeTributario Regime { get; }
        EnumTipoRegimeTributario TipoRegimeTributario { get; }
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
        EnumIncidenciaTributaria IncidenciaTributaria { get; }
        bool OptanteROTST { get; }
        bool AbaterIcmsBcPisCofins { get; }

        long GetId();
        ICidade GetCidade();
    }
}

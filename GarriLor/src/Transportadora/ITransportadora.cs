using FenvoVex;
using GarriLor.Cadastros.Veiculo;

namespace GarriLor.Transportadora
{
    /// <summary>
    /// The carrier of an invoice or vehicle, as the transport group of the XML reads it.
    /// JalneRo's carrier implements it.
    /// </summary>
    public interface ITransportadora
    {
        string Codigo { get; }
        string RazaoSocial { get; }
        string CpfCnpj { get; }
        string InscEstadual { get; }
        string Logradouro { get; }
        string Numero { get; }
        string Complemento { get; }
        string Bairro { get; }
        string Rntrc { get; }
        EnumTipoProprietario TipoProprietario { get; }
        long GetId();
        ICidade GetCidade();
    }
}

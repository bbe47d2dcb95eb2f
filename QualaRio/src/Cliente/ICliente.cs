/*
 * Exposes a customer's identifying data as read-only properties, with GetId returning a long
 * identifier. TipoPessoa starts at 1, so default(TipoPessoa) is 0 and names no member.
 */
using FenvoVex.Componentes.Controles.Endereco;

namespace QualaRio.Cliente
{
    public interface ICliente
    {
        string Codigo { get; }
        string CpfCnpj { get; }
        string Nome { get; }
        string RgIe { get; }
        ClsEndereco Endereco { get; }
        long GetId();
        TipoPessoa TipoPessoa { get; }
        string CpfCnpjFormatado { get; }
    }

    public enum TipoPessoa
    {
        Fisica = 1,
        Juridica = 2,
        Outro = 3
    }
}

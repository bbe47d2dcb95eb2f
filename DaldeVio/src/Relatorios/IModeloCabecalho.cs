/*
 * Read-only company and report data for a report header: names, logo bytes, Cnpj, location and
 * contact details.
 */
namespace DaldeVio.Relatorios
{
    public interface IModeloCabecalho
    {
        string NomeEmpresa { get; }
        string NomeRelatorio { get; }
        byte[] LogoEmpresa { get; }
        string Cnpj { get; }
        string Cidade { get; }
        string Estado { get; }
        string Endereco { get; }
        string Fone { get; }
        string Email { get; }
    }
}

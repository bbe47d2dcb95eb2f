/*
 * Address fields for a CF-e, all read-only strings, including CEP and UF.
 */
namespace JalneRo.Padroes.Componentes.MFE.CFe
{
    public interface ICFeEndereco
    {
        string Logradouro { get; }
        string Numero { get; }
        string Complemento { get; }
        string Bairro { get; }
        string Cidade { get; }
        string CEP { get; }
        string UF { get; }
    }
}

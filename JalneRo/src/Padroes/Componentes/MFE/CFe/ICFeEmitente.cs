/*
 * Issuer data for a CF-e: tax and registration identifiers, names, a ClsEndereco address and an
 * EnumCFeRegimeTributario regime.
 */
using FenvoVex.Componentes.Controles.Endereco;

namespace JalneRo.Padroes.Componentes.MFE.CFe
{
    public interface ICFeEmitente
    {
        string Cnpj { get; }
        string RazaoSocial { get; }
        string NomeFantasia { get; }
        ClsEndereco Endereco { get; }
        string InscricaoEstadual { get; }
        string InscricaoMunicipal { get; }
        EnumCFeRegimeTributario RegimeTributario { get; }
    }
}

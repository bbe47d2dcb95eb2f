/*
 * Getter-only view of company data: both names, CPF/CNPJ, state and municipal registrations,
 * address, the Simples Nacional flag, the two regime enums and two incentive flags.
 */
using FenvoVex.Componentes.Controles.Endereco;

namespace GarvoTro.Config.Entities {
    public interface INFSeDadosEmpresa {
        string RazaoSocial { get; }
        string NomeFantasia { get; }
        string CpfCnpj { get; }
        string InscricaoEstadual { get; }
        string InscricaoMunicipal { get; }
        ClsEndereco Endereco { get; }
        bool SimplesNacional { get; }
        EnumNFSeRegimeTributario RegimeTributario { get; }
        EnumNFSeRegimeTributarioEspecial RegimeTributarioEspecial { get; }
        bool IncentivoFiscal { get; }
        bool IncentivadorCultural { get;}
    }
}

/*
 * Getter-only intermediary data on an entity with an Id: CPF/CNPJ, name, municipal registration
 * and address.
 */
using FenvoVex.Componentes.Controles.Endereco;
using GarvoTro.Padroes.Repositories;

namespace GarvoTro.Intermediario.Entities {
    public interface INFSeIntermediario : IBaseEntity {
        string CpfCnpj { get; }
        string RazaoSocial { get; }
        string InscricaoMunicipal { get; }
        ClsEndereco Endereco { get; }
    }
}

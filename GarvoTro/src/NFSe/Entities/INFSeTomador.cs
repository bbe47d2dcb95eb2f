/*
 * Getter-only tomador data on an entity with an Id: name, CPF/CNPJ, two person-type flags,
 * registrations and email. The address comes from a method rather than a property.
 */
using FenvoVex.Componentes.Controles.Endereco;
using GarvoTro.Padroes.Repositories;

namespace GarvoTro.NFSe.Entities {
    public interface INFSeTomador : IBaseEntity {
        string RazaoSocialTomador { get; }
        string CpfCnpj { get; }
        bool PessoaFisica { get; }
        bool PessoaJuridica { get; }
        string InscEstadual { get; }
        string InscMunicipal { get; }
        string Email { get; }
        ClsEndereco GetEndereco();
    }
}

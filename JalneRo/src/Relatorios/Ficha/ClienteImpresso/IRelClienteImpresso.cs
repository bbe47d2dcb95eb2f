/*
 * Data for a printed client sheet: identity, address, contacts and registration numbers, credit
 * limit and used credit, parents' names, and a participant list in which each participant has its
 * own name, registration numbers, phone and position.
 */
using System;
using System.Collections.Generic;
using FenvoVex.Componentes.Fone;

namespace JalneRo.Relatorios.Ficha.ClienteImpresso
{
    public interface IRelClienteImpresso
    {
        string RazaoSocial { get; }
        string Codigo { get; }
        string Nome { get; }
        string Apelido { get; }
        bool Inativo { get; }
        bool PessoaFisica { get; }
        string PessoaFisicaOuJuridica { get; }
        decimal LimiteCredito { get; }
        /// <summary>
        /// DataInicioAtividade and DataNascimento are non-nullable DateTime values, so an
        /// implementer must return some date even when none is recorded.
        /// </summary>
        DateTime DataInicioAtividade { get; }
        List<ClsFone> Fones { get; }
        string Obs { get; }
        string CidadeDescricao { get; }
        string CidadeSiglaEstado { get; }
        string Logradouro { get; }
        string Numero { get; }
        string Complemento { get; }
        string Bairro { get; }
        string CepFormatado { get; }
        string PontoReferencia { get; }
        string Email { get; }
        string Site { get; }
        string RamoAtividadeCategoria { get; }
        string InscEstadual { get; }
        string ProfissaoNome { get; }
        string CpfCnpj { get; }
        string Rg { get; }
        DateTime DataNascimento { get; }
        string NomePai { get; }
        string NomeMae { get; }
        decimal CreditoUtilizado { get; }
        List<IRelClienteParcipanteImpresso> Participantes { get; }
    }

    /// <summary>
    /// A participant's phone is a single string, unlike the client's List&lt;ClsFone&gt;.
    /// </summary>
    public interface IRelClienteParcipanteImpresso
    {
        string Nome { get; }
        string Rg { get; }
        string CpfFormatado { get; }
        string Fone { get; }
        string Cargo { get; }
    }
}

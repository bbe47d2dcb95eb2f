/*
 * Data for a printed person sheet: a label, names, registration numbers, birth date, phones,
 * address, web contacts, notes and a PessoaFisica flag.
 */
using System;
using System.Collections.Generic;
using FenvoVex.Componentes.Fone;

namespace JalneRo.Relatorios.Ficha.PessoaImpresso
{
    public interface IRelPessoaImpresso
    {
        string DescricaoFicha { get; }
        string Nome { get; }
        string NomeFantasia { get; }
        string RazaoSocial { get; }
        string CpfCnpj { get; }
        string Rg { get; }
        string InscEstadual { get; }
        /// <summary>
        /// DataNasc is a non-nullable DateTime, so an implementer must return some date even when
        /// none is recorded.
        /// </summary>
        DateTime DataNasc { get; }
        List<ClsFone> Fones { get; }
        string CidadeDescricao { get; }
        string CidadeSiglaEstado { get; }
        string Logradouro { get; }
        string Numero { get; }
        string Complemento { get; }
        string Bairro { get; }
        string Cep { get; }
        string Email { get; }
        string Site { get; }
        string Obs { get; }
        bool PessoaFisica { get; }
    }
}

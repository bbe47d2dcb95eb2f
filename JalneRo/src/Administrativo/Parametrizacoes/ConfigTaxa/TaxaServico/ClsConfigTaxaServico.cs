/*
 * Holds the edited list of service taxas and writes it back as a whole. The connection constructor
 * loads only active taxas that apply at the current time. Upsert first checks that no two taxas
 * with different ids share a name. Then, in one transaction, it pairs every stored taxa with the
 * edited list by id through ClsStatica.SincronizarLista, including inactive taxas and those
 * outside their weekly schedule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenvoVex;
using JalneRo.Padroes;
using Npgsql;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaServico
{
    public class ClsConfigTaxaServico
    {
        private List<ClsTaxaServico> _taxaServicos;
        public List<ClsTaxaServico> TaxaServicos { get => _taxaServicos; set => _taxaServicos = value; }

        public ClsConfigTaxaServico(NpgsqlConnection pConnection = null) : this(ClsTaxaServico.Get(false, pConnection))
        {
        }
        public ClsConfigTaxaServico(List<ClsTaxaServico> taxaServicos)
        {
            TaxaServicos = taxaServicos;
        }
        private void Validar()
        {
            if (TaxaServicos.Any(taxa1 => TaxaServicos.Any(taxa2 => taxa1.Nome == taxa2.Nome && taxa1.GetId() != taxa2.GetId()))) throw new Exception("Não é possível cadastrar taxas com o mesmo nome.");
        }
        public void Upsert()
        {
            Validar();

            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(b =>
            {
                ClsStatica.SincronizarLista(ClsTaxaServico.Get(true, null, true), TaxaServicos, (lista, taxa) => lista.Find(it => it.GetId() == taxa.GetId()));
            });
        }

        /// <summary>
        /// True when config_taxa_servico has any row at all, delivery and inactive rows included.
        /// </summary>
        public static bool ExisteTaxaCadastrada() => (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new NpgsqlCommand("SELECT EXISTS(SELECT FROM config_taxa_servico);"));
    }
}

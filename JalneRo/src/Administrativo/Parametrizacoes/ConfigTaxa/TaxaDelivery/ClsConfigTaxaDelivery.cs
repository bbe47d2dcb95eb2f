/*
 * Holds the edited list of delivery fees and saves it. Upsert first rejects any list in which two
 * fees share a name. Then, inside one database transaction, it reconciles the stored delivery
 * fees, inactive ones included, against the edited list, pairing entries by id.
 */
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery
{
    public class ClsConfigTaxaDelivery
    {
        private List<ClsTaxaDelivery> _taxasDelivery;
        public List<ClsTaxaDelivery> TaxasDelivery
        {
            get
            {
                return _taxasDelivery;
            }
            set
            {
                _taxasDelivery = value;
            }
        }

        public ClsConfigTaxaDelivery(List<ClsTaxaDelivery> taxaDelivery)
        {
            TaxasDelivery = taxaDelivery;
        }

        private void Validar()
        {
            // Flags a name that appears on two fees with different ids.
            if (TaxasDelivery.Any(delegate (ClsTaxaDelivery taxa1) { return TaxasDelivery.Any(delegate (ClsTaxaDelivery taxa2) { return taxa1.Nome == taxa2.Nome && taxa1.GetId() != taxa2.GetId(); }); }))
                throw new Exception("Não é possível cadastrar taxas com o mesmo nome.");

            // Grouping by name also catches two fees that share both name and id, which the id
            // test above lets through.
            foreach (var item in TaxasDelivery.GroupBy(x => x.Nome).ToList())
            {
                if (item.Count() > 1)
                    throw new Exception("Não é possível cadastrar taxas com o mesmo nome.");
            }
        }

        public void Upsert()
        {
            Validar();

            JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaTransacao((b) =>
            {
                // The stored list goes first and the edited list second. The lambda finds, for an
                // edited fee, the stored entry with the same id.
                ClsStatica.SincronizarLista(ClsTaxaDelivery.Get(true),
                    TaxasDelivery,
                    (lista, taxa) => lista.Find(it => it.GetId() == taxa.GetId()));
            });
        }
    }
}

/*
 * Bundles the single type-origin record with the list of per-entity origin records, so both are
 * loaded, copied and saved together. Get builds it from the database, and Clone makes an
 * independent copy for editing. Upsert is called on the loaded instance with the edited copy and
 * writes both parts in one transaction. The display and filtered-list properties build read-only
 * views for presentation from the two held fields.
 */
using System.Collections.Generic;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;

namespace DaldeVio.PlanoDeContasOrigem
{
    public class ClsPlanoDeContasOrigem
    {
        private readonly ClsPlanoDeContasItemTipoOrigem _contasTipoOrigem;
        private readonly List<ClsPlanoDeContasItemOrigem> _contasOrigens;

        public ClsPlanoDeContasItemTipoOrigem ContasTipoOrigem
        {
            get { return _contasTipoOrigem; }
        }

        // Propriedades de display
        public string PcItemClienteDisplay
        {
            get
            {
                // Returns an empty string rather than null when no item is set, so a bound control
                // shows a blank.
                return _contasTipoOrigem == null || _contasTipoOrigem.PcItemCliente == null ? "" : _contasTipoOrigem.PcItemCliente.DescricaoCompleta;
            }
        }

        public string PcItemCredoresDisplay
        {
            get
            {
                return _contasTipoOrigem == null || _contasTipoOrigem.PcItemCredores == null ? "" : _contasTipoOrigem.PcItemCredores.DescricaoCompleta;
            }
        }

        public string PcItemFornecedorDisplay
        {
            get
            {
                return _contasTipoOrigem == null || _contasTipoOrigem.PcItemFornecedor == null ? "" : _contasTipoOrigem.PcItemFornecedor.DescricaoCompleta;
            }
        }

        public string PcItemFuncionarioDisplay
        {
            get
            {
                return _contasTipoOrigem == null || _contasTipoOrigem.PcItemFuncionario == null ? "" : _contasTipoOrigem.PcItemFuncionario.DescricaoCompleta;
            }
        }

        public List<ClsPlanoDeContasItemOrigem> ContasOrigens
        {
            get { return _contasOrigens; }
        }

        public List<ClsPlanoDeContasItemOrigem> ContasOrigensCliente
        {
            // FindAll builds a new list on every read. Adding to or removing from the result
            // leaves ContasOrigens unchanged, though the items are shared. An origin shows up here
            // when its IdCliente is set, and it can appear in more than one of these lists if
            // several ids are set.
            get { return _contasOrigens.FindAll(it => (it.IdCliente != null));  }
        }

        public List<ClsPlanoDeContasItemOrigem> ContasOrigensCredores
        {
            get { return _contasOrigens.FindAll(it => (it.IdCredores != null)); }
        }

        public List<ClsPlanoDeContasItemOrigem> ContasOrigensFornecedor
        {
            get { return _contasOrigens.FindAll(it => (it.IdFornecedor != null)); }
        }

        public List<ClsPlanoDeContasItemOrigem> ContasOrigensFuncionario
        {
            get { return _contasOrigens.FindAll(it => (it.IdFuncionario != null)); }
        }

        /// <summary>
        /// Private, so instances come only from Get or Clone. Both arguments must be non-null,
        /// which lets the other members use them without checks.
        /// </summary>
        private ClsPlanoDeContasOrigem(ClsPlanoDeContasItemTipoOrigem pContasTipoOrigem,
                                       List<ClsPlanoDeContasItemOrigem> pContasOrigens)
        {
            if (pContasTipoOrigem == null) throw new System.ArgumentNullException("pContasTipoOrigem");
            if (pContasOrigens == null) throw new System.ArgumentNullException("pContasOrigens");

            _contasTipoOrigem = pContasTipoOrigem;
            _contasOrigens = pContasOrigens;
        }

        /// <summary>
        /// Unlike ClsPlanoDeContasItemTipoOrigem.Clone, each origin in the list is cloned one by
        /// one. The copy's list and items can then be edited without changing this instance.
        /// </summary>
        public ClsPlanoDeContasOrigem Clone()
        {
            var lPlanoDeContasOrigem = new ClsPlanoDeContasOrigem(ContasTipoOrigem.Clone(),
                                                                            new List<ClsPlanoDeContasItemOrigem>());

            foreach (ClsPlanoDeContasItemOrigem lPcItemOrigem in ContasOrigens)
                lPlanoDeContasOrigem.ContasOrigens.Add(lPcItemOrigem.Clone());

            return lPlanoDeContasOrigem;
        }


        /// <summary>
        /// The argument's type-origin record is saved first. Then this instance's ContasOrigens and
        /// the argument's list go to SincronizarLista, with entries paired by equal GetId.
        /// BeginWork comes first so both steps share one transaction, and any exception rolls it
        /// back and is then rethrown unchanged.
        /// </summary>
        public void Upsert(ClsPlanoDeContasOrigem pPlanoDeContasOrigem)
        {
            try
            {
                ClsDaldeVio.Banco.BeginWork();

                // 1 - Tipos Origem
                pPlanoDeContasOrigem.ContasTipoOrigem.Upsert();

                // 2 - Origens
                ClsStatica.SincronizarLista<ClsPlanoDeContasItemOrigem>(ContasOrigens,
                                                                        pPlanoDeContasOrigem.ContasOrigens,
                                                                        delegate(List<ClsPlanoDeContasItemOrigem> pList, ClsPlanoDeContasItemOrigem pObject)
                                                                        {
                                                                            // Returns null when pList has no entry with
                                                                            // pObject's id.
                                                                            return pList.Find(it => it.GetId() == pObject.GetId());
                                                                        });

                ClsDaldeVio.Banco.CommitWork();
            }
            catch
            {
                ClsDaldeVio.Banco.RollBack();
                throw;
            }
        }

        /// <summary>
        /// GetFirstOrDefault never returns null, so the type-origin part is always present even
        /// before any row exists. It is called with false for pIgnorarPrivilegios.
        /// </summary>
        public static ClsPlanoDeContasOrigem Get()
        {
            return new ClsPlanoDeContasOrigem(ClsPlanoDeContasItemTipoOrigem.GetFirstOrDefault(false),
                                              ClsPlanoDeContasItemOrigem.Get());
        }
    }
}

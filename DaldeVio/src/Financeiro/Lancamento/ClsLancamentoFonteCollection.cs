/*
 * Keeps the ClsLancamentoFonte entries of one owning ClsLancamentoFull and checks every insert and
 * removal against that owner's state. Add reads the owner's FonteLock, orientation and Parcelas,
 * compares the new entry with the entries already held, and raises OnFonteAdded only after it
 * succeeds. The static GetOrientacao overloads turn an entry's type and origin account into
 * positivo, negativo or indefinido, and Add uses this result to reject mismatches. Because Add,
 * Remove and RemoveAt hide the List methods rather than override them, the checks run only on
 * calls made through a ClsLancamentoFonteCollection reference.
 */
using System;
using System.Collections.Generic;

namespace DaldeVio.Financeiro.Lancamento
{
    public class ClsLancamentoFonteCollection : List<ClsLancamentoFonte>
    {
        /// <summary>
        /// A null owner is rejected at once, because every guarded member later reads _owner
        /// without checking it.
        /// </summary>
        public ClsLancamentoFonteCollection(ClsLancamentoFull pOwner)
        {
            if (pOwner == null) throw new Exception("Informação do dono das fontes deve possuir valor.");
            _owner = pOwner;
        }
        /// <summary>
        /// Backing delegate for OnFonteAdded. Only a successful Add invokes it, passing the added
        /// entry as sender.
        /// </summary>
        private EventHandler _OnFonteAdded;

        private ClsLancamentoFull _owner;
        public event EventHandler OnFonteAdded
        {
            add { _OnFonteAdded += value; }
            remove { _OnFonteAdded -= value; }
        }
        /// <summary>
        /// Returns "Outros" when the list is empty, the shared description when all entries agree,
        /// and "Vários" at the first entry that differs. With descriptions A, A, B it returns
        /// "Vários" at the third entry. A null first description leaves cRetorno null, so the next
        /// entry's description becomes the value to compare against.
        /// </summary>
        public string DescricaoFonte
        {
            get
            {
                if (this.Count == 0) return "Outros";
                string cRetorno = null;
                foreach (ClsLancamentoFonte fonte in this)
                {
                    if (cRetorno == null)
                        cRetorno = fonte.DescricaoFonte;
                    else
                    {
                        if (fonte.DescricaoFonte != cRetorno)
                            return "Vários";
                    }
                }
                return cRetorno;
            }
        }
        /// <summary>
        /// Sum of every entry's ValorRequerido. An empty list gives 0, so entries of 10 and 5.5
        /// give 15.5.
        /// </summary>
        public Decimal ValorRequerido
        {
            get
            {
                if (this.Count == 0) return 0;
                decimal retorno = 0;
                foreach (ClsLancamentoFonte fonte in this) retorno += fonte.ValorRequerido;
                return retorno;
            }
        }
        public void AtribuirMesmaOrigemTodos(ClsLancamentoFonte pFonte)
        {
            // Both guards throw before the loop runs, so a rejected call leaves every entry
            // unchanged.
            if (_owner.FonteLock) throw new Exception("Não é possível alterar a fonte.");
            if (pFonte.GetOrigemPc() == null || pFonte.GetOrigemPc().Flutuante) throw new Exception("Não é possível atribuir este valor para as fontes.");
            // Entries of type entrada or parcelaNegativa keep their own origin. Every other entry
            // receives the same origin object as pFonte.
            foreach (ClsLancamentoFonte fontep in this)
                if (fontep.GetTipoLancamento() != TiposLancamentoFonte.entrada && fontep.GetTipoLancamento() != TiposLancamentoFonte.parcelaNegativa)
                    fontep.SetOrigemPc(pFonte.GetOrigemPc());
        }

        public void AtribuirMesmoValorTodasFontes(ClsLancamentoFonte pFonte)
        {
            if (_owner.FonteLock) throw new Exception("Não é possível alterar esta fonte.");
            // A zero ValorRequerido is rejected. Like the origin copy, the value is applied only
            // to entries that are not entrada or parcelaNegativa.
            if (pFonte.ValorRequerido == 0) throw new Exception("Não é possível atribuir este valor para as fontes.");
            foreach (ClsLancamentoFonte fonte in this)
                if (fonte.GetTipoLancamento() != TiposLancamentoFonte.entrada && fonte.GetTipoLancamento() != TiposLancamentoFonte.parcelaNegativa)
                    fonte.ValorRequerido = pFonte.ValorRequerido;
        }
        public new void Add(ClsLancamentoFonte pFonte)
        {
            // The lock blocks inserts only when the list already has entries, so the first entry
            // can still be added while the owner is locked.
            if (_owner.FonteLock && this.Count != 0) throw new Exception("Não é possível inserir uma nova fonte.");
            if (pFonte == null) throw new Exception("É necessário informar um valor para inserção de fonte.");
            OrientacaoLancamentoFonte orientacaoOwner = _owner.GetOrientacao();
            // GetOrientacao(pFonte) can itself throw "Fonte inconsistente." when the entry's type
            // and origin disagree. Otherwise a mismatch is rejected only when both the entry and
            // the owner have a defined orientation.
            if (GetOrientacao(pFonte) != OrientacaoLancamentoFonte.indefinido)
            {
                if (orientacaoOwner != OrientacaoLancamentoFonte.indefinido)
                    if (orientacaoOwner != GetOrientacao(pFonte)) throw new Exception("Fonte inconsistente.");
            }
            if (this.Count > 0)
            {
                foreach (ClsLancamentoFonte fonte in this)
                {
                    // Only two pairs are refused here: an existing entrada with a new
                    // parcelaNegativa, and an existing parcelaNegativa with a new parcelaPositiva.
                    // The reverse orders are not checked by this condition.
                    if (fonte.GetTipoLancamento() == TiposLancamentoFonte.entrada && pFonte.GetTipoLancamento() == TiposLancamentoFonte.parcelaNegativa ||
                        fonte.GetTipoLancamento() == TiposLancamentoFonte.parcelaNegativa && pFonte.GetTipoLancamento() == TiposLancamentoFonte.parcelaPositiva)
                        throw new Exception("Não é possível usar multiplas fontes com sinal diferente.");
                    // An entrada or parcelaNegativa whose GetIdTipo matches an existing entry of
                    // the same type counts as a duplicate. Other types may repeat.
                    if (fonte.GetTipoLancamento() == TiposLancamentoFonte.entrada && pFonte.GetTipoLancamento() == TiposLancamentoFonte.entrada &&
                        fonte.GetIdTipo() == pFonte.GetIdTipo() ||
                        fonte.GetTipoLancamento() == TiposLancamentoFonte.parcelaNegativa && pFonte.GetTipoLancamento() == TiposLancamentoFonte.parcelaNegativa &&
                        fonte.GetIdTipo() == pFonte.GetIdTipo())
                        throw new Exception("Parcela já relacionada.");
                }
            }
            if ((pFonte.GetTipoLancamento() == TiposLancamentoFonte.parcelaNegativa ||
                 pFonte.GetTipoLancamento() == TiposLancamentoFonte.entrada) && _owner.Parcelas.Count > 0)
            {
                foreach (ClsLancamentoParcela prs in _owner.Parcelas)
                {
                    // A parcel with a nonzero GetIdParcelaOwner conflicts when its destination
                    // account's CreditoOuDebito is true and the new entry is an entrada, or when
                    // it is false and the new entry is a parcelaNegativa.
                    if (prs.GetIdParcelaOwner() != 0 && prs.GetDestinoPc().CreditoOuDebito && pFonte.GetTipoLancamento() == TiposLancamentoFonte.entrada ||
                        prs.GetIdParcelaOwner() != 0 && !prs.GetDestinoPc().CreditoOuDebito && pFonte.GetTipoLancamento() == TiposLancamentoFonte.parcelaNegativa) throw new Exception("Não é possível usar fontes e parcelas com mesmo sinal");
                }
            }
            if (this.Count > 0)
            {
                // Both branches run the same test. When the new entry and an existing entry both
                // have an origin account, their CreditoOuDebito flags must be equal. Entries
                // without an origin skip the comparison.
                if (pFonte.GetTipoLancamento() == TiposLancamentoFonte.parcelaNegativa ||
                    pFonte.GetTipoLancamento() == TiposLancamentoFonte.parcelaPositiva)
                {
                    foreach (ClsLancamentoFonte cFonte in this)
                    {
                        ClsLancamentoFonte pFont = cFonte;
                        // Valida se é debito ou credito
                        if (pFonte != null && pFonte.GetOrigemPc() != null && pFont != null && pFont.GetOrigemPc() != null && pFonte.GetOrigemPc().CreditoOuDebito !=
                            pFont.GetOrigemPc().CreditoOuDebito)
                            throw new Exception("Não é possível adicionar parcelas como fonte com sinais diferentes.");
                    }
                }
                else
                {
                    foreach (ClsLancamentoFonte cFonte in this)
                    {
                        ClsLancamentoFonte pFont = cFonte;
                        if (pFonte != null && pFonte.GetOrigemPc() != null && pFont != null && pFont.GetOrigemPc() != null && pFonte.GetOrigemPc().CreditoOuDebito !=
                            pFont.GetOrigemPc().CreditoOuDebito)
                            throw new Exception("Não é possível adicionar parcelas como fonte com sinais diferentes.");
                    }
                }
            }
            // The entry is stored before handlers run, so a handler that reads the list sees it
            // already included.
            base.Add(pFonte);
            if (_OnFonteAdded != null)
            {
                _OnFonteAdded(pFonte, EventArgs.Empty);
            }
        }

        public new void Remove(ClsLancamentoFonte pFonte)
        {
            // Unlike Add, removal is blocked whenever the owner is locked, however many entries
            // remain.
            if (_owner.FonteLock) throw new Exception("Não é possível remover esta fonte.");
            base.Remove(pFonte);
        }

        public new void RemoveAt(int index)
        {
            // Same lock rule as Remove, applied by index. The range check on index is left to the
            // base call.
            if (_owner.FonteLock) throw new Exception("Não é possível remover esta fonte.");
            base.RemoveAt(index);
        }
        /// <summary>
        /// Maps the type alone. Five types give positivo, four give negativo, and any other type
        /// gives indefinido.
        /// </summary>
        public static OrientacaoLancamentoFonte GetOrientacao(TiposLancamentoFonte pTipoFonte)
        {
            if (pTipoFonte == TiposLancamentoFonte.devolucao_fornecedor ||
                pTipoFonte == TiposLancamentoFonte.entrega ||
                pTipoFonte == TiposLancamentoFonte.nota_entrada ||
                pTipoFonte == TiposLancamentoFonte.consignado ||
                pTipoFonte == TiposLancamentoFonte.parcelaPositiva)
                return OrientacaoLancamentoFonte.positivo;
            if (pTipoFonte == TiposLancamentoFonte.entrada ||
                pTipoFonte == TiposLancamentoFonte.comissao_acerto ||
                pTipoFonte == TiposLancamentoFonte.devolucao_cliente ||
                pTipoFonte == TiposLancamentoFonte.parcelaNegativa)
                return OrientacaoLancamentoFonte.negativo;
            return OrientacaoLancamentoFonte.indefinido;
        }
        /// <summary>
        /// Combines the type-based and account-based orientations, and the account result wins when
        /// it is defined. For example, a parcelaPositiva (positivo) whose origin is Flutuante, not
        /// DreOuBp, with CreditoOuDebito false (negativo) throws, because both are defined and
        /// differ.
        /// </summary>
        public static OrientacaoLancamentoFonte GetOrientacao(ClsLancamentoFonte pFonte)
        {
            OrientacaoLancamentoFonte retorno = OrientacaoLancamentoFonte.indefinido;
            OrientacaoLancamentoFonte fonteTipo = GetOrientacao(pFonte.GetTipoLancamento());
            OrientacaoLancamentoFonte fontePc = GetOrientacao(pFonte.GetOrigemPc());
            if (fonteTipo != OrientacaoLancamentoFonte.indefinido || fontePc != OrientacaoLancamentoFonte.indefinido)
            {
                if (fonteTipo != OrientacaoLancamentoFonte.indefinido && fontePc != OrientacaoLancamentoFonte.indefinido && fonteTipo != fontePc)
                {
                    throw new Exception("Fonte inconsistente.");
                }
                if (fontePc != OrientacaoLancamentoFonte.indefinido) retorno = fontePc;
                else
                {
                    retorno = fonteTipo;
                }
            }
            return retorno;
        }
        /// <summary>
        /// A null account, or one that is neither Flutuante nor DreOuBp, gives indefinido. For any
        /// other account, CreditoOuDebito true gives positivo and false gives negativo.
        /// </summary>
        public static OrientacaoLancamentoFonte GetOrientacao(PlanoDeContas.ClsPlanoDeContasItem pPcOrigem)
        {
            if (pPcOrigem == null) return OrientacaoLancamentoFonte.indefinido;
            if (!pPcOrigem.Flutuante && !pPcOrigem.DreOuBp) return OrientacaoLancamentoFonte.indefinido;
            if (pPcOrigem.Flutuante && !pPcOrigem.DreOuBp && !pPcOrigem.CreditoOuDebito) return OrientacaoLancamentoFonte.negativo;
            if (pPcOrigem.Flutuante && !pPcOrigem.DreOuBp && pPcOrigem.CreditoOuDebito) return OrientacaoLancamentoFonte.positivo;
            if (pPcOrigem.DreOuBp && pPcOrigem.CreditoOuDebito) return OrientacaoLancamentoFonte.positivo;
            if (pPcOrigem.DreOuBp && !pPcOrigem.CreditoOuDebito) return OrientacaoLancamentoFonte.negativo;
            return OrientacaoLancamentoFonte.indefinido;

        }
    }
}

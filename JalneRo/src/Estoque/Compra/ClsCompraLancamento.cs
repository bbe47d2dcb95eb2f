/*
 * Ties a purchase to its financial lancamento, holding either the loaded object or just its id,
 * and loads or creates the lancamento on the first read of Lancamento. Creating one needs the
 * owning purchase, so SetOwner must run before that first read when no id is known.
 */
using Npgsql;
using DaldeVio.Financeiro.Lancamento;
using System;
using System.Collections.Generic;

namespace JalneRo.Estoque.Compra
{
    public class ClsCompraLancamento
    {
        private ClsLancamentoFull _lancamento;
        /// <summary>
        /// On first read, an id of 0 creates a new lancamento and any other id loads it; the setter
        /// keeps the id in step, and null resets it to 0.
        /// </summary>
        public ClsLancamentoFull Lancamento
        {
            get
            {
                if (_lancamento == null)
                {
                    if (_idLancamento == 0)
                        CriarNovoLancamentoFinanceiro();
                    else
                        _lancamento = ClsLancamentoFull.Get(_idLancamento);
                }

                return _lancamento;
            }
            set
            {
                _lancamento = value;

                if (value == null)
                    _idLancamento = 0;
                else
                    _idLancamento = _lancamento.GetId();
            }
        }

        private ClsCompraFull _owner;

        private long _idLancamento = 0;

        public ClsCompraLancamento() { }

        public ClsCompraLancamento(long pIdLancamento)
        {
            _idLancamento = pIdLancamento;
        }

        public ClsCompraLancamento(ClsLancamentoFull pLancamento)
        {
            _lancamento = pLancamento;
            
            if (pLancamento != null)
                _idLancamento = (long)pLancamento.GetId();
        }

        /// <summary>
        /// The copy takes the id and a clone of any loaded lancamento but not the owner, so
        /// SetOwner is needed again before the copy can create a lancamento.
        /// </summary>
        public ClsCompraLancamento Clone()
        {
            var novaObjeto = new ClsCompraLancamento();
            novaObjeto._idLancamento = _idLancamento;

            if (_lancamento != null)
                novaObjeto._lancamento = _lancamento.Clone();

            return novaObjeto;
        }

        public void SetOwner(ClsCompraFull pOwner)
        {
            if (pOwner == null)
                throw new Exception("Compra não informada");

            _owner = pOwner;
        }

        private void CriarNovoLancamentoFinanceiro()
        {
            if (_lancamento != null)
                throw new Exception("Lançamento financeiro já existe para esta compra.");

            if (_owner == null)
                throw new Exception("Compra não informada");

            var lancamentoRaiz = new ClsLancamento(0, DateTime.Now, 0, "", (string)null);
            _lancamento = new ClsLancamentoFull(lancamentoRaiz, (ClsLancamentoFonteCollection)null, (ClsLancamentoParcelaCollection)null, (List<ClsLancamentoAdicional>)null, false);

            // A purchase whose id is still 0 gets no source entry, so the new lancamento is not
            // linked to it.
            if (_owner.GetId() != 0)
            {
                _lancamento.Fonte.Add(new ClsLancamentoFonte(0, JalneRo.Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetCompraOrigem(), "", 0, TiposLancamentoFonte.entrada, _owner.GetId(), (string)null, _lancamento));
            }
        }
    }
}

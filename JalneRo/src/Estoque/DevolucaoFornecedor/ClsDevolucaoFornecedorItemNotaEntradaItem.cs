/*
 * Immutable link from a supplier-return item to one item of an entry invoice, checked at
 * construction and rendered as a short label for the UI.
 */
using JalneRo.Estoque.NotaEntrada;
using System;

namespace JalneRo.Estoque.DevolucaoFornecedor
{
    public class ClsDevolucaoFornecedorItemNotaEntradaItem
    {
        private readonly ClsNotaEntrada _notaEntrada;
        private readonly long _idNotaEntradaItem;
        private readonly int _ordemSeqNotaEntradaItem;


        public ClsNotaEntrada NotaEntrada { get { return _notaEntrada; } }
        public long IdNotaEntradaItem { get { return _idNotaEntradaItem; } }
        public int OrdemSeqNotaEntradaItem { get { return _ordemSeqNotaEntradaItem; } }
        public string Display { get { return string.Format("{0} {1}/{2} - Item {3}", NotaEntrada.Modelo.ToString(), NotaEntrada.Numero, NotaEntrada.Serie, _ordemSeqNotaEntradaItem); } }
        

        /// <summary>
        /// Rejects a null invoice and a zero item id, but does not check the sequence number.
        /// Display reads Modelo, Numero and Serie from the invoice, e.g. Numero 1234, Serie 1 and
        /// sequence 3 give "&lt;modelo&gt; 1234/1 - Item 3".
        /// </summary>
        public ClsDevolucaoFornecedorItemNotaEntradaItem(ClsNotaEntrada pNotaEntrada, long pIdNotaEntradaItem, int pOrdemSeqNotaEntradaItem)
        {
            if (pNotaEntrada == null)
                throw new ArgumentNullException("pNotaEntrada");

            if (pIdNotaEntradaItem == 0)
                throw new ArgumentException("Identificador do item a ser vinculado inválido", "pIdNotaEntradaItem");

            _notaEntrada = pNotaEntrada;
            _idNotaEntradaItem = pIdNotaEntradaItem;
            _ordemSeqNotaEntradaItem = pOrdemSeqNotaEntradaItem;
        }
    }
}

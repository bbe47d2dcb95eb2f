/*
 * Abstract base for a lote attached to an invoice item, holding its number, manufacture and expiry
 * dates, and a flag that controls whether the manufacture date is exposed. Subclasses supply
 * persistence through Upsert and copying through Clone.
 */
using System;

namespace GarriLor.NotaFiscal
{
    public abstract class ClsNotaFiscalItemLote
    {
        public abstract void Upsert();

        public abstract ClsNotaFiscalItemLote Clone();
        public string NumeroLote { get; set; }
        public DateTime DataFabricacao { get; set; }
        public DateTime DataValidade { get; set; }
        public bool EnabledDataFabricacao { get; set; }
        public DateTime? DataFabricacaoDisplay
        {
            get
            {
                // Returns null when the flag is false, so a bound control shows an empty date
                // while DataFabricacao keeps its value.
                return this.EnabledDataFabricacao ? this.DataFabricacao : (DateTime?)null;
            }
        }

        /// <summary>
        /// EnabledDataFabricacao is not set here, so it stays false until a caller sets it.
        /// </summary>
        public ClsNotaFiscalItemLote(ClsNotaFiscalItem pNotaItem, string pNumeroLote, DateTime pDataFabricacao, DateTime pDataValidade)
        {
            this.NumeroLote = pNumeroLote;
            this.DataFabricacao = pDataFabricacao;
            this.DataValidade = pDataValidade;
        }

        public ClsNotaFiscalItemLote()
        {
        }
    }
}

/*
 * Represents one entry to be finalized, built from an atendimento or from a bare comanda or mesa.
 * Entries built from an atendimento take its comanda and mesa too, so one entry can hold all
 * three, while the other two constructors leave the atendimento null. The display properties look
 * first at the comanda, then the mesa, then the atendimento's own number. Totals and the empty
 * check read the atendimento, treating a missing one as zero value and empty.
 */
using System;
using System.Linq;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Atendimento.ConfigComanda;
using JalneRo.Administrativo.Atendimento.ConfigMesa;
using JalneRo.Comercial.Atendimento;

namespace JalneRo.Comercial.Caixa.FinalizarAtendimentos
{
    public class ClsFinalizarAtendimentoItem
    {
        /// <summary>
        /// Not readonly because the Atendimento setter can replace it later; a replacement leaves
        /// the comanda and mesa taken at construction unchanged.
        /// </summary>
        ClsAtendimentoFull _atendimento;
        readonly ClsComanda _comanda;
        readonly ClsMesa _mesa;

        public ClsAtendimentoFull Atendimento
        {
            get { return _atendimento; }
            set { _atendimento = value; }
        }
        
        public ClsComanda Comanda
        {
            get { return _comanda; }
        }

        public ClsMesa Mesa
        {
            get { return _mesa; }
        }

        public string TipoAtendimentoDisplay
        {
            get
            {
                // When an atendimento carries both a comanda and a mesa, the comanda wins here,
                // matching NumeroTipoAtendimento.
                if (_comanda != null)
                    return ClsConfigGeral.GetComandaOuMesaDisplay(true, false, false);
                else if (_mesa != null)
                    return ClsConfigGeral.GetComandaOuMesaDisplay(false, false, false);
                else
                    return "Atendimento";
            }
        }

        public long NumeroTipoAtendimento
        {
            get
            {
                if (_comanda != null)
                    return _comanda.Numero;
                else if (_mesa != null)
                    return _mesa.Numero;
                else
                    return _atendimento.NumeroAtendimento;
            }
        }

        public string Display
        {
            get
            {
                // Marked empty when there is no atendimento, or when it has no items or every item
                // is cancelled, e.g. "Atendimento 12 (vazia)".
                string vazia = (!TemAtendimento || !Atendimento.Itens.Any(it => !it.Cancelado)) ? " (vazia)" : "";
                return String.Format("{0} {1}{2}", TipoAtendimentoDisplay, NumeroTipoAtendimento, vazia);
            }
        }

        public decimal ValorTotalAtendimento
        {
            get
            {
                if (_atendimento != null)
                    return _atendimento.Pagamento?.ValorTotalAPagar ?? _atendimento.ValorTotal;
                else
                    return 0;
            }
        }

        public bool TemAtendimento
        {
            get { return _atendimento != null; }
        }

        public bool TemComanda
        {
            get { return (Comanda != null); }
        }

        public bool TemMesa
        {
            get { return Mesa != null; }
        }

        public ClsFinalizarAtendimentoItem(ClsAtendimentoFull pAtendimento)
        {
            if (pAtendimento == null)
                throw new ArgumentNullException("pAtendimento");

            _atendimento = pAtendimento;
            // Copying the comanda and mesa lets this entry display like one built from them
            // directly.
            _comanda = pAtendimento.Comanda;
            _mesa = pAtendimento.Mesa;
        }

        public ClsFinalizarAtendimentoItem(ClsComanda pComanda)
        {
            if (pComanda == null)
                throw new ArgumentNullException("pComanda");

            // With no atendimento, TemAtendimento is false, ValorTotalAtendimento is 0 and Display
            // shows "(vazia)".
            _comanda = pComanda;
        }

        public ClsFinalizarAtendimentoItem(ClsMesa pMesa)
        {
            if (pMesa == null)
                throw new ArgumentNullException("pMesa");

            _mesa = pMesa;
        }
    }
}

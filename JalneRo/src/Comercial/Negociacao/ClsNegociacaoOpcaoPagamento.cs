/*
 * Models a payment option stored as a "+"-separated string of day terms, where a leading 0 term
 * marks a down payment (entrada). The setters of HasEntrada, IsAVista and NumeroParcelasSemEntrada
 * edit that string directly: turning entrada on prepends "0+", turning it off drops the first
 * term, switching to cash clears the string, and switching away from cash sets a single "30" term.
 * The constructor keeps the entrada flag only when the first parsed term is really 0.
 */
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Linq;

namespace JalneRo.Comercial.Negociacao
{
    public class ClsNegociacaoOpcaoPagamento : ClsOpcaoPagamento
    {
        private bool _hasEntrada;
        /// <summary>
        /// Largest term in days, for example "0+30+60" gives 60; DefaultIfEmpty(0) makes an option
        /// with no terms return 0, where Max would otherwise throw on an empty sequence.
        /// </summary>
        public override int PrazoFinal => Prazos.ToList().DefaultIfEmpty(0).Max(it => it);
        public override bool HasEntrada
        {
            get {return _hasEntrada; }
            set
            {
                // Setting the current value again is a no-op, so the string is never prefixed
                // twice.
                if (value != HasEntrada)
                {
                    _hasEntrada = value;
                    if (IsAPrazo)
                    {
                        if (value)
                        {
                            // Example: "30+60" becomes "0+30+60".
                            _opcaoPagamento = "0+" + _opcaoPagamento;
                        }
                        else
                        {
                            RemoveFirstParcela();
                        }
                    }
                    else
                    { throw new Exception("Não pode ter entrada para a opção de pagamento 'A Vista'."); }
                }
            }
        }

        public override int NumeroParcelasSemEntrada
        {
            // Drops the entrada term from the count when HasEntrada is set, and keeps an empty
            // option at 0 instead of going to -1.
            get { return this.NumeroParcelasComEntrada == 0 ? 0 : HasEntrada ? NumeroParcelasComEntrada - 1 : NumeroParcelasComEntrada; }
            set
            {
                // Accepted range is 1 to 99. Only the difference is applied, for example going
                // from 2 to 5 calls AddParcelas(3), and going from 5 to 2 calls RemoveParcelas(3).
                if (value <= 0 )
                    throw new Exception("Deve ter no mínimo uma parcela");
                if(value > 99 )
                    throw new Exception("O número máximo de parcelas é "+99.ToString());
                else
                {
                    if(value > NumeroParcelasSemEntrada)
                    {
                        AddParcelas(value - NumeroParcelasSemEntrada);
                    }
                    else
                    {
                        RemoveParcelas(NumeroParcelasSemEntrada-value);
                    }
                }
            }
        }

        public override bool IsAVista
        {
            get
            {
                // A null, empty or whitespace string counts as cash.
                return this._opcaoPagamento.IsNullOrWhiteSpace();
            }
            set
            {
                if (value != this.IsAVista)
                {
                    if (value)
                    {
                        _opcaoPagamento = null;
                    }
                    else
                    {
                        // Writes the field, not the HasEntrada property, so the property's string
                        // rewrite does not run on the string being replaced.
                        _hasEntrada = false;
                        _opcaoPagamento = "30";
                    }
                }
            }
        }

        public ClsNegociacaoOpcaoPagamento(string pOpcaoPagamento, bool pHasEntrada) : base(pOpcaoPagamento)
        {
            // The Count check comes first so that Prazos[0] is never read on an empty option.
            _hasEntrada = Prazos.Count() > 0 && Prazos[0] == 0 && pHasEntrada;
        }

        public override void RemoveFirstParcela()
        {
            // The guard leaves an empty option unchanged instead of calling RemoveAt on an empty
            // list.
            if (this.NumeroParcelasComEntrada > 0)
            {
                var lPrazos = Prazos.ToList();
                lPrazos.RemoveAt(0);
                _opcaoPagamento = string.Join("+", lPrazos);
            }
        }

        public override void RemoveLastParcela()
        {
            if (this.NumeroParcelasComEntrada > 0)
            {
                var lPrazos = Prazos.ToList();
                lPrazos.RemoveAt(Prazos.Length - 1);
                _opcaoPagamento = string.Join("+", lPrazos);
            }
        }
    }    
}

/*
 * Holds one month's quantity and value for a report year. It keeps a link to its owning
 * ClsRelVenda and reads that owner's flag to decide whether it displays quantity or value.
 */
using System;
using FenvoVex;

namespace JalneRo.Relatorios.Estoque.Venda.Ano
{
    public class ClsRelVendaMes : ClsMes
    {
        private ClsRelVenda _owner;
        private decimal _qtd;
        private decimal _valor;

        public decimal Qtd
        {
            get { return _qtd; }
        }

        public decimal Valor
        {
            get
            {
                // Rounds to two places with banker's rounding on each read, so 2.345 gives 2.34
                // and 2.355 gives 2.36; the stored value itself is never changed.
                return decimal.Round(_valor, 2 , MidpointRounding.ToEven);
            }
        }
        public string Display
        {
            get
            {
                // The owner's flag is read on every call, so the owner must be non-null, and
                // changing the owner's flag changes this text at once.
                if (!_owner.GetQtdOuValor())
                {
                    return Valor.ToString();
                }
                else
                {
                    return Qtd.ToString();
                }
           }
        }


        public ClsRelVendaMes(ClsRelVenda pOwner, int pMes, decimal pQtd, decimal pValor)
            :
            base(pMes)
        {
            _owner = pOwner;
            _qtd = pQtd;
            _valor = pValor;
        }        
    }
}

/*
 * Holds the IPI settings of an item: the ClsSitTribIpi situation, ClasseEnq, CodSeloControle,
 * QtdSeloControle, and a rate that reads as 0 when the situation has none. The situation can be
 * replaced directly or by a code looked up through ClsSitTribIpi.Get. CodEnq always returns the
 * constant CodEnqIPI.
 */
using System;
using GarriLor.Tributacao.SitTrib.Ipi;

namespace GarriLor.Tributacao
{
    public class ClsIpi
    {        
        public const string CodEnqIPI = "999";
        
        private string _classeEnq = "";
        private string _codSeloControle = "";
        private long _qtdSeloControle = 0;
        private decimal _valorAliquota;
        private ClsSitTribIpi _sitTrib;

        public ClsIpi()
        {
            _sitTrib = ClsSitTribIpi.GetDefault();
        }

        /// <summary>
        /// Values are stored as given; the null check in the SitTrib setter is not applied here.
        /// </summary>
        public ClsIpi(ClsSitTribIpi pSitTrib, string pClasseEnq, string pCodSeloControle, long pQtdSeloControle, decimal pValorAliquota)
        {
            _sitTrib = pSitTrib;
            _classeEnq = pClasseEnq;
            _codSeloControle = pCodSeloControle;
            _qtdSeloControle = pQtdSeloControle;
            _valorAliquota = pValorAliquota;
        }

        public ClsSitTribIpi SitTrib
        {
            set
            {
                if (value != null) 
                    _sitTrib = value;
                else
                    throw new Exception("Situação tributária não informada.");
            }
            get { return _sitTrib; }
        }

        public string CodigoST
        {
            set
            {
                // A null, empty or whitespace-only code throws; any other code is passed to
                // ClsSitTribIpi.Get as given, without trimming.
                if (value != null && value.Trim().Length > 0)
                    _sitTrib = ClsSitTribIpi.Get(value); 
                else
                    throw new Exception("Código da situação tributária do IPI inválido.");
            }
            get { return _sitTrib.Codigo; }
        }

        public string DescricaoST
        {
            get { return _sitTrib.Descricao; }
        }

        public string CodigoDescricaoST
        {
            get { return _sitTrib.CodigoDescricao; }
        }
        
        public string ClasseEnq
        {
            set { _classeEnq = value; }
            get { return _classeEnq; }
        }

        public string CodSeloControle
        {
            set { _codSeloControle = value; }
            get { return _codSeloControle; }
        }
       
        public long QtdSeloControle
        {
            set { _qtdSeloControle = value; }
            get { return _qtdSeloControle; }
        }
        
        public string CodEnq 
        { 
            // The same value for every instance, whatever the situation or ClasseEnq.
            get { return ClsIpi.CodEnqIPI; }
        }                                

        public decimal ValorAliquota
        {
            set
            {
                if (value != _valorAliquota)
                    _valorAliquota = value;
            }
            // The stored rate is kept but reads as 0 while the situation's TemAliquota is false.
            get { return this.SitTrib.TemAliquota ? _valorAliquota : 0; }
        }

        public ClsIpi Clone()
        {
            // Passes the stored field rather than the filtered getter, so a rate hidden by the
            // current situation is still carried into the copy; the situation object is shared.
            return new ClsIpi(_sitTrib, _classeEnq, _codSeloControle, _qtdSeloControle, _valorAliquota);
        }

    }
}

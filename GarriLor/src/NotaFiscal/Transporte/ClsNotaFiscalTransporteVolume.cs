/*
 * One packaged volume of a transport, with a count, species, brand, numbering, net and gross
 * weight, and an id. The constructor stores every argument without checks, and the public virtual
 * properties let each value be changed afterwards. The id has no property: it is read through
 * GetId and changed only by derived classes through SetId.
 */
namespace GarriLor.NotaFiscal.Transporte
{
    public class ClsNotaFiscalTransporteVolume
    {
        private long _id;
        /// <summary>
        /// A plain long with no range check, so zero or negative counts are kept as given.
        /// </summary>
        private long _qtd;
        public virtual long Qtd
        {
            get
            {
                return _qtd;
            }
            set
            {
                _qtd = value;
            }
        }

        private string _especie;
        public virtual string Especie
        {
            get
            {
                return _especie;
            }
            set
            {
                _especie = value;
            }
        }

        private string _marca;
        public virtual string Marca
        {
            get
            {
                return _marca;
            }
            set
            {
                _marca = value;
            }
        }

        private string _numeracao;
        public virtual string Numeracao
        {
            get
            {
                return _numeracao;
            }
            set
            {
                _numeracao = value;
            }
        }

        /// <summary>
        /// Net and gross weights are stored independently; nothing in this class relates one to the
        /// other.
        /// </summary>
        private decimal _pesoLiq;
        public virtual decimal PesoLiq
        {
            get
            {
                return _pesoLiq;
            }
            set
            {
                _pesoLiq = value;
            }
        }

        private decimal _pesoBruto;
        public virtual decimal PesoBruto
        {
            get
            {
                return _pesoBruto;
            }
            set
            {
                _pesoBruto = value;
            }
        }

        public ClsNotaFiscalTransporteVolume(long pId, long pQtd, string pEspecie, string pMarca, string pNumeracao, decimal pPesoLiq, decimal pPesoBruto)
        {
            _id = pId;
            _qtd = pQtd;
            _especie = pEspecie;
            _marca = pMarca;
            _numeracao = pNumeracao;
            _pesoLiq = pPesoLiq;
            _pesoBruto = pPesoBruto;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Protected, so only derived classes can replace the id given to the constructor.
        /// </summary>
        protected void SetId(long pId)
        {
            _id = pId;
        }
    }
}

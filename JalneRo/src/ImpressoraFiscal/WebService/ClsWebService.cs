/*
 * Base class for the state web service clients. It stores the city, the environment and a timeout
 * in seconds, which the derived classes convert to milliseconds, and it supplies the client
 * certificate. The derived classes read these properties each time they build a client, so
 * changing them after construction affects every later request.
 */
using FenvoVex;
using GarriLor.NFe;
using System.Security.Cryptography.X509Certificates;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;

namespace JalneRo.ImpressoraFiscal.WebService
{
    public abstract class ClsWebService
    {
        private ICidade _cidade;
        public ICidade Cidade
        {
            get
            {
                return _cidade;
            }
            set
            {
                _cidade = value;
            }
        }

        private EnumAmbiente _ambiente;
        public EnumAmbiente Ambiente
        {
            get
            {
                return _ambiente;
            }
            set
            {
                _ambiente = value;
            }
        }

        /// <summary>
        /// A null value leaves each client's own default timeout in place.
        /// </summary>
        private int? _timeout;
        public int? Timeout
        {
            get
            {
                return _timeout;
            }
            set
            {
                _timeout = value;
            }
        }

        public ClsWebService(ICidade pCidade, EnumAmbiente pAmbiente, int? pTimeout)
        {
            _cidade = pCidade;
            _ambiente = pAmbiente;
            _timeout = pTimeout;
        }

        protected X509Certificate2 GetCertificado()
        {
            // This returns whatever certificate the NFe configuration singleton provides at call
            // time.
            return ClsConfigNFe.GetInstancia().GetCertificadoDigitalLocalOuBD();
        }
    }
}

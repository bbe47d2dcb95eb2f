/*
 * Base for web service clients. It keeps the city, environment, service version, timeout and
 * contingency flag each call needs, and it supplies the client certificate from the registered
 * framework instance. Constructing any subclass also switches the process-wide TLS setting.
 */
using FenvoVex;
using GarriLor.NFe;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace GarriLor.WebService
{
    public abstract class ClsWebService
    {
        #region Atributos
        private ICidade _cidade;
        private EnumAmbiente _ambiente;
        private string _versao;
        /// <summary>
        /// Timeout in seconds; the event clients multiply it by 1000, and null leaves the proxy's
        /// default.
        /// </summary>
        private int? _timeout;
        private bool _IsNfeEmContingencia;
        #endregion

        #region Construtores
        public ClsWebService(ICidade pCidade, EnumAmbiente pAmbiente, string pVersao, int? pTimeout, bool pIsNfeEmContingencia)
        {
            // SecurityProtocol is process-wide, so every construction forces TLS 1.2 on all later
            // connections in the application, not only on this client.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            _cidade = pCidade;
            _ambiente = pAmbiente;
            _versao = pVersao;
            _timeout = pTimeout;
            _IsNfeEmContingencia = pIsNfeEmContingencia;
        }
        #endregion

        #region Propriedades
        public ICidade Cidade
        {
            get { return _cidade; }
            set { _cidade = value; }
        }

        public EnumAmbiente Ambiente
        {
            get { return _ambiente; }
            set { _ambiente = value; }
        }

        public string Versao
        {
            get { return _versao; }
            set { _versao = value; }
        }

        public int? Timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }

        /// <summary>
        /// Read-only after construction; subclasses pass it to their endpoint lookups.
        /// </summary>
        public bool IsNfeContingencia { get => _IsNfeEmContingencia; }
        #endregion

        #region Métodos
        protected X509Certificate2 GetCertificado()
        {
            // Read from GetInstancia on every call, with no expiry check; ValidarCertificado does
            // that check separately.
            return ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().CertificadoDigital;
        }
        #endregion
    }
}

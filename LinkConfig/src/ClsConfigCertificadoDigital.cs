/*
 * Holds a digital certificate from the current user's personal ("MY") store and keeps it in step
 * with its subject text, so the choice can be saved as a string and restored later. Setting
 * CertificadoDigital records the certificate's Subject. Setting Sujeito searches the store for a
 * certificate that is valid now, has the digital signature key usage and has a matching subject
 * distinguished name. SelecionarCertificado shows the Windows picker over the same filtered set
 * and stores the choice through CertificadoDigital. The validity dates come from the held
 * certificate and are null when none is held.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace LinkConfig
{
    public class ClsConfigCertificadoDigital
    {
        private X509Certificate2 _certificadoDigital;
        private string _sujeito;

        public X509Certificate2 CertificadoDigital
        {
            get
            {
                return _certificadoDigital;
            }
            set
            {
                _certificadoDigital = value;
                // Keeps Sujeito in step so the subject can be saved and later used to reload the
                // certificate; a null certificate clears it.
                _sujeito = (_certificadoDigital == null ? null : _certificadoDigital.Subject);
            }
        }

        public DateTime? DataValidadeInicial
        {
            get
            {
                return (CertificadoDigital == null ? (DateTime?)null : CertificadoDigital.NotBefore);
            }
        }

        public DateTime? DataValidadeFinal
        {
            get
            {
                return (CertificadoDigital == null ? (DateTime?)null : CertificadoDigital.NotAfter);
            }
        }

        public string Sujeito
        {
            get
            {
                return _sujeito;
            }
            set
            {
                _sujeito = value;
                // The certificate is discarded before the lookup, so when nothing matches it stays
                // null while Sujeito keeps the given text.
                _certificadoDigital = null;
                if (_sujeito != null)
                {
                    // OpenExistingOnly makes Open fail rather than create the store when it does
                    // not exist.
                    X509Store store = new X509Store("MY", StoreLocation.CurrentUser);
                    store.Open(OpenFlags.OpenExistingOnly);
                    X509Certificate2Collection certificadosNoRepositorio = store.Certificates;
                    // The filters are applied in order: valid at this moment, then key usage
                    // including digital signature, then subject distinguished name; only the first
                    // match is kept.
                    X509Certificate2Collection certificadosValidos = certificadosNoRepositorio.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
                    X509Certificate2Collection certificadosDocPessoaFisica = certificadosValidos.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, false);
                    X509Certificate2Collection certificadosParaUso = certificadosDocPessoaFisica.Find(X509FindType.FindBySubjectDistinguishedName, _sujeito, false);
                    if (certificadosParaUso.Count > 0)
                        _certificadoDigital = certificadosParaUso[0];
                }
            }
        }

        public bool TemValor
        {
            get
            {
                // Depends only on the subject text, not on whether a certificate was found, so a
                // subject with no match still counts as a value.
                return !string.IsNullOrWhiteSpace(Sujeito);
            }
        }

        public ClsConfigCertificadoDigital()
        { }

        public ClsConfigCertificadoDigital(string pSujeito)
        {
            // Goes through the Sujeito setter, so the store lookup happens at construction.
            Sujeito = pSujeito;
        }

        public bool SelecionarCertificado()
        {
            bool blnResult = false;
            X509Certificate2 certificado = new X509Certificate2();
            X509Store store = new X509Store("MY", StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            X509Certificate2Collection certificadosNoRepositorio = store.Certificates;
            X509Certificate2Collection certificadosValidos = certificadosNoRepositorio.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
            X509Certificate2Collection certificadosDocPessoaFisica = certificadosValidos.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, false);
            // The picker allows a single choice; an empty result means nothing was selected.
            X509Certificate2Collection certificadosParaUso = X509Certificate2UI.SelectFromCollection(certificadosDocPessoaFisica, "Certificado(s) Digital(is) disponível(is)", "Selecione o certificado digital para uso no aplicativo", X509SelectionFlag.SingleSelection);
            if (certificadosParaUso.Count == 0)
            {
                string mensagem = "Nenhum certificado digital foi selecionado ou o certificado selecionado está com problemas.";
                MessageBox.Show(mensagem, "Advertência", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The current certificate and subject are left unchanged.
                blnResult = false;
            }
            else
            {
                certificado = certificadosParaUso[0];
                // Assigned through the property so Sujeito is updated as well.
                CertificadoDigital = certificado;
                blnResult = true;
            }
            return blnResult;
        }
    }
}

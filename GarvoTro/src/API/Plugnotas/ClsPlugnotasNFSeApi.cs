/*
 * Wraps a remote NFS-e service's REST endpoints for certificates, companies, city lookups and
 * service invoices. Each public method checks its arguments, builds a resource path from them and
 * calls an inherited HTTP helper (Get, Post, Patch, Delete, or a file upload or download). Most
 * methods then wrap the response in a ClsRetornoNFSe, while the PDF and XML downloads return raw
 * bytes. A failed check throws a plain Exception before any request is sent, and JSON bodies are
 * produced by ClsNFSeSerializer. The only shared state is the BaseUrl and Token overrides, and the
 * methods can be called in any order.
 */
using RestSharp;
using FenvoVex.Extensions;
using GarvoTro.Padroes;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace GarvoTro.API.Plugnotas
{
    public class ClsPlugnotasNFSeApi : ClsBaseApi, IPlugnotasNFSeApi
    {
        /// <summary>
        /// Every resource string built below starts with a slash and is combined with this base
        /// address by the base class helpers.
        /// </summary>
        public override string BaseUrl
        {
            get { return "https://api.plugnotas.com.br"; }
        }

        public override string Token
        {
            get { return "YOUR_API_TOKEN"; }
        }

        /// <summary>
        /// The checks run in order: a blank path, then a missing file, then a blank password, and
        /// the first failure throws. The file goes up through PostFile, and the extra form fields
        /// are added in the callback.
        /// </summary>
        public ClsRetornoNFSe CadastrarCertificado(string caminhoArquivo, string senha, string email = null)
        {
            if (caminhoArquivo.IsNullOrWhiteSpace())
                throw new Exception("Caminho do arquivo inválido.");
            else if (!System.IO.File.Exists(caminhoArquivo))
                throw new Exception("Arquivo do certificado não encontrado.");
            else if (senha.IsNullOrWhiteSpace())
                throw new Exception("Senha do certificado inválida.");

            string _resource = "/certificado";

            return new ClsRetornoNFSe(PostFile(_resource, caminhoArquivo, null,
                request =>
                {
                    // The callback receives the request that PostFile builds, so these parameters
                    // travel with the uploaded file. The email field is added only when it is
                    // non-blank, so an empty string sends nothing.
                    request.AddParameter("senha", senha);
                    if (email.NotIsNullOrWhiteSpace())
                        request.AddParameter("email", email);
                }
            ), false);
        }

        /// <summary>
        /// Works like CadastrarCertificado, but sends a PUT to the certificate's own path, and the
        /// id is checked before the file.
        /// </summary>
        public ClsRetornoNFSe AlterarCertificado(string idCertificado, string caminhoArquivo, string senha, string email = null)
        {
            if (idCertificado.IsNullOrWhiteSpace())
                throw new Exception("Identificador do certificado inválido.");
            else if (caminhoArquivo.IsNullOrWhiteSpace())
                throw new Exception("Caminho do arquivo inválido.");
            else if (!System.IO.File.Exists(caminhoArquivo))
                throw new Exception("Arquivo do certificado não encontrado.");
            else if (senha.IsNullOrWhiteSpace())
                throw new Exception("Senha do certificado inválida.");

            string _resource = $"/certificado/{idCertificado}";

            return new ClsRetornoNFSe(PutFile(_resource, caminhoArquivo, null,
                request =>
                {
                    request.AddParameter("senha", senha);
                    if (email.NotIsNullOrWhiteSpace())
                        request.AddParameter("email", email);
                }
            ), false);
        }

        public ClsRetornoNFSe DeletarCertificado(string idCertificado)
        {
            if (idCertificado.IsNullOrWhiteSpace())
                throw new Exception("Identificador do certificado inválido.");

            string _resource = $"/certificado/{idCertificado}";

            return new ClsRetornoNFSe(Delete(_resource), false);
        }

        /// <summary>
        /// An id or a CNPJ fills the same path slot, and the value is inserted as written, so it
        /// must already be a valid path segment.
        /// </summary>
        public ClsRetornoNFSe ConsultarCertificado(string idCertificadoOuCnpj)
        {
            if (idCertificadoOuCnpj.IsNullOrWhiteSpace())
                throw new Exception("Identificador do certificado inválido.");

            string _resource = $"/certificado/{idCertificadoOuCnpj}";

            return new ClsRetornoNFSe(Get(_resource), false);
        }

        /// <summary>
        /// Only a null company is rejected. The object is serialized whole, with no check on its
        /// fields.
        /// </summary>
        public ClsRetornoNFSe CadastrarEmpresa(dynamic empresa)
        {
            if (empresa == null)
                throw new Exception("Dados da empresa inválidos.");

            string _resource = $"/empresa";

            string _dataJson = ClsNFSeSerializer.ToJson(empresa);

            return new ClsRetornoNFSe(Post(_resource, _dataJson), false);
        }

        /// <summary>
        /// A PATCH sends only the fields passed in, so the caller should include just the values
        /// that change.
        /// </summary>
        public ClsRetornoNFSe AlterarEmpresa(string cpfCnpj, dynamic camposAlteradosEmpresa)
        {
            if (cpfCnpj.IsNullOrWhiteSpace())
                throw new Exception("CPF/CNPJ da empresa inválido.");
            else if (camposAlteradosEmpresa == null)
                throw new Exception("Dados da empresa inválidos.");

            string _resource = $"/empresa/{cpfCnpj}";

            string _dataJson = ClsNFSeSerializer.ToJson(camposAlteradosEmpresa);

            return new ClsRetornoNFSe(Patch(_resource, _dataJson), false);
        }

        public ClsRetornoNFSe ConsultarEmpresa(string cpfCnpj)
        {
            if (cpfCnpj.IsNullOrWhiteSpace())
                throw new Exception("Identificador da empresa inválido.");

            string _resource = $"/empresa/{cpfCnpj}";

            return new ClsRetornoNFSe(Get(_resource), false);
        }

        public ClsRetornoNFSe ConsultarCidade(string codigoCidade)
        {
            if (codigoCidade.IsNullOrWhiteSpace())
                throw new Exception("Código da cidade inválido.");

            string _resource = $"/nfse/cidades/{codigoCidade}";

            return new ClsRetornoNFSe(Get(_resource, 3000), false);
        }

        /// <summary>
        /// The body is always a JSON array: the single note is placed in a one-element list before
        /// serializing, so one note object becomes an array holding that one object.
        /// </summary>
        public ClsRetornoNFSe TransmitirNFSe(dynamic nfse)
        {
            string _resource = $"/nfse";

            var _listEmissaoNFSe = new List<object>();
            _listEmissaoNFSe.Add(nfse);
            string _dataJson = ClsNFSeSerializer.ToJson(_listEmissaoNFSe);

            return new ClsRetornoNFSe(Post(_resource, _dataJson), false);
        }

        public ClsRetornoNFSe ConsultarResumoNFSe(string idNotaOrProtocol)
        {
            if (idNotaOrProtocol.IsNullOrWhiteSpace())
                throw new Exception("Identificador da NFS-e inválido.");

            string _resource = $"/nfse/consultar/{idNotaOrProtocol}";
            
            // Both summary queries pass true as the second constructor argument, where every other
            // wrapped call here passes false.
            return new ClsRetornoNFSe(Get(_resource), true);
        }

        /// <summary>
        /// This overload finds the note by the integration id plus the issuer's CNPJ, with both
        /// placed as path segments in that order.
        /// </summary>
        public ClsRetornoNFSe ConsultarResumoNFSe(string idIntegracao, string cnpj)
        {
            if (idIntegracao.IsNullOrWhiteSpace())
                throw new Exception("Identificador da NFS-e inválido.");
            else if(cnpj.IsNullOrWhiteSpace())
                throw new Exception("CNPJ do emitente da NFS-e inválido.");

            string _resource = $"/nfse/consultar/{idIntegracao}/{cnpj}";

            return new ClsRetornoNFSe(Get(_resource), true);
        }

        public ClsRetornoNFSe ResolverNFSe(string idNota)
        {
            if (idNota.IsNullOrWhiteSpace())
                throw new Exception("Identificador da NFS-e inválido.");

            string _resource = $"/nfse/resolve/{idNota}";

            // The POST carries a null body, so the note id in the path is the only input.
            return new ClsRetornoNFSe(Post(_resource, null), false);
        }

        public ClsRetornoNFSe CancelarNFSe(string idNota, dynamic motivo)
        {
            if (idNota.IsNullOrWhiteSpace())
                throw new Exception("Identificador da NFS-e inválido.");

            string _resource = $"/nfse/cancelar/{idNota}";

            // The reason object is serialized exactly as it is given.
            string _dataJson = ClsNFSeSerializer.ToJson(motivo);

            return new ClsRetornoNFSe(Post(_resource, _dataJson), false);
        }

        public ClsRetornoNFSe ConsultarCancelamentoNFSe(string protocoloCancelamento)
        {
            if (protocoloCancelamento.IsNullOrWhiteSpace())
                throw new Exception("Protocolo de cancelamento da NFS-e inválido.");

            string _resource = $"/nfse/cancelar/status/{protocoloCancelamento}";

            return new ClsRetornoNFSe(Get(_resource), false);
        }

        public byte[] BaixarPDFNFSe(string idNota)
        {
            if (idNota.IsNullOrWhiteSpace())
                throw new Exception("Identificador da NFS-e inválido.");

            string _resource = $"/nfse/pdf/{idNota}";

            // The downloaded bytes are returned as is, with no ClsRetornoNFSe wrapper.
            return DownloadFile(_resource);
        }

        public byte[] BaixarXMLNFSe(string idNota)
        {
            if (idNota.IsNullOrWhiteSpace())
                throw new Exception("Identificador da NFS-e inválido.");

            string _resource = $"/nfse/xml/{idNota}";

            // The XML arrives as text through Get, not through DownloadFile.
            var _retorno = Get(_resource);
            byte[] _resultado = null;

            // Only status OK yields bytes, encoded from the content as UTF-8. Any other status
            // returns null, so callers must check for null before using the result.
            if (_retorno.StatusCode == HttpStatusCode.OK)
                _resultado = Encoding.UTF8.GetBytes(_retorno.Content);

            return _resultado;
        }
    }
}

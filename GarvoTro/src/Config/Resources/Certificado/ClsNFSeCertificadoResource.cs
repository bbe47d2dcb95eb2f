/*
 * Manages a digital certificate on a remote NFSe service through an injected API client, covering
 * sending (create or update), deleting and lookup. Each public method rejects null arguments,
 * calls one client operation, then hands the returned status code and JSON to a private handler.
 * That handler turns the response into an id, a config object or null, or throws ExcErroNFSe. The
 * class keeps no state besides the client reference.
 */
using System;
using System.Net;
using GarvoTro.API;
using GarvoTro.API.Plugnotas;
using GarvoTro.Config.Entities;
using GarvoTro.Padroes.Exceptions;

namespace GarvoTro.Config.Resources.Certificado
{
    public class ClsNFSeCertificadoResource : INFSeCertificadoResource
    {
        private IPlugnotasNFSeApi _plugnotasNFSeApi;

        public ClsNFSeCertificadoResource(IPlugnotasNFSeApi plugnotasNFSeApi)
        {
            _plugnotasNFSeApi = plugnotasNFSeApi;
        }

        /// <summary>
        /// Maps lookup JSON to a config object; if vencimento does not parse as a date, Vencimento
        /// is set to null instead of failing, and the other fields are copied unchanged.
        /// </summary>
        private ClsNFSeConfigCertificado FromDynamic(dynamic json)
        {
            DateTime data;

            if (DateTime.TryParse(json.vencimento.ToString(), out data))
            {
                return new ClsNFSeConfigCertificado
                {
                    IdPlugnotas = json.id,
                    Nome = json.nome,
                    Vencimento = data,
                    Email = json.email
                };
            }

            return new ClsNFSeConfigCertificado
            {
                IdPlugnotas = json.id,
                Nome = json.nome,
                Vencimento = null,
                Email = json.email
            };
        }

        /// <summary>
        /// A null idCertificado creates a new certificate, and a non-null one updates that id;
        /// either way the id reported by the service is returned.
        /// </summary>
        public string Enviar(string idCertificado, string caminhoCertificado, string senha, string email = null)
        {
            if (caminhoCertificado == null)
                throw new Exception("Caminho do certificado inválido.");

            if (senha == null)
                throw new Exception("Senha do certificado inválida.");

            ClsRetornoNFSe retornoConsulta;

            if (idCertificado == null)
                retornoConsulta = _plugnotasNFSeApi.CadastrarCertificado(caminhoCertificado, senha, email);
            else
                retornoConsulta = _plugnotasNFSeApi.AlterarCertificado(idCertificado, caminhoCertificado, senha, email);

            return TratarRetornoEnviar(retornoConsulta);
        }

        private string TratarRetornoEnviar(ClsRetornoNFSe retornoConsulta)
        {
            switch (retornoConsulta.StatusCode)
            {
                case HttpStatusCode.OK:
                case HttpStatusCode.Created:
                    return ((dynamic)retornoConsulta.Json).data.id.ToString();
                // Conflict means the certificate already exists, so the existing one's id is read
                // from error.data.current and the caller still gets a usable id.
                case HttpStatusCode.Conflict:
                    return ((dynamic)retornoConsulta.Json).error.data.current.id.ToString();
                // Any other status, such as 400 or 500, throws with the service's error message.
                default:
                    throw new ExcErroNFSe(retornoConsulta.ErrorMesssage);
            }
        }

        public void Deletar(string idCertificado)
        {
            if (idCertificado == null)
                throw new Exception("ID do certificado inválido.");

            ClsRetornoNFSe retornoConsulta = _plugnotasNFSeApi.DeletarCertificado(idCertificado);

            TratarRetornoDeletar(retornoConsulta);
        }

        private void TratarRetornoDeletar(ClsRetornoNFSe retornoConsulta)
        {
            // NotFound is accepted, so deleting an id that is already gone does not throw.
            if (retornoConsulta.StatusCode != HttpStatusCode.OK && retornoConsulta.StatusCode != HttpStatusCode.NotFound)
                throw new ExcErroNFSe(retornoConsulta.ErrorMesssage);
        }

        /// <summary>
        /// Takes either a certificate id or a CNPJ, which is passed unchanged to the lookup.
        /// </summary>
        public ClsNFSeConfigCertificado Consultar(string idCertificadoOuCnpj)
        {
            if (idCertificadoOuCnpj == null)
                throw new Exception("ID ou CNPJ do certificado inválido.");

            ClsRetornoNFSe retornoConsulta = _plugnotasNFSeApi.ConsultarCertificado(idCertificadoOuCnpj);

            return TratarRetornoConsulta(retornoConsulta);
        }

        private ClsNFSeConfigCertificado TratarRetornoConsulta(ClsRetornoNFSe retornoConsulta)
        {
            // A 200 yields the mapped certificate, while a 404 yields null so callers can treat a
            // missing certificate as a normal result.
            if (retornoConsulta.StatusCode == HttpStatusCode.OK)
                return FromDynamic(retornoConsulta.Json);

            if (retornoConsulta.StatusCode == HttpStatusCode.NotFound)
                return null;

            throw new ExcErroNFSe(retornoConsulta.ErrorMesssage);
        }
    }
}

/*
 * Looks up a city's NFSe configuration by its code through the injected NFSe API client. Consultar
 * rejects a null code, queries the client, and passes the reply to TratarRetornoConsulta, which
 * picks a result by HTTP status. FromDynamic then turns a successful JSON body into
 * ClsNFSeConfigCidade.
 */
using GarvoTro.API;
using GarvoTro.API.Plugnotas;
using GarvoTro.Cidade.Entities;
using GarvoTro.Padroes.Exceptions;
using System.Net;

namespace GarvoTro.Cidade.Resources
{
    public class ClsNFSeConfigCidadeResource : INFSeConfigCidadeResource
    {
        private IPlugnotasNFSeApi _plugnotasNFSeApi;

        public ClsNFSeConfigCidadeResource(IPlugnotasNFSeApi plugnotasNFSeApi)
        {
            _plugnotasNFSeApi = plugnotasNFSeApi;
        }

        /// <summary>
        /// Copies JSON fields one to one. Null webservice and cancelamento become false, and null
        /// fuso and parametroExtraResolve become empty strings. A missing padraoNacional object
        /// makes the nested reads throw a runtime binding exception.
        /// </summary>
        private ClsNFSeConfigCidade FromDynamic(dynamic json)
        {
            ClsNFSeConfigCidade retorno = new ClsNFSeConfigCidade
            {
                CodigoIbge = json.id,
                Nome = json.nome,
                Uf = json.uf,
                Padrao = json.padrao,
                Webservice = json.webservice ?? false,
                AceitaMultiservicos = json.multiservicos,
                PermiteCancelamento = json.cancelamento ?? false,
                Cetificado = json.certificado,
                Login = json.login,
                Senha = json.senha,
                Upload = json.upload,
                Sequencial = json.sequencial,
                Substituicao = json.substituicao,
                TamanhoInformacoesComplementares = json.informacoesComplementares,
                TamanhoDescricao = json.descricao,
                Fuso = json.fuso ?? "",
                ParametroExtraResolve = json.parametroExtraResolve ?? "",
                PadraoNacionalProducao = json.padraoNacional.producao,
                PadraoNacionalHomologacao = json.padraoNacional.homologacao
            };

            return retorno;
        }

        public ClsNFSeConfigCidade Consultar(string codigoCidade)
        {
            // Only null is rejected here; an empty string still goes to the API.
            if (codigoCidade == null)
            {
                throw new System.Exception("Código da cidade inválido.");
            }

            ClsRetornoNFSe retornoConsulta = _plugnotasNFSeApi.ConsultarCidade(codigoCidade);

            return TratarRetornoConsulta(retornoConsulta);
        }

        private ClsNFSeConfigCidade TratarRetornoConsulta(ClsRetornoNFSe retornoConsulta)
        {
            if (retornoConsulta.StatusCode == HttpStatusCode.OK)
            {
                dynamic retorno = retornoConsulta.Json;
                return FromDynamic(retorno);
            }
            else if (retornoConsulta.StatusCode == HttpStatusCode.NotFound || retornoConsulta.StatusCode == HttpStatusCode.BadRequest)
            {
                return new ClsNFSeConfigCidade();
            }
            else
            {
                // Any other status, such as 500, throws ExcErroNFSe carrying the reply's error
                // message.
                throw new ExcErroNFSe(retornoConsulta.ErrorMesssage);
            }
        }
    }
}

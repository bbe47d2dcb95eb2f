/*
 * Keeps a company's NFSe issuing configuration in step with the Plugnotas API, using the injected
 * IPlugnotasNFSeApi. Enviar first fetches the remote record by CPF/CNPJ. ToDynamic then merges the
 * local and remote data into an anonymous payload, and Enviar either creates the company (when the
 * fetch found nothing) or alters it. Consultar turns a 200 response into ClsNFSeConfigDadosEmpresa
 * through FromDynamic, returns null on 404 and throws ExcErroNFSe on any other status. Write calls
 * accept only 200 or 201.
 */
using Newtonsoft.Json;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using GarvoTro.API;
using GarvoTro.API.Plugnotas;
using GarvoTro.Config.Entities;
using GarvoTro.Padroes.Endereco;
using GarvoTro.Padroes.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace GarvoTro.Config.Resources.Empresa
{
    public class ClsNFSeEmpresaResource : INFSeEmpresaResource
    {
        private IPlugnotasNFSeApi _plugnotasNFSeApi;

        public ClsNFSeEmpresaResource(IPlugnotasNFSeApi plugnotasNFSeApi)
        {
            _plugnotasNFSeApi = plugnotasNFSeApi;
        }

        /// <summary>
        /// Builds the request body from the local data, using the remote copy to decide which
        /// fields carry values. A null dadosEmpresaApi means the company does not exist remotely
        /// yet.
        /// </summary>
        private dynamic ToDynamic(ClsNFSeConfigDadosEmpresa dadosEmpresa, ClsNFSeConfigDadosEmpresa dadosEmpresaApi)
        {
            var semConfigAPI = dadosEmpresaApi == null;

            // dadosEmpresa.Emissao must not be null, because it is read here. ativo is set only
            // when the local flag differs from the remote one: local true with remote true gives
            // null, and local true with no remote record gives true.
            bool? enviarNFSeHabilitada = dadosEmpresa.Emissao.NFSeHabilitada != dadosEmpresaApi?.Emissao?.NFSeHabilitada ? dadosEmpresa.Emissao.NFSeHabilitada : (bool?)null;
            // The local numeracaoAutomatica is sent only for a new company, or when the remote
            // value is exactly false. A remote value of true or null leaves it null in the
            // payload.
            bool? enviarNumeracaoAutomatica = semConfigAPI || dadosEmpresaApi.Emissao.NumeracaoAutomatica == false ? dadosEmpresa.Emissao.NumeracaoAutomatica : (bool?)null;


            // The IBPT calculation block and the RPS lot number are filled only on first
            // registration. When the remote record exists, both are null.
            var enviarIBPTAutomatico = semConfigAPI;
            var enviarNumeracao = semConfigAPI;


            // Picks the remote numbering entry whose series matches the local series. It is null
            // when no remote record exists or no series matches.
            var numeracao = dadosEmpresaApi?.Emissao?.Numeracao?.FirstOrDefault(it => it.Serie == dadosEmpresa.Emissao.Serie);

            var dados = new
            {
                dadosEmpresa.CpfCnpj,
                dadosEmpresa.RazaoSocial,
                dadosEmpresa.NomeFantasia,
                dadosEmpresa.InscricaoEstadual,
                dadosEmpresa.InscricaoMunicipal,
                dadosEmpresa.SimplesNacional,
                RegimeTributario = (int)dadosEmpresa.RegimeTributario,
                RegimeTributarioEspecial = (int)dadosEmpresa.RegimeTributarioEspecial,
                dadosEmpresa.IncentivoFiscal,
                dadosEmpresa.IncentivadorCultural,
                certificado = dadosEmpresa.IdCertificado,
                dadosEmpresa.Email,
                endereco = new {
                    tipoEndereco = "Rua",
                    logradouro = dadosEmpresa.Endereco?.Logradouro,
                    numero = dadosEmpresa.Endereco?.Numero,
                    complemento = dadosEmpresa.Endereco?.Complemento,
                    bairro = dadosEmpresa.Endereco?.Bairro,
                    cep = dadosEmpresa.Endereco?.CEP,
                    codigoCidade = dadosEmpresa.Endereco?.Cidade?.CodigoCidade,
                    estado = dadosEmpresa.Endereco?.Cidade?.SiglaEstado
                },
                nfse = dadosEmpresa.Emissao == null
                    ? null
                    : new
                    {
                        ativo = enviarNFSeHabilitada,
                        tipoContrato = dadosEmpresa.Emissao.TipoContrato,
                        config = new
                        {
                            calculoAutomaticoIbpt = enviarIBPTAutomatico ? new { ativo = dadosEmpresa.Emissao.CalculoAutomaticoIBPT } : null,
                            producao = dadosEmpresa.Emissao.Producao,
                            nfseNacional = dadosEmpresa.Emissao.NFSeNacional,
                            rps = new
                            {
                                lote = enviarNumeracao ? 1 : (int?)null,
                                numeracaoAutomatica = enviarNumeracaoAutomatica,
                                numeracao = new List<dynamic>
                                {
                                    new
                                    {
                                        // The RPS number falls back in order from the remote
                                        // NumeracaoAtual, to the remote Numero, to 1. For example,
                                        // a remote entry with NumeracaoAtual 57 gives 57, while a
                                        // company with no remote record starts at 1.
                                        numero = numeracao?.NumeracaoAtual ?? numeracao?.Numero ?? 1,
                                        serie = dadosEmpresa.Emissao.Serie
                                    }
                                }
                            },
                            prefeitura = dadosEmpresa.Emissao.LoginPrefeitura.IsNullOrWhiteSpace() && dadosEmpresa.Emissao.SenhaPrefeitura.IsNullOrWhiteSpace()
                                ? null
                                : new {
                                    login = dadosEmpresa.Emissao.LoginPrefeitura,
                                    senha = dadosEmpresa.Emissao.SenhaPrefeitura,
                                }
                        }
                    }
            };

            return dados;
        }

        /// <summary>
        /// Maps the API's dynamic JSON, which uses camelCase member names, back into the
        /// configuration entity. It is the inverse of ToDynamic, but it also reads fields ToDynamic
        /// never sends, such as descricaoCidade and numeracaoAtual.
        /// </summary>
        private ClsNFSeConfigDadosEmpresa FromDynamic(dynamic json)
        {
            var numeracoes = new List<ClsNFSeConfigNumeracao>();

            // Numeracao always ends up as a list, which is empty when the response has no RPS
            // numbering.
            if (json.nfse?.config?.rps?.numeracao != null)
                foreach (var numeracao in json.nfse?.config?.rps?.numeracao)
                    numeracoes.Add(new ClsNFSeConfigNumeracao
                    {
                        Numero = numeracao.numero,
                        Serie = numeracao.serie,
                        NumeracaoAtual = numeracao.numeracaoAtual
                    });

            // Emissao is always created, even when the response has no nfse section, so ToDynamic
            // can read remote Emissao values without a null check. TipoContrato falls back to the
            // enum default when it is absent.
            var dadosEmpresa = new ClsNFSeConfigDadosEmpresa
            {
                CpfCnpj = json.cpfCnpj,
                RazaoSocial = json.razaoSocial,
                NomeFantasia = json.nomeFantasia,
                InscricaoEstadual = json.inscricaoEstadual,
                InscricaoMunicipal = json.inscricaoMunicipal,
                SimplesNacional = json.simplesNacional,
                RegimeTributario = (EnumNFSeRegimeTributario)json.regimeTributario,
                RegimeTributarioEspecial = (EnumNFSeRegimeTributarioEspecial)json.regimeTributarioEspecial,
                IncentivoFiscal = json.incentivoFiscal,
                IncentivadorCultural = json.incentivadorCultural,
                IdCertificado = json.certificado,
                Email = json.email,
                Endereco = json.endereco == null
                    ? null
                    : new ClsEndereco
                    {
                        Logradouro = json.endereco?.logradouro,
                        Numero = json.endereco?.numero,
                        Complemento = json.endereco?.complemento,
                        Bairro = json.endereco?.bairro,
                        CEP = json.endereco?.cep,
                        Cidade = new ClsNFSeCidade
                        {
                            DescricaoCidade = json.endereco?.descricaoCidade ?? "",
                            CodigoCidade = json.endereco?.codigoCidade ?? 0,
                            SiglaEstado = json.endereco?.estado ?? ""
                        }
                    },
                Emissao = new ClsNFSeConfigEmissao
                {
                    NFSeHabilitada = json.nfse?.ativo,
                    NumeracaoAutomatica = json.nfse?.config?.rps?.numeracaoAutomatica,
                    TipoContrato = (EnumNFSeTipoContrato?)json.nfse?.config?.tipoContrato ?? default,
                    Producao = json.nfse?.config?.producao,
                    NFSeNacional = json.nfse?.config?.nfseNacional,
                    CalculoAutomaticoIBPT = json.nfse?.config?.calculoAutomaticoIbpt?.ativo,
                    LoginPrefeitura = json.nfse?.config?.prefeitura?.login,
                    SenhaPrefeitura = json.nfse?.config?.prefeitura?.senha,
                    Numeracao = numeracoes
                }
            };
            return dadosEmpresa;
        }

        /// <summary>
        /// The lookup must run before the payload is built, since ToDynamic needs the remote state.
        /// If Consultar throws on an unexpected status, no create or alter call is made.
        /// </summary>
        public void Enviar(ClsNFSeConfigDadosEmpresa dadosEmpresa)
        {
            var dados = Consultar(dadosEmpresa.CpfCnpj);
            var dadosDynamic = ToDynamic(dadosEmpresa, dados);

            ClsRetornoNFSe retorno = null;

            // A null result from Consultar means the API answered 404, so the company is
            // registered. Otherwise it is updated, keyed by CpfCnpj.
            if (dados == null)
                retorno = _plugnotasNFSeApi.CadastrarEmpresa(dadosDynamic);
            else
                retorno = _plugnotasNFSeApi.AlterarEmpresa(dadosEmpresa.CpfCnpj, dadosDynamic);

            TratarRetornoAlteracao(retorno);
        }

        /// <summary>
        /// Sends a partial alteration that contains only the certificado field. The rest of the
        /// remote configuration is not part of this request.
        /// </summary>
        public void AtualizarCertificado(string cpfCnpj, string idCertificadoPlugnotas)
        {
            var dados = new { certificado = idCertificadoPlugnotas };
            var retorno = _plugnotasNFSeApi.AlterarEmpresa(cpfCnpj, dados);
            TratarRetornoAlteracao(retorno);
        }

        /// <summary>
        /// Any status other than 201 or 200 becomes an ExcErroNFSe carrying the API message. When
        /// DetalhesErro yields a value through ValueOrNull, it is wrapped as the inner exception.
        /// </summary>
        private void TratarRetornoAlteracao(ClsRetornoNFSe retorno)
        {
            if (retorno.StatusCode != HttpStatusCode.Created && retorno.StatusCode != HttpStatusCode.OK)
            {
                var mensagem = retorno.ErrorMesssage;
                var detalhes = retorno.DetalhesErro;

                throw new ExcErroNFSe(mensagem, detalhes.ValueOrNull()?.Let(it => new Exception(it)));
            }
        }

        public ClsNFSeConfigDadosEmpresa Consultar(string cpfCnpj)
        {
            var retorno = _plugnotasNFSeApi.ConsultarEmpresa(cpfCnpj);
            return TratarRetornoConsulta(retorno);
        }

        /// <summary>
        /// Separates "not registered" (404, returned as null) from real failures (any status except
        /// 200 or 404, which throw). Enviar relies on this difference to choose between create and
        /// alter.
        /// </summary>
        private ClsNFSeConfigDadosEmpresa TratarRetornoConsulta(ClsRetornoNFSe retorno)
        {
            if (retorno.StatusCode == HttpStatusCode.OK)
            {
                var json = retorno.Json;
                return FromDynamic(json);
            }
            else if (retorno.StatusCode == HttpStatusCode.NotFound)
                return null;
            else
                throw new ExcErroNFSe(retorno.ErrorMesssage);
        }
    }
}

/*
 * Turns an invoice entity into a request body for the injected IPlugnotasNFSeApi client, and turns
 * each reply into changes on that same ClsNFSe instance or into an ExcErroNFSe. Transmitir sends
 * the payload built by ToDynamic and, on success, records the protocol and the service id.
 * Consultar then queries by integration id and issuer document and updates status, number, XML and
 * PDF. Resolver and Cancelar need the IdPlugnotas set by those earlier calls, and
 * ConsultarCancelamento needs the ProtocoloCancelamento that Cancelar stores. The download methods
 * take a bare id and return the client's bytes.
 */
using System;
using System.Linq;
using FenvoVex.Extensions;
using GarvoTro.API;
using GarvoTro.API.Plugnotas;
using GarvoTro.Config.Entities;
using GarvoTro.NFSe.Entities;
using GarvoTro.Padroes;
using GarvoTro.Padroes.Exceptions;
using GarvoTro.Servico.Entities;

namespace GarvoTro.NFSe.Resources
{
    /// <summary>
    /// Keeps no state besides the API client, so the invoice passed to each call carries all
    /// progress from one call to the next.
    /// </summary>
    public class ClsNFSeResource : INFSeResource
    {
        /// <summary>
        /// Assigned only in the constructor; every request made by this class goes through it.
        /// </summary>
        private IPlugnotasNFSeApi _plugnotasNFSeApi;

        public ClsNFSeResource(IPlugnotasNFSeApi plugnotasNFSeApi)
        {
            _plugnotasNFSeApi = plugnotasNFSeApi;
        }

        /// <summary>
        /// Builds the transmission body as a nested anonymous object. Optional text goes through
        /// ValueOrNull, and Let turns a missing tomador, intermediario or address into a null
        /// member rather than an empty object. Line breaks in InformacoesComplementares and in each
        /// Discriminacao are replaced by " | ". substituicao is true only when
        /// IdPlugnotasSubstituida is not blank, and a RegimeApuracaoTributaria of Nenhum is sent as
        /// null. The tomador address always carries tipoLogradouro "Rua"; the intermediario address
        /// has no such key.
        /// </summary>
        private dynamic ToDynamic(ClsNFSe nfse)
        {
            // Exactly one of these flags is true at most; any other schema version leaves all
            // three false and takes the non-RTC branches below while still sending its name as
            // "tipo".
            var legado = nfse.VersaoEsquema == EnumNFSeVersaoEsquema.NaoInformada;
            // Only RTC switches the retencoes block to ValorPis, ValorCofins, CstPisCofins and
            // ValorRetencaoPisCofinsCsll, and adds tipoRetencaoPisCofinsCsll as the enum's number
            // in text. Every other version, RTC007 included, uses the retention-specific PIS,
            // COFINS and CSLL value, rate and CST fields and sends that key as null. In both cases
            // the csll aliquota is AliquotaRetencaoCsll.
            var rtc = nfse.VersaoEsquema == EnumNFSeVersaoEsquema.RTC;
            // Only RTC007 fills each item's impostos block: CstPisCofins formatted as two digits,
            // baseCalculo equal to item.Valor, and pis or cofins entries only when their rate is
            // above zero. For example, AliquotaPis 0.65 with AliquotaCofins 0 yields a pis entry
            // and a null cofins. All other versions send impostos as null.
            var rtc007 = nfse.VersaoEsquema == EnumNFSeVersaoEsquema.RTC007;

            // For each item, retencoes is built only when at least one retention amount is above
            // zero and the tomador exists with PessoaJuridica true. Inside it, each tax appears
            // only when its own amount is above zero. For example, a non-RTC item with
            // ValorRetencaoIrrf 15 and every other amount 0 gets only irrf with valor 15, and the
            // same item with an individual tomador gets retencoes null. responsavelRetencao is
            // sent only when Retido is true and the party is not Prestador: inside iss, Tomador
            // becomes 2 and Intermediario 3, while the item-level key holds the enum's own number
            // as text.
            return new
            {
                idIntegracao = nfse.IdIntegracao,
                tipo = legado ? null : nfse.VersaoEsquema.ToString(),
                substituicao = nfse.IdPlugnotasSubstituida.NotIsNullOrWhiteSpace(),
                idDeNfseASerSubstituida = nfse.IdPlugnotasSubstituida,
                informacoesComplementares = nfse.InformacoesComplementares?.Replace(Environment.NewLine, " | "),
                regimeApuracaoTributaria = (nfse.RegimeApuracaoTributaria == EnumNFSeRegimeApuracaoTributaria.Nenhum ? (EnumNFSeRegimeApuracaoTributaria?)null : nfse.RegimeApuracaoTributaria),
                rps = new
                {
                    serie = nfse.Serie
                },
                prestador = new
                {
                    cpfCnpj = nfse.CpfCnpjPrestador
                },
                tomador = nfse.Tomador?.Let((tomador) => new
                {
                    cpfCnpj = tomador.CpfCnpj,
                    inscricaoEstadual = tomador.InscEstadual.ValueOrNull(),
                    inscricaoMunicipal = tomador.InscMunicipal.ValueOrNull(),
                    razaoSocial = tomador.RazaoSocialTomador.ValueOrNull(),
                    email = tomador.Email.ValueOrNull(),
                    endereco = tomador.GetEndereco()?.Let((endereco) => new
                    {
                        codigoCidade = endereco.Cidade?.CodigoCidade.ToString().ValueOrNull(),
                        cidade = endereco.Cidade?.DescricaoCidade.ValueOrNull(),
                        tipoLogradouro = "Rua",
                        logradouro = endereco.Logradouro.ValueOrNull(),
                        numero = endereco.Numero.ValueOrNull(),
                        bairro = endereco.Bairro.ValueOrNull(),
                        cep = endereco.CEP.ValueOrNull(),
                        uf = endereco.SiglaEstado.ValueOrNull(),
                        complemento = endereco.Complemento.ValueOrNull()
                    })
                }),
                intermediario = nfse.Intermediario?.Let((intermediario) => new
                {
                    cpfCnpj = intermediario.CpfCnpj,
                    razaoSocial = intermediario.RazaoSocial,
                    inscricaoMunicipal = intermediario.InscricaoMunicipal,
                    endereco = intermediario.Endereco?.Let((endereco) => new
                    {
                        codigoCidade = endereco.Cidade?.CodigoCidade.ToString().ValueOrNull(),
                        cidade = endereco.Cidade?.DescricaoCidade.ValueOrNull(),
                        logradouro = endereco.Logradouro.ValueOrNull(),
                        numero = endereco.Numero.ValueOrNull(),
                        bairro = endereco.Bairro.ValueOrNull(),
                        cep = endereco.CEP.ValueOrNull(),
                        uf = endereco.SiglaEstado.ValueOrNull(),
                        complemento = endereco.Complemento.ValueOrNull()
                    })
                }),
                servicos = nfse.Itens.Select((item) => new
                {
                    codigo = item.Codigo,
                    nbs = item.NBS,
                    codigoTributacao = item.CodigoTributacao.ValueOrNull(),
                    codigoContribuinte = item.CodigoContribuinte.ValueOrNull(),
                    cnae = item.Cnae,
                    discriminacao = item.Discriminacao.Replace(Environment.NewLine, " | "),
                    iss = new
                    {
                        tipoTributacao = (int)item.TipoTributacao,
                        tipoExigibilidade = (int)item.TipoExigibilidade,
                        retido = item.Retido,
                        responsavelRetencao = (item.Retido && item.ResponsavelRetencao != EnumResponsavelRetencao.Prestador ? (
                            item.ResponsavelRetencao == EnumResponsavelRetencao.Tomador ? (int?)2 :
                            item.ResponsavelRetencao == EnumResponsavelRetencao.Intermediario ? (int?)3 :
                            (int?)null) : (int?)null),
                        aliquotaISS = item.AliquotaIssqn
                    },
                    responsavelRetencao = (item.Retido && item.ResponsavelRetencao != EnumResponsavelRetencao.Prestador ? ((int)item.ResponsavelRetencao).ToString() : null),
                    valor = new
                    {
                        servico = item.Valor
                    },
                    retencoes = (((rtc ? item.ValorPis : item.ValorRetencaoPis) > 0
                                  || (rtc ? item.ValorCofins : item.ValorRetencaoCofins) > 0
                                  || (rtc ? item.ValorRetencaoPisCofinsCsll : item.ValorRetencaoCsll) > 0
                                  || item.ValorRetencaoInss > 0
                                  || item.ValorRetencaoIrrf > 0
                                  || item.ValorRetencaoCpp > 0
                                  || item.ValorOutrasRetencoes > 0)
                                 && nfse.Tomador?.PessoaJuridica == true ? new
                    {
                        tipoRetencaoPisCofinsCsll = (rtc ? ((int)item.TipoRetencaoPisCofinsCsll).ToString() : null),
                        pis = ((rtc ? item.ValorPis : item.ValorRetencaoPis) > 0 ? new
                        {
                            cstPisCofins = ((int)(rtc ? item.CstPisCofins : item.CstPisCofinsRetencao)).ToString("00"),
                            aliquota = (rtc ? item.AliquotaPis : item.AliquotaRetencaoPis),
                            valor = (rtc ? item.ValorPis : item.ValorRetencaoPis),
                            aliquotaPlataforma = (legado ? (bool?)true : null)
                        } : null),
                        cofins = ((rtc ? item.ValorCofins : item.ValorRetencaoCofins) > 0 ? new
                        {
                            cstPisCofins = ((int)(rtc ? item.CstPisCofins : item.CstPisCofinsRetencao)).ToString("00"),
                            aliquota = (rtc ? item.AliquotaCofins : item.AliquotaRetencaoCofins),
                            valor = (rtc ? item.ValorCofins : item.ValorRetencaoCofins),
                            aliquotaPlataforma = (legado ? (bool?)true : null)
                        } : null),
                        csll = ((rtc ? item.ValorRetencaoPisCofinsCsll : item.ValorRetencaoCsll) > 0 ? new
                        {
                            aliquota = item.AliquotaRetencaoCsll,
                            valor = (rtc ? item.ValorRetencaoPisCofinsCsll : item.ValorRetencaoCsll)
                        } : null),
                        inss = (item.ValorRetencaoInss > 0 ? new
                        {
                            aliquota = item.AliquotaRetencaoInss,
                            valor = item.ValorRetencaoInss
                        } : null),
                        irrf = (item.ValorRetencaoIrrf > 0 ? new
                        {
                            aliquota = item.AliquotaRetencaoIrrf,
                            valor = item.ValorRetencaoIrrf
                        } : null),
                        cpp = (item.ValorRetencaoCpp > 0 ? new
                        {
                            aliquota = item.AliquotaRetencaoCpp,
                            valor = item.ValorRetencaoCpp
                        } : null),
                        outrasRetencoes = (item.ValorOutrasRetencoes > 0 ? (decimal?)item.ValorOutrasRetencoes : null)
                    } : null),
                    impostos = (rtc007 ? new
                    {
                        cstPisCofins = ((int)item.CstPisCofins).ToString("00"),
                        baseCalculo = item.Valor,
                        pis = (item.AliquotaPis > 0 ? new
                        {
                            aliquota = item.AliquotaPis,
                            valor = item.ValorPis
                        } : null),
                        cofins = (item.AliquotaCofins > 0 ? new
                        {
                            aliquota = item.AliquotaCofins,
                            valor = item.ValorCofins
                        } : null)
                    } : null)
                }).ToList()
            };
        }

        /// <summary>
        /// Builds the payload once so the same object is both sent and, after a 200 reply,
        /// serialized into JsonTransmissao. The invoice passed in is updated in place and returned.
        /// </summary>
        public ClsNFSe Transmitir(ClsNFSe nfse)
        {
            var nfseTransmitir = ToDynamic(nfse);
            var retorno = _plugnotasNFSeApi.TransmitirNFSe(nfseTransmitir);
            return TratarRetornoTransmissao(nfse, nfseTransmitir, retorno);
        }

        /// <summary>
        /// Only a 200 reply is taken as accepted: the invoice moves to Processando and keeps the
        /// protocol, the first document id and the exact JSON sent, for later queries. Any other
        /// status raises ExcErroNFSe with the service's message, or the HTTP description when there
        /// is none.
        /// </summary>
        private ClsNFSe TratarRetornoTransmissao(ClsNFSe nfse, dynamic nfseTransmitir, ClsRetornoNFSe retorno)
        {
            if (retorno.StatusCode == System.Net.HttpStatusCode.OK)
            {
                nfse.Situacao = EnumNFSeSituacao.Processando;
                // The protocol comes from the top-level protocol key, whereas a cancellation reads
                // it from data.protocol.
                nfse.Protocolo = retorno.Json.protocol;
                // Assumes the reply holds at least one document; the null-conditional only covers
                // a null first entry.
                nfse.IdPlugnotas = retorno.Json.documents[0]?.id;
                nfse.JsonTransmissao = ClsNFSeSerializer.ToJson(nfseTransmitir);
            }
            else
            {
                var messageJson = retorno.Json?.error?.message;
                // Falls back to the HTTP status description when the body is missing or has no
                // error.message.
                var message = (string)(messageJson ?? retorno.StatusDescription);
                // Error detail from the service, when present, becomes the inner exception so it
                // is not lost.
                var messageData = retorno.Json?.error?.data?.ToString();

                // Blank or absent detail becomes null, and the exception then has no inner error.
                // For example, a reply with error.message but no error.data throws with innerError
                // null.
                var innerError = ((string)messageData).ValueOrNull()?.Let((it) =>
                {
                    return new Exception(it);
                });

                throw new ExcErroNFSe(message, innerError);
            }
            return nfse;
        }

        /// <summary>
        /// Looks the invoice up by IdIntegracao and the issuer's CpfCnpj, so it works before
        /// IdPlugnotas is known and can fill it in from the reply.
        /// </summary>
        public ClsNFSe Consultar(ClsNFSe nfse)
        {
            var retornoConsulta = _plugnotasNFSeApi.ConsultarResumoNFSe(nfse.IdIntegracao, nfse.CpfCnpjPrestador);
            return TratarRetornoConsulta(nfse, retornoConsulta);
        }

        private ClsNFSe TratarRetornoConsulta(ClsNFSe nfse, ClsRetornoNFSe retornoConsulta)
        {
            if (retornoConsulta.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The reply's situacao text is mapped back to the enum through its StringValue
                // attributes.
                var situacao = (EnumNFSeSituacao)StringValueAttribute.GetByStringValue(((string)retornoConsulta.Json.situacao));

                // Fields are only refreshed when the status changes, so repeated queries with the
                // same status leave Xml, Pdf and the saved response untouched.
                if (nfse.Situacao != situacao)
                {
                    nfse.Situacao = situacao;

                    // Each field is copied only when the reply has a non-null value for it, so a
                    // reply without pdf or xml keeps the value already on the invoice.
                    if (retornoConsulta.Json?.id != null)
                        nfse.IdPlugnotas = (string)retornoConsulta.Json?.id;

                    if (retornoConsulta.Json?.numeroNfse != null)
                        nfse.Numero = (long?)retornoConsulta.Json?.numeroNfse;

                    if (retornoConsulta.Json?.xml != null)
                        nfse.Xml = (string)retornoConsulta.Json?.xml;

                    if (retornoConsulta.Json?.pdf != null)
                        nfse.Pdf = (string)retornoConsulta.Json?.pdf;

                    // The whole reply is saved, not only the fields copied above.
                    nfse.JsonConsultaTransmissao = ClsNFSeSerializer.ToJson(retornoConsulta.Json);
                }

                // Checked after the update so a rejection is raised on every query, including when
                // the status was already Rejeitado on an earlier call.
                if (nfse.Situacao == EnumNFSeSituacao.Rejeitado)
                {
                    // mensagem is read from the top level of the reply; when it is absent, the
                    // fixed text is used.
                    var message = (string)(retornoConsulta.Json?.mensagem ?? "Rejeição não identificada");
                    // The status change above has already been applied to the invoice before this
                    // throw.
                    throw new ExcErroNFSe("Transmissão da NFS-e Rejeitada.", new Exception(message));
                }

                return nfse;
            }
            else
            {
                // A 404 means the service has no invoice under this integration id, so the invoice
                // goes back to EmDigitacao and every issued output is cleared; an invoice already
                // in EmDigitacao is returned unchanged.
                if (retornoConsulta.StatusCode == System.Net.HttpStatusCode.NotFound)
                {
                    var situacao = EnumNFSeSituacao.EmDigitacao;
                    if (nfse.Situacao != situacao)
                    {
                        nfse.Situacao = situacao;
                        // IdPlugnotas and Protocolo are left as they were; only the issued outputs
                        // are cleared.
                        nfse.Numero = null;
                        nfse.Xml = null;
                        nfse.Pdf = null;
                        nfse.JsonConsultaTransmissao = null;

                        return nfse;
                    }
                }
                else
                {
                    var messageJson = retornoConsulta.Json?.error?.message;
                    var message = (string)(messageJson ?? retornoConsulta.StatusDescription);
                    // Any other status, such as a server error, raises with the service message or
                    // the status description.
                    throw new ExcErroNFSe((string)message);
                }
            }
            // Reached only by a 404 while the invoice is already in EmDigitacao; the branch above
            // returns the cleared invoice itself.
            return nfse;
        }

        /// <summary>
        /// Returns nothing and leaves the invoice object unchanged on success.
        /// </summary>
        public void Resolver(ClsNFSe nfse)
        {
            // Needs IdPlugnotas, which is only set after a successful transmission or query. Any
            // non-200 reply raises ExcErroNFSe.
            var retornoResolver = _plugnotasNFSeApi.ResolverNFSe(nfse.IdPlugnotas);

            if (retornoResolver.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var messageJson = retornoResolver.Json?.error?.message;
                var message = (string)(messageJson ?? retornoResolver.StatusDescription);
                throw new ExcErroNFSe((string)message);
            }
        }

        /// <summary>
        /// The reason is wrapped under the single key motivo; neither it nor IdPlugnotas is checked
        /// here before the request.
        /// </summary>
        public ClsNFSe Cancelar(ClsNFSe nfse, string motivoCancelamento)
        {
            var cancelamento = new
            {
                motivo = motivoCancelamento
            };

            var retornoCancelamento = _plugnotasNFSeApi.CancelarNFSe(nfse.IdPlugnotas, cancelamento);
            return TratarRetornoCancelamento(nfse, retornoCancelamento);
        }

        private ClsNFSe TratarRetornoCancelamento(ClsNFSe nfse, ClsRetornoNFSe retornoCancelamento)
        {
            // An accepted cancellation is asynchronous: the invoice returns to Processando and the
            // protocol is stored for ConsultarCancelamento.
            if (retornoCancelamento.StatusCode == System.Net.HttpStatusCode.OK)
            {
                nfse.Situacao = EnumNFSeSituacao.Processando;
                // Only the cancellation protocol is stored; IdPlugnotas, Numero and the outputs
                // stay as they were.
                nfse.ProtocoloCancelamento = retornoCancelamento.Json.data.protocol;
                return nfse;
            }
            else
            {
                var messageJson = retornoCancelamento.Json?.error?.message;
                var message = (string)(messageJson ?? retornoCancelamento.StatusDescription);

                throw new ExcErroNFSe(message);
            }
        }

        public ClsNFSe ConsultarCancelamento(ClsNFSe nfse)
        {
            // Queries by the protocol that Cancelar stored, not by the invoice id, so that earlier
            // call must have succeeded.
            var retornoCancelamento = _plugnotasNFSeApi.ConsultarCancelamentoNFSe(nfse.ProtocoloCancelamento);
            return TratarRetornoConsultaCancelamento(nfse, retornoCancelamento);
        }

        private ClsNFSe TratarRetornoConsultaCancelamento(ClsNFSe nfse, ClsRetornoNFSe retornoConsulta)
        {
            // 201 is accepted alongside 200 only here; every other handler in this class accepts
            // 200 alone.
            if (retornoConsulta.StatusCode == System.Net.HttpStatusCode.OK || retornoConsulta.StatusCode == System.Net.HttpStatusCode.Created)
            {
                // A 200 or 201 reply can still carry an error object; its message takes precedence
                // over the status in the body.
                var message = (string)retornoConsulta.Json.error?.message;
                if (message != null)
                    throw new ExcErroNFSe(message);

                // Status comes from data.status, unlike the top-level situacao read by
                // TratarRetornoConsulta.
                var situacao = (EnumNFSeSituacao)StringValueAttribute.GetByStringValue(((string)retornoConsulta.Json.data.status));

                if (situacao == EnumNFSeSituacao.Rejeitado)
                {
                    // A rejected cancellation sets the invoice back to Concluido and saves the
                    // reply before throwing, so the caller's object is already updated when the
                    // exception arrives.
                    nfse.Situacao = EnumNFSeSituacao.Concluido;
                    nfse.JsonConsultaCancelamento = ClsNFSeSerializer.ToJson(retornoConsulta.Json);

                    // The message is taken from mensagem, then data.response, then the fixed text.
                    string messageInner = (string)(retornoConsulta.Json?.mensagem ?? retornoConsulta.Json?.data?.response ?? "Rejeição não identificada");

                    throw new ExcErroNFSe("Cancelamento da NFS-e rejeitada.", new Exception(messageInner));
                }
                else if (nfse.Situacao != situacao)
                {
                    // The service reports a finished cancellation as Concluido, which for this
                    // invoice means it is now Cancelado; any other status (such as still
                    // processing) is stored as reported.
                    nfse.Situacao = situacao == EnumNFSeSituacao.Concluido ? EnumNFSeSituacao.Cancelado : situacao;
                    nfse.JsonConsultaCancelamento = ClsNFSeSerializer.ToJson(retornoConsulta.Json);
                    return nfse;
                }
            }
            else
            {
                var messageJson = retornoConsulta.Json?.error?.message;
                var message = (string)(messageJson ?? retornoConsulta.StatusDescription);
                throw new ExcErroNFSe((string)message);
            }
            // Returns null when the cancellation is still in the same, non-rejected status as
            // before, so callers must treat null as "nothing changed", not as a failure.
            return null;
        }

        /// <summary>
        /// Returns the client's bytes directly; no reply status is checked here.
        /// </summary>
        public byte[] BaixarPDF(string idNota)
        {
            // Blank ids are rejected locally so no request is made for them.
            if (idNota.IsNullOrWhiteSpace())
                throw new Exception("Identificador da NFS-e inválido.");
            return _plugnotasNFSeApi.BaixarPDFNFSe(idNota);
        }

        public byte[] BaixarXML(string idNota)
        {
            // Same blank-id check as BaixarPDF.
            if (idNota.IsNullOrWhiteSpace())
                throw new Exception("Identificador da NFS-e inválido.");
            return _plugnotasNFSeApi.BaixarXMLNFSe(idNota);
        }
    }
}

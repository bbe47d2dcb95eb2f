/*
 * Checks how ClsNFSeResource turns a ClsNFSe into the object passed to the Plugnotas API, and how
 * it reads the API's replies into the note's situation, protocol, number and links. Api stands in
 * for IPlugnotasNFSeApi: it records what is transmitted and returns whatever ClsRetornoNFSe the
 * test placed in Resposta. Resposta and NFSe are internal static, so the service tests reuse them.
 */
using System;
using System.Net;
using FenvoVex.Componentes.Controles.Endereco;
using GarvoTro.API;
using GarvoTro.API.Plugnotas;
using GarvoTro.NFSe.Entities;
using GarvoTro.NFSe.Resources;
using GarvoTro.Padroes;
using GarvoTro.Padroes.Exceptions;
using GarvoTro.Servico.Entities;
using Newtonsoft.Json.Linq;
using RestSharp;
using Xunit;

namespace Tests.GarvoTro
{
    /// <summary>
    /// The NFS-e sent to the Plugnotas API and what the code makes of the API's replies. The
    /// replies are given to the code to parse; nothing is sent.
    /// </summary>
    public class ClsNFSeResourceTests
    {
        /// <summary>
        /// A tax-taker with fixed data. PessoaJuridica is the negation of PessoaFisica, so setting
        /// one flag switches both.
        /// </summary>
        internal class Tomador : INFSeTomador
        {
            public long Id { get; set; }
            public string RazaoSocialTomador => "Cliente Ltda";
            public string CpfCnpj => "11222333000181";
            public bool PessoaFisica { get; set; }
            public bool PessoaJuridica => !PessoaFisica;
            public string InscEstadual => "";
            public string InscMunicipal => "123";
            public string Email => null;
            public ClsEndereco GetEndereco() => null;
        }

        /// <summary>Keeps what the code sends and hands back the reply the test set.</summary>
        internal class Api : IPlugnotasNFSeApi
        {
            /// <summary>
            /// Stays null until TransmitirNFSe runs, so a null here shows that nothing was sent.
            /// </summary>
            public object Enviado;
            public ClsRetornoNFSe Resposta;
            public ClsRetornoNFSe TransmitirNFSe(object nfse) { Enviado = nfse; return Resposta; }
            /// <summary>
            /// The lookups ignore their arguments and return the same canned reply. A test swaps
            /// Resposta between calls to feed the next reply.
            /// </summary>
            public ClsRetornoNFSe ConsultarResumoNFSe(string idIntegracao, string cnpj) => Resposta;
            public ClsRetornoNFSe ConsultarCancelamentoNFSe(string protocoloCancelamento) => Resposta;
            /// <summary>
            /// Every member the tests do not expect to reach throws, so a stray call fails the
            /// test.
            /// </summary>
            public ClsRetornoNFSe CadastrarCertificado(string caminhoArquivo, string senha, string email) => throw new NotSupportedException();
            public ClsRetornoNFSe AlterarCertificado(string idCertificado, string caminhoArquivo, string senha, string email) => throw new NotSupportedException();
            public ClsRetornoNFSe DeletarCertificado(string idCertificado) => throw new NotSupportedException();
            public ClsRetornoNFSe ConsultarCertificado(string idCertificadoOuCnpj) => throw new NotSupportedException();
            public ClsRetornoNFSe CadastrarEmpresa(object empresa) => throw new NotSupportedException();
            public ClsRetornoNFSe AlterarEmpresa(string idEmpresa, object camposAlteradosEmpresa) => throw new NotSupportedException();
            public ClsRetornoNFSe ConsultarEmpresa(string cpfCnpj) => throw new NotSupportedException();
            public ClsRetornoNFSe ConsultarCidade(string codigoCidade) => throw new NotSupportedException();
            public ClsRetornoNFSe ConsultarResumoNFSe(string idNotaOrProtocol) => throw new NotSupportedException();
            public ClsRetornoNFSe ResolverNFSe(string idNota) => throw new NotSupportedException();
            public ClsRetornoNFSe CancelarNFSe(string idNota, object motivo) => throw new NotSupportedException();
            public byte[] BaixarPDFNFSe(string idNota) => throw new NotSupportedException();
            public byte[] BaixarXMLNFSe(string idNota) => throw new NotSupportedException();
        }

        internal static ClsRetornoNFSe Resposta(HttpStatusCode status, string json, bool lista = false)
        {
            // Builds the reply from a bare RestResponse holding the status, its name as the
            // description, and the JSON body. The tests whose body is a JSON array pass lista as
            // true.
            return new ClsRetornoNFSe(new RestResponse { StatusCode = status, StatusDescription = status.ToString(), Content = json }, lista);
        }

        internal static ClsNFSe NFSe(bool tomadorPessoaFisica)
        {
            // Prestador and tomador carry different CNPJs, and the tests check that the tomador's
            // CNPJ is the one that reaches the tomador block.
            var nfse = new ClsNFSe { IdIntegracao = "int-1", Serie = "1", CpfCnpjPrestador = "11444777000161", Tomador = new Tomador { Id = 5, PessoaFisica = tomadorPessoaFisica } };
            // The ISS is 2.5% and retained by the tomador, and IRRF retention is 1.5%. The empty
            // CodigoTributacao and the absent PIS rate are there to show what gets left out of the
            // payload.
            var servico = new ClsNFSeServico
            {
                Id = 7, CodigoFiscal = "0107", CodigoTributacao = "", AliquotaIssqn = 2.5m, Retido = true,
                ResponsavelRetencao = EnumResponsavelRetencao.Tomador, TipoTributacao = EnumTipoTributacao.TributavelDentroMunicipio,
                AliquotaRetencaoIrrf = 1.5m
            };
            // The line break in the description is there to be turned into a separator, and 200 is
            // the base for the retention checked below.
            nfse.Itens.Add(new ClsNFSeItem(nfse, servico, "Consultoria" + Environment.NewLine + "mensal", 200m, null));
            return nfse;
        }

        [Fact]
        public void TransmitirEnviaANotaNoFormatoDaApiEGuardaOProtocolo()
        {
            // An OK reply carrying a protocol and one document id, which the resource stores on
            // the note.
            var api = new Api { Resposta = Resposta(HttpStatusCode.OK, "{\"protocol\":\"p-1\",\"documents\":[{\"id\":\"doc-1\"}]}") };
            var nfse = NFSe(tomadorPessoaFisica: false);

            new ClsNFSeResource(api).Transmitir(nfse);

            // api.Enviado is serialized with the program's own serializer, so the assertions see
            // the JSON that would go out.
            var enviado = JObject.Parse(ClsNFSeSerializer.ToJson(api.Enviado));
            var servico = enviado["servicos"][0];
            Assert.Equal("int-1", (string)enviado["idIntegracao"]);
            Assert.Null(enviado["regimeApuracaoTributaria"]);
            Assert.Equal("11222333000181", (string)enviado["tomador"]["cpfCnpj"]);
            // The newline in the description becomes " | ".
            Assert.Equal("Consultoria | mensal", (string)servico["discriminacao"]);
            // An empty tax code is dropped from the payload rather than sent as an empty string.
            Assert.Null(servico["codigoTributacao"]);
            // EnumResponsavelRetencao.Tomador is sent as 2.
            Assert.Equal(2, (int)servico["iss"]["responsavelRetencao"]);
            Assert.Equal(2.5m, (decimal)servico["iss"]["aliquotaISS"]);
            // IRRF is 200 × 1.5% = 3. PIS has no rate, so it has no entry under retencoes.
            Assert.Equal(3m, (decimal)servico["retencoes"]["irrf"]["valor"]);
            Assert.Null(servico["retencoes"]["pis"]);
            // A successful send leaves the note in Processando, holding the reply's protocol and
            // its first document id.
            Assert.Equal(EnumNFSeSituacao.Processando, nfse.Situacao);
            Assert.Equal("p-1", nfse.Protocolo);
            Assert.Equal("doc-1", nfse.IdPlugnotas);
        }

        [Fact]
        public void TomadorPessoaFisicaNaoLevaRetencoes()
        {
            var api = new Api { Resposta = Resposta(HttpStatusCode.OK, "{\"protocol\":\"p-1\",\"documents\":[{\"id\":\"doc-1\"}]}") };
            var nfse = NFSe(tomadorPessoaFisica: true);

            new ClsNFSeResource(api).Transmitir(nfse);

            // For an individual tomador the item's IRRF rate is zeroed on the note itself, and the
            // retencoes block disappears from the payload.
            Assert.Equal(0m, nfse.Itens[0].AliquotaRetencaoIrrf);
            Assert.Null(JObject.Parse(ClsNFSeSerializer.ToJson(api.Enviado))["servicos"][0]["retencoes"]);
        }

        [Fact]
        public void TransmissaoRecusadaLancaAMensagemDaApi()
        {
            // A 400 reply: the API's error.message becomes the exception's message, and the field
            // details go into the inner exception.
            var api = new Api { Resposta = Resposta(HttpStatusCode.BadRequest, "{\"error\":{\"message\":\"CNPJ do tomador inválido\",\"data\":{\"fields\":{\"cpfCnpj\":\"inválido\"}}}}") };
            var nfse = NFSe(tomadorPessoaFisica: false);

            var ex = Assert.Throws<ExcErroNFSe>(() => new ClsNFSeResource(api).Transmitir(nfse));

            Assert.Equal("CNPJ do tomador inválido", ex.Message);
            Assert.Contains("cpfCnpj", ex.InnerException.Message);
            // The failed send leaves the note as it was, still EmDigitacao and with no protocol.
            Assert.Equal(EnumNFSeSituacao.EmDigitacao, nfse.Situacao);
            Assert.Null(nfse.Protocolo);
        }

        [Fact]
        public void ConsultaConcluidaGuardaNumeroEDocumentos()
        {
            // Lookups read a JSON array, so lista is true here. A CONCLUIDO entry sets the
            // situation, number and PDF link, and the raw reply is kept as well.
            var api = new Api { Resposta = Resposta(HttpStatusCode.OK, "[{\"id\":\"doc-1\",\"situacao\":\"CONCLUIDO\",\"numero\":15,\"numeroNfse\":15,\"pdf\":\"https://x/pdf\"}]", lista: true) };
            var nfse = NFSe(tomadorPessoaFisica: false);
            nfse.Situacao = EnumNFSeSituacao.Processando;

            new ClsNFSeResource(api).Consultar(nfse);

            Assert.Equal(EnumNFSeSituacao.Concluido, nfse.Situacao);
            Assert.Equal(15L, nfse.Numero);
            Assert.Equal("https://x/pdf", nfse.Pdf);
            Assert.NotNull(nfse.JsonConsultaTransmissao);

            // A reply with the number under numeroNfse alone still sets it.
            var outra = NFSe(tomadorPessoaFisica: false);
            outra.Situacao = EnumNFSeSituacao.Processando;
            // This reply has no numero field, so the number can only come from numeroNfse.
            api.Resposta = Resposta(HttpStatusCode.OK, "[{\"id\":\"doc-2\",\"situacao\":\"CONCLUIDO\",\"numeroNfse\":16}]", lista: true);
            new ClsNFSeResource(api).Consultar(outra);
            Assert.Equal(16L, outra.Numero);
        }

        [Fact]
        public void ConsultaRejeitadaLancaOMotivoENaoEncontradaVoltaParaDigitacao()
        {
            var nfse = NFSe(tomadorPessoaFisica: false);
            nfse.Situacao = EnumNFSeSituacao.Processando;
            // A REJEITADO entry makes the note Rejeitado before the throw, with the API's mensagem
            // as the inner exception.
            var api = new Api { Resposta = Resposta(HttpStatusCode.OK, "[{\"situacao\":\"REJEITADO\",\"mensagem\":\"Alíquota inválida\"}]", lista: true) };

            var ex = Assert.Throws<ExcErroNFSe>(() => new ClsNFSeResource(api).Consultar(nfse));
            Assert.Equal("Alíquota inválida", ex.InnerException.Message);
            Assert.Equal(EnumNFSeSituacao.Rejeitado, nfse.Situacao);

            // The number is set first so that the NotFound reply below can be seen to clear it.
            nfse.Numero = 3;
            // A 404 on a lookup does not throw. The note goes back to EmDigitacao and loses its
            // number, so it can be sent again.
            api.Resposta = Resposta(HttpStatusCode.NotFound, "{\"error\":{\"message\":\"Nota não encontrada\"}}", lista: true);
            new ClsNFSeResource(api).Consultar(nfse);
            Assert.Equal(EnumNFSeSituacao.EmDigitacao, nfse.Situacao);
            Assert.Null(nfse.Numero);
        }

        [Fact]
        public void CancelamentoConcluidoMarcaANotaComoCancelada()
        {
            var nfse = NFSe(tomadorPessoaFisica: false);
            nfse.Situacao = EnumNFSeSituacao.Processando;
            // A cancellation with status CONCLUIDO turns the note Cancelado.
            var api = new Api { Resposta = Resposta(HttpStatusCode.OK, "{\"data\":{\"status\":\"CONCLUIDO\"}}") };

            new ClsNFSeResource(api).ConsultarCancelamento(nfse);
            Assert.Equal(EnumNFSeSituacao.Cancelado, nfse.Situacao);

            nfse.Situacao = EnumNFSeSituacao.Processando;
            // A rejected cancellation throws with the response text as the inner exception. The
            // note ends as Concluido, so it counts as still issued.
            api.Resposta = Resposta(HttpStatusCode.OK, "{\"data\":{\"status\":\"REJEITADO\",\"response\":\"Prazo expirado\"}}");
            var ex = Assert.Throws<ExcErroNFSe>(() => new ClsNFSeResource(api).ConsultarCancelamento(nfse));
            Assert.Equal("Prazo expirado", ex.InnerException.Message);
            Assert.Equal(EnumNFSeSituacao.Concluido, nfse.Situacao);
        }
    }
}

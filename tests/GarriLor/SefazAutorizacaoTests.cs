/*
 * Runs the NF-e web service clients against a local server started by each test. The tests cover
 * authorisation followed by a protocol lookup, cancellation of what was authorised, the taxpayer
 * lookup read from database settings, and a recipient event. Config points each service used at
 * the local port, Transmitir wraps a signed NF-e in a batch, and each NF-e comes from
 * NFeXmlTests.NovaNFe. Tests that need the database take it from the shared collection's fixture.
 * They give the framework its connection only inside a try whose finally removes it again.
 */
using System.Collections.Generic;
using FenvoVex;
using System;
using GarriLor.NFe;
using GarriLor.NFe.ManifestacaoDestinatario;
using GarriLor.NFe.XML;
using GarriLor.NFe.XML.consSitNFe;
using TRetConsSitNFe = GarriLor.NFe.XML.retConsSitNFe.TRetConsSitNFe;
using GarriLor.NFe.XML.retEnviNFe;
using GarriLor.NotaFiscal;
using GarriLor.WebService.Config;
using GarriLor.WebService.NfeAutorizacao;
using GarriLor.WebService.NfeConsulta;
using GarriLor.NFe.XML.CadConsultaCadastro.retConsCad;
using GarriLor.WebService.NfeDistribuicaoDFe;
using System.Xml;
using GarriLor.WebService.RecepcaoEvento;
using GarriLor.NFe.Behaviors.Cancelar;
using TRetEnvEvento = GarriLor.NFe.XML.Cancelamento.retEnvEventoCancNFe.TRetEnvEvento;
using Tests.Stubs;
using Xunit;

namespace Tests.GarriLor
{
    /// <summary>
    /// An NF-e signed by MontarXmlATransmitir sent through the authorisation client (the batch as Transmitir wraps it) to the
    /// local SEFAZ replacement (stubs/Sefaz), then looked up through the protocol lookup client.
    /// </summary>
    [Collection("BancoDados")]
    public class SefazAutorizacaoTests
    {
        private const int PORTA = 22451;
        /// <summary>
        /// Database fixture of the BancoDados collection, injected by xUnit; only the tests that
        /// read web service settings from the database use it.
        /// </summary>
        private readonly Tests.Schema.ClsBancoDadosFixture _banco;

        public SefazAutorizacaoTests(Tests.Schema.ClsBancoDadosFixture banco) { _banco = banco; }

        /// <summary>
        /// Endpoints per service, each with its version and local address. The authorisation, event
        /// and lookup clients get their addresses from this object, not from the database.
        /// </summary>
        private static ClsConfigWebService Config() => new ClsConfigWebService(1, null, EnumAmbiente.HOMOLOGACAO, true, new List<ClsConfigWebServiceEndereco>
        {
            new ClsConfigWebServiceEndereco(EnumServicoWebService.NFeAutorizacao, "4.00", $"https://localhost:{PORTA}/ws/NFeAutorizacao4.asmx", false),
            new ClsConfigWebServiceEndereco(EnumServicoWebService.RecepcaoEvento, "4.00", $"https://localhost:{PORTA}/ws/NFeRecepcaoEvento4.asmx", false),
            new ClsConfigWebServiceEndereco(EnumServicoWebService.NfeConsultaCadastro, "4.00", $"https://localhost:{PORTA}/ws/CadConsultaCadastro4.asmx", false),
            new ClsConfigWebServiceEndereco(EnumServicoWebService.NFeDistribuicaoDFe, "1.00", $"https://localhost:{PORTA}/NFeDistribuicaoDFe/NFeDistribuicaoDFe.asmx", false),
            new ClsConfigWebServiceEndereco(EnumServicoWebService.NfeConsultaProtocolo, "4.00", $"https://localhost:{PORTA}/ws/NFeConsultaProtocolo4.asmx", false),
        }, null, true, null, false);

        private static TRetEnviNFe Transmitir(ICidade pCidade, string pXmlNFe)
        {
            // The signed NF-e's own XML declaration is removed before embedding, since a
            // declaration may only open a document. indSinc 1 asks for a synchronous answer, so
            // the reply carries the protocol.
            string lote = "<?xml version=\"1.0\" encoding=\"utf-8\"?><enviNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"4.00\">"
                        + "<idLote>000000000000001</idLote><indSinc>1</indSinc>" + pXmlNFe.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "") + "</enviNFe>";
            var ws = ClsWebServiceNfeAutorizacao.Get(pCidade, EnumAmbiente.HOMOLOGACAO, "4.00", 30, Config(), EnumModeloNF.NFe, false);
            // The reply text is deserialized into the return type; the tests cast its Item to the
            // protocol.
            return ClsDeserealizar.DeserializarStrXml<TRetEnviNFe>(ws.Transmitir(lote));
        }

        [Fact]
        public void AutorizaEConsulta()
        {
            // The server exists only inside the using block, so each test starts and stops its
            // own.
            using (new ServidorLocal("Sefaz", PORTA))
            {
                NFeXmlTests.NFe nfe = NFeXmlTests.NovaNFe();
                ICidade cidade = nfe.GetDadosEmpresa().Cidade;
                string xml = nfe.MontarXmlATransmitir();

                TRetEnviNFe retorno = Transmitir(cidade, xml);
                // Checks the batch status first and then the protocol's own status, which is a
                // separate field of the reply.
                Assert.Equal("104", retorno.cStat);
                TProtNFe prot = (TProtNFe)retorno.Item;
                Assert.Equal("100", prot.infProt.cStat);

                var consulta = ClsWebServiceNfeConsulta.Get(cidade, EnumAmbiente.HOMOLOGACAO, "4.00", 30, Config(), EnumModeloNF.NFe, false)
                    .NfeConsulta(new TConsSitNFe { versao = TVerConsSitNFe.Item400, tpAmb = global::GarriLor.NFe.XML.consSitNFe.TAmb.Item2, xServ = TConsSitNFeXServ.CONSULTAR, chNFe = nfe.ChaveAcesso });
                // VerificarSituacao reads the lookup's answer for this NF-e. The protocol number
                // found must match the one the authorisation returned.
                Assert.Equal(SituacaoNFe.Autorizada, nfe.VerificarSituacao(consulta));
                Assert.Equal(prot.infProt.nProt, consulta.protNFe.infProt.nProt);
            }
        }
    
        private static string Cancelar(NFeXmlTests.NFe pNFe)
        {
            // Builds the cancellation request from the NF-e, which needs the protocol and the
            // reason the caller has set. The second output is discarded.
            string pedido = ClsCancelarNormal.MontarXMLPedidoCancelamento(pNFe, out _);
            string retorno = ClsWebServiceRecepcaoEvento.Get(pNFe.GetDadosEmpresa().Cidade, EnumAmbiente.HOMOLOGACAO, "4.00", 30, Config(), EnumModeloNF.NFe, false)
                .RecepcaoEvento(pedido);
            var ret = (TRetEnvEvento)ClsDeserealizar.DeserializarStrXml(new TRetEnvEvento(), retorno);
            // Only the batch status is checked here; the event's own status is returned, so each
            // caller asserts the outcome it expects.
            Assert.Equal("128", ret.cStat);
            return ret.retEvento[0].infEvento.cStat;
        }

        [Fact]
        public void CancelaOQueAutorizou()
        {
            using (new ServidorLocal("Sefaz", PORTA))
            {
                NFeXmlTests.NFe nfe = NFeXmlTests.NovaNFe();
                // The reason is set before the request is built. After authorisation, the returned
                // protocol is copied onto the NF-e for the cancellation to use.
                nfe.MotivoCancelamento = "Venda desfeita a pedido do cliente";
                TProtNFe prot = (TProtNFe)Transmitir(nfe.GetDadosEmpresa().Cidade, nfe.MontarXmlATransmitir()).Item;
                nfe.Protocolo = long.Parse(prot.infProt.nProt);
                Assert.Equal("135", Cancelar(nfe));

                var consulta = ClsWebServiceNfeConsulta.Get(nfe.GetDadosEmpresa().Cidade, EnumAmbiente.HOMOLOGACAO, "4.00", 30, Config(), EnumModeloNF.NFe, false)
                    .NfeConsulta(new TConsSitNFe { versao = TVerConsSitNFe.Item400, tpAmb = global::GarriLor.NFe.XML.consSitNFe.TAmb.Item2, xServ = TConsSitNFeXServ.CONSULTAR, chNFe = nfe.ChaveAcesso });
                // After cancelling, the same lookup reports the NF-e as cancelled.
                Assert.Equal(SituacaoNFe.Cancelada, nfe.VerificarSituacao(consulta));
            }
        }
    
        /// <summary>The taxpayer lookup (Consulta CNPJ): the situation the program's model reads, from the state's address in the database.</summary>
        [Fact]
        public void ConsultaCadastroLeASituacaoDoContribuinte()
        {
            using (new ServidorLocal("Sefaz", PORTA))
            {
                NFeXmlTests.NFe nfe = NFeXmlTests.NovaNFe();
                ICidade cidade = nfe.GetDadosEmpresa().Cidade;
                Transmitir(cidade, nfe.MontarXmlATransmitir());

                // Points the program's database access at the fixture's database, where the lookup
                // client reads its web service settings.
                Tests.JalneRo.ClsJalneRoBanco.Apontar(_banco);
                // Replaces only the scheme, host and port of this service's stored address with
                // the local server and keeps the path; rows of other services stay as they are.
                _banco.Consultar("UPDATE fisc_config_web_service_endereco SET url = regexp_replace(url, '^https?://[^/]+', @servidor) WHERE servico = @servico",
                    ("@servidor", $"https://localhost:{PORTA}"), ("@servico", EnumServicoWebService.NfeConsultaCadastro.ToString()));
                // Lets the framework answer GetBD with this connection; the finally removes it, so
                // later tests do not see it.
                Falsos.Banco(global::JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia());
                try
                {
                    var consulta = new global::LinkConsultaCadastro.ClsConsultaCadastro();
                    // a taxpayer the state's data marks not enabled comes back so
                    Assert.Equal(TRetConsCadInfConsInfCadCSit.Item0, consulta.BuscarInformacoesWebService("33.444.555/0001-81", "", "", cidade).CSit);
                    // The company's own CNPJ returns the status, name and situation checked below.
                    var emitente = consulta.BuscarInformacoesWebService("12.345.678/0001-95", "", "", cidade);
                    Assert.Equal("111", emitente.CStat);
                    Assert.Equal("EMPRESA TESTE LTDA", emitente.XNome);
                    Assert.Equal(TRetConsCadInfConsInfCadCSit.Item1, emitente.CSit);
                }
                finally { Falsos.Banco(null); }
            }
        }
    
        [Fact]
        public void ManifestacaoDoDestinatarioRegistrada()
        {
            // The recipient events go to the national address, hard-coded and mapped to this machine (.ci/stubs-setup).
            using (new ServidorLocal("Sefaz", new Uri("https://127.0.0.22:443")))
            {
                NFeXmlTests.NFe nfe = NFeXmlTests.NovaNFe("12.345.678/0001-95");     // issued to the company itself, its recipient
                // Authorisation also goes to the national host name, so this test's server
                // receives both the NF-e and the event.
                var config = new ClsConfigWebService(1, null, EnumAmbiente.HOMOLOGACAO, true, new List<ClsConfigWebServiceEndereco>
                {
                    new ClsConfigWebServiceEndereco(EnumServicoWebService.NFeAutorizacao, "4.00", "https://hom.nfe.fazenda.gov.br/ws/NFeAutorizacao4.asmx", false),
                }, null, true, null, false);
                // The same batch as Transmitir builds, with batch id 1 and no declaration; only
                // the status text in the raw reply is checked.
                string lote = "<enviNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"4.00\"><idLote>1</idLote><indSinc>1</indSinc>"
                    + nfe.MontarXmlATransmitir().Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "") + "</enviNFe>";
                Assert.Contains("<cStat>100</cStat>", ClsWebServiceNfeAutorizacao.Get(nfe.GetDadosEmpresa().Cidade, EnumAmbiente.HOMOLOGACAO, "4.00", 30, config,
                    EnumModeloNF.NFe, false).Transmitir(lote));

                // The client reads the state's web service settings from the database before it calls the national address.
                Tests.JalneRo.ClsJalneRoBanco.Apontar(_banco);
                // Gives the framework the database connection for the event client, and the
                // finally removes it again.
                Falsos.Banco(global::JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia());
                try
                {
                    // Sends a CienciaDaOperacao event for the NF-e's key; the test passes if the
                    // call completes without an exception.
                    ClsManifestacaoDestinatario.EnviarEvento(EnumTipoManifestacao.CienciaDaOperacao, null, nfe.ChaveAcesso);
                }
                finally { Falsos.Banco(null); }
            }
        }
    }
}

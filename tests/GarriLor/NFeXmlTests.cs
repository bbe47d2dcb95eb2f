/*
 * Builds a complete NF-e in memory and checks the XML that MontarXmlATransmitir returns. The NF-e
 * has a freshly generated self-signed certificate, host parameters and company answered through
 * Falsos, one recipient and two items. The checks cover the access key, the totals, and the
 * digital signature, which must fail once the XML changes. Other tests use the same NovaNFe for
 * rules outside the XML: the ICMS split between states, the copy of the billing, and the volume
 * lock on an authorised NF-e. NovaNFe and the NFe subclass are internal, so the authorisation
 * tests reuse them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using FenvoVex;
using GarriLor;
using GarriLor.DadosEmpresa;
using GarriLor.InformacaoComplementar;
using GarriLor.NaturezaOperacao;
using GarriLor.NFe;
using GarriLor.NFe.Cobranca;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NFe.Transporte;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Cobranca;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.Parametrizacoes;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Icms;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;

namespace Tests.GarriLor
{
    /// <summary>
    /// The XML of a new NF-e built, signed and checked against the shipped schema by
    /// MontarXmlATransmitir, as the invoice screen does before transmitting it.
    /// </summary>
    // Falsos.Framework fills the one shared framework slot: the classes that register it run in the database tests' collection, whose tests register the program's own, not in parallel with them.
    [Collection("BancoDados")]
    public class NFeXmlTests
    {
        /// <summary>
        /// One operation nature shared by the NF-e and by every item.
        /// </summary>
        private static readonly ClsNaturezaOperacao Venda = new ClsNaturezaOperacao(1, 5102, "Venda de mercadoria", null, false);

        /// <summary>
        /// Concrete NF-e for the tests. Cloning throws, so any path that copies the whole NF-e
        /// fails the test instead of passing unnoticed. There are no extra columns, and the
        /// recipient and items may be edited.
        /// </summary>
        internal class NFe : ClsNFeFull
        {
            public NFe(INFeParticipante pDestinatario, ClsNotaFiscalFull pNota)
                : base(null, pDestinatario, pNota, Venda, EnumIndicadorPresenca.OperacaoPresencial, EnumFinalidadeEmissao.Normal,
                       EnumIndicadorIntermediador.OperacaoSemIntermediador)
            {
            }

            protected override ClsNFeFull CloneNFe() => throw new NotSupportedException();
            public override List<ClsNFeFrameworkColumnDB> ColunasEspecificas() => new List<ClsNFeFrameworkColumnDB>();
            public override bool UsuarioPodeAlterarDestinatario => true;
            public override bool UsuarioPodeInserirItem => true;
            /// <summary>
            /// Lets a test put the NF-e in the authorised state without transmitting it.
            /// </summary>
            public void Autorizar() => SetSituacao(SituacaoNFe.Autorizada);
        }

        private class Item : ClsNFeItem
        {
            /// <summary>
            /// The product code, description and item number come from pOrdem, so the first item is
            /// P1 and the second P2. Everything except the price and quantity is fixed.
            /// </summary>
            public Item(ClsNFeFull pNFe, int pOrdem, decimal pPreco, decimal pQtd)
                : base(pNFe, 0, new ClsProduto(pOrdem, "P" + pOrdem, "Produto " + pOrdem, "UN"), "Produto " + pOrdem, pPreco, new ClsDecimal(pQtd, 4), "0",
                       pOrdem, "22030000", null, null, Venda, true, 0, 0, 0, null, null, null, null, null,
                       null, 0, 0, 0, 0, null, null, 0, 0, 0, 0, null, null, 0, null, null, null, null, null, null, null)
            {
            }

            public override ClsNFeItem Clone(ClsNFeFull pOwner) => throw new NotSupportedException();
            public override List<ClsNFeFrameworkColumnDB> ColunasEspecificas() => new List<ClsNFeFrameworkColumnDB>();
            public override bool UsuarioPodeAlterarProduto => true;
            public override decimal ValorAjusteApuracaoIN482018SpedFiscal => 0;
            public override decimal ValorItemC170SpedFiscal => 0;
        }

        /// <summary>Certificado autoassinado de teste (RSA 2048), exportado em PFX e lido como o sistema lê o A1.</summary>
        private static X509Certificate2 Certificado()
        {
            // A new 2048-bit key pair is made on each call, so every NF-e is signed with a
            // different key. The signature is checked with the key carried inside the signed XML.
            var geradorChaves = new RsaKeyPairGenerator();
            geradorChaves.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair chaves = geradorChaves.GenerateKeyPair();

            // Issuer and subject are the same name, so the certificate signs itself. The name ends
            // with the same CNPJ digits as the company.
            var nome = new X509Name("CN=EMPRESA TESTE LTDA:12345678000195");
            var gerador = new X509V3CertificateGenerator();
            gerador.SetSerialNumber(BigInteger.One);
            gerador.SetIssuerDN(nome);
            gerador.SetSubjectDN(nome);
            // Valid from a day earlier and for a year ahead, so the certificate is already in
            // force whenever the test runs.
            gerador.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            gerador.SetNotAfter(DateTime.UtcNow.AddYears(1));
            gerador.SetPublicKey(chaves.Public);
            Org.BouncyCastle.X509.X509Certificate certificado = gerador.Generate(new Asn1SignatureFactory("SHA256WITHRSA", chaves.Private));

            // The key and certificate go through an in-memory PKCS#12 file and back. The resulting
            // X509Certificate2 then carries its private key, as a certificate read from a file
            // does.
            var pfx = new Pkcs12StoreBuilder().Build();
            pfx.SetKeyEntry("teste", new AsymmetricKeyEntry(chaves.Private), new[] { new X509CertificateEntry(certificado) });
            using (var bytes = new MemoryStream())
            {
                pfx.Save(bytes, "1234".ToCharArray(), new SecureRandom());
                return new X509Certificate2(bytes.ToArray(), "1234", X509KeyStorageFlags.Exportable);
            }
        }

        /// <summary>
        /// Builds the NF-e used by every test in this class and by the authorisation tests. Only
        /// the recipient's CPF or CNPJ can vary; the default is a CPF.
        /// </summary>
        internal static NFe NovaNFe(string pCpfCnpjDestinatario = "123.456.789-09")
        {
            // One city serves both the company and the recipient, so the sale stays inside one
            // state. Its state code, 43, becomes the first two digits of the access key.
            ICidade portoAlegre = Falsos.Interface<ICidade>(new Dictionary<string, object>
            {
                { "CodigoEstado", 43 }, { "CodigoCidade", 4314902 }, { "SiglaEstado", "RS" }, { "DescricaoCidade", "Porto Alegre" }
            });
            var empresa = Falsos.Interface<IDadosEmpresa>(new Dictionary<string, object>
            {
                { "RazaoSocial", "EMPRESA TESTE LTDA" }, { "CNPJ", "12345678000195" }, { "InscEstadual", "096/1234567" },
                { "Logradouro", "Rua dos Andradas" }, { "Numero", "100" }, { "Bairro", "Centro" }, { "CEP", "90020-000" },
                { "Regime", EnumRegimeTributario.LucroReal }, { "TipoRegimeTributario", EnumTipoRegimeTributario.NORMAL },
                { "IncidenciaTributaria", EnumIncidenciaTributaria.NaoCumulativo }, { "Cidade", portoAlegre }
            });
            // Each call replaces the shared framework answers. They include the certificate used
            // for signing and the schema folder under the test output directory used for
            // validation.
            Falsos.Framework(Falsos.Interface<IParametrizacoes>(new Dictionary<string, object>
            {
                { "Ambiente", EnumAmbiente.HOMOLOGACAO }, { "ArredondamentoOuTruncamento", true }, { "CertificadoDigital", Certificado() },
                { "LocalArquivosXsd", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Arquivos", "NFe", "Schemas") },
                { "PafDesenvolvedoraCNPJ", "98.765.432/0001-98" }, { "PafDesenvolvedoraContato", "Suporte" },
                { "PafDesenvolvedoraEmail", "suporte@example.com" }, { "PafDesenvolvedoraTelefone", "5130000000" }
            }), empresa);
            var cliente = Falsos.Interface<INFeParticipante>(new Dictionary<string, object>
            {
                { "RazaoSocial", "CLIENTE" }, { "CpfCnpj", pCpfCnpjDestinatario }, { "IndicadorInscEstadual", EnumIndicadorInscEstadual.NaoContribuinte },
                { "Logradouro", "Av. Ipiranga" }, { "Numero", "50" }, { "Bairro", "Azenha" }, { "Cep", "90160-090" }, { "GetCidade", portoAlegre }
            });

            // The issue date fixes the year and month in the access key, so the expected key is
            // the same on every run.
            var nota = new ClsNotaFiscalFull(EnumTipoOperacaoNF.Saida, null, null, null, null, null, null, EnumAplicacaoMaterial.REVENDA, null, null, null,
                new DateTime(2024, 5, 10, 14, 30, 0), DateTime.Today, false, 1, empresa, EnumModeloNF.NFe, null, null, EnumIndicadorEmitente.EmissaoPropria,
                EnumSituacaoDocumento.DocumentoRegular, EnumIncidenciaTributaria.NaoCumulativo);
            var nfe = new NFe(cliente, nota);
            // The number and CNF are set before the key is generated, since both are part of it.
            nfe.NumeroNFe = 123;
            nfe.CNF = 12345678;
            // Two items, 4 x 250,00 and 2 x 10,50, with the same ICMS situation and an 18% rate.
            // Itens.Count + 1 numbers them 1 and 2.
            foreach (var (preco, qtd) in new[] { (250m, 4m), (10.5m, 2m) })
            {
                var item = new Item(nfe, nfe.Itens.Count + 1, preco, qtd);
                item.SitTribICMS = ClsSitTribIcmsNormal.Get("00");
                item.ValorAliquotaICMS = 18;
                nfe.Itens.Add(item);
            }
            // A single cash payment of 1021, equal to the products' total.
            nfe.FormasPagamentoNFCe.Add(new ClsNFeFormaPagamento(nfe) { FormaPagamento = EnumFormaPagamento.Dinheiro, Valor = 1021m });
            // Generated last, once the number, CNF, date and company are all in place.
            nfe.GerarChaveAcesso();
            return nfe;
        }

        /// <summary>
        /// Loads the first XMLDSig Signature element and checks it with the key carried in that
        /// signature. It returns false once the signed content no longer matches its digest.
        /// </summary>
        private static bool AssinaturaConfere(XmlDocument documento)
        {
            var assinatura = new SignedXml(documento);
            assinatura.LoadXml((XmlElement)documento.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#")[0]);
            return assinatura.CheckSignature();
        }

        /// <summary>Monta, assina e valida contra Schemas/NFe/nfe_v4.00.xsd (lança ExcErroValidacaoXML se não passar).</summary>
        private static XmlDocument MontarXml(out NFe pNFe)
        {
            pNFe = NovaNFe();
            // Whitespace is kept as produced, since reformatting the text could change what the
            // signature covers.
            var documento = new XmlDocument { PreserveWhitespace = true };
            documento.LoadXml(pNFe.MontarXmlATransmitir());
            return documento;
        }

        private static XmlNamespaceManager Ns(XmlDocument pDocumento)
        {
            // Binds prefix n to the NF-e namespace, because XPath reaches elements of a default
            // namespace only through a prefix.
            var ns = new XmlNamespaceManager(pDocumento.NameTable);
            ns.AddNamespace("n", ClsNFeFull.TARGET_NAMESPACE);
            return ns;
        }

        [Fact]
        public void XmlDaNFeTemChaveComDigitoETotais()
        {
            XmlDocument documento = MontarXml(out NFe nfe);
            XmlNamespaceManager ns = Ns(documento);
            string Valor(string caminho) => documento.SelectSingleNode(caminho, ns).InnerText;

            // The 44 digits are: state 43, year and month of the issue date, the CNPJ, model 55,
            // series 1 padded to three digits, number 123 padded to nine, one more digit, the CNF,
            // and check digit 8.
            Assert.Equal("43" + "2405" + "12345678000195" + "55" + "001" + "000000123" + "1" + "12345678" + "8", nfe.ChaveAcesso);
            // The infNFe Id is the same key with the prefix NFe.
            Assert.Equal("NFe" + nfe.ChaveAcesso, documento.SelectSingleNode("/n:NFe/n:infNFe/@Id", ns).Value);
            Assert.Equal("8", Valor("//n:ide/n:cDV"));
            // 4 x 250,00 + 2 x 10,50 = 1021,00; ICMS 18% = 180,00 + 3,78.
            Assert.Equal(2, documento.SelectNodes("//n:det", ns).Count);
            // Totals are written with a dot and two decimals.
            Assert.Equal("1021.00", Valor("//n:ICMSTot/n:vProd"));
            Assert.Equal("1021.00", Valor("//n:ICMSTot/n:vNF"));
            Assert.Equal("183.78", Valor("//n:ICMSTot/n:vICMS"));
        }

        [Fact]
        public void AssinaturaDaNFeConfereEFalhaSeOXmlMudar()
        {
            XmlDocument documento = MontarXml(out _);

            Assert.True(AssinaturaConfere(documento));
            // Changing a total after signing must make the check fail.
            documento.SelectSingleNode("//n:ICMSTot/n:vNF", Ns(documento)).InnerText = "1.00";
            Assert.False(AssinaturaConfere(documento));
        }

        /// <summary>
        /// Interstate sale to a non-taxpayer whose destination base includes freight (1000 + 100): both rates
        /// apply to that base, 1100 x 18% - 1100 x 12% = 66,00.
        /// </summary>
        [Fact]
        public void PartilhaDoIcmsUsaABaseDaUfDeDestino()
        {
            NFe nfe = NovaNFe();
            nfe.TemIcmsUfDest = true;
            // Only the first item is changed; its destination base and both rates are set
            // directly, so the result depends on the split formula alone.
            var item = (ClsNFeItem)nfe.Itens[0];
            item.CodigoAnp = "";
            item.ValorBcIcmsUfDest = 1100;
            item.AliquotaIcmsUfDest = 18;
            item.AliquotaIcmsInterestadual = 12;

            Assert.Equal(66m, item.ValorIcmsPartilhaTotal);
        }

        /// <summary>
        /// The screen edits a copy of the billing and saves it against the original: an installment added to the copy
        /// must not appear in the original, or the save finds nothing new and drops it.
        /// </summary>
        [Fact]
        public void DuplicataIncluidaNaCopiaDaCobrancaNaoMudaAOriginal()
        {
            NFe nfe = NovaNFe();
            var cobranca = new ClsNFeCobranca("1", 1021m, 0, 1021m, new List<ClsNotaFiscalCobrancaDuplicata>(), nfe);
            // The copy keeps the same NF-e as owner, so only the billing object itself is copied.
            ClsNFeCobranca copia = cobranca.Clone(nfe);
            // One installment for the whole 1021, added to the copy only.
            copia.AddDuplicata("001", new DateTime(2024, 6, 10), 1021m);

            Assert.Empty(cobranca.Duplicatas);
            Assert.Single(copia.Duplicatas);
        }

        /// <summary>
        /// The screen edits the volumes through the base type of the list: on an authorized NF-e the lock must hold
        /// there too, or the changed volume is saved over the transmitted data.
        /// </summary>
        [Fact]
        public void VolumeDeNFeAutorizadaNaoMudaPeloTipoBase()
        {
            NFe nfe = NovaNFe();
            var transporte = new ClsNFeTransporte(ModalidadeFrete.ContratacaoFretePorContaRemetente, null, "", "", "RS",
                new List<ClsNotaFiscalTransporteVolume>(), nfe);
            // Held through the base type, as the screen holds it; it starts as CAIXA with a gross
            // weight of 12.
            ClsNotaFiscalTransporteVolume volume = new ClsNFeTransporteVolume(1, 2, "CAIXA", "", "", 10, 12, transporte);
            // The NF-e becomes authorised after the volume is built. The assignments below raise
            // no exception, and their values are simply not kept.
            nfe.Autorizar();
            volume.Especie = "PALETE";
            volume.PesoBruto = 99;

            Assert.Equal("CAIXA", volume.Especie);
            Assert.Equal(12m, volume.PesoBruto);
        }
    }
}

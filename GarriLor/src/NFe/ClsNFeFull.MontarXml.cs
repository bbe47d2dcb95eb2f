/*
 * Builds the electronic invoice for the current invoice object, turns it into XML, signs it and
 * checks it against the configured XSD before returning the text. One method fills a TNFe object
 * graph section by section in a fixed order: identification (ide) with referenced documents,
 * emitter, recipient, delivery place, authorized downloaders, technical responsible, items with
 * their taxes, totals, payments, transport, billing and additional information. Values come from
 * the invoice's properties and getters (Itens, ItensDisplay, Emitente, Transporte, Cobranca and
 * others) and from GetParametrizacoesNFe(), so all of these must be computed before the call.
 * Decimals are written in fixed formats with any comma turned into a dot. Optional values that are
 * empty are set to null or have their Specified flag cleared, so the serializer leaves them out.
 * Any exception is logged, the log is saved and the exception is rethrown unchanged.
 */
using System;
using GarriLor.NFe.AutorizadoDownload;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using GarriLor.NFe.Behaviors.GerarChaveAcesso;
using GarriLor.NFe.XML.nfe;
using GarriLor.Padroes;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using GarriLor.NFe.FormaPagamento;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Pis;
using System.Xml.Schema;
using FenvoVex.Componentes.Behaviors.Validacao;
using FenvoVex.Componentes.Behaviors.Validacao.IE;
using GarriLor.DadosEmpresa;
using GarriLor.NFe.CartaCorrecao.Impressao;
using GarriLor.NFe.Danfe;
using GarriLor.NFe.DocumentoFiscalReferenciado;
using GarriLor.NFe.EventosNFe;
using GarriLor.NFe.XML;
using GarriLor.NotaFiscal.Cobranca;
using System.Security.Cryptography;
using System.Windows.Forms;
using ClsSerializar = GarriLor.NFe.XML.ClsSerializar;
using GarriLor.Parametrizacoes;
using ClsUF = GarriLor.Padroes.ClsUF;

namespace GarriLor.NFe
{
    public abstract partial class ClsNFeFull : ClsNFe, INFe, IEventoNFeOwner
    {
        /// <summary>
        /// Returns the signed, schema-checked XML text and transmits nothing. Whenever a required
        /// choice cannot be mapped, it throws a plain Exception with a Portuguese message and
        /// produces no XML. This covers the operation type, destination, CRT, ICMS situation, ST
        /// base modality, interstate rate, freight modality, process origin and the recipient IE
        /// indicator. The caller therefore sees the first field that cannot be mapped. All work
        /// runs inside one try block, so every such failure also passes through the logging catch
        /// at the end.
        /// </summary>
        public string MontarXmlATransmitir()
        {
            try
            {
                // Start marker in the log. The catch block writes the matching error line and
                // saves the log, so on failure the two lines bracket the build.
                Log.EscreverLog("MontarXmlATransmitir - Início do método");

                // Both phones start as empty strings. A missing recipient therefore leaves
                // telefone_dest empty, and the recipient address block later turns that into a
                // null fone that is not written.
                string telefone_dest = "";
                string telefone_emit = "";

                if (GetDestinatario() != null)
                {
                    // ExtrairNumeros strips the formatting here. Only the remaining digits count
                    // in the length checks that decide whether a phone is written.
                    telefone_dest = GetDestinatario().Fone.ExtrairNumeros();
                }

                // Emitente is read without a null check here and in every later section. An
                // invoice with no emitter fails at this line, before any XML exists.
                telefone_emit = Emitente.Fone.ExtrairNumeros();

                // Checked before any building work. A missing certificate therefore stops the
                // method at once, instead of after the whole item loop has run.
                if (GetParametrizacoesNFe().CertificadoDigital == null)
                    throw new Exception("Certificado ainda não foi selecionado.");

                // Root of the object graph that is serialized at the end. Each section below hangs
                // a new child object off nfe.infNFe.
                var nfe = new TNFe();
                nfe.infNFe = new TNFeInfNFe();
                nfe.infNFe.versao = Versao;
                // The Id attribute is the literal prefix NFe followed by the trimmed access key,
                // so ChaveAcesso must already be filled. The same ChaveAcesso is concatenated into
                // hashCSRT further down.
                nfe.infNFe.Id = "NFe" + ChaveAcesso.Trim();

                nfe.infNFe.ide = new TNFeInfNFeIde();
                // FindByXmlEnumAttribute picks the enum member whose XML text equals the given
                // string. The decimal text of the emitter's state code therefore selects the cUF
                // member.
                nfe.infNFe.ide.cUF = ClsEnums.FindByXmlEnumAttribute<TCodUfIBGE>(Emitente.Cidade.CodigoEstado.ToString());

                // The format pads the code to eight digits, so a value of 1234 is written as
                // 00001234.
                nfe.infNFe.ide.cNF = GetCNF().ToString("00000000");
                // A missing nature of operation gives an empty natOp rather than an exception.
                // Otherwise the description is passed to SubStringInfoNFe with a limit of 60.
                nfe.infNFe.ide.natOp = this.NaturezaOperacao == null ? "" : SubStringInfoNFe(this.NaturezaOperacao.Descricao, 60);
                // Only the NFC-e model maps to Item65. Every other model value is sent as Item55.
                if (Modelo == NotaFiscal.EnumModeloNF.NFCe)
                    nfe.infNFe.ide.mod = TMod.Item65;
                else
                    nfe.infNFe.ide.mod = TMod.Item55;
                nfe.infNFe.ide.serie = Serie.ToString();
                nfe.infNFe.ide.nNF = NumeroNFe.ToString();
                // The zzz specifier adds the local UTC offset with a colon. dhSaiEnt and dhCont
                // below use the same pattern, so all three timestamps carry the offset.
                nfe.infNFe.ide.dhEmi = DataEmissao.ToString("yyyy-MM-ddTHH:mm:sszzz");
				
                // dhSaiEnt is written only for the NFe model and only when TemDataSaida is set. An
                // NFC-e never carries it, even when DataSaida has a value.
                if (TemDataSaida && Modelo == NotaFiscal.EnumModeloNF.NFe)
                    nfe.infNFe.ide.dhSaiEnt = DataSaida.ToString("yyyy-MM-ddTHH:mm:sszzz");

                // Entry maps to Item0 and exit to Item1. Any other enum value aborts the build
                // before the rest of ide is filled.
                switch (TipoOperacao)
                {
                    case NotaFiscal.EnumTipoOperacaoNF.Entrada:
                        nfe.infNFe.ide.tpNF = TNFeInfNFeIdeTpNF.Item0;
                        break;
                    case NotaFiscal.EnumTipoOperacaoNF.Saida:
                        nfe.infNFe.ide.tpNF = TNFeInfNFeIdeTpNF.Item1;
                        break;
                    default:
                        throw new Exception("Tipo de operação não identificado.");
                }

                // Internal, interstate and foreign destinations map to Item1, Item2 and Item3. Any
                // other value aborts the build.
                switch (DestinoOperacao)
                {
                    case EnumDestinoOperacao.Interna:
                        nfe.infNFe.ide.idDest = TNFeInfNFeIdeIdDest.Item1;
                        break;
                    case EnumDestinoOperacao.Interestadual:
                        nfe.infNFe.ide.idDest = TNFeInfNFeIdeIdDest.Item2;
                        break;
                    case EnumDestinoOperacao.Exterior:
                        nfe.infNFe.ide.idDest = TNFeInfNFeIdeIdDest.Item3;
                        break;
                    default:
                        throw new Exception("Destino da operação não é válido");
                }

                // cMunFG is the emitter's city code, the same value that enderEmit.cMun receives
                // further down.
                nfe.infNFe.ide.cMunFG = Emitente.Cidade.CodigoCidade.ToString();

                // Without an explicit FormatoDanfe the print type defaults by model: Item1 for NFe
                // and Item4 for NFC-e. With one, the enum's integer value is turned into text and
                // matched by XML text. An enum value of 2 thus selects the member whose XML text
                // is 2.
                nfe.infNFe.ide.tpImp = FormatoDanfe == null
                    ? (Modelo != NotaFiscal.EnumModeloNF.NFCe
                        ? TNFeInfNFeIdeTpImp.Item1
                        : TNFeInfNFeIdeTpImp.Item4)
                    : ClsEnums.FindByXmlEnumAttribute<TNFeInfNFeIdeTpImp>(((int) FormatoDanfe.Value).ToString());

                // ReSharper disable once PossibleInvalidOperationException
                nfe.infNFe.ide.tpEmis = ClsEnums.FindByXmlEnumAttribute<TNFeInfNFeIdeTpEmis>(((int)TipoEmissao).ToString());

                // dhCont is written only when a contingency timestamp exists. Otherwise the field
                // stays null and the serializer leaves it out.
                if (DataHoraContingencia != null)
                    nfe.infNFe.ide.dhCont = DataHoraContingencia.Value.ToString("yyyy-MM-ddTHH:mm:sszzz");

                // The result of TrataCampo is used only when it is non-empty, so a blank or
                // null-equivalent justification leaves xJust out.
                string justificativa_contingencia = JustificativaContingencia.TrataCampo();
                if (justificativa_contingencia.Length > 0)
                    nfe.infNFe.ide.xJust = justificativa_contingencia;

                // GetDV computes the check digit from CNF, series, number, emission date, emission
                // type, model, state code and emitter CNPJ. These are passed separately rather
                // than taken from the ChaveAcesso string used for Id above.
                nfe.infNFe.ide.cDV = ClsGerarChaveAcessoBehavior.GetDV(CNF, Serie, NumeroNFe, DataEmissao, TipoEmissao, Modelo,
                    Emitente.Cidade.CodigoEstado, CNPJEmitente).ToString();

                // The environment comes from the NFe parametrization: homologation maps to Item2
                // and production to Item1.
                switch (GetParametrizacoesNFe().Ambiente)
                {
                    case EnumAmbiente.HOMOLOGACAO:
                        nfe.infNFe.ide.tpAmb = TAmb.Item2;
                        break;
                    case EnumAmbiente.PRODUCAO:
                        nfe.infNFe.ide.tpAmb = TAmb.Item1;
                        break;
                }

                // Each purpose maps in order to Item1 through Item6. The debit-note and
                // credit-note purposes pair with the tpNFDebito and tpNFCredito values set just
                // below.
                switch (FinalidadeEmissao)
                {
                    case EnumFinalidadeEmissao.Normal:
                        nfe.infNFe.ide.finNFe = TFinNFe.Item1;
					    break;
				    case EnumFinalidadeEmissao.Complementar:
					    nfe.infNFe.ide.finNFe = TFinNFe.Item2;
					    break;
				    case EnumFinalidadeEmissao.Ajuste:
					    nfe.infNFe.ide.finNFe = TFinNFe.Item3;
					    break;
				    case EnumFinalidadeEmissao.DevolucaoMercadoria:
					    nfe.infNFe.ide.finNFe = TFinNFe.Item4;
					    break;
				    case EnumFinalidadeEmissao.NotaCredito:
					    nfe.infNFe.ide.finNFe = TFinNFe.Item5;
					    break;
				    case EnumFinalidadeEmissao.NotaDebito:
					    nfe.infNFe.ide.finNFe = TFinNFe.Item6;
					    break;
				}
					
                // Same lookup by XML text as tpImp: the integer value of IndicadorFinalizacao,
                // written as text, picks the matching member.
                nfe.infNFe.ide.indFinal = ClsEnums.FindByXmlEnumAttribute<TNFeInfNFeIdeIndFinal>(((int) IndicadorFinalizacao).ToString());

                // Maps the six presence kinds to Item0, Item1, Item2, Item3, Item4 and Item9.
                // Delivery-at-home for NFC-e is the Item4 case.
                switch (IndicadorPresenca)
                {
                    case EnumIndicadorPresenca.NaoSeAplica:
						nfe.infNFe.ide.indPres = TNFeInfNFeIdeIndPres.Item0;
						break;
					case EnumIndicadorPresenca.OperacaoPresencial:
						nfe.infNFe.ide.indPres = TNFeInfNFeIdeIndPres.Item1;
						break;
					case EnumIndicadorPresenca.OperacaoNaoPresencialInternet:
						nfe.infNFe.ide.indPres = TNFeInfNFeIdeIndPres.Item2;
						break;
					case EnumIndicadorPresenca.OperacaoNaoPresencialTeleAtendimento:
						nfe.infNFe.ide.indPres = TNFeInfNFeIdeIndPres.Item3;
						break;
					case EnumIndicadorPresenca.NFCeEntregaDomicilio:
						nfe.infNFe.ide.indPres = TNFeInfNFeIdeIndPres.Item4;
						break;
					case EnumIndicadorPresenca.OperacaoNaoPresencialOutros:
						nfe.infNFe.ide.indPres = TNFeInfNFeIdeIndPres.Item9;
						break;
				}

                // XmlSerializer writes tpNFDebito only when its Specified flag is true.
                // NaoSeAplica therefore leaves the element out, and the switch below only supplies
                // the value.
                nfe.infNFe.ide.tpNFDebitoSpecified = TipoNotaDebito != EnumTipoNotaDebito.NaoSeAplica;
                switch (TipoNotaDebito)
                {
                    case EnumTipoNotaDebito.TransferenciaCreditosCooperativas:
                        nfe.infNFe.ide.tpNFDebito = TTpNFDebito.Item01;
                        break;
                    case EnumTipoNotaDebito.AnulacaoCreditoSaidasImunesIsentas:
                        nfe.infNFe.ide.tpNFDebito = TTpNFDebito.Item02;
                        break;
                    case EnumTipoNotaDebito.DebitosNotasFiscaisNaoProcessadasApuracao:
                        nfe.infNFe.ide.tpNFDebito = TTpNFDebito.Item03;
                        break;
                    case EnumTipoNotaDebito.MultaJuros:
                        nfe.infNFe.ide.tpNFDebito = TTpNFDebito.Item04;
                        break;
                    case EnumTipoNotaDebito.TransferenciaCreditoSucessao:
                        nfe.infNFe.ide.tpNFDebito = TTpNFDebito.Item05;
                        break;
                    case EnumTipoNotaDebito.PagamentoAntecipado:
                        nfe.infNFe.ide.tpNFDebito = TTpNFDebito.Item06;
                        break;
                    case EnumTipoNotaDebito.PerdaEstoque:
                        nfe.infNFe.ide.tpNFDebito = TTpNFDebito.Item07;
                        break;
                    case EnumTipoNotaDebito.DesenquadramentoSN:
                        nfe.infNFe.ide.tpNFDebito = TTpNFDebito.Item08;
                        break;
                }

                // Same pattern for credit notes. With NaoSeAplica, tpNFCreditoSpecified is false
                // and the element is omitted whatever the switch sets.
                nfe.infNFe.ide.tpNFCreditoSpecified = TipoNotaCredito != EnumTipoNotaCredito.NaoSeAplica;
                switch (TipoNotaCredito)
                {
                    case EnumTipoNotaCredito.MultaJuros:
                        nfe.infNFe.ide.tpNFCredito = TTpNFCredito.Item01;
                        break;
                    case EnumTipoNotaCredito.ApropriacaoCreditoPresumido:
                        nfe.infNFe.ide.tpNFCredito = TTpNFCredito.Item02;
                        break;
                    case EnumTipoNotaCredito.RetornoRecusaTotal:
                        nfe.infNFe.ide.tpNFCredito = TTpNFCredito.Item03;
                        break;
                    case EnumTipoNotaCredito.ReducaoValores:
                        nfe.infNFe.ide.tpNFCredito = TTpNFCredito.Item04;
                        break;
                    case EnumTipoNotaCredito.TransferenciaCreditoSucessao:
                        nfe.infNFe.ide.tpNFCredito = TTpNFCredito.Item05;
                        break;
                    case EnumTipoNotaCredito.RetornoRecusaPacial:
                        nfe.infNFe.ide.tpNFCredito = TTpNFCredito.Item06;
                        break;
                }

                // In homologation the intermediary indicator is always sent. In production it is
                // sent only when EnviarInfoNT2020006Producao allows it for this emission date. The
                // same gate controls the infIntermed group near the end.
                if (IsAmbienteHomologacao || ClsNFeFramework.GetInstancia().EnviarInfoNT2020006Producao(DataEmissao))
                {
                    switch (IndicadorIntermediador)
                    {
                        // Only the two explicit choices set indIntermedSpecified to true. Any
                        // other indicator value leaves the element out.
                        case EnumIndicadorIntermediador.OperacaoComIntermediador:
                            nfe.infNFe.ide.indIntermedSpecified = true;
                            nfe.infNFe.ide.indIntermed = TNFeInfNFeIdeIndIntermed.Item1;
                            break;
                        case EnumIndicadorIntermediador.OperacaoSemIntermediador:
                            nfe.infNFe.ide.indIntermedSpecified = true;
                            nfe.infNFe.ide.indIntermed = TNFeInfNFeIdeIndIntermed.Item0;
                            break;
                    }
                }

                // Referenced documents are split in two. Entries flagged PagamentoAntecipado
                // supply only their access keys to gPagAntecipado, and the rest become NFref
                // entries.
                if (DocumentosFiscaisReferenciados != null && DocumentosFiscaisReferenciados.Any())
                {
                    // FindAll keeps the list order, so both gPagAntecipado and NFref follow the
                    // order of DocumentosFiscaisReferenciados.
                    var documentos_fiscais_ref_pagamento_antecipado = DocumentosFiscaisReferenciados.FindAll(it => it.PagamentoAntecipado);

                    if (documentos_fiscais_ref_pagamento_antecipado.Any())
                    {
                        // Only ChaveAcesso of each advance-payment entry is sent; the other fields
                        // of those entries are not used here.
                        nfe.infNFe.ide.gPagAntecipado = documentos_fiscais_ref_pagamento_antecipado.Select(it => it.ChaveAcesso).ToArray();
                    }

                    var reais_documentos_fiscais_ref = DocumentosFiscaisReferenciados.FindAll(it => !it.PagamentoAntecipado);

                    if (reais_documentos_fiscais_ref.Any())
                    {
                        // NFref is sized to the filtered list, and the same index i walks both.
                        // NFref[i] therefore describes reais_documentos_fiscais_ref[i].
                        nfe.infNFe.ide.NFref = new TNFeInfNFeIdeNFref[reais_documentos_fiscais_ref.Count];

                        for (var i = 0; i < reais_documentos_fiscais_ref.Count; i++)
                        {
                            nfe.infNFe.ide.NFref[i] = new TNFeInfNFeIdeNFref();
                            // The document type chooses the choice element. Electronic keys go
                            // into refNFe or refCTe as text, paper and producer invoices into
                            // refNF or refNFP objects, and fiscal coupons into refECF.
                            switch (reais_documentos_fiscais_ref[i].TipoDocumento)
                            {
                                case EnumTipoDocumentoFiscalReferenciado.NFe:
                                case EnumTipoDocumentoFiscalReferenciado.CFeSAT:
                                case EnumTipoDocumentoFiscalReferenciado.NFCe:
                                {
                                    // NFe, CFe-SAT and NFC-e references all use refNFe. An empty
                                    // key sets Item to null instead of an empty string.
                                    nfe.infNFe.ide.NFref[i].ItemElementName = ItemChoiceType1.refNFe;
                                    // ReSharper disable once PossibleNullReferenceException
                                    if (reais_documentos_fiscais_ref[i].ChaveAcesso.Length == 0)
                                        nfe.infNFe.ide.NFref[i].Item = null;
                                    else
                                        nfe.infNFe.ide.NFref[i].Item = reais_documentos_fiscais_ref[i].ChaveAcesso;
                                    break;
                                }
                                case EnumTipoDocumentoFiscalReferenciado.NF:
                                {
                                    var refNF = new TNFeInfNFeIdeNFrefRefNF();

                                    // The state is looked up from the entry's Uf text. Its Codigo
                                    // then becomes cUF through the lookup by XML text.
                                    ClsUF uf = ClsUF.Get(0, reais_documentos_fiscais_ref[i].Uf).First();

                                    if (uf == null)
                                        throw new Exception("UF inválida.");

                                    refNF.cUF = ClsEnums.FindByXmlEnumAttribute<TCodUfIBGE>(uf.Codigo.ToString());
                                    // MesAnoEmissao and Serie are read through .Value, so NF and
                                    // NFP references must have both set. AAMM is the two-digit
                                    // year followed by the two-digit month.
                                    refNF.AAMM = reais_documentos_fiscais_ref[i].MesAnoEmissao.Value.ToString("yyMM");
                                    
                                    refNF.CNPJ = reais_documentos_fiscais_ref[i].CnpjEmitente.ToString();
                                    // Paper NF references are written with model Item01 in every
                                    // case.
                                    refNF.mod = TNFeInfNFeIdeNFrefRefNFMod.Item01;
                                    refNF.serie = reais_documentos_fiscais_ref[i].Serie.Value.ToString();
                                    refNF.nNF = reais_documentos_fiscais_ref[i].Numero.ToString();

                                    nfe.infNFe.ide.NFref[i].ItemElementName = ItemChoiceType1.refNF;
                                    nfe.infNFe.ide.NFref[i].Item = refNF;
                                    break;
                                }
                                case EnumTipoDocumentoFiscalReferenciado.NFP:
                                {
                                    var refNFP = new TNFeInfNFeIdeNFrefRefNFP();
                                    ClsUF uf = ClsUF.Get(0, reais_documentos_fiscais_ref[i].Uf).First();

                                    if (uf == null)
                                        throw new Exception("UF inválida. UF: " + reais_documentos_fiscais_ref[i].Uf);

                                    refNFP.cUF = ClsEnums.FindByXmlEnumAttribute<TCodUfIBGE>(uf.Codigo.ToString());
                                    refNFP.AAMM = reais_documentos_fiscais_ref[i].MesAnoEmissao.Value.ToString("yyMM");
                                    // IsCnpj sets the element name first. The switch on that name
                                    // then picks CnpjEmitente or CpfEmitente, so the name and the
                                    // value always match.
                                    refNFP.ItemElementName = reais_documentos_fiscais_ref[i].IsCnpj ? ItemChoiceType.CNPJ : ItemChoiceType.CPF;
                                    switch (refNFP.ItemElementName)
                                    {
                                        case ItemChoiceType.CNPJ:
                                            refNFP.Item = reais_documentos_fiscais_ref[i].CnpjEmitente.ToString();
                                            break;
                                        case ItemChoiceType.CPF:
                                            refNFP.Item = reais_documentos_fiscais_ref[i].CpfEmitente.ToString();
                                            break;
                                    }
                                    // The producer's IE is passed through OnlyNumbers when
                                    // non-blank and is left out otherwise.
                                    refNFP.IE = !string.IsNullOrWhiteSpace(reais_documentos_fiscais_ref[i].IeEmitente) ? new OnlyNumbers(reais_documentos_fiscais_ref[i].IeEmitente).ToString() : null;

                                    // The reference's model text 01 or 04 selects refNFP.mod.
                                    switch (reais_documentos_fiscais_ref[i].Modelo.Modelo)
                                    {
                                        case "01":
                                            refNFP.mod = TNFeInfNFeIdeNFrefRefNFPMod.Item01;
                                            break;
                                        case "04":
                                            refNFP.mod = TNFeInfNFeIdeNFrefRefNFPMod.Item04;
                                            break;
                                    }
                                    refNFP.serie = reais_documentos_fiscais_ref[i].Serie.Value.ToString();
                                    refNFP.nNF = reais_documentos_fiscais_ref[i].Numero.ToString();

                                    nfe.infNFe.ide.NFref[i].ItemElementName = ItemChoiceType1.refNFP;
                                    nfe.infNFe.ide.NFref[i].Item = refNFP;
                                    break;
                                }
                                // CTe references carry only the access key, with the same
                                // empty-key-to-null rule as refNFe.
                                case EnumTipoDocumentoFiscalReferenciado.CTe:
                                    nfe.infNFe.ide.NFref[i].ItemElementName = ItemChoiceType1.refCTe;
                                    if (reais_documentos_fiscais_ref[i].ChaveAcesso.Length == 0)
                                        nfe.infNFe.ide.NFref[i].Item = null;
                                    else
                                        nfe.infNFe.ide.NFref[i].Item = reais_documentos_fiscais_ref[i].ChaveAcesso;
                                    break;
                                case EnumTipoDocumentoFiscalReferenciado.CupomFiscal:
                                    var refECF = new TNFeInfNFeIdeNFrefRefECF();
                                
                                    // The ECF model text 2B, 2C or 2D selects refECF.mod. nECF and
                                    // nCOO come from the display-formatted properties, not from
                                    // raw numbers.
                                    switch (reais_documentos_fiscais_ref[i].Modelo.Modelo)
                                    {
                                        case "2B":
                                            refECF.mod = TNFeInfNFeIdeNFrefRefECFMod.Item2B;
                                            break;
                                        case "2C":
                                            refECF.mod = TNFeInfNFeIdeNFrefRefECFMod.Item2C;
                                            break;
                                        case "2D":
                                            refECF.mod = TNFeInfNFeIdeNFrefRefECFMod.Item2D;
                                            break;
                                    }
                                    
                                    refECF.nECF = reais_documentos_fiscais_ref[i].NumeroSequencialECFDisplay;
                                    refECF.nCOO = reais_documentos_fiscais_ref[i].CooDisplay;

                                    nfe.infNFe.ide.NFref[i].ItemElementName = ItemChoiceType1.refECF;
                                    nfe.infNFe.ide.NFref[i].Item = refECF;
                                    break;
                            }
                        }
                    }
                }

                // procEmi and verProc are constants written the same for every invoice.
                nfe.infNFe.ide.procEmi = TProcEmi.Item0;
                nfe.infNFe.ide.verProc = "4.0.0.0";

                //GRUPO EMITENTE FATURAMENTO
                nfe.infNFe.emit = new TNFeInfNFeEmit();

                // A document of exactly 14 characters after removing the mask is sent as CNPJ. Any
                // other length, such as an 11-digit CPF, is sent as CPF.
                if (CNPJEmitente.Trim().RemoverMascaraCpfCnpj().Length == 14)
                    nfe.infNFe.emit.ItemElementName = ItemChoiceType2.CNPJ;
                else
                    nfe.infNFe.emit.ItemElementName = ItemChoiceType2.CPF;

                nfe.infNFe.emit.Item = CNPJEmitente.RemoverMascaraCpfCnpj();
                // Free-text fields are trimmed and then passed to SubStringInfoNFe with a length
                // as the second argument. That length is 60 for names and addresses, 14 for the
                // emitter phone, 6 for units and 120 for product descriptions.
                nfe.infNFe.emit.xNome = SubStringInfoNFe(RazaoSocialEmitente.Trim(), 60);

                // ReSharper disable once PossibleNullReferenceException
                if(Emitente.NomeFantasia == null || Emitente.NomeFantasia.Trim().Length == 0)
                    nfe.infNFe.emit.xFant = null;
                else
                    nfe.infNFe.emit.xFant = SubStringInfoNFe(Emitente.NomeFantasia.Trim(),60);

                //GRUPO EMITENTE ENDERECO
                nfe.infNFe.emit.enderEmit = new TEnderEmi();
                // Each address part is trimmed before SubStringInfoNFe, so leading and trailing
                // spaces do not count toward the 60 limit.
                nfe.infNFe.emit.enderEmit.xLgr = SubStringInfoNFe(Emitente.Logradouro.Trim(),60);
                nfe.infNFe.emit.enderEmit.nro = Emitente.Numero.Trim();
                // The complement is optional. A null or blank value gives null, so the element is
                // omitted.
                nfe.infNFe.emit.enderEmit.xCpl = Emitente.Complemento != null && Emitente.Complemento.Trim().Length != 0 ? SubStringInfoNFe(Emitente.Complemento.Trim(),60) : null;
                nfe.infNFe.emit.enderEmit.xBairro = SubStringInfoNFe(Emitente.Bairro.Trim(),60);
                nfe.infNFe.emit.enderEmit.cMun = Emitente.Cidade.CodigoCidade.ToString().Trim();
                nfe.infNFe.emit.enderEmit.xMun = SubStringInfoNFe(Emitente.Cidade.DescricaoCidade.Trim(),60);
                // Enum.Parse needs SiglaEstado to match a TUfEmi member name exactly, case
                // included. An unknown or lower-case abbreviation throws before the rest of the
                // emitter is filled.
                nfe.infNFe.emit.enderEmit.UF = (TUfEmi)Enum.Parse(typeof(TUfEmi), Emitente.Cidade.SiglaEstado);
                // Only hyphens are removed from the CEP. Any other punctuation, such as a dot,
                // stays in the value.
                nfe.infNFe.emit.enderEmit.CEP = Emitente.CEP != null ? Emitente.CEP.Replace("-", "").Trim() : null;

                //Código de Pais
				nfe.infNFe.emit.enderEmit.cPais = TEnderEmiCPais.Item1058;
				// Country code and name are fixed for the emitter. Their Specified flags make the
				// serializer write both.
				nfe.infNFe.emit.enderEmit.cPaisSpecified = true;
				
				//Descrição do País
				nfe.infNFe.emit.enderEmit.xPais = TEnderEmiXPais.Brasil;
				nfe.infNFe.emit.enderEmit.xPaisSpecified = true;
				
                // Emitter phones of six or fewer digits are dropped, and longer ones go through
                // SubStringInfoNFe with 14. A six-digit value is omitted, while a ten-digit one is
                // kept.
                if (telefone_emit == null || telefone_emit.Trim().Length == 0 || telefone_emit.Trim().Length <= 6)
	                nfe.infNFe.emit.enderEmit.fone = null;
                else
	                nfe.infNFe.emit.enderEmit.fone = SubStringInfoNFe(telefone_emit.Trim(), 14);

                //GRUPO EMITENTE I.E.
                nfe.infNFe.emit.IE = !string.IsNullOrWhiteSpace(Emitente.InscEstadual)
                    ? new OnlyNumbers(Emitente.InscEstadual).ToString()
                    : null;
                // IEST is sent only when InscEstSt is non-blank, and then it goes through
                // OnlyNumbers.
                nfe.infNFe.emit.IEST = !string.IsNullOrWhiteSpace(InscEstSt) ? new OnlyNumbers(InscEstSt).ToString() : null;
                // IM and CNAE go together. Both are set only when InscMunicipal and CNAE are both
                // non-blank; if either is blank, both become null.
                nfe.infNFe.emit.IM = !Emitente.InscMunicipal.NotIsNullOrWhiteSpace() || !Emitente.CNAE.NotIsNullOrWhiteSpace() ? null : Emitente.InscMunicipal.Trim();
                nfe.infNFe.emit.CNAE = !Emitente.InscMunicipal.NotIsNullOrWhiteSpace() || !Emitente.CNAE.NotIsNullOrWhiteSpace() ? null : Emitente.CNAE.Trim();
                // Lucro Presumido and Lucro Real share CRT Item3. A regime with no case aborts the
                // build.
                switch (Emitente.Regime)
                {
                    case EnumRegimeTributario.SimplesNacional:
                        nfe.infNFe.emit.CRT = TNFeInfNFeEmitCRT.Item1;
                        break;
                    case EnumRegimeTributario.SimplesNacionalExcessoSublimite:
                        nfe.infNFe.emit.CRT = TNFeInfNFeEmitCRT.Item2;
                        break;
                    case EnumRegimeTributario.LucroPresumido:
                    case EnumRegimeTributario.LucroReal:
                        nfe.infNFe.emit.CRT = TNFeInfNFeEmitCRT.Item3;
                        break;
                    case EnumRegimeTributario.SimplesNacionalMEI:
                        nfe.infNFe.emit.CRT = TNFeInfNFeEmitCRT.Item4;
                        break;
                    default:
                        throw new Exception("CRT não identificado");
                }

                //GRUPO DESTINATARIO
                if (Modelo == NotaFiscal.EnumModeloNF.NFe ||
                    (Modelo == NotaFiscal.EnumModeloNF.NFCe && GetDestinatario() != null))
                {
                    // The recipient group is built for every NFe, and for an NFC-e only when a
                    // recipient exists. GetDestinatario() is then used without a check, so an NFe
                    // needs a recipient.
                    nfe.infNFe.dest = new TNFeInfNFeDest();

                    // A recipient city flagged IsExterior leads to the exception at the end of
                    // this block. A null city passes this test.
                    if (CidadeDestinatario == null || !CidadeDestinatario.IsExterior)
                    {
                        if (GetDestinatario().CpfCnpj.Trim().RemoverMascaraCpfCnpj().Length == 14)
                            nfe.infNFe.dest.ItemElementName =
                                ItemChoiceType3.CNPJ;
                        else
                            nfe.infNFe.dest.ItemElementName = ItemChoiceType3.CPF;

                        nfe.infNFe.dest.Item = GetDestinatario().CpfCnpj.RemoverMascaraCpfCnpj().Trim();
                        // In production the recipient's company name is sent, or null when it is
                        // blank. In any other environment a fixed homologation text replaces it.
                        // This test reads the Ambiente property, while tpAmb above reads the
                        // parametrization.
                        if (Ambiente == EnumAmbiente.PRODUCAO)
                        {
                            if (!string.IsNullOrWhiteSpace(GetDestinatario().RazaoSocial))
                                nfe.infNFe.dest.xNome =
                                    SubStringInfoNFe(GetDestinatario().RazaoSocial.Trim(), 60);
                            else
                                nfe.infNFe.dest.xNome = null;
                        }
                        else
                            nfe.infNFe.dest.xNome = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";

                        // An NFC-e recipient is always sent as Item9. For NFe the recipient's IE
                        // indicator decides, and the IE number is added for contributors and
                        // non-contributors that have one.
                        if (Modelo == NotaFiscal.EnumModeloNF.NFCe)
                            nfe.infNFe.dest.indIEDest = TNFeInfNFeDestIndIEDest.Item9;
                        else
                        {
                            switch (GetDestinatario().IndicadorInscEstadual)
                            {
                                case EnumIndicadorInscEstadual.Contribuinte:
                                    nfe.infNFe.dest.indIEDest = TNFeInfNFeDestIndIEDest.Item1;
                                    // ReSharper disable once PossibleNullReferenceException
                                    nfe.infNFe.dest.IE = !string.IsNullOrWhiteSpace(GetDestinatario().InscEstadual) ? new OnlyNumbers(GetDestinatario().InscEstadual).ToString() : null;
                                    break;

                                case EnumIndicadorInscEstadual.Isento:
                                    nfe.infNFe.dest.indIEDest = TNFeInfNFeDestIndIEDest.Item2;
                                    break;

                                case EnumIndicadorInscEstadual.NaoContribuinte:
                                    nfe.infNFe.dest.indIEDest = TNFeInfNFeDestIndIEDest.Item9;
                                    nfe.infNFe.dest.IE = !string.IsNullOrWhiteSpace(GetDestinatario().InscEstadual) ? new OnlyNumbers(GetDestinatario().InscEstadual).ToString() : null;
                                    break;
                                // An indicator outside the three handled cases aborts the build.
                                default:
                                    throw new Exception("Indicador da IE do Destinatário inválida.");
                            }
                        }
                        // ReSharper disable once PossibleNullReferenceException
                        if (GetDestinatario().InscSuframa == null || GetDestinatario().InscSuframa.Trim().Length == 0)
                            nfe.infNFe.dest.ISUF = null;
                        else
                            nfe.infNFe.dest.ISUF = GetDestinatario().InscSuframa.Trim();

                        // The e-mail is trimmed and limited to 60, or omitted when it is null or
                        // blank.
                        nfe.infNFe.dest.email = EmailDestinatario != null && EmailDestinatario.Trim().Length != 0 ? SubStringInfoNFe(EmailDestinatario.Trim(), 60) : null;

                        // The address is required for NFe. For NFC-e it is sent only for
                        // non-presential sales or totals above 10000. A presential NFC-e of 8000
                        // omits it, while one of 12000 includes it.
                        if (Modelo == NotaFiscal.EnumModeloNF.NFe ||
                            IndicadorPresenca != EnumIndicadorPresenca.OperacaoPresencial || ValorTotal > 10000)
                        {
                            nfe.infNFe.dest.enderDest = new TEndereco();
                            // CidadeDestinatario is read here without a check, so any invoice that
                            // reaches this block needs a recipient city.
                            nfe.infNFe.dest.enderDest.cMun = CidadeDestinatario.CodigoCidade.ToString().Trim();
                            nfe.infNFe.dest.enderDest.xMun =
                                SubStringInfoNFe(CidadeDestinatario.DescricaoCidade.Trim(), 60);
                            // Same exact-name Enum.Parse rule as the emitter UF, but against TUf.
                            nfe.infNFe.dest.enderDest.UF =
                                (TUf)Enum.Parse(typeof(TUf), CidadeDestinatario.SiglaEstado);

                            // A country code of zero means no country, and cPais and xPais stay
                            // null. Otherwise xPais is filled only when the description is
                            // non-blank.
                            if (CidadeDestinatario.CodigoPais == 0)
                            {
                                nfe.infNFe.dest.enderDest.cPais = null;
                            }
                            else
                            {
                                nfe.infNFe.dest.enderDest.cPais = CidadeDestinatario.CodigoPais.ToString();

                                if (CidadeDestinatario.DescricaoPais == null ||
                                    CidadeDestinatario.DescricaoPais.Trim().Length == 0)
                                    nfe.infNFe.dest.enderDest.xPais = null;
                                else
                                    nfe.infNFe.dest.enderDest.xPais = CidadeDestinatario.DescricaoPais.Trim();
                            }

                            nfe.infNFe.dest.enderDest.xLgr = SubStringInfoNFe(LogradouroDestinatario.Trim(), 60);
                            nfe.infNFe.dest.enderDest.nro = NumeroDestinatario.Trim();
                            if (ComplementoDestinatario == null || ComplementoDestinatario.Trim().Length == 0)
                                nfe.infNFe.dest.enderDest.xCpl = null;
                            else
                                nfe.infNFe.dest.enderDest.xCpl =
                                    SubStringInfoNFe(ComplementoDestinatario.Trim(), 60);
                            nfe.infNFe.dest.enderDest.xBairro = SubStringInfoNFe(BairroDestinatario.Trim(), 60);

                            // The recipient CEP is optional. When present, only hyphens are
                            // removed.
                            if (CepDestinatario == null || CepDestinatario.Trim().Length == 0)
                                nfe.infNFe.dest.enderDest.CEP = null;
                            else
                                nfe.infNFe.dest.enderDest.CEP = CepDestinatario.Replace("-", "").Trim();

                            // The recipient phone has only a blank test. Unlike the emitter phone,
                            // it has no six-digit minimum and no length limit.
                            nfe.infNFe.dest.enderDest.fone = telefone_dest == null || 
                                                                     telefone_dest.Trim().Length == 0
                                ? null
                                : telefone_dest.Trim();
                        }
                    }
                    else
                        throw new Exception("A nota fiscal não pode ser emitida para o exterior.");
                }

		        // Entrega
		        if (EnderecoEntrega != null)
		        {
			        // The delivery place is written only when EnderecoEntrega is set. It uses the
			        // same 14-character CNPJ/CPF rule as the emitter.
			        nfe.infNFe.entrega = new TLocal();

			        if (EnderecoEntrega.CpfCnpj.Trim().RemoverMascaraCpfCnpj().Length == 14)
				        nfe.infNFe.entrega.ItemElementName = ItemChoiceType4.CNPJ;
			        else
				        nfe.infNFe.entrega.ItemElementName = ItemChoiceType4.CPF;

			        nfe.infNFe.entrega.Item = EnderecoEntrega.CpfCnpj.RemoverMascaraCpfCnpj().Trim();
			        nfe.infNFe.entrega.xLgr = SubStringInfoNFe(EnderecoEntrega.Endereco.Logradouro.Trim(), 60);
			        // nro is copied as stored, without Trim, unlike the other delivery address
			        // parts.
			        nfe.infNFe.entrega.nro = EnderecoEntrega.Endereco.Numero;
			        nfe.infNFe.entrega.xCpl = !string.IsNullOrWhiteSpace(EnderecoEntrega.Endereco.Complemento)
				        ? SubStringInfoNFe(EnderecoEntrega.Endereco.Complemento.Trim(), 60)
				        : null;
			        nfe.infNFe.entrega.xBairro = SubStringInfoNFe(EnderecoEntrega.Endereco.Bairro.Trim(), 60);
			        // The city code's text goes through SubStringInfoNFe with 60, like the name
			        // fields.
			        nfe.infNFe.entrega.cMun = SubStringInfoNFe(EnderecoEntrega.Endereco.Cidade.CodigoCidade.ToString().Trim(), 60);
			        nfe.infNFe.entrega.xMun = SubStringInfoNFe(EnderecoEntrega.Endereco.Cidade.DescricaoCidade.Trim().Trim(), 60);
			        // The delivery UF is resolved through ClsEnums.Find with false as its third
			        // argument, not through Enum.Parse as elsewhere.
			        nfe.infNFe.entrega.UF = (TUf)ClsEnums.Find(typeof(TUf), EnderecoEntrega.Endereco.Cidade.SiglaEstado, false);
		        }

                // Each authorized downloader becomes one autXML entry in list order. The counter i
                // indexes the array while foreach walks the list.
                if (AutorizadosDownload != null && AutorizadosDownload.Count > 0)
                {
                    nfe.infNFe.autXML = new TNFeInfNFeAutXML[AutorizadosDownload.Count];

                    int i = 0;

                    foreach (ClsNFeAutorizadoDownload autorizado in AutorizadosDownload)
                    {
                        nfe.infNFe.autXML[i] = new TNFeInfNFeAutXML();

                        // IsCpf chooses the element name. The CpfCnpj text is copied as stored,
                        // with no mask removal.
                        if (autorizado.IsCpf)
                            nfe.infNFe.autXML[i].ItemElementName = ItemChoiceType5.CPF;
                        else
                            nfe.infNFe.autXML[i].ItemElementName = ItemChoiceType5.CNPJ;

                        nfe.infNFe.autXML[i].Item = autorizado.CpfCnpj;
                        i++;
                    }
                }

                // Technical responsible data is always sent in homologation, and in production
                // when EnviarInfoNT2018005Producao allows it for the emission date. Its values
                // come from the Paf* parametrization fields.
                if (IsAmbienteHomologacao || ClsNFeFramework.GetInstancia().EnviarInfoNT2018005Producao(DataEmissao))
                {
                    nfe.infNFe.infRespTec = new TInfRespTec();
                    nfe.infNFe.infRespTec.CNPJ = GetParametrizacoesNFe().PafDesenvolvedoraCNPJ.RemoverMascaraCpfCnpj().Trim();
                    nfe.infNFe.infRespTec.xContato = GetParametrizacoesNFe().PafDesenvolvedoraContato;
                    nfe.infNFe.infRespTec.email = GetParametrizacoesNFe().PafDesenvolvedoraEmail;
                    nfe.infNFe.infRespTec.fone = GetParametrizacoesNFe().PafDesenvolvedoraTelefone.Trim();

                    // Apply runs only when a CSRT is configured. idCSRT is the id padded to two
                    // digits, so 1 becomes 01. hashCSRT takes the CSRT text joined with the access
                    // key and passes it through ToSha1, ToBase64 and ToBase64Bytes in that order.
                    GetParametrizacoesNFe().CSRT?.Apply(it =>
                    {
                        nfe.infNFe.infRespTec.idCSRT = it.IdCsrt.ToString("00");
                        nfe.infNFe.infRespTec.hashCSRT = (it.Csrt + ChaveAcesso).ToSha1().ToBase64().ToBase64Bytes();
                    });
                }

                var antes_for = DateTime.Now;

                // det holds one entry per item. Index i is also used for ItensDisplay[i] inside
                // the loop, so Itens and ItensDisplay must have the same order and size.
                nfe.infNFe.det = new TNFeInfNFeDet[Itens.Count];
                for (var i = 0; i < Itens.Count; i++)
                {
                    // Each item is checked before it is built: ICMS items need an NCM and every
                    // item needs its own nature of operation. The first item that fails stops the
                    // whole build.
                    if (Itens[i].IsICMS)
                    {
                        // ReSharper disable once PossibleNullReferenceException
                        if (Itens[i].NCM == null || Itens[i].NCM.Trim().Length == 0)
                            throw new Exception("NCM não informado.");
                    }

                    if (Itens[i].NaturezaOperacao == null)
                        throw new Exception("Natureza da operação não informada.");

                    nfe.infNFe.det[i] = new TNFeInfNFeDet();
                    // nItem comes from OrdemSeq, not from the loop index i.
                    nfe.infNFe.det[i].nItem = Itens[i].OrdemSeq.ToString();
                    nfe.infNFe.det[i].prod = new TNFeInfNFeDetProd();
                    nfe.infNFe.det[i].prod.cProd = Itens[i].Codigo.Trim();
                    // A blank barcode is replaced by the literal SEM GTIN. The same rule applies
                    // to the commercial and the taxable barcode.
                    nfe.infNFe.det[i].prod.cEAN = Itens[i].CEAN != null && Itens[i].CEAN.Trim() != "" ? Itens[i].CEAN.Trim() : "SEM GTIN";
                    nfe.infNFe.det[i].prod.cEANTrib = Itens[i].CEANTrib != null && Itens[i].CEANTrib.Trim() != "" ? Itens[i].CEANTrib.Trim() : "SEM GTIN";
                    // In homologation the first NFC-e item's description is replaced by a fixed
                    // warning text. The other items keep their own descriptions, limited to 120.
                    if (IsAmbienteHomologacao && Modelo == NotaFiscal.EnumModeloNF.NFCe && i == 0)
                        nfe.infNFe.det[i].prod.xProd = "NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                    else
                        nfe.infNFe.det[i].prod.xProd = SubStringInfoNFe(Itens[i].Descricao.Trim(),120);
                    // Items without ICMS, which take the ISSQN group below, get NCM 00 instead of
                    // their own code.
                    nfe.infNFe.det[i].prod.NCM = Itens[i].IsICMS ? Itens[i].NCM.Trim() : "00";
                    if (Itens[i].ExTipi == null || Itens[i].ExTipi.Trim().Length == 0)
                        nfe.infNFe.det[i].prod.EXTIPI = null;
                    else
                        nfe.infNFe.det[i].prod.EXTIPI = Itens[i].ExTipi.Trim();
                    nfe.infNFe.det[i].prod.CFOP = Itens[i].CFOP;
                    // Units of up to six characters are used unchanged. Longer ones go through
                    // SubStringInfoNFe with 6.
                    nfe.infNFe.det[i].prod.uCom = Itens[i].Unidade.Trim().Length <= 6 ? Itens[i].Unidade.Trim() : SubStringInfoNFe(Itens[i].Unidade.Trim(), 6);
                    // Quantity uses four decimals and unit price ten. ToString follows the current
                    // culture, so Replace turns a comma separator into the dot the XML expects.
                    // For example, 3.5 becomes 3,5000 under a comma culture and is written as
                    // 3.5000.
                    nfe.infNFe.det[i].prod.qCom = Itens[i].QtdNF.ToString("0.0000").Replace(",", ".");
                    nfe.infNFe.det[i].prod.vUnCom = Itens[i].ValorBrutoUnitario.ToString("0.0000000000").Replace(",", ".");
                    nfe.infNFe.det[i].prod.vProd = Itens[i].ValorBrutoTotal.ToString("0.00").Replace(",", ".");
                    nfe.infNFe.det[i].prod.uTrib = Itens[i].UnidadeTributavel != null ? SubStringInfoNFe(Itens[i].UnidadeTributavel.Trim(), 6) : SubStringInfoNFe(Itens[i].Unidade.Trim(), 6);
                    // With a taxable unit, quantity is multiplied and unit price divided by
                    // FatorConversaoUnTributavel, so the line total stays the same. 10 boxes at
                    // 24.00 with a factor of 12 become qTrib 120.0000 and vUnTrib 2.0000000000.
                    // Without a taxable unit, the commercial quantity and price are repeated.
                    nfe.infNFe.det[i].prod.qTrib = Itens[i].UnidadeTributavel != null ? (Itens[i].QtdNF * Itens[i].FatorConversaoUnTributavel).ToString("0.0000").Replace(",", ".") : Itens[i].QtdNF.ToString("0.0000").Replace(",", ".");
                    nfe.infNFe.det[i].prod.vUnTrib = Itens[i].UnidadeTributavel != null ? (Itens[i].ValorBrutoUnitario / Itens[i].FatorConversaoUnTributavel).ToString("0.0000000000").Replace(",", ".") : Itens[i].ValorBrutoUnitario.ToString("0.0000000000").Replace(",", ".");
                    // Freight, insurance and other expenses are written only when positive. The
                    // discount is written for any non-zero value.
                    if (Itens[i].ValorFrete > 0)
                        nfe.infNFe.det[i].prod.vFrete = Itens[i].ValorFrete.ToString("0.00").Replace(",", ".");
                    if (Itens[i].ValorSeguro > 0)
                        nfe.infNFe.det[i].prod.vSeg = Itens[i].ValorSeguro.ToString("0.00").Replace(",", ".");
                    if (Itens[i].DescontoReaisTotal != 0)
                        nfe.infNFe.det[i].prod.vDesc = Itens[i].DescontoReaisTotal.ToString("0.00").Replace(",", ".");
                    if (Itens[i].ValorOutrasDespesas > 0)
                        nfe.infNFe.det[i].prod.vOutro = Itens[i].ValorOutrasDespesas.ToString("0.00").Replace(",", ".");
                    // indTot is fixed to Item1 for every item.
                    nfe.infNFe.det[i].prod.indTot = TNFeInfNFeDetProdIndTot.Item1;
                    // ReSharper disable once PossibleNullReferenceException
                    if (Itens[i].FCI != null && Itens[i].FCI.Replace("-", "").Trim().Length > 0)
                    {
                        nfe.infNFe.det[i].prod.nFCI = Itens[i].FCI;
                    }

                    // CEST is trimmed when non-blank and set to null otherwise, so the element is
                    // omitted.
                    if (!string.IsNullOrWhiteSpace(Itens[i].CEST))
                        nfe.infNFe.det[i].prod.CEST = Itens[i].CEST.Trim();
                    else
                        nfe.infNFe.det[i].prod.CEST = null;

                    // cBenef is filled only when PodeInformarCBENEF accepts the item's ICMS code
                    // together with the emitter's state and regime type. Otherwise it stays unset,
                    // even if the item has a code.
                    if (ClsNFeFramework.PodeInformarCBENEF(Itens[i].SitTribICMS.Codigo, Emitente.Cidade.SiglaEstado, Emitente.TipoRegimeTributario))
                    {
                        nfe.infNFe.det[i].prod.cBenef = Itens[i].CodigoBeneficioFiscal?.Trim();
                    }

                    if (!string.IsNullOrWhiteSpace(Itens[i].NumeroPedidoCompra))
                        nfe.infNFe.det[i].prod.xPed = Itens[i].NumeroPedidoCompra.Trim();
                    // The purchase order item number is padded to six digits, so 42 becomes
                    // 000042. Zero leaves it out.
                    if (Itens[i].NumeroItemPedidoCompra > 0)
                        nfe.infNFe.det[i].prod.nItemPed = Itens[i].NumeroItemPedidoCompra.ToString("000000");

                    // DFeReferenciado needs a non-blank key. Its item number is added only when it
                    // is set and positive.
                    if (Itens[i].ChaveAcessoDFeReferenciado.NotIsNullOrWhiteSpace())
                    {
                        nfe.infNFe.det[i].DFeReferenciado = new TNFeInfNFeDetDFeReferenciado();
                        nfe.infNFe.det[i].DFeReferenciado.chaveAcesso = Itens[i].ChaveAcessoDFeReferenciado;

                        if (Itens[i].NumeroItemDFeReferenciado != null && Itens[i].NumeroItemDFeReferenciado > 0)
                            nfe.infNFe.det[i].DFeReferenciado.nItem = Itens[i].NumeroItemDFeReferenciado.ToString();
                    }

                    nfe.infNFe.det[i].imposto = new TNFeInfNFeDetImposto();

                    #region TAG ICMS

                    //ICMS
                    if (!NotaDebitoOuCredito)
                    {
                        // Debit and credit notes skip this whole block, so their items carry no
                        // ICMS, IPI, PIS, COFINS or ISSQN group. IBS/CBS, vTotTrib, fuel data and
                        // infAdProd further down lie outside the block and still apply to them.
                        TNFeInfNFeDetImpostoICMS imposto_icms = null;
                        TIpi imposto_ipi = null;
                        TNFeInfNFeDetImpostoISSQN nfe_det_imposto_issqn = null;

                        // Items gets two slots only for IPI items outside a return. Slot 0 takes
                        // ICMS or ISSQN, and slot 1 takes IPI.
                        nfe.infNFe.det[i].imposto.Items = Itens[i].TemIPI && FinalidadeEmissao != EnumFinalidadeEmissao.DevolucaoMercadoria ? new object[2] : new object[1];

                        // ICMS items get the ICMS group, plus an IPI group under the same
                        // condition that sized the array. Other items get ISSQN in slot 0. The
                        // locals set here are the objects the IPI and ISSQN sections fill later.
                        if (Itens[i].IsICMS)
                        {
                            imposto_icms = new TNFeInfNFeDetImpostoICMS();
                            nfe.infNFe.det[i].imposto.Items[0] = imposto_icms;

                            if (Itens[i].TemIPI && FinalidadeEmissao != EnumFinalidadeEmissao.DevolucaoMercadoria)
                            {
                                imposto_ipi = new TIpi();
                                nfe.infNFe.det[i].imposto.Items[1] = imposto_ipi;
                            }
                        }
                        else
                        {
                            nfe_det_imposto_issqn = new TNFeInfNFeDetImpostoISSQN();
                            nfe.infNFe.det[i].imposto.Items[0] = nfe_det_imposto_issqn;
                        }

						if (Itens[i].IsICMS) {
							// The situation code text selects one group class per CST or CSOSN. A
							// code with no case aborts with the situation-not-identified message.
							var cod = Itens[i].ICMS.GetIcms().CodigoSitTrib;
							var codigo_sit_trib = cod;

							switch (codigo_sit_trib) {
								case "00": 
								{
									imposto_icms.Item = new TNFeInfNFeDetImpostoICMSICMS00();

									var icms = (TNFeInfNFeDetImpostoICMSICMS00) imposto_icms.Item;

									icms.orig = CarregarOrigemMercadoria(Itens[i].OrigemICMS.Codigo);
									icms.CST = TNFeInfNFeDetImpostoICMSICMS00CST.Item00;

									// Here a missing base-calculation modality aborts with a
									// message naming the item's OrdemSeq.
									if (Itens[i].ModalidadeBCICMS == null)
										throw new Exception(
											$"A Modalidade da Base de Cálculo do ICMS não foi informada.{"\n"}Item: {Itens[i].OrdemSeq}");

									// Codes 0, 1 and 2 map directly, and any other code, such as 3
									// or 7, falls through to Item3. The same chain repeats for
									// every situation that writes modBC.
									if (Itens[i].ModalidadeBCICMS.Codigo == 0)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS00ModBC.Item0;
									else if (Itens[i].ModalidadeBCICMS.Codigo == 1)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS00ModBC.Item1;
									else if (Itens[i].ModalidadeBCICMS.Codigo == 2)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS00ModBC.Item2;
									else
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS00ModBC.Item3;

									icms.vBC = Itens[i].ValorBCICMS.ToString("0.00").Replace(",", ".");
									icms.pICMS = Itens[i].ValorAliquotaICMS.ToString("0.00").Replace(",", ".");
									icms.vICMS = Itens[i].ValorICMS.ToString("0.00").Replace(",", ".");

									// The FCP percentage and value are written only when the
									// item's FCP value is positive.
									if (Itens[i].ValorFcp > 0) 
									{
										icms.pFCP = Itens[i].PercentualFcp.ToString("0.00").Replace(",", ".");
										icms.vFCP = Itens[i].ValorFcp.ToString("0.00").Replace(",", ".");
									}

									break;
								}
								case "10": 
								{
									imposto_icms.Item = new TNFeInfNFeDetImpostoICMSICMS10();

									var icms = (TNFeInfNFeDetImpostoICMSICMS10) imposto_icms.Item;

									// motDesICMSST is set to null, so the serializer leaves it
									// out.
									icms.motDesICMSST = null;
									icms.orig = CarregarOrigemMercadoria(Itens[i].OrigemICMS.Codigo);
									icms.CST = TNFeInfNFeDetImpostoICMSICMS10CST.Item10;

									if (Itens[i].ModalidadeBCICMS.Codigo == 0)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS10ModBC.Item0;
									else if (Itens[i].ModalidadeBCICMS.Codigo == 1)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS10ModBC.Item1;
									else if (Itens[i].ModalidadeBCICMS.Codigo == 2)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS10ModBC.Item2;
									else
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS10ModBC.Item3;

									icms.vBC = Itens[i].ValorBCICMS.ToString("0.00").Replace(",", ".");
									icms.pICMS = Itens[i].ValorAliquotaICMS.ToString("0.00").Replace(",", ".");
									icms.vICMS = Itens[i].ValorICMS.ToString("0.00").Replace(",", ".");

									// The ST base modality accepts only codes 0 to 5, and anything
									// else aborts the build. The same switch repeats in every
									// situation that carries ST.
									switch (Itens[i].ModalidadeBCSTICMS.Codigo) {
										case 0:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS10ModBCST.Item0;
											break;
										case 1:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS10ModBCST.Item1;
											break;
										case 2:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS10ModBCST.Item2;
											break;
										case 3:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS10ModBCST.Item3;
											break;
										case 4:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS10ModBCST.Item4;
											break;
										case 5:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS10ModBCST.Item5;
											break;
										default:
											throw new Exception("Modalidade da base de cálculo de ST não pode ser usada com o CST selecionado.");
									}

									// A zero MVA or a zero ST base reduction becomes null, so the
									// element is dropped rather than written as 0.00.
									icms.pMVAST = Itens[i].ValorMVAICMS == 0
										? null
										: Itens[i].ValorMVAICMS.ToString("0.00").Replace(",", ".");
									icms.pRedBCST = Itens[i].PercentualReducaoBCSTICMS == 0 ? null : Itens[i].PercentualReducaoBCSTICMS.ToString("0.00").Replace(",", ".");
									icms.vBCST = Itens[i].ValorBCSTICMS.ToString("0.00").Replace(",", ".");
									icms.pICMSST = Itens[i].ValorAliquotaSTICMS.ToString("0.00").Replace(",", ".");
									icms.vICMSST = Itens[i].ValorSTICMS.ToString("0.00").Replace(",", ".");

									if (Itens[i].ValorFcp > 0) {
										icms.vBCFCP = Itens[i].ValorBcFcp.ToString("0.00").Replace(",", ".");
										icms.pFCP = Itens[i].PercentualFcp.ToString("0.00").Replace(",", ".");
										icms.vFCP = Itens[i].ValorFcp.ToString("0.00").Replace(",", ".");
									}

									// The FCP-ST fields depend on the InformarFcpSt flag, not on
									// the FCP-ST value being positive.
									if (Itens[i].InformarFcpSt) {
										icms.vBCFCPST = Itens[i].ValorBcFcpSt.ToString("0.00").Replace(",", ".");
										icms.pFCPST = Itens[i].PercentualFcpSt.ToString("0.00").Replace(",", ".");
										icms.vFCPST = Itens[i].ValorFcpSt.ToString("0.00").Replace(",", ".");
									}

									break;
								}
								case "20": 
								{
									imposto_icms.Item = new TNFeInfNFeDetImpostoICMSICMS20();

									var icms = (TNFeInfNFeDetImpostoICMSICMS20) imposto_icms.Item;

									icms.orig = CarregarOrigemMercadoria(Itens[i].OrigemICMS.Codigo);
									icms.CST = TNFeInfNFeDetImpostoICMSICMS20CST.Item20;

									if (Itens[i].ModalidadeBCICMS.Codigo == 0)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS20ModBC.Item0;
									else if (Itens[i].ModalidadeBCICMS.Codigo == 1)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS20ModBC.Item1;
									else if (Itens[i].ModalidadeBCICMS.Codigo == 2)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS20ModBC.Item2;
									else
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS20ModBC.Item3;

									// For CST 20, pRedBC is always written, even for a zero
									// reduction. CST 90 and CSOSN 900 drop a zero reduction
									// instead.
									icms.pRedBC = Itens[i].PercentualReducaoBCICMS.ToString("0.00").Replace(",", ".");
									icms.vBC = Itens[i].ValorBCICMS.ToString("0.00").Replace(",", ".");
									icms.pICMS = Itens[i].ValorAliquotaICMS.ToString("0.00").Replace(",", ".");
									icms.vICMS = Itens[i].ValorICMS.ToString("0.00").Replace(",", ".");

									// Exempted ICMS is written only when positive. Its reason is
									// always the integer text of EnumMotivoDesoneracaoIcms.Outros.
									var valor_icms_desonerado = Itens[i].GetValorICMSDesonerado();
									if (valor_icms_desonerado > 0)
									{
										icms.vICMSDeson = valor_icms_desonerado.ToString("0.00").Replace(",", ".");
										icms.motDesICMS = ((int)EnumMotivoDesoneracaoIcms.Outros).ToString();
									}
									if (Itens[i].ValorFcp > 0)
									{
										icms.vBCFCP = Itens[i].ValorBcFcp.ToString("0.00").Replace(",", ".");
										icms.pFCP = Itens[i].PercentualFcp.ToString("0.00").Replace(",", ".");
										icms.vFCP = Itens[i].ValorFcp.ToString("0.00").Replace(",", ".");
									}

									break;
								}
								case "30": 
								{
									imposto_icms.Item = new TNFeInfNFeDetImpostoICMSICMS30();

									var icms = (TNFeInfNFeDetImpostoICMSICMS30) imposto_icms.Item;

									icms.orig = CarregarOrigemMercadoria(Itens[i].OrigemICMS.Codigo);
									icms.CST = TNFeInfNFeDetImpostoICMSICMS30CST.Item30;
									
									switch (Itens[i].ModalidadeBCSTICMS.Codigo) 
									{
										case 0:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS30ModBCST.Item0;
											break;
										case 1:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS30ModBCST.Item1;
											break;
										case 2:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS30ModBCST.Item2;
											break;
										case 3:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS30ModBCST.Item3;
											break;
										case 4:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS30ModBCST.Item4;
											break;
										case 5:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS30ModBCST.Item5;
											break;
										default:
											throw new Exception("Modalidade da base de cálculo de ST não pode ser usada com o CST selecionado.");
									}

									icms.pMVAST = Itens[i].ValorMVAICMS == 0 ? null : Itens[i].ValorMVAICMS.ToString("0.00").Replace(",", ".");
									icms.pRedBCST = Itens[i].PercentualReducaoBCSTICMS == 0 ? null : Itens[i].PercentualReducaoBCSTICMS.ToString("0.00").Replace(",", ".");
									icms.vBCST = Itens[i].ValorBCSTICMS.ToString("0.00").Replace(",", ".");
									icms.pICMSST = Itens[i].ValorAliquotaSTICMS.ToString("0.00").Replace(",", ".");
									icms.vICMSST = Itens[i].ValorSTICMS.ToString("0.00").Replace(",", ".");

									var valor_icms_desonerado = Itens[i].GetValorICMSDesonerado();
									if (valor_icms_desonerado > 0)
									{
										icms.vICMSDeson = valor_icms_desonerado.ToString("0.00").Replace(",", ".");
										icms.motDesICMS = ((int)EnumMotivoDesoneracaoIcms.Outros).ToString();
									}

									if (Itens[i].InformarFcpSt) {
										icms.vBCFCPST = Itens[i].ValorBcFcpSt.ToString("0.00").Replace(",", ".");
										icms.pFCPST = Itens[i].PercentualFcpSt.ToString("0.00").Replace(",", ".");
										icms.vFCPST = Itens[i].ValorFcpSt.ToString("0.00").Replace(",", ".");
									}

									break;
								}
								case "40":
									// CST 40, 41 and 50 share one helper that receives the item
									// and the CST to set. The item is cast to ClsNFeItem, so Itens
									// must hold that type.
									imposto_icms.Item = TributacaoICMS_40_41_50((ClsNFeItem) Itens[i], TNFeInfNFeDetImpostoICMSICMS40CST.Item40);

									break;
								case "41":
									imposto_icms.Item = TributacaoICMS_40_41_50((ClsNFeItem) Itens[i], TNFeInfNFeDetImpostoICMSICMS40CST.Item41);

									break;
								case "50":
									imposto_icms.Item = TributacaoICMS_40_41_50((ClsNFeItem) Itens[i], TNFeInfNFeDetImpostoICMSICMS40CST.Item50);

									break;
								case "51": 
								{
									imposto_icms.Item = new TNFeInfNFeDetImpostoICMSICMS51();

									var icms = (TNFeInfNFeDetImpostoICMSICMS51) imposto_icms.Item;

									// modBCSpecified becomes true only when the emitter's UF is
									// PR. In other states modBC is still assigned below but is not
									// written.
									if (nfe.infNFe.emit.enderEmit.UF == TUfEmi.PR)
										icms.modBCSpecified = true;
									icms.orig = CarregarOrigemMercadoria(Itens[i].OrigemICMS.Codigo);
									icms.CST = TNFeInfNFeDetImpostoICMSICMS51CST.Item51;
									if (Itens[i].ModalidadeBCICMS.Codigo == 0)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS51ModBC.Item0;
									else if (Itens[i].ModalidadeBCICMS.Codigo == 1)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS51ModBC.Item1;
									else if (Itens[i].ModalidadeBCICMS.Codigo == 2)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS51ModBC.Item2;
									else
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS51ModBC.Item3;
									icms.pRedBC = Itens[i].PercentualReducaoBCICMS.ToString("0.00").Replace(",", ".");
									icms.vBC = Itens[i].ValorBCICMS.ToString("0.00").Replace(",", ".");
									icms.pICMS = Itens[i].ValorAliquotaICMS.ToString("0.00").Replace(",", ".");
									icms.vICMS = Itens[i].ValorICMS.ToString("0.00").Replace(",", ".");
									// CST 51 adds the operation ICMS, the deferral percentage and
									// the deferred amount to the usual base, rate and value.
									icms.vICMSOp = Itens[i].ValorICMSOperacao.ToString("0.00").Replace(",", ".");
									icms.pDif = Itens[i].PercentualDiferimento.ToString("0.00").Replace(",", ".");
									icms.vICMSDif = Itens[i].ValorICMSDiferido.ToString("0.00").Replace(",", ".");

									if (Itens[i].ValorFcp > 0) {
										icms.vBCFCP = Itens[i].ValorBcFcp.ToString("0.00").Replace(",", ".");
										icms.pFCP = Itens[i].PercentualFcp.ToString("0.00").Replace(",", ".");
										icms.vFCP = Itens[i].ValorFcp.ToString("0.00").Replace(",", ".");
									}

									break;
								}
								case "60":
									// For CST 60, the ICMSST group is used only for an NFe item
									// with an ANP code. NFC-e items and items without an ANP code
									// use ICMS60.
									if (Modelo == NotaFiscal.EnumModeloNF.NFe && !string.IsNullOrWhiteSpace(Itens[i].CodigoAnp)) {
										imposto_icms.Item = new TNFeInfNFeDetImpostoICMSICMSST();
										var icms = (TNFeInfNFeDetImpostoICMSICMSST) imposto_icms.Item;

										icms.orig = CarregarOrigemMercadoria(Itens[i].OrigemICMS.Codigo);
										icms.CST = TNFeInfNFeDetImpostoICMSICMSSTCST.Item60;
										icms.vBCSTRet =
											Itens[i].BcIcmsSTRetidoAnteriormenteTotal.ToString("0.00").Replace(",", ".");
										// pST adds the ST rate and the retained FCP-ST percentage,
										// so 18 plus 2 is written as 20.00.
										icms.pST = (Itens[i].ValorAliquotaSTICMS + Itens[i].PercentualFcpStRet).ToString("0.00").Replace(",", ".");
										icms.vICMSSubstituto = Itens[i].ValorIcmsSubstituto.ToString("0.00").Replace(",", ".");
										icms.vICMSSTRet = Itens[i].IcmsSTRetidoAnteriormenteTotal.ToString("0.00").Replace(",", ".");

										if (Itens[i].ValorFcpStRet > 0) {
											icms.vBCFCPSTRet = Itens[i].ValorBcFcpStRet.ToString("0.00").Replace(",", ".");
											icms.pFCPSTRet = Itens[i].PercentualFcpStRet.ToString("0.00").Replace(",", ".");
											icms.vFCPSTRet = Itens[i].ValorFcpStRet.ToString("0.00").Replace(",", ".");
										}

										// The ICMSST group always carries a destination ST base
										// and value of 0.00.
										icms.vBCSTDest = "0.00";
										icms.vICMSSTDest = "0.00";

										// Effective-rate fields are written for a final consumer
										// when the company is not OptanteROTST. They come from
										// ItensDisplay[i], so the display list must match Itens
										// item for item.
										if (IndicadorFinalizacao == EnumIndicadorFinalizacao.ConsumidorFinal &&
										    !GetDadosEmpresa().OptanteROTST) {
											icms.pRedBCEfet = ItensDisplay[i].PercRedBcIcmsEfet.ToString("0.00").Replace(",", ".");
											icms.vBCEfet = ItensDisplay[i].ValorBcIcmsEfet.ToString("0.00").Replace(",", ".");
											icms.pICMSEfet = ItensDisplay[i].AliquotaIcmsEfet.ToString("0.00").Replace(",", ".");
											icms.vICMSEfet = ItensDisplay[i].ValorIcmsEfet.ToString("0.00").Replace(",", ".");
										}

									} else {
										imposto_icms.Item = new TNFeInfNFeDetImpostoICMSICMS60();

										var icms = (TNFeInfNFeDetImpostoICMSICMS60) imposto_icms.Item;

										icms.orig = CarregarOrigemMercadoria(Itens[i].OrigemICMS.Codigo);
										icms.CST = TNFeInfNFeDetImpostoICMSICMS60CST.Item60;
										icms.vBCSTRet =
											Itens[i].BcIcmsSTRetidoAnteriormenteTotal.ToString("0.00").Replace(",", ".");
										icms.pST = (Itens[i].ValorAliquotaSTICMS + Itens[i].PercentualFcpStRet).ToString("0.00").Replace(",", ".");
										icms.vICMSSubstituto = Itens[i].ValorIcmsSubstituto.ToString("0.00").Replace(",", ".");
										icms.vICMSSTRet = Itens[i].IcmsSTRetidoAnteriormenteTotal.ToString("0.00").Replace(",", ".");

										if (Itens[i].ValorFcpStRet > 0) {
											icms.vBCFCPSTRet = Itens[i].ValorBcFcpStRet.ToString("0.00").Replace(",", ".");
											icms.pFCPSTRet = Itens[i].PercentualFcpStRet.ToString("0.00").Replace(",", ".");
											icms.vFCPSTRet = Itens[i].ValorFcpStRet.ToString("0.00").Replace(",", ".");
										}

										if (IndicadorFinalizacao == EnumIndicadorFinalizacao.ConsumidorFinal &&
										    !GetDadosEmpresa().OptanteROTST) {
											icms.pRedBCEfet = ItensDisplay[i].PercRedBcIcmsEfet.ToString("0.00").Replace(",", ".");
											icms.vBCEfet = ItensDisplay[i].ValorBcIcmsEfet.ToString("0.00").Replace(",", ".");
											icms.pICMSEfet = ItensDisplay[i].AliquotaIcmsEfet.ToString("0.00").Replace(",", ".");
											icms.vICMSEfet = ItensDisplay[i].ValorIcmsEfet.ToString("0.00").Replace(",", ".");
										}
									}

									break;
								case "61": 
								{
									imposto_icms.Item = new TNFeInfNFeDetImpostoICMSICMS61();
									var icms = (TNFeInfNFeDetImpostoICMSICMS61) imposto_icms.Item;

									icms.orig = CarregarOrigemMercadoria(Itens[i].OrigemICMS.Codigo);
									icms.CST = TNFeInfNFeDetImpostoICMSICMS61CST.Item61;
									// CST 61 values come from the product. Quantity times the
									// conversion factor is the base, the ad rem rate is written
									// with four decimals, and their product is the tax. For 100
									// units, a factor of 1 and a rate of 1.2, the tax is 120.00.
									icms.qBCMonoRet = (Itens[i].QtdNF * Itens[i].GetProduto().GetFatorConversaoUnTributavel()).ToString("0.00").Replace(",", ".");
									icms.adRemICMSRet = (Itens[i].GetProduto().GetAliqAdRem()).ToString("0.0000").Replace(",", ".");
									icms.vICMSMonoRet = (Itens[i].QtdNF * Itens[i].GetProduto().GetFatorConversaoUnTributavel() * Itens[i].GetProduto().GetAliqAdRem()).ToString("0.00").Replace(",", ".");

									break;
								}
								case "70": 
								{
									imposto_icms.Item = new TNFeInfNFeDetImpostoICMSICMS70();

									var icms = (TNFeInfNFeDetImpostoICMSICMS70) imposto_icms.Item;

									icms.motDesICMSST = null;
									icms.orig = CarregarOrigemMercadoria(Itens[i].OrigemICMS.Codigo);
									icms.CST = TNFeInfNFeDetImpostoICMSICMS70CST.Item70;
									
									if (Itens[i].ModalidadeBCICMS.Codigo == 0)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS70ModBC.Item0;
									else if (Itens[i].ModalidadeBCICMS.Codigo == 1)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS70ModBC.Item1;
									else if (Itens[i].ModalidadeBCICMS.Codigo == 2)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS70ModBC.Item2;
									else
										icms.modBC = TNFeInfNFeDetImpostoICMSICMS70ModBC.Item3;
									
									icms.pRedBC = Itens[i].PercentualReducaoBCICMS.ToString("0.00").Replace(",", ".");
									icms.vBC = Itens[i].ValorBCICMS.ToString("0.00").Replace(",", ".");
									icms.pICMS = Itens[i].ValorAliquotaICMS.ToString("0.00").Replace(",", ".");
									icms.vICMS = Itens[i].ValorICMS.ToString("0.00").Replace(",", ".");

									switch (Itens[i].ModalidadeBCSTICMS.Codigo)
									{
										case 0:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS70ModBCST.Item0;
											break;
										case 1:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS70ModBCST.Item1;
											break;
										case 2:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS70ModBCST.Item2;
											break;
										case 3:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS70ModBCST.Item3;
											break;
										case 4:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS70ModBCST.Item4;
											break;
										case 5:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMS70ModBCST.Item5;
											break;
										default:
											throw new Exception("Modalidade da base de cálculo de ST não pode ser usada com o CST selecionado.");
									}

									icms.pMVAST = Itens[i].ValorMVAICMS == 0 ? null : Itens[i].ValorMVAICMS.ToString("0.00").Replace(",", ".");
									icms.pRedBCST = Itens[i].PercentualReducaoBCSTICMS == 0 ? null : Itens[i].PercentualReducaoBCSTICMS.ToString("0.00").Replace(",", ".");
									icms.vBCST = Itens[i].ValorBCSTICMS.ToString("0.00").Replace(",", ".");
									icms.pICMSST = Itens[i].ValorAliquotaSTICMS.ToString("0.00").Replace(",", ".");
									icms.vICMSST = Itens[i].ValorSTICMS.ToString("0.00").Replace(",", ".");

									var valor_icms_desonerado = Itens[i].GetValorICMSDesonerado();
									if (valor_icms_desonerado > 0)
									{
										icms.vICMSDeson = valor_icms_desonerado.ToString("0.00").Replace(",", ".");
										icms.motDesICMS = ((int)EnumMotivoDesoneracaoIcms.Outros).ToString();
									}
									if (Itens[i].ValorFcp > 0)
									{
										icms.vBCFCP = Itens[i].ValorBcFcp.ToString("0.00").Replace(",", ".");
										icms.pFCP = Itens[i].PercentualFcp.ToString("0.00").Replace(",", ".");
										icms.vFCP = Itens[i].ValorFcp.ToString("0.00").Replace(",", ".");
									}
									if (Itens[i].InformarFcpSt) {
										icms.vBCFCPST = Itens[i].ValorBcFcpSt.ToString("0.00").Replace(",", ".");
										icms.pFCPST = Itens[i].PercentualFcpSt.ToString("0.00").Replace(",", ".");
										icms.vFCPST = Itens[i].ValorFcpSt.ToString("0.00").Replace(",", ".");
									}

									break;
								}
								case "90": 
								{
									imposto_icms.Item = new TNFeInfNFeDetImpostoICMSICMS90();

									var icms = (TNFeInfNFeDetImpostoICMSICMS90) imposto_icms.Item;

									icms.orig = CarregarOrigemMercadoria(Itens[i].OrigemICMS.Codigo);
									icms.CST = TNFeInfNFeDetImpostoICMSICMS90CST.Item90;
									
									// For NFC-e, CST 90 writes only origin and CST: both modality
									// flags are false and no base, rate or value is set. For NFe
									// every base and ST field is filled.
									if (Modelo == NotaFiscal.EnumModeloNF.NFCe)
									{
										icms.modBCSpecified = false;
										icms.modBCSTSpecified = false;
									}
									else
									{
										icms.modBCSpecified = true;
										icms.modBCSTSpecified = true;

										if (Itens[i].ModalidadeBCICMS.Codigo == 0)
											icms.modBC = TNFeInfNFeDetImpostoICMSICMS90ModBC.Item0;
										else if (Itens[i].ModalidadeBCICMS.Codigo == 1)
											icms.modBC = TNFeInfNFeDetImpostoICMSICMS90ModBC.Item1;
										else if (Itens[i].ModalidadeBCICMS.Codigo == 2)
											icms.modBC = TNFeInfNFeDetImpostoICMSICMS90ModBC.Item2;
										else
											icms.modBC = TNFeInfNFeDetImpostoICMSICMS90ModBC.Item3;

										icms.vBC = Itens[i].ValorBCICMS.ToString("0.00").Replace(",", ".");
										icms.pRedBC = Itens[i].PercentualReducaoBCICMS == 0 ? null : Itens[i].PercentualReducaoBCICMS.ToString("0.00").Replace(",", ".");
										icms.pICMS = Itens[i].ValorAliquotaICMS.ToString("0.00").Replace(",", ".");
										icms.vICMS = Itens[i].ValorICMS.ToString("0.00").Replace(",", ".");

										switch (Itens[i].ModalidadeBCSTICMS.Codigo)
										{
											case 0:
												icms.modBCST = TNFeInfNFeDetImpostoICMSICMS90ModBCST.Item0;
												break;
											case 1:
												icms.modBCST = TNFeInfNFeDetImpostoICMSICMS90ModBCST.Item1;
												break;
											case 2:
												icms.modBCST = TNFeInfNFeDetImpostoICMSICMS90ModBCST.Item2;
												break;
											case 3:
												icms.modBCST = TNFeInfNFeDetImpostoICMSICMS90ModBCST.Item3;
												break;
											case 4:
												icms.modBCST = TNFeInfNFeDetImpostoICMSICMS90ModBCST.Item4;
												break;
											case 5:
												icms.modBCST = TNFeInfNFeDetImpostoICMSICMS90ModBCST.Item5;
												break;
											default:
												throw new Exception("Modalidade da base de cálculo de ST não pode ser usada com o CST selecionado.");
										}

										icms.pMVAST = Itens[i].ValorMVAICMS == 0 ? null : Itens[i].ValorMVAICMS.ToString("0.00").Replace(",", ".");
										icms.pRedBCST = Itens[i].PercentualReducaoBCSTICMS == 0 ? null : Itens[i].PercentualReducaoBCSTICMS.ToString("0.00").Replace(",", ".");
										icms.vBCST = Itens[i].ValorBCSTICMS.ToString("0.00").Replace(",", ".");
										icms.pICMSST = Itens[i].ValorAliquotaSTICMS.ToString("0.00").Replace(",", ".");
										icms.vICMSST = Itens[i].ValorSTICMS.ToString("0.00").Replace(",", ".");

										var valor_icms_desonerado = Itens[i].GetValorICMSDesonerado();

										if (valor_icms_desonerado > 0)
										{
											icms.vICMSDeson = valor_icms_desonerado.ToString("0.00").Replace(",", ".");
											icms.motDesICMS = ((int)EnumMotivoDesoneracaoIcms.Outros).ToString();
										}

										if (Itens[i].ValorFcp > 0)
										{
											icms.vBCFCP = Itens[i].ValorBcFcp.ToString("0.00").Replace(",", ".");
											icms.pFCP = Itens[i].PercentualFcp.ToString("0.00").Replace(",", ".");
											icms.vFCP = Itens[i].ValorFcp.ToString("0.00").Replace(",", ".");
										}

										if (Itens[i].InformarFcpSt) {
											icms.vBCFCPST = Itens[i].ValorBcFcpSt.ToString("0.00").Replace(",", ".");
											icms.pFCPST = Itens[i].PercentualFcpSt.ToString("0.00").Replace(",", ".");
											icms.vFCPST = Itens[i].ValorFcpSt.ToString("0.00").Replace(",", ".");
										}
									}

									break;
								}
								case "101": 
								{
									imposto_icms.Item = new TNFeInfNFeDetImpostoICMSICMSSN101();

									var icms = (TNFeInfNFeDetImpostoICMSICMSSN101) imposto_icms.Item;

									icms.orig = CarregarOrigemMercadoria(Itens[i].OrigemICMS.Codigo);
									icms.CSOSN = TNFeInfNFeDetImpostoICMSICMSSN101CSOSN.Item101;
									// CSOSN 101 carries only the Simples credit rate and amount,
									// besides origin and code.
									icms.pCredSN = Itens[i].ValorAliquotaICMSSimples.ToString("0.00").Replace(",", ".");
									icms.vCredICMSSN = Itens[i].ValorICMSSimples.ToString("0.00").Replace(",", ".");
									break;
								}
								case "102":
									// CSOSN 102, 103, 300 and 400 share one helper that is told
									// which code to set. 202 and 203 share another helper.
									imposto_icms.Item = TributacaoICMSSimples_102_103_300_400((ClsNFeItem) Itens[i],TNFeInfNFeDetImpostoICMSICMSSN102CSOSN.Item102);
									break;
								case "103":
									imposto_icms.Item = TributacaoICMSSimples_102_103_300_400((ClsNFeItem) Itens[i],TNFeInfNFeDetImpostoICMSICMSSN102CSOSN.Item103);
									break;
								case "201": 
								{
									imposto_icms.Item = new TNFeInfNFeDetImpostoICMSICMSSN201();

									var icms = (TNFeInfNFeDetImpostoICMSICMSSN201) imposto_icms.Item;

									icms.orig = CarregarOrigemMercadoria(Itens[i].OrigemICMS.Codigo);
									icms.CSOSN = TNFeInfNFeDetImpostoICMSICMSSN201CSOSN.Item201;

									switch (Itens[i].ModalidadeBCSTICMS.Codigo) {
										case 0:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMSSN201ModBCST.Item0;
											break;
										case 1:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMSSN201ModBCST.Item1;
											break;
										case 2:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMSSN201ModBCST.Item2;
											break;
										case 3:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMSSN201ModBCST.Item3;
											break;
										case 4:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMSSN201ModBCST.Item4;
											break;
										case 5:
											icms.modBCST = TNFeInfNFeDetImpostoICMSICMSSN201ModBCST.Item5;
											break;
										default:
											throw new Exception("Modalidade da base de cálculo de ST não pode ser usada com o CSOSN selecionado.");
									}

									icms.pMVAST = Itens[i].ValorMVAICMS == 0 ? null : Itens[i].ValorMVAICMS.ToString("0.00").Replace(",", ".");
									icms.pRedBCST = Itens[i].PercentualReducaoBCSTICMS == 0 ? null : Itens[i].PercentualReducaoBCSTICMS.ToString("0.00").Replace(",", ".");
									icms.vBCST = Itens[i].ValorBCSTICMS.ToString("0.00").Replace(",", ".");
									icms.pICMSST = Itens[i].ValorAliquotaSTICMS.ToString("0.00").Replace(",", ".");
									icms.vICMSST = Itens[i].ValorSTICMS.ToString("0.00").Replace(",", ".");

									if (Itens[i].InformarFcpSt) {
										icms.vBCFCPST = Itens[i].ValorBcFcpSt.ToString("0.00").Replace(",", ".");
										icms.pFCPST = Itens[i].PercentualFcpSt.ToString("0.00").Replace(",", ".");
										icms.vFCPST = Itens[i].ValorFcpSt.ToString("0.00").Replace(",", ".");
									}

									// CSOSN 201 combines the full ST field set with the Simples
									// credit rate and amount.
									icms.pCredSN = Itens[i].ValorAliquotaICMSSimples.ToString("0.00").Replace(",", ".");
									icms.vCredICMSSN = Itens[i].ValorICMSSimples.ToString("0.00").Replace(",", ".");
									break;
								}
								case "202":
									imposto_icms.Item = TributacaoICMSSimples_202_203((ClsNFeItem) Itens[i],TNFeInfNFeDetImpostoICMSICMSSN202CSOSN.Item202);
									break;
								case "203":
									imposto_icms.Item = TributacaoICMSSimples_202_203((ClsNFeItem) Itens[i],TNFeInfNFeDetImpostoICMSICMSSN202CSOSN.Item203);
									break;
								case "300":
									imposto_icms.Item = TributacaoICMSSimples_102_103_300_400((ClsNFeItem) Itens[i],TNFeInfNFeDetImpostoICMSICMSSN102CSOSN.Item300);
									break;
								case "400":
									imposto_icms.Item = TributacaoICMSSimples_102_103_300_400((ClsNFeItem) Itens[i],TNFeInfNFeDetImpostoICMSICMSSN102CSOSN.Item400);
									break;
								case "500": 
								{
									imposto_icms.Item = new TNFeInfNFeDetImpostoICMSICMSSN500();

									var icms = (TNFeInfNFeDetImpostoICMSICMSSN500) imposto_icms.Item;

									icms.orig = CarregarOrigemMercadoria(Itens[i].OrigemICMS.Codigo);
									icms.CSOSN = TNFeInfNFeDetImpostoICMSICMSSN500CSOSN.Item500;
									// CSOSN 500 repeats the retained-ST fields of CST 60,
									// including the summed pST and the effective-rate block for
									// final consumers.
									icms.vBCSTRet =
										Itens[i].BcIcmsSTRetidoAnteriormenteTotal.ToString("0.00").Replace(",", ".");
									icms.pST = (Itens[i].ValorAliquotaSTICMS + Itens[i].PercentualFcpStRet).ToString("0.00").Replace(",", ".");
									icms.vICMSSTRet = Itens[i].IcmsSTRetidoAnteriormenteTotal.ToString("0.00").Replace(",", ".");
									icms.vICMSSubstituto = Itens[i].ValorIcmsSubstituto.ToString("0.00").Replace(",", ".");

									if (IndicadorFinalizacao == EnumIndicadorFinalizacao.ConsumidorFinal &&
									    !GetDadosEmpresa().OptanteROTST) {
										icms.pRedBCEfet = ItensDisplay[i].PercRedBcIcmsEfet.ToString("0.00").Replace(",", ".");
										icms.vBCEfet = ItensDisplay[i].ValorBcIcmsEfet.ToString("0.00").Replace(",", ".");
										icms.pICMSEfet = ItensDisplay[i].AliquotaIcmsEfet.ToString("0.00").Replace(",", ".");
										icms.vICMSEfet = ItensDisplay[i].ValorIcmsEfet.ToString("0.00").Replace(",", ".");
									}

									if (Itens[i].ValorFcpStRet > 0) {
										icms.vBCFCPSTRet = Itens[i].ValorBcFcpStRet.ToString("0.00").Replace(",", ".");
										icms.pFCPSTRet = Itens[i].PercentualFcpStRet.ToString("0.00").Replace(",", ".");
										icms.vFCPSTRet = Itens[i].ValorFcpStRet.ToString("0.00").Replace(",", ".");
									}

									break;
								}
								case "900": 
								{
									imposto_icms.Item = new TNFeInfNFeDetImpostoICMSICMSSN900();

									var icms = (TNFeInfNFeDetImpostoICMSICMSSN900) imposto_icms.Item;

									icms.orig = CarregarOrigemMercadoria(Itens[i].OrigemICMS.Codigo);
									// CSOSN 900 sets origSpecified and modBCSpecified to true, so
									// origin and modality are written for both models.
									icms.origSpecified = true;
									icms.CSOSN = TNFeInfNFeDetImpostoICMSICMSSN900CSOSN.Item900;
									icms.modBCSpecified = true;
									
									if (Itens[i].ModalidadeBCICMS.Codigo == 0)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMSSN900ModBC.Item0;
									else if (Itens[i].ModalidadeBCICMS.Codigo == 1)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMSSN900ModBC.Item1;
									else if (Itens[i].ModalidadeBCICMS.Codigo == 2)
										icms.modBC = TNFeInfNFeDetImpostoICMSICMSSN900ModBC.Item2;
									else
										icms.modBC = TNFeInfNFeDetImpostoICMSICMSSN900ModBC.Item3;
									
									icms.vBC = Itens[i].ValorBCICMS.ToString("0.00").Replace(",", ".");
									icms.pRedBC = Itens[i].PercentualReducaoBCICMS == 0 ? null : Itens[i].PercentualReducaoBCICMS.ToString("0.00").Replace(",", ".");
									icms.pICMS = Itens[i].ValorAliquotaICMS.ToString("0.00").Replace(",", ".");
									icms.vICMS = Itens[i].ValorICMS.ToString("0.00").Replace(",", ".");

									icms.pCredSN = Itens[i].ValorAliquotaICMSSimples.ToString("0.00").Replace(",", ".");
									icms.vCredICMSSN = Itens[i].ValorICMSSimples.ToString("0.00").Replace(",", ".");

									if (Modelo == NotaFiscal.EnumModeloNF.NFCe) 
									{
										icms.modBCSTSpecified = false;
									}
									else
									{
										//Só informa o campo em caso de NfE...

										icms.modBCSTSpecified = true;
										
										switch (Itens[i].ModalidadeBCSTICMS.Codigo)
										{
											case 0:
												icms.modBCST = TNFeInfNFeDetImpostoICMSICMSSN900ModBCST.Item0;
												break;
											case 1:
												icms.modBCST = TNFeInfNFeDetImpostoICMSICMSSN900ModBCST.Item1;
												break;
											case 2:
												icms.modBCST = TNFeInfNFeDetImpostoICMSICMSSN900ModBCST.Item2;
												break;
											case 3:
												icms.modBCST = TNFeInfNFeDetImpostoICMSICMSSN900ModBCST.Item3;
												break;
											case 4:
												icms.modBCST = TNFeInfNFeDetImpostoICMSICMSSN900ModBCST.Item4;
												break;
											case 5:
												icms.modBCST = TNFeInfNFeDetImpostoICMSICMSSN900ModBCST.Item5;
												break;
											default:
												throw new Exception("Modalidade da base de cálculo de ST não pode ser usada com o CSOSN selecionado.");
										}

										icms.pMVAST = Itens[i].ValorMVAICMS == 0 ? null : Itens[i].ValorMVAICMS.ToString("0.00").Replace(",", ".");
										icms.pRedBCST = Itens[i].PercentualReducaoBCSTICMS == 0 ? null : Itens[i].PercentualReducaoBCSTICMS.ToString("0.00").Replace(",", ".");
										icms.vBCST = Itens[i].ValorBCSTICMS.ToString("0.00").Replace(",", ".");
										icms.pICMSST = Itens[i].ValorAliquotaSTICMS.ToString("0.00").Replace(",", ".");
										icms.vICMSST = Itens[i].ValorSTICMS.ToString("0.00").Replace(",", ".");

										if (Itens[i].InformarFcpSt) {
											icms.vBCFCPST = Itens[i].ValorBcFcpSt.ToString("0.00").Replace(",", ".");
											icms.pFCPST = Itens[i].PercentualFcpSt.ToString("0.00").Replace(",", ".");
											icms.vFCPST = Itens[i].ValorFcpSt.ToString("0.00").Replace(",", ".");
										}
									}

									break;
								}

								default:
									throw new Exception("Situação tributária não identificada.");
							}
						}
						
						// The interstate destination-state group is built only outside NFC-e, when
						// TemIcmsUfDest is set and the display item passes
						// PossuiCodigoANPComICMSInterestadual. All of its values come from
						// ItensDisplay[i].
						if (Modelo != NotaFiscal.EnumModeloNF.NFCe && TemIcmsUfDest && ItensDisplay[i].PossuiCodigoANPComICMSInterestadual()) {
							nfe.infNFe.det[i].imposto.ICMSUFDest = new TNFeInfNFeDetImpostoICMSUFDest();
							nfe.infNFe.det[i].imposto.ICMSUFDest.vBCUFDest = ItensDisplay[i].ValorBcIcmsUfDest.ToString("0.00").Replace(",", ".");
							// vBCFCPUFDest is filled from the same ValorBcIcmsUfDest as vBCUFDest.
							nfe.infNFe.det[i].imposto.ICMSUFDest.vBCFCPUFDest = ItensDisplay[i].ValorBcIcmsUfDest.ToString("0.00").Replace(",", ".");
							nfe.infNFe.det[i].imposto.ICMSUFDest.pFCPUFDest = ItensDisplay[i].FcpUfDest.ToString("0.00").Replace(",", ".");
							nfe.infNFe.det[i].imposto.ICMSUFDest.pICMSUFDest = ItensDisplay[i].AliquotaIcmsUfDest.ToString("0.00").Replace(",", ".");

							// Only interstate rates of 4, 7 and 12 are accepted. Any other value,
							// such as 18, aborts the build.
							if (ItensDisplay[i].AliquotaIcmsInterestadual == 4)
								nfe.infNFe.det[i].imposto.ICMSUFDest.pICMSInter = TNFeInfNFeDetImpostoICMSUFDestPICMSInter.Item400;
							else if (ItensDisplay[i].AliquotaIcmsInterestadual == 7)
								nfe.infNFe.det[i].imposto.ICMSUFDest.pICMSInter = TNFeInfNFeDetImpostoICMSUFDestPICMSInter.Item700;
							else if (ItensDisplay[i].AliquotaIcmsInterestadual == 12)
								nfe.infNFe.det[i].imposto.ICMSUFDest.pICMSInter = TNFeInfNFeDetImpostoICMSUFDestPICMSInter.Item1200;
							else
								throw new Exception("Alíquota ICMS interestadual inválida.");

							// The sharing percentage and the FCP, destination and sender ICMS
							// values are copied from the display item, formatted with two
							// decimals.
							nfe.infNFe.det[i].imposto.ICMSUFDest.pICMSInterPart = ItensDisplay[i].PercentualIcmsPartilhaInterestadual.ToString("0.00").Replace(",", ".");
							nfe.infNFe.det[i].imposto.ICMSUFDest.vFCPUFDest = ItensDisplay[i].ValorFcpUfDest.ToString("0.00").Replace(",", ".");
							nfe.infNFe.det[i].imposto.ICMSUFDest.vICMSUFDest = ItensDisplay[i].ValorIcmsUfDest.ToString("0.00").Replace(",", ".");
							nfe.infNFe.det[i].imposto.ICMSUFDest.vICMSUFRemet = ItensDisplay[i].ValorIcmsUfRemetente.ToString("0.00").Replace(",", ".");
						}

						#endregion

						#region TAG IPI

						// IPI handling splits by purpose. A return writes impostoDevol, with the
						// IPI rate as pDevol and the IPI value as vIPIDevol. Other purposes fill
						// the TIpi object in slot 1.
						if (Itens[i].TemIPI)
						{
							if (FinalidadeEmissao == EnumFinalidadeEmissao.DevolucaoMercadoria)
							{
								nfe.infNFe.det[i].impostoDevol = new TNFeInfNFeDetImpostoDevol();
								nfe.infNFe.det[i].impostoDevol.pDevol = Itens[i].IPI.GetIpi().ValorAliquota.ToString("0.00").Replace(",", ".");
								nfe.infNFe.det[i].impostoDevol.IPI = new TNFeInfNFeDetImpostoDevolIPI();
								nfe.infNFe.det[i].impostoDevol.IPI.vIPIDevol = Itens[i].IPI.Valor.ToString("0.00").Replace(",", ".");
							}
							else
							{
								// This branch writes into imposto_ipi, which was created earlier
								// only for ICMS items with IPI outside a return.
								imposto_ipi.cEnq = "999";

								var cod_tributario_ipi = Itens[i].IPI.GetIpi().CodigoST;

								var imposto_ipi_nt = new TIpiIPINT();
								var codigo_sit_trib_ipi = cod_tributario_ipi;

								// Codes 00, 49, 50 and 99 go through the TributacaoIPI helper.
								// Codes 01 to 05 and 51 to 55 only set the CST on imposto_ipi_nt.
								switch (codigo_sit_trib_ipi) {
									case "00":
										// The helper receives the item cast to ClsNFeItem together
										// with the CST to set, and returns the IPITrib object.
										imposto_ipi.Item = TributacaoIPI_00_49_50_99((ClsNFeItem) Itens[i], TIpiIPITribCST.Item00);

										break;
									case "49":
										imposto_ipi.Item = TributacaoIPI_00_49_50_99((ClsNFeItem) Itens[i], TIpiIPITribCST.Item49);

										break;
									case "50":
										imposto_ipi.Item = TributacaoIPI_00_49_50_99((ClsNFeItem) Itens[i], TIpiIPITribCST.Item50);

										break;
									case "99":
										imposto_ipi.Item = TributacaoIPI_00_49_50_99((ClsNFeItem) Itens[i], TIpiIPITribCST.Item99);

										break;
									case "01":
										imposto_ipi_nt.CST = TIpiIPINTCST.Item01;
										imposto_ipi.Item = imposto_ipi_nt;

										break;
									case "02":
										imposto_ipi_nt.CST = TIpiIPINTCST.Item02;
										imposto_ipi.Item = imposto_ipi_nt;

										break;
									case "03":
										imposto_ipi_nt.CST = TIpiIPINTCST.Item03;
										imposto_ipi.Item = imposto_ipi_nt;

										break;
									case "04":
										imposto_ipi_nt.CST = TIpiIPINTCST.Item04;
										imposto_ipi.Item = imposto_ipi_nt;

										break;
									case "05":
										imposto_ipi_nt.CST = TIpiIPINTCST.Item05;
										imposto_ipi.Item = imposto_ipi_nt;

										break;
									case "51":
										imposto_ipi_nt.CST = TIpiIPINTCST.Item51;
										imposto_ipi.Item = imposto_ipi_nt;

										break;
									case "52":
										imposto_ipi_nt.CST = TIpiIPINTCST.Item52;
										imposto_ipi.Item = imposto_ipi_nt;

										break;
									case "53":
										imposto_ipi_nt.CST = TIpiIPINTCST.Item53;
										imposto_ipi.Item = imposto_ipi_nt;

										break;
									case "54":
										imposto_ipi_nt.CST = TIpiIPINTCST.Item54;
										imposto_ipi.Item = imposto_ipi_nt;

										break;
									case "55":
										imposto_ipi_nt.CST = TIpiIPINTCST.Item55;
										imposto_ipi.Item = imposto_ipi_nt;

										break;
								}
							}
						}

						#endregion

						#region TAG PIS

						nfe.infNFe.det[i].imposto.PIS = new TNFeInfNFeDetImpostoPIS();

						// The PIS group type picks one of four shapes. The CST is read from the
						// property of the same group that matches that shape.
						switch (Itens[i].PIS.GetPis().SitTrib.Grupo.Tipo)
						{
							case EnumGrupoPis.PisAliq:
								var imp_nf_det_pis = new TNFeInfNFeDetImpostoPISPISAliq();
								imp_nf_det_pis.CST = Itens[i].PIS.GetPis().SitTrib.Grupo.PisAliqCST;
								imp_nf_det_pis.vBC = Itens[i].ValorBCPIS.ToString("0.00").Replace(",", ".");
								imp_nf_det_pis.pPIS = Itens[i].ValorAliquotaPIS.ToString("0.00").Replace(",", ".");
								imp_nf_det_pis.vPIS = Itens[i].ValorPIS.ToString("0.00").Replace(",", ".");
								nfe.infNFe.det[i].imposto.PIS.Item = imp_nf_det_pis;
								break;
							
                            case EnumGrupoPis.PisQtde:
								var imp_nf_det_pis_qtde = new TNFeInfNFeDetImpostoPISPISQtde();
								imp_nf_det_pis_qtde.CST = Itens[i].PIS.GetPis().SitTrib.Grupo.PisQtdCST;
								imp_nf_det_pis_qtde.qBCProd = Itens[i].QtdNF.ToString("0.0000").Replace(",", ".");
								// PisQtde gets the per-unit rate by dividing the PIS value by the
								// quantity, so 5.00 over 2 units gives 2.5000.
								imp_nf_det_pis_qtde.vAliqProd = (Itens[i].ValorPIS / Itens[i].QtdNF).ToString("0.0000").Replace(",", ".");
								imp_nf_det_pis_qtde.vPIS = Itens[i].ValorPIS.ToString().Replace(",", ".");
								nfe.infNFe.det[i].imposto.PIS.Item = imp_nf_det_pis_qtde;
								break;
							
                            case EnumGrupoPis.PisNT:
								var imp_nf_det_pis_pisnt = new TNFeInfNFeDetImpostoPISPISNT();
								imp_nf_det_pis_pisnt.CST = Itens[i].PIS.GetPis().SitTrib.Grupo.PisNTCST;
								nfe.infNFe.det[i].imposto.PIS.Item = imp_nf_det_pis_pisnt;
								break;
							
                            case EnumGrupoPis.PisOutr:
								var imp_nf_det_pis_pisout = new TNFeInfNFeDetImpostoPISPISOutr();
								imp_nf_det_pis_pisout.CST = Itens[i].PIS.GetPis().SitTrib.Grupo.PisOutrosCST;
								// PisOutr sends base and rate as a parallel pair: ItemsElementName
								// names each element, and Items holds the values in the same
								// order.
								imp_nf_det_pis_pisout.ItemsElementName =
									new[] {ItemsChoiceType1.vBC, ItemsChoiceType1.pPIS};
								imp_nf_det_pis_pisout.Items = new string[2] {
									Itens[i].ValorBCPIS.ToString("0.00").Replace(",", "."), Itens[i].ValorAliquotaPIS.ToString("0.00").Replace(",", ".")
								};
								imp_nf_det_pis_pisout.vPIS = Itens[i].ValorPIS.ToString("0.00").Replace(",", ".");
								nfe.infNFe.det[i].imposto.PIS.Item = imp_nf_det_pis_pisout;
								break;
							default:
								throw new Exception("Grupo de PIS não identificado.");
						}

						#endregion

						#region TAG COFINS

						nfe.infNFe.det[i].imposto.COFINS = new TNFeInfNFeDetImpostoCOFINS();

						// COFINS follows PIS group for group, including the per-unit rate division
						// for Qtde and the vBC/pCOFINS pair for Outr.
						switch (Itens[i].COFINS.GetCofins().SitTrib.Grupo.Tipo)
						{
							case EnumGrupoCofins.CofinsAliq:
								var imposto_cofins_aliq = new TNFeInfNFeDetImpostoCOFINSCOFINSAliq();
								imposto_cofins_aliq.CST = Itens[i].COFINS.GetCofins().SitTrib.Grupo.CofinsAliqCST;
								imposto_cofins_aliq.vBC = Itens[i].ValorBCCOFINS.ToString("0.00").Replace(",", ".");
								imposto_cofins_aliq.pCOFINS = Itens[i].ValorAliquotaCOFINS.ToString("0.00").Replace(",", ".");
								imposto_cofins_aliq.vCOFINS = Itens[i].ValorCOFINS.ToString("0.00").Replace(",", ".");
								nfe.infNFe.det[i].imposto.COFINS.Item = imposto_cofins_aliq;
								break;
							
                            case EnumGrupoCofins.CofinsQtde:
								var imposto_cofins_qtd = new TNFeInfNFeDetImpostoCOFINSCOFINSQtde();
								imposto_cofins_qtd.CST = Itens[i].COFINS.GetCofins().SitTrib.Grupo.CofinsQtdCST;
								imposto_cofins_qtd.qBCProd = Itens[i].QtdNF.ToString("0.0000").Replace(",", ".");
								imposto_cofins_qtd.vAliqProd = (Itens[i].ValorCOFINS / Itens[i].QtdNF).ToString("0.0000").Replace(",", ".");
								imposto_cofins_qtd.vCOFINS = Itens[i].ValorCOFINS.ToString().Replace(",", ".");
								nfe.infNFe.det[i].imposto.COFINS.Item = imposto_cofins_qtd;
								break;
							
                            case EnumGrupoCofins.CofinsNT:
								var imposto_cofins_nt = new TNFeInfNFeDetImpostoCOFINSCOFINSNT();
								imposto_cofins_nt.CST = Itens[i].COFINS.GetCofins().SitTrib.Grupo.CofinsNTCST;
								nfe.infNFe.det[i].imposto.COFINS.Item = imposto_cofins_nt;
								break;
							
                            case EnumGrupoCofins.CofinsOutr:
								var imposto_cofins_outr = new TNFeInfNFeDetImpostoCOFINSCOFINSOutr();
								imposto_cofins_outr.CST = Itens[i].COFINS.GetCofins().SitTrib.Grupo.CofinsOutrosCST;
								imposto_cofins_outr.ItemsElementName =
									new[] {ItemsChoiceType3.vBC, ItemsChoiceType3.pCOFINS};
								imposto_cofins_outr.Items = new string[2] {
									Itens[i].ValorBCCOFINS.ToString("0.00").Replace(",", "."),
									Itens[i].ValorAliquotaCOFINS.ToString("0.00").Replace(",", ".")
								};
								imposto_cofins_outr.vCOFINS = Itens[i].ValorCOFINS.ToString("0.00").Replace(",", ".");
								nfe.infNFe.det[i].imposto.COFINS.Item = imposto_cofins_outr;
								break;
						}

						#endregion

						// ISSQN values go into the object created earlier for items without ICMS.
						// The municipality is optional, and cListServ comes from the service code.
						if (Itens[i].TemISSQN) 
						{
							nfe_det_imposto_issqn.vBC = Itens[i].ValorBCISSQN.ToString("0.00").Replace(",", ".");
							nfe_det_imposto_issqn.vAliq = Itens[i].ValorAliquotaISSQN.ToString("0.00").Replace(",", ".");
							nfe_det_imposto_issqn.vISSQN = Itens[i].ValorISSQN.ToString("0.00").Replace(",", ".");

							if (Itens[i].CidadeISSQN != null)
								nfe_det_imposto_issqn.cMunFG = Itens[i].CidadeISSQN.CodigoCidade.ToString();

							// cListServ is the decimal text of ServicoISSQN.Codigo, with no
							// padding.
							nfe_det_imposto_issqn.cListServ = Itens[i].ServicoISSQN.Codigo.ToString();
						}
                    }

						// IBS/CBS is sent only when the parametrization enables the tax-reform
						// fields and the item has them. The detailed group is added only when
						// TemGrupoIbsCbs is set; otherwise Item is null and only CST and
						// cClassTrib are written.
						if (GetParametrizacoesNFe().EnviarCamposReformaTributaria && Itens[i].TemIbsCbs)
						{
							nfe.infNFe.det[i].imposto.IBSCBS = new TTribNFe();
							nfe.infNFe.det[i].imposto.IBSCBS.CST = Itens[i].IbsCbs.CstIbsCbs;
							nfe.infNFe.det[i].imposto.IBSCBS.cClassTrib = Itens[i].IbsCbs.CodClassTribIbsCbs;

							// Rates use four decimals and amounts two. Each sphere's gRed
							// reduction block is written only when that sphere's own reduction
							// flag is set.
							nfe.infNFe.det[i].imposto.IBSCBS.Item = Itens[i].IbsCbs.TemGrupoIbsCbs ? new TCIBS_NFe
							{
								vBC = Itens[i].IbsCbs.ValorBcIbsCbs.ToString("0.00").Replace(",", "."),
								gIBSUF = new TCIBS_NFeGIBSUF
								{
									pIBSUF = Itens[i].IbsCbs.PercIbsUf.ToString("0.0000").Replace(",", "."),
									gRed = Itens[i].IbsCbs.TemPercRedAliqIbsUf ? new TRed
									{
										pRedAliq = Itens[i].IbsCbs.PercRedAliqIbsUf.ToString("0.0000").Replace(",", "."),
										pAliqEfet = Itens[i].IbsCbs.PercAliqEfetIbsUf.ToString("0.0000").Replace(",", ".")
									} : null,
									vIBSUF = Itens[i].IbsCbs.ValorIbsUf.ToString("0.00").Replace(",", ".")
								},
								gIBSMun = new TCIBS_NFeGIBSMun
								{
									pIBSMun = Itens[i].IbsCbs.PercIbsMun.ToString("0.0000").Replace(",", "."),
									gRed = Itens[i].IbsCbs.TemPercRedAliqIbsMun ? new TRed
									{
										pRedAliq = Itens[i].IbsCbs.PercRedAliqIbsMun.ToString("0.0000").Replace(",", "."),
										pAliqEfet = Itens[i].IbsCbs.PercAliqEfetIbsMun.ToString("0.0000").Replace(",", ".")
									} : null,
									vIBSMun = Itens[i].IbsCbs.ValorIbsMun.ToString("0.00").Replace(",", ".")
								},
								vIBS = Itens[i].IbsCbs.ValorIbs.ToString("0.00").Replace(",", "."),
								gCBS = new TCIBS_NFeGCBS
								{
									pCBS = Itens[i].IbsCbs.PercCbs.ToString("0.0000").Replace(",", "."),
									gRed = Itens[i].IbsCbs.TemPercRedAliqCbs ? new TRed
									{
										pRedAliq = Itens[i].IbsCbs.PercRedAliqCbs.ToString("0.0000").Replace(",", "."),
										pAliqEfet = Itens[i].IbsCbs.PercAliqEfetCbs.ToString("0.0000").Replace(",", ".")
									} : null,
									vCBS =  Itens[i].IbsCbs.ValorCbs.ToString("0.00").Replace(",", ".")
								}
							} : null;
						}

                        // The per-item vTotTrib is written only when positive. The invoice total
                        // further down always writes vTotTrib.
                        if (Itens[i].ValorTotalTributos > 0) 
                        {
                        	nfe.infNFe.det[i].imposto.vTotTrib = Itens[i].ValorTotalTributos.ToString("0.00").Replace(",", ".");
                        }

						// An ANP code makes the item a fuel item: prod.Items gets a single comb
						// entry holding the code and its description.
						if (!string.IsNullOrWhiteSpace(Itens[i].CodigoAnp)) {
							nfe.infNFe.det[i].prod.Items = new object[1];
							TNFeInfNFeDetProdComb detProdComb = new TNFeInfNFeDetProdComb();
							nfe.infNFe.det[i].prod.Items[0] = detProdComb;

							detProdComb.cProdANP = Itens[i].CodigoAnp;
							detProdComb.descANP = Itens[i].DescricaoAnp;

							// The gas percentages and vPart are written only for ANP code
							// 210203001. Each percentage is skipped when zero, but vPart is always
							// set in that case.
							if (Itens[i].CodigoAnp == "210203001") {
								if (Itens[i].PercentualGlp > 0) {
									detProdComb.pGLP = Itens[i].PercentualGlp.ToString("0.0000").Replace(",", ".");
								}

								if (Itens[i].PercentualGlgnn > 0) {
									detProdComb.pGNn =
										Itens[i].PercentualGlgnn.ToString("0.0000").Replace(",", ".");
								}

								if (Itens[i].PercentualGlgni > 0) {
									detProdComb.pGNi =
										Itens[i].PercentualGlgni.ToString("0.0000").Replace(",", ".");
								}

								detProdComb.vPart =
									Itens[i].ValorPartidaGlp.ToString("0.00").Replace(",", ".");
							}

							// UFCons is the recipient city's state when a recipient city exists,
							// and the emitter's state otherwise.
							if (CidadeDestinatario != null)
								detProdComb.UFCons = (TUf) Enum.Parse(typeof(TUf), CidadeDestinatario.SiglaEstado);
							else
								detProdComb.UFCons = (TUf) Enum.Parse(typeof(TUf), Emitente.Cidade.SiglaEstado);

							// pBio is written only for a biodiesel percentage that is set and
							// positive.
							if (Itens[i].PercentualBiodiesel != null && Itens[i].PercentualBiodiesel > 0)
								detProdComb.pBio = Itens[i].PercentualBiodiesel?.ToString("0.0000").Replace(",", ".");

							// An origin entry is added only when the originating-state percentage
							// is positive. cUFOrig is parsed by member name, so a code of 35 must
							// exist as Item35 in TCodUfIBGE.
							if (Itens[i].PercentualOriginarioUF != null && Itens[i].PercentualOriginarioUF > 0) {
								detProdComb.origComb = new TNFeInfNFeDetProdCombOrigComb[1];
								TNFeInfNFeDetProdCombOrigComb origComb = new TNFeInfNFeDetProdCombOrigComb();

								if (Itens[i].IndicadorImportacao != null)
									origComb.indImport =
										(TNFeInfNFeDetProdCombOrigCombIndImport) Itens[i].IndicadorImportacao;

								if (Itens[i].CodigoUFOrigem != null)
									origComb.cUFOrig = (TCodUfIBGE) Enum.Parse(typeof(TCodUfIBGE),
										$"Item{Itens[i].CodigoUFOrigem}");

								origComb.pOrig = Itens[i].PercentualOriginarioUF?.ToString("0.0000").Replace(",", ".");

								detProdComb.origComb[0] = origComb;
							}
						}

	                    // Additional product info is omitted when blank and passed through
	                    // TrataCampo otherwise.
	                    nfe.infNFe.det[i].infAdProd = Itens[i].InfAdic == null || Itens[i].InfAdic.Trim().Length == 0 ? null : Itens[i].InfAdic.TrataCampo();
                }

                var depois_for = DateTime.Now;
                var for_elapsed = (depois_for - antes_for).TotalSeconds;

	            // Totals read the invoice-level properties, not sums of the det entries built
	            // above. Those properties must therefore agree with the items.
	            nfe.infNFe.total = new TNFeInfNFeTotal();
	            nfe.infNFe.total.ICMSTot = new TNFeInfNFeTotalICMSTot();
	            nfe.infNFe.total.ICMSTot.vProd = ValorBruto.ToString("0.00").Replace(",", ".");
	            nfe.infNFe.total.ICMSTot.vFrete = ValorFrete.ToString("0.00").Replace(",", ".");
	            nfe.infNFe.total.ICMSTot.vSeg = ValorSeguro.ToString("0.00").Replace(",", ".");
	            nfe.infNFe.total.ICMSTot.vDesc = ValorDesconto.ToString("0.00").Replace(",", ".");
	            nfe.infNFe.total.ICMSTot.vOutro = ValorOutrasDespesas.ToString("0.00").Replace(",", ".");
	            nfe.infNFe.total.ICMSTot.vNF = ValorTotal.ToString("0.00").Replace(",", ".");
		        nfe.infNFe.total.ICMSTot.vTotTrib = ValorTotalTributos.ToString("0.00").Replace(",", ".");

				#region TAG TOTAL - ICMS e FCP

				// Debit and credit notes write 0.00 for every ICMS, IPI, PIS, COFINS, FCP,
				// monophasic and interstate total, matching the item tax groups skipped above.
				if (NotaDebitoOuCredito) 
				{
					nfe.infNFe.total.ICMSTot.vBC = "0.00"; 
					nfe.infNFe.total.ICMSTot.vICMS = "0.00";
					nfe.infNFe.total.ICMSTot.vICMSDeson = "0.00";
					nfe.infNFe.total.ICMSTot.vBCST = "0.00";
					nfe.infNFe.total.ICMSTot.vST = "0.00";
					nfe.infNFe.total.ICMSTot.vII = "0.00";
					nfe.infNFe.total.ICMSTot.vIPI = "0.00";
					nfe.infNFe.total.ICMSTot.vPIS = "0.00";
					nfe.infNFe.total.ICMSTot.vCOFINS = "0.00";
					nfe.infNFe.total.ICMSTot.vFCP = "0.00";
					nfe.infNFe.total.ICMSTot.vFCPST = "0.00";
					nfe.infNFe.total.ICMSTot.vFCPSTRet = "0.00";
					nfe.infNFe.total.ICMSTot.vICMSMonoRet = "0.00";
					nfe.infNFe.total.ICMSTot.qBCMonoRet = "0.00";
					nfe.infNFe.total.ICMSTot.vIPIDevol = "0.00";
					nfe.infNFe.total.ICMSTot.vFCPUFDest = "0.00";
					nfe.infNFe.total.ICMSTot.vICMSUFDest = "0.00";
					nfe.infNFe.total.ICMSTot.vICMSUFRemet = "0.00";
				}
				else
				{
					nfe.infNFe.total.ICMSTot.vBC = ValorBCICMS.ToString("0.00").Replace(",", ".");
					nfe.infNFe.total.ICMSTot.vICMS = ValorICMS.ToString("0.00").Replace(",", ".");
					nfe.infNFe.total.ICMSTot.vICMSDeson = ValorIcmsDesonerado.ToString("0.00").Replace(",", ".");
					nfe.infNFe.total.ICMSTot.vBCST = ValorBCICMSST.ToString("0.00").Replace(",", ".");
					nfe.infNFe.total.ICMSTot.vST = ValorICMSST.ToString("0.00").Replace(",", ".");
					// vII is written as 0.00 in every case.
					nfe.infNFe.total.ICMSTot.vII = "0.00";
					// On a return vIPI is 0.00, and the IPI goes to vIPIDevol instead.
					nfe.infNFe.total.ICMSTot.vIPI = FinalidadeEmissao != EnumFinalidadeEmissao.DevolucaoMercadoria ? ValorIPI.ToString("0.00").Replace(",", ".") : "0.00";
					nfe.infNFe.total.ICMSTot.vPIS = ValorPIS.ToString("0.00").Replace(",", ".");
	                nfe.infNFe.total.ICMSTot.vCOFINS = ValorCOFINS.ToString("0.00").Replace(",", ".");
					nfe.infNFe.total.ICMSTot.vFCP = ValorFCP.ToString("0.00").Replace(",", ".");
					nfe.infNFe.total.ICMSTot.vFCPST = ValorFCPST.ToString("0.00").Replace(",", ".");
					nfe.infNFe.total.ICMSTot.vFCPSTRet = ValorFCPSTRet.ToString("0.00").Replace(",", ".");
					
					// The monophasic totals are written only when positive and when at least one
					// item has an ANP code. Otherwise they stay null and are omitted.
					if (ValorICMSMonoRet > 0 && Itens.Any(i => !string.IsNullOrWhiteSpace(i.CodigoAnp)))
					{
						nfe.infNFe.total.ICMSTot.vICMSMonoRet = ValorICMSMonoRet.ToString("0.00").Replace(",", ".");
					}

					if (ValorBCMonoRet > 0 && Itens.Any(i => !string.IsNullOrWhiteSpace((i.CodigoAnp))))
					{
						nfe.infNFe.total.ICMSTot.qBCMonoRet = ValorBCMonoRet.ToString("0.00").Replace(",", ".");
					}
					
					// vIPIDevol sums IPI.Valor over items with IPI, counting a null IPI as zero.
					// Items of 10.00 and 5.50 give 15.50; outside a return it is 0.00.
					nfe.infNFe.total.ICMSTot.vIPIDevol = FinalidadeEmissao == EnumFinalidadeEmissao.DevolucaoMercadoria ? Itens.Where(item => item.TemIPI).Sum(item => item.IPI?.Valor ?? 0).ToString("0.00").Replace(",", ".") : "0.00";
					nfe.infNFe.total.ICMSTot.vFCPUFDest = ValorFcpUfDest.ToString("0.00").Replace(",", ".");
					nfe.infNFe.total.ICMSTot.vICMSUFDest = ValorIcmsUfDest.ToString("0.00").Replace(",", ".");
					nfe.infNFe.total.ICMSTot.vICMSUFRemet = ValorIcmsUfRemetente.ToString("0.00").Replace(",", ".");

					#region ISSQN

					// ISSQNtot is created only when the invoice has a positive ISSQN value.
					if (ValorISSQN > 0) {
						nfe.infNFe.total.ISSQNtot = new TNFeInfNFeTotalISSQNtot();
						nfe.infNFe.total.ISSQNtot.vBC = ValorBCISSQN.ToString("0.00").Replace(",", ".");
						nfe.infNFe.total.ISSQNtot.vISS = ValorISSQN.ToString("0.00").Replace(",", ".");
					}

					#endregion
				}

				#endregion

				#region Reforma Tributária

		        // The IBS/CBS totals use the invoice totals for base and tax values. Every
		        // deferral, return and presumed-credit field is written as a fixed 0.00.
		        if (GetParametrizacoesNFe().EnviarCamposReformaTributaria && TemIbsCbs) {
			        nfe.infNFe.total.IBSCBSTot = new TIBSCBSMonoTot();
			        nfe.infNFe.total.IBSCBSTot.vBCIBSCBS = TotalBcIbsCbs.ToString("0.00").Replace(",", ".");
			        nfe.infNFe.total.IBSCBSTot.gIBS = new TIBSCBSMonoTotGIBS();
			        nfe.infNFe.total.IBSCBSTot.gIBS.vCredPres = 0.ToString("0.00").Replace(",", ".");
			        nfe.infNFe.total.IBSCBSTot.gIBS.vCredPresCondSus = 0.ToString("0.00").Replace(",", ".");
			        nfe.infNFe.total.IBSCBSTot.gIBS.gIBSUF = new TIBSCBSMonoTotGIBSGIBSUF();
			        nfe.infNFe.total.IBSCBSTot.gIBS.gIBSUF.vDevTrib = 0.ToString("0.00").Replace(",", ".");
			        nfe.infNFe.total.IBSCBSTot.gIBS.gIBSUF.vDif = 0.ToString("0.00").Replace(",", ".");
			        nfe.infNFe.total.IBSCBSTot.gIBS.gIBSUF.vIBSUF = TotalIbsUf.ToString("0.00").Replace(",", ".");
			        nfe.infNFe.total.IBSCBSTot.gIBS.gIBSMun = new TIBSCBSMonoTotGIBSGIBSMun();
			        nfe.infNFe.total.IBSCBSTot.gIBS.gIBSMun.vDevTrib = 0.ToString("0.00").Replace(",", ".");
			        nfe.infNFe.total.IBSCBSTot.gIBS.gIBSMun.vDif = 0.ToString("0.00").Replace(",", ".");
			        nfe.infNFe.total.IBSCBSTot.gIBS.gIBSMun.vIBSMun = TotalIbsMun.ToString("0.00").Replace(",", ".");
			        nfe.infNFe.total.IBSCBSTot.gIBS.vIBS = TotalIbs.ToString("0.00").Replace(",", ".");
			        nfe.infNFe.total.IBSCBSTot.gCBS = new TIBSCBSMonoTotGCBS();
			        nfe.infNFe.total.IBSCBSTot.gCBS.vDevTrib = 0.ToString("0.00").Replace(",", ".");
			        nfe.infNFe.total.IBSCBSTot.gCBS.vDif = 0.ToString("0.00").Replace(",", ".");
			        nfe.infNFe.total.IBSCBSTot.gCBS.vCredPres = 0.ToString("0.00").Replace(",", ".");
			        nfe.infNFe.total.IBSCBSTot.gCBS.vCredPresCondSus = 0.ToString("0.00").Replace(",", ".");
			        nfe.infNFe.total.IBSCBSTot.gCBS.vCBS = TotalCbs.ToString("0.00").Replace(",", ".");
		        }

				#endregion

                // pag is always created, even when there are no payment entries.
                nfe.infNFe.pag = new TNFeInfNFePag();

                #region Pagamento

                // FormasPagamentoNFCe feeds pag whatever the model. Each entry becomes one detPag,
                // in list order.
                if (FormasPagamentoNFCe.Count > 0)
                {
                    nfe.infNFe.pag.detPag = new TNFeInfNFePagDetPag[FormasPagamentoNFCe.Count];

                    for (var i = 0; i < FormasPagamentoNFCe.Count; i++)
                    {
                        nfe.infNFe.pag.detPag[i] = new TNFeInfNFePagDetPag();
                        nfe.infNFe.pag.detPag[i].UFPag = null;
                        // tPag is the enum's integer value padded to two digits, so a value of 3
                        // becomes 03. xPag is added only for Outros.
                        nfe.infNFe.pag.detPag[i].tPag = ((int) FormasPagamentoNFCe[i].FormaPagamento).ToString("00");
                        if(FormasPagamentoNFCe[i].FormaPagamento == EnumFormaPagamento.Outros)
	                        nfe.infNFe.pag.detPag[i].xPag = FormasPagamentoNFCe[i].DescricaoMeioPagamento;

                        nfe.infNFe.pag.detPag[i].vPag = FormasPagamentoNFCe[i].Valor.ToString("0.00").Replace(",", ".");

	                    // The card group is added when TemDetalhesCartaoPix is set. tpIntegra is
	                    // Item1 for integrated and Item2 for anything else, and each optional
	                    // identifier is copied only when non-blank.
	                    if (FormasPagamentoNFCe[i].TemDetalhesCartaoPix)
	                    {
		                    var formaPagamento = new TNFeInfNFePagDetPagCard();

		                    formaPagamento.tpIntegra = FormasPagamentoNFCe[i].TipoIntegracaoPagamento == EnumTipoIntegracaoPagamento.Integrado
			                    ? TNFeInfNFePagDetPagCardTpIntegra.Item1
			                    : TNFeInfNFePagDetPagCardTpIntegra.Item2;

			                if (!string.IsNullOrWhiteSpace(FormasPagamentoNFCe[i].CnpjCredenciadoraCartao))
				                formaPagamento.CNPJ = FormasPagamentoNFCe[i].CnpjCredenciadoraCartao;

			                if (FormasPagamentoNFCe[i].BandeiraCartao.HasValue)
				                formaPagamento.tBand = ((int) FormasPagamentoNFCe[i].BandeiraCartao).ToString("00");

			                if (!string.IsNullOrWhiteSpace(FormasPagamentoNFCe[i].NumeroAutorizacaoOperacaoCartao))
				                formaPagamento.cAut = FormasPagamentoNFCe[i].NumeroAutorizacaoOperacaoCartao.Trim();

			                if (!string.IsNullOrWhiteSpace(FormasPagamentoNFCe[i].CnpjBeneficiarioPagamento))
				                formaPagamento.CNPJReceb = FormasPagamentoNFCe[i].CnpjBeneficiarioPagamento;

			                if (!string.IsNullOrWhiteSpace(FormasPagamentoNFCe[i].IdentificadorTerminalPagamento))
				                formaPagamento.idTermPag = FormasPagamentoNFCe[i].IdentificadorTerminalPagamento;

			                nfe.infNFe.pag.detPag[i].card = formaPagamento;
		                }
                    }

                    // Change is written only when positive and only when there is at least one
                    // payment entry.
                    if (ValorTroco > 0)
                        nfe.infNFe.pag.vTroco = ValorTroco.ToString("0.00")
                            .Replace(",", ".");
                }

				#endregion

                #region Transportes

                // transp is always created, because modFrete below is set for every invoice.
                nfe.infNFe.transp = new TNFeInfNFeTransp();

                // The agricultural group appears when either the technical responsible CPF or the
                // prescription number is filled. Both values are copied as they are.
                if (!string.IsNullOrWhiteSpace(ReceituarioDefensivoAgricola?.CPFResponsavelTecnico)
                    || !string.IsNullOrWhiteSpace(ReceituarioDefensivoAgricola?.NumeroReceituarioDefensivoAgricola))
                {
                    nfe.infNFe.agropecuario = new TNFeInfNFeAgropecuario
                    {
                        Items = new object[]
                        {
                            new TNFeInfNFeAgropecuarioDefensivo
                            {
                                nReceituario = ReceituarioDefensivoAgricola.NumeroReceituarioDefensivoAgricola,
                                CPFRespTec = ReceituarioDefensivoAgricola.CPFResponsavelTecnico
                            }
                        }
                    };
                }

                // infIntermed uses the same gate as indIntermed and is written only for operations
                // with an intermediary.
                if (IsAmbienteHomologacao || ClsNFeFramework.GetInstancia().EnviarInfoNT2020006Producao(DataEmissao))
                {
                	if (IndicadorIntermediador == EnumIndicadorIntermediador.OperacaoComIntermediador)
                	{
                		nfe.infNFe.infIntermed = new TNFeInfNFeInfIntermed
                		{
                			CNPJ = CnpjIntermediadorNFe.ToString(),
                			idCadIntTran = UsuarioIntermediadorNFe.ToString()
                		};
                	}
                }

                // Each freight modality maps to Item0 through Item4 or Item9. An unknown value
                // aborts the build.
                switch (ModalidadeFreteTransporte) 
                {
                    case NotaFiscal.Transporte.ModalidadeFrete.ContratacaoFretePorContaRemetente:
			            nfe.infNFe.transp.modFrete = TNFeInfNFeTranspModFrete.Item0;
			            break;
		            case NotaFiscal.Transporte.ModalidadeFrete.ContratacaoFretePorContaDestinatario:
			            nfe.infNFe.transp.modFrete = TNFeInfNFeTranspModFrete.Item1;
			            break;
		            case NotaFiscal.Transporte.ModalidadeFrete.ContratacaoFretePorContaTerceiros:
			            nfe.infNFe.transp.modFrete = TNFeInfNFeTranspModFrete.Item2;
			            break;
		            case NotaFiscal.Transporte.ModalidadeFrete.TransporteProprioPorContaRemetente:
			            nfe.infNFe.transp.modFrete = TNFeInfNFeTranspModFrete.Item3;
			            break;
		            case NotaFiscal.Transporte.ModalidadeFrete.TransporteProprioPorContaDestinatario:
			            nfe.infNFe.transp.modFrete = TNFeInfNFeTranspModFrete.Item4;
			            break;
		            case NotaFiscal.Transporte.ModalidadeFrete.SemOcorrenciaTransporte:
			            nfe.infNFe.transp.modFrete = TNFeInfNFeTranspModFrete.Item9;
			            break;
		            default:
			            throw new Exception("Modalidade do frete não identificada.");
                }

                // Carrier, vehicle and volumes are written only when TemFrete is set, even if
                // transport data exists.
                if (TemFrete)
                {
                    // ReSharper disable once PossibleNullReferenceException
                    if (Transportadora != null) 
                    {
                        nfe.infNFe.transp.transporta = new TNFeInfNFeTranspTransporta();

                        // Same 14-character CNPJ/CPF rule as for the emitter and the recipient.
                        if (Transportadora.CpfCnpj.Trim().RemoverMascaraCpfCnpj().Length == 14)
                            nfe.infNFe.transp.transporta.ItemElementName = ItemChoiceType8.CNPJ;
                        else
                            nfe.infNFe.transp.transporta.ItemElementName = ItemChoiceType8.CPF;

                        nfe.infNFe.transp.transporta.Item = Transportadora.CpfCnpj.RemoverMascaraCpfCnpj().Trim();

                        // An ampersand in the carrier name is replaced by E before the name is
                        // passed to SubStringInfoNFe with 60.
                        if (Transportadora.RazaoSocial == null || Transportadora.RazaoSocial.Trim().Length == 0)
                            nfe.infNFe.transp.transporta.xNome = null;
                        else
                            nfe.infNFe.transp.transporta.xNome =
                                SubStringInfoNFe(Transportadora.RazaoSocial.Replace("&", "E").Trim(), 60);
                                
                        // The carrier IE is passed through OnlyNumbers when non-blank and left out
                        // otherwise.
                        nfe.infNFe.transp.transporta.IE = !string.IsNullOrWhiteSpace(Transportadora.InscEstadual)
	                        ? new OnlyNumbers(Transportadora.InscEstadual).ToString()
	                        : null;

                        // The carrier address is passed with 59, one less than the 60 used for the
                        // other name fields.
                        nfe.infNFe.transp.transporta.xEnder = SubStringInfoNFe(EnderecoTransportadora.Trim(),59);
                        nfe.infNFe.transp.transporta.xMun = Transportadora.GetCidade() != null
                            ? SubStringInfoNFe(Transportadora.GetCidade().DescricaoCidade.Trim(), 60)
                            : null;

                        // UFSpecified is set to true in both branches, and UF is parsed only when
                        // the carrier has a city.
                        if (Transporte.Transportadora.GetCidade() != null) 
                        {
                            nfe.infNFe.transp.transporta.UFSpecified = true;
                            nfe.infNFe.transp.transporta.UF =
                                (TUf)Enum.Parse(typeof(TUf), Transporte.Transportadora.GetCidade().SiglaEstado);
                        }
                        else
                        {
                            nfe.infNFe.transp.transporta.UFSpecified = true;
                        }
                    }

                    // The vehicle uses the choice arrays: ItemsElementName[0] names veicTransp,
                    // and Items[0] holds the TVeiculo.
                    if (TemVeiculo)
                    {
                        nfe.infNFe.transp.ItemsElementName = new ItemsChoiceType5[1];
                        nfe.infNFe.transp.ItemsElementName[0] = ItemsChoiceType5.veicTransp;
                        nfe.infNFe.transp.Items = new object[1];
                        
                        var veiculo_transp = new TVeiculo();
                        nfe.infNFe.transp.Items[0] = veiculo_transp;
                        veiculo_transp.placa = Transporte.PlacaVeiculo.Trim();

                        // The vehicle UF is parsed only when SiglaEstado is non-blank. RNTC is
                        // trimmed, or null when blank.
                        if (!string.IsNullOrWhiteSpace(Transporte.SiglaEstado))
	                        veiculo_transp.UF = (TUf) Enum.Parse(typeof(TUf), Transporte.SiglaEstado);

                        if (Transporte.RNTC == null || Transporte.RNTC.Trim().Length == 0)
                            veiculo_transp.RNTC = null;
                        else
                            veiculo_transp.RNTC = Transporte.RNTC.Trim();
                    }

                    if (Transporte.Volumes != null && Transporte.Volumes.Count > 0) 
                    {
                        nfe.infNFe.transp.vol = new TNFeInfNFeTranspVol[Transporte.Volumes.Count];

                        for (var i = 0; i < Transporte.Volumes.Count; i++) 
                        {
                            nfe.infNFe.transp.vol[i] = new TNFeInfNFeTranspVol();

                            // A zero quantity or weight leaves the element out. Weights use three
                            // decimals, so 12.5 becomes 12.500.
                            if (Transporte.Volumes[i].Qtd == 0)
                            	nfe.infNFe.transp.vol[i].qVol = null;
                            else
	                            nfe.infNFe.transp.vol[i].qVol = Transporte.Volumes[i].Qtd.ToString();

                            if (Transporte.Volumes[i].Especie == null || Transporte.Volumes[i].Especie.Trim().Length == 0)
                                nfe.infNFe.transp.vol[i].esp = null;
                            else
                                nfe.infNFe.transp.vol[i].esp = Transporte.Volumes[i].Especie.Trim();

                            if (Transporte.Volumes[i].Marca == null || Transporte.Volumes[i].Marca.Trim().Length == 0)
                                nfe.infNFe.transp.vol[i].marca = null;
                            else
                                nfe.infNFe.transp.vol[i].marca = Transporte.Volumes[i].Marca.Trim();

                            if (Transporte.Volumes[i].Numeracao == null || Transporte.Volumes[i].Numeracao.Trim().Length == 0)
                                nfe.infNFe.transp.vol[i].nVol = null;
                            else
                                nfe.infNFe.transp.vol[i].nVol = Transporte.Volumes[i].Numeracao.Trim();

                            if (Transporte.Volumes[i].PesoLiq == 0)
                                nfe.infNFe.transp.vol[i].pesoL = null;
                            else
                                nfe.infNFe.transp.vol[i].pesoL = Transporte.Volumes[i].PesoLiq.ToString("0.000").Replace(",", ".");

                            if (Transporte.Volumes[i].PesoBruto == 0)
                                nfe.infNFe.transp.vol[i].pesoB = null;
                            else
                                nfe.infNFe.transp.vol[i].pesoB = Transporte.Volumes[i].PesoBruto.ToString("0.000").Replace(",", ".");
                        }
                    }
                }

                // Billing is sent only for NFe. It is attached only when a fatura number or at
                // least one duplicata exists.
                if (Cobranca != null && Modelo == NotaFiscal.EnumModeloNF.NFe)
                {
                    var possui_cobr = false;
                    var nfe_cobr = new TNFeInfNFeCobr();

                    nfe_cobr.fat = new TNFeInfNFeCobrFat();

                    //Informações do Pagamento

                    if (Cobranca.NumeroFatura.NotIsNullOrWhiteSpace())
                    {
                        nfe_cobr.fat.nFat = Cobranca.NumeroFatura.Trim();
                        // The original, discount and net values are written only together with a
                        // fatura number.
                        nfe_cobr.fat.vOrig = Cobranca.ValorOriginal.ToString("0.00").Replace(",", ".");
                        nfe_cobr.fat.vDesc = Cobranca.ValorDesconto.ToString("0.00").Replace(",", ".");
                        nfe_cobr.fat.vLiq = Cobranca.ValorLiquido.ToString("0.00").Replace(",", ".");
                        possui_cobr = true;
                    }

                    //Informações das Duplicatas

                    if (Cobranca.Duplicatas.Count > 0)
                    {
                        nfe_cobr.dup = new TNFeInfNFeCobrDup[Cobranca.Duplicatas.Count];

                        var i = 0;

                        // Duplicatas are sorted by due date and numbered by their sorted position
                        // from 001. nDup therefore does not depend on any stored number.
                        foreach (ClsNotaFiscalCobrancaDuplicata duplicata in Cobranca.Duplicatas.OrderBy(it => it.DtVenc))
                        {
                            nfe_cobr.dup[i] = new TNFeInfNFeCobrDup();
                            nfe_cobr.dup[i].nDup = (i + 1).ToString("000");
                            // The due date is written as a date only, in year-month-day order.
                            nfe_cobr.dup[i].dVenc = duplicata.DtVenc.ToString("yyyy-MM-dd");
                            nfe_cobr.dup[i].vDup = duplicata.valor.ToString("0.00").Replace(",", ".");

                            i++;
                        }

                        possui_cobr = true;
                    }

                    if (possui_cobr)
                    {
                        nfe.infNFe.cobr = nfe_cobr;
                    }
                }

                #endregion

                #region Informações adicionais

                string inf_cpl = InfCpl.TrataCampo();
                string inf_ad_fisco = InformacoesAdicionaisFisco.TrataCampo();

                // infAdic is created when there is complementary or fiscal text, contributor
                // observations, referenced processes, or any PIX payment. With only a PIX payment,
                // the group is created with no content set here.
                if (inf_cpl.Length > 0 || inf_ad_fisco.Length > 0 || (ObservacoesContribuinte != null && ObservacoesContribuinte.Count > 0)
                    || (ProcessosReferenciados != null && ProcessosReferenciados.Count > 0)
                    || FormasPagamentoNFCe.Any(it => it.FormaPagamento == EnumFormaPagamento.PixDinamico || it.FormaPagamento == EnumFormaPagamento.PixEstatico))
                {
                    nfe.infNFe.infAdic = new TNFeInfNFeInfAdic();

                    if (inf_ad_fisco.Length > 0)
                        nfe.infNFe.infAdic.infAdFisco = inf_ad_fisco;

                    if (inf_cpl.Length > 0)
                        nfe.infNFe.infAdic.infCpl = inf_cpl;

                    if (ObservacoesContribuinte != null && ObservacoesContribuinte.Count > 0)
                    {
                        // obsCont is allocated with ten slots and filled from index 0. Slots
                        // beyond the list count stay null.
                        nfe.infNFe.infAdic.obsCont = new TNFeInfNFeInfAdicObsCont[10];

                        var i = 0;

                        for (; i < ObservacoesContribuinte.Count; i++)
                        {
                            nfe.infNFe.infAdic.obsCont[i] = new TNFeInfNFeInfAdicObsCont();
                            // Field names are limited to 20 and texts to 60, the text after
                            // passing through TrataCampo.
                            nfe.infNFe.infAdic.obsCont[i].xCampo = SubStringInfoNFe(ObservacoesContribuinte[i].Campo.Trim(), 20);
                            nfe.infNFe.infAdic.obsCont[i].xTexto = SubStringInfoNFe(ObservacoesContribuinte[i].Obs.TrataCampo(), 60);
                        }
                    }

                    if (ProcessosReferenciados != null && ProcessosReferenciados.Count > 0)
                    {
                        nfe.infNFe.infAdic.procRef = new TNFeInfNFeInfAdicProcRef[ProcessosReferenciados.Count];

                        for (var i = 0; i < ProcessosReferenciados.Count; i++)
                        {
                            nfe.infNFe.infAdic.procRef[i] = new TNFeInfNFeInfAdicProcRef();
                            nfe.infNFe.infAdic.procRef[i].nProc = ProcessosReferenciados[i].Processo.Trim();
                            
                            // Process origin codes 0 to 3 and 9 map directly, and any other code
                            // aborts the build.
                            switch (ProcessosReferenciados[i].Origem.Codigo) {
                                case 0:
                                    nfe.infNFe.infAdic.procRef[i].indProc = TNFeInfNFeInfAdicProcRefIndProc.Item0;
                                    break;
                                case 1:
                                    nfe.infNFe.infAdic.procRef[i].indProc = TNFeInfNFeInfAdicProcRefIndProc.Item1;
                                    break;
                                case 2:
                                    nfe.infNFe.infAdic.procRef[i].indProc = TNFeInfNFeInfAdicProcRefIndProc.Item2;
                                    break;
                                case 3:
                                    nfe.infNFe.infAdic.procRef[i].indProc = TNFeInfNFeInfAdicProcRefIndProc.Item3;
                                    break;
                                case 9:
                                    nfe.infNFe.infAdic.procRef[i].indProc = TNFeInfNFeInfAdicProcRefIndProc.Item9;
                                    break;
                                default: throw new Exception("Origem do processo referenciado não identificada.");
                            }
                        }
                    }
                }

                #endregion

                // Serialization, signing, the NFC-e supplement and schema validation run in this
                // order. The supplement is therefore added to the already signed text, and
                // validation checks the same string that is returned.
                string xml = GarriLor.NFe.XML.ClsSerializar.SerializeObject(nfe);

                // AssinarXmlATransmitir returns a new XML string, which replaces xml.
                xml = AssinarXmlATransmitir(xml);

                // Only NFC-e gets CarregaInfNFeSupl, and only after the signature.
                if (Modelo == NotaFiscal.EnumModeloNF.NFCe)
                    xml = CarregaInfNFeSupl(xml);

                // ReSharper disable once PossibleNullReferenceException
                GarriLor.NFe.XML.ClsValidadorSchemaXml.Validar(xml, TARGET_NAMESPACE, ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().LocalArquivosXsd, NOME_ARQUIVO_XSD);

                return xml;
            }
            catch (Exception e)
            {
                // Logs the message and saves the log before rethrowing with throw;, which keeps
                // the original stack trace for the caller.
                Log.EscreverLog($"MontarXmlATransmitir - Erro: {e.Message}");
                Log.SalvarLog();
                throw;
            }
        }
    }
}

/*
 * Imports a supplier's NF-e XML into this entry note. LerXmlNFe loads the document and fills, in
 * order, the header, issuer, items, declared totals, transport, billing and additional
 * information. Messages about anything that could not be matched are collected in a list that ends
 * up as an RTF log. Each item goes through LerXmlNFeItem, which builds the item with an unsaved
 * product, reads its taxes with LerXmlNFeItemTributacao, adds it to the note and then tries to
 * link it to a registered product. The small Xml* helpers match elements by local name, so the
 * NF-e namespace is ignored, and they turn missing or blank nodes into null or zero.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.ProdutoFornecedor;
using JalneRo.Cadastros.Transportadora;
using JalneRo.Estoque.NotaEntrada.Transporte;
using FenvoVex;
using FenvoVex.Componentes.Fone;
using GarriLor.DadosEmpresa;
using GarriLor.Cadastros.Veiculo;
using GarriLor.NaturezaOperacao;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Ipi;
using GarriLor.Tributacao.SitTrib.Pis;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class ClsNotaEntradaFull
    {
        #region Metodos de Leitura de XMl da NFe

        /// <summary>
        /// Lê o XML da NF-e do fornecedor (nfeProc ou NFe) para esta nota: cabeçalho, emitente
        /// (o cadastrado com o mesmo CPF/CNPJ, ou um novo ainda não gravado), itens com a
        /// tributação do XML (relacionados ao produto pelo vínculo produto x fornecedor, ou pelo
        /// código de barras), totais informados, transporte, cobrança e informações adicionais. O
        /// que não pôde ser relacionado vai para o log da importação.
        /// </summary>
        public void LerXmlNFe(XmlReader pXmlReader)
        {
            // The using disposes the caller's reader once the document is loaded, so the reader
            // cannot be reused afterwards.
            XDocument xml;
            using (pXmlReader)
                xml = XDocument.Load(pXmlReader);

            // XmlElemento searches all descendants, so infNFe is found under an nfeProc wrapper as
            // well as under a bare NFe root; a document without it throws before any property of
            // the note is touched.
            XElement infNFe = XmlElemento(xml.Root, "infNFe");
            if (infNFe == null)
                throw new Exception("XML inválido: não é uma NF-e.");

            var log = new List<string>();
            // The flag stays set while the properties are filled from the XML and is cleared in
            // the finally block, so an exception midway still leaves it false.
            _importandoXML = true;
            try
            {
                // Read once and handed to every item, where it selects the PIS and COFINS
                // situation codes.
                EnumIncidenciaTributaria incidencia = GetNotaFiscal().IncidenciaTributaria;

                #region Cabeçalho

                XElement ide = XmlElemento(infNFe, "ide");
                // A missing tag gives 0, but non-numeric text makes int.Parse throw, which aborts
                // the whole import.
                Numero = XmlInt(XmlTexto(ide, "nNF"));
                Serie = XmlInt(XmlTexto(ide, "serie"));
                // Only model "65" becomes NFCe; any other value, or a missing tag, is treated as
                // NFe.
                Modelo = XmlTexto(ide, "mod") == "65" ? EnumModeloNF.NFCe : EnumModeloNF.NFe;
                // The newer dhEmi tag, which carries an offset, is tried first, then dEmi; with
                // neither, the current time is used.
                DataEmissao = XmlData(XmlTexto(ide, "dhEmi") ?? XmlTexto(ide, "dEmi")) ?? DateTime.Now;
                DateTime? dataSaida = XmlData(XmlTexto(ide, "dhSaiEnt") ?? XmlTexto(ide, "dSaiEnt"));
                // TemDataSaida records whether the XML gave an exit date, and DataSaida falls back
                // to the emission date so it is never empty.
                TemDataSaida = dataSaida.HasValue;
                DataSaida = dataSaida ?? DataEmissao;
                NaturezaOperacao = XmlTexto(ide, "natOp");
                IndicadorEmitente = EnumIndicadorEmitente.Terceiros;

                // infProt exists only inside nfeProc, so for a bare NFe XmlTexto gets a null
                // parent and returns null, and the key is taken from the Id attribute instead,
                // with the "NFe" prefix removed.
                string chave = XmlTexto(XmlElemento(xml.Root, "infProt"), "chNFe");
                if (string.IsNullOrWhiteSpace(chave))
                {
                    XAttribute id = infNFe.Attribute("Id");
                    chave = id == null ? null : id.Value.Replace("NFe", "");
                }
                ChaveAcesso = chave;

                #endregion

                #region Emitente

                XElement emit = XmlElemento(infNFe, "emit");
                string cpfCnpj = XmlTexto(emit, "CNPJ") ?? XmlTexto(emit, "CPF");
                // The CNPJ is preferred and the CPF is used only when there is no CNPJ; the first
                // registered match wins, and a blank document skips the lookup.
                ClsFornecedor fornecedorCadastrado = string.IsNullOrWhiteSpace(cpfCnpj) ? null : ClsFornecedor.Get(pCpfCnpj: cpfCnpj).FirstOrDefault();
                if (fornecedorCadastrado != null)
                {
                    Emitente = ClsFornecedorFull.Get(fornecedorCadastrado);
                }
                else
                {
                    // The new supplier is built only from the emit and enderEmit data and is not
                    // saved here; the trade name falls back to xNome, and any IE text marks it as
                    // a contributor.
                    XElement ender = XmlElemento(emit, "enderEmit");
                    var fornecedor = new ClsFornecedorFull
                    {
                        RazaoSocial = XmlTexto(emit, "xNome"),
                        NomeFantasia = XmlTexto(emit, "xFant") ?? XmlTexto(emit, "xNome"),
                        CpfCnpj = cpfCnpj,
                        InscEstadual = XmlTexto(emit, "IE"),
                        TipoContribuinte = string.IsNullOrWhiteSpace(XmlTexto(emit, "IE")) ? EnumIndicadorInscEstadual.NaoContribuinte : EnumIndicadorInscEstadual.Contribuinte,
                        Logradouro = XmlTexto(ender, "xLgr"),
                        Numero = XmlTexto(ender, "nro"),
                        Complemento = XmlTexto(ender, "xCpl"),
                        Bairro = XmlTexto(ender, "xBairro"),
                        Cep = XmlTexto(ender, "CEP"),
                        Cidade = XmlCidade(XmlTexto(ender, "cMun"), XmlTexto(ender, "xMun"), XmlTexto(ender, "UF"))
                    };
                    if (!string.IsNullOrWhiteSpace(XmlTexto(ender, "fone")))
                        fornecedor.Fones.Add(new ClsFone(XmlTexto(ender, "fone")));
                    Emitente = fornecedor;
                    log.Add("Fornecedor não cadastrado: " + fornecedor.RazaoSocial + " (" + cpfCnpj + ").");
                }
                // Both properties point to the same supplier object at this point.
                EmitenteOriginal = Emitente;

                #endregion

                #region Itens

                // Only direct det children of infNFe are read, in document order, so item
                // positions follow the XML.
                foreach (XElement det in XmlFilhos(infNFe, "det"))
                    LerXmlNFeItem(det, incidencia, log);

                #endregion

                #region Totais informados

                // Lidos depois dos itens, porque AddItem refaz os totais pela soma dos itens; a
                // diferença entre os dois fica em vermelho na tela.
                XElement icmsTot = XmlElemento(XmlElemento(infNFe, "total"), "ICMSTot");
                // When ICMSTot is present, every missing tag sets its total to 0 rather than
                // keeping the sum that AddItem computed.
                if (icmsTot != null)
                {
                    ValorBCICMS = XmlDec(XmlTexto(icmsTot, "vBC"));
                    ValorICMS = XmlDec(XmlTexto(icmsTot, "vICMS"));
                    ValorBCICMSST = XmlDec(XmlTexto(icmsTot, "vBCST"));
                    ValorICMSST = XmlDec(XmlTexto(icmsTot, "vST"));
                    _valorProdutos = XmlDec(XmlTexto(icmsTot, "vProd"));
                    _valorDesconto = XmlDec(XmlTexto(icmsTot, "vDesc"));
                    _valorIpi = XmlDec(XmlTexto(icmsTot, "vIPI"));
                    _valorPis = XmlDec(XmlTexto(icmsTot, "vPIS"));
                    _valorCofins = XmlDec(XmlTexto(icmsTot, "vCOFINS"));
                    _valorFrete = XmlDec(XmlTexto(icmsTot, "vFrete"));
                    _valorSeguro = XmlDec(XmlTexto(icmsTot, "vSeg"));
                    _valorOutrasDespesas = XmlDec(XmlTexto(icmsTot, "vOutro"));
                }

                #endregion

                #region Transporte

                XElement transp = XmlElemento(infNFe, "transp");
                if (transp != null)
                {
                    // Returns null when the XML has no transporta group, and the transport is then
                    // set without a carrier.
                    GarriLor.Transportadora.ITransportadora transportadora = TransportadoraXml(transp, log);
                    XElement veic = XmlElemento(transp, "veicTransp");
                    // A missing modFrete is read as "9" before the cast; a missing veicTransp
                    // makes plate, RNTC and UF null. The volume list starts empty and is filled
                    // below.
                    SetTransporte((ModalidadeFrete)XmlInt(XmlTexto(transp, "modFrete") ?? "9"), transportadora, XmlTexto(veic, "placa"), XmlTexto(veic, "RNTC"), XmlTexto(veic, "UF"),
                        new List<ClsNotaFiscalTransporteVolume>());
                    // The cast relies on SetTransporte leaving a ClsNotaEntradaTransporte in
                    // Transporte; anything else throws InvalidCastException.
                    var transporte = (ClsNotaEntradaTransporte)Transporte;
                    // qVol is parsed as a decimal and truncated to long, and missing weights
                    // become 0.
                    foreach (XElement vol in XmlFilhos(transp, "vol"))
                        transporte.AddVolume(new ClsNotaEntradaTransporteVolume(0, (long)XmlDec(XmlTexto(vol, "qVol")), XmlTexto(vol, "esp"), XmlTexto(vol, "marca"), XmlTexto(vol, "nVol"),
                            XmlDec(XmlTexto(vol, "pesoL")), XmlDec(XmlTexto(vol, "pesoB")), transporte));
                }

                #endregion

                #region Cobrança

                XElement cobr = XmlElemento(infNFe, "cobr");
                if (cobr != null)
                {
                    XElement fat = XmlElemento(cobr, "fat");
                    // Without a fat group the invoice number is "" and the original, discount and
                    // net values are 0.
                    SetCobranca(XmlTexto(fat, "nFat") ?? "", XmlDec(XmlTexto(fat, "vOrig")), XmlDec(XmlTexto(fat, "vDesc")), XmlDec(XmlTexto(fat, "vLiq")),
                        new List<GarriLor.NotaFiscal.Cobranca.ClsNotaFiscalCobrancaDuplicata>());
                    // A duplicate with no dVenc is due on the emission date.
                    foreach (XElement dup in XmlFilhos(cobr, "dup"))
                        GetCobranca().AddDuplicata(XmlTexto(dup, "nDup"), XmlData(XmlTexto(dup, "dVenc")) ?? DataEmissao, XmlDec(XmlTexto(dup, "vDup")));
                }

                #endregion

                #region Informações adicionais

                XElement infAdic = XmlElemento(infNFe, "infAdic");
                if (infAdic != null)
                {
                    InformacoesAdicionais = XmlTexto(infAdic, "infCpl");
                    InformacoesAdicionaisFisco = XmlTexto(infAdic, "infAdFisco");
                    foreach (XElement obsCont in XmlFilhos(infAdic, "obsCont"))
                    {
                        XAttribute campo = obsCont.Attribute("xCampo");
                        // An obsCont without an xCampo attribute is added with an empty field
                        // name.
                        AddNewObsContribuinte(campo == null ? "" : campo.Value, XmlTexto(obsCont, "xTexto"));
                    }
                }

                #endregion

                // Example: three items, one of which still has the unsaved product, give the
                // header "NF-e 123/1 importada: 3 item(ns), 1 sem produto relacionado."; it is
                // inserted at position 0 so the summary comes before the per-item messages.
                int naoRelacionados = Itens.Count(it => !it.IsProdutoCadastrado);
                log.Insert(0, string.Format("NF-e {0}/{1} importada: {2} item(ns), {3} sem produto relacionado.", Numero, Serie, Itens.Count, naoRelacionados));
                _logImportacao = LogRtf(log);
                _tNFeProc = null;
            }
            finally
            {
                _importandoXML = false;
            }
        }

        /// <summary>
        /// Um item (det) do XML: valores, tributação e o produto relacionado, quando houver.
        /// </summary>
        private void LerXmlNFeItem(XElement pDet, EnumIncidenciaTributaria pIncidencia, List<string> pLog)
        {
            // Only the relating step further down is inside a try, so a parse error or tax lookup
            // failure here aborts the whole import.
            XElement prod = XmlElemento(pDet, "prod");
            XElement imposto = XmlElemento(pDet, "imposto");
            // A det without an nItem attribute gets item number 0 in the log and on the item.
            int nItem = XmlInt(pDet.Attribute("nItem")?.Value);
            decimal qtd = XmlDec(XmlTexto(prod, "qCom"));
            decimal valorUnitario = XmlDec(XmlTexto(prod, "vUnCom"));
            decimal valorProduto = XmlDec(XmlTexto(prod, "vProd"));
            decimal valorDesconto = XmlDec(XmlTexto(prod, "vDesc"));
            // Both barcodes become null when they are blank or read "SEM GTIN" in any letter case.
            string cean = XmlSemGtin(XmlTexto(prod, "cEAN"));
            string ceanTrib = XmlSemGtin(XmlTexto(prod, "cEANTrib"));
            string descricao = XmlTexto(prod, "xProd");

            ClsNaturezaOperacao naturezaOperacao = null;
            // An unregistered CFOP is logged and leaves the item without an operation nature; any
            // other exception from the lookup propagates.
            try { naturezaOperacao = ClsNaturezaOperacao.GetByCFOP(XmlInt(XmlTexto(prod, "CFOP"))); }
            catch (ExcNaturezaOperacaoNaoEncontrada) { pLog.Add(string.Format("Item {0}: CFOP {1} não cadastrado.", nItem, XmlTexto(prod, "CFOP"))); }

            XElement comb = XmlElemento(prod, "comb");
            // Até ser relacionado, o item leva um produto novo (id 0) com os dados do XML.
            var produtoNota = new ClsProduto { Descricao = descricao, CodNcm = XmlTexto(prod, "NCM"), CEAN = cean, CEANTrib = ceanTrib };
            // The discount percentage is vDesc*100/vProd as text, and empty when either value is
            // 0; for vProd 200 and vDesc 10 it gives "5", and the net value passed further on is
            // 200-10=190. The item's position is the current count plus one, and vCredICMSSN comes
            // from the first group inside the ICMS element.
            var item = new ClsNotaEntradaItem(this, 0, produtoNota, descricao, valorUnitario, qtd,
                valorProduto > 0 && valorDesconto > 0 ? (valorDesconto * 100M / valorProduto).ToString() : "",
                Itens.Count + 1, XmlTexto(prod, "NCM"), XmlTexto(prod, "EXTIPI"), XmlTexto(pDet, "infAdProd"), naturezaOperacao,
                XmlTexto(prod, "cProd"), XmlTexto(prod, "uCom"), XmlDec(XmlTexto(prod, "vFrete")), XmlDec(XmlTexto(prod, "vSeg")), XmlDec(XmlTexto(prod, "vOutro")), 1, nItem,
                XmlTexto(prod, "nFCI"), cean, ceanTrib, new ClsDecimal(valorProduto), new ClsDecimal(valorProduto - valorDesconto), false, cean ?? ceanTrib,
                XmlTexto(prod, "CEST"), 0, 0, 0, 0, XmlDec(XmlTexto(XmlFilhos(imposto, "ICMS").SelectMany(it => it.Elements()).FirstOrDefault(), "vCredICMSSN")),
                XmlDec(XmlTexto(imposto, "vTotTrib")), XmlTexto(comb, "cProdANP"), XmlTexto(comb, "descANP"), XmlDec(XmlTexto(comb, "pGLP")), XmlDec(XmlTexto(comb, "pGNn")),
                XmlDec(XmlTexto(comb, "pGNi")), XmlDec(XmlTexto(comb, "vPart")), null, 0, 0, false, XmlTexto(prod, "cBenef"), XmlTexto(prod, "xPed"), XmlInt(XmlTexto(prod, "nItemPed")),
                null, null, null, null, null);

            // Taxes are set before AddItem, so the totals that AddItem recomputes already include
            // this item's tax values.
            LerXmlNFeItemTributacao(item, imposto, pIncidencia);
            AddItem(item);

            // Relaciona pelo vínculo produto x fornecedor; sem ele, pelo código de barras (azul).
            try
            {
                // The product-supplier link is looked up only for a registered issuer (id above
                // 0), by item code, unit and supplier barcode; a new issuer goes straight to the
                // barcode search.
                ClsProdutoFornecedor produtoFornecedor = Emitente != null && Emitente.GetId() > 0
                    ? ClsProdutoFornecedor.Get(Emitente, item.Codigo, item.Unidade, item.CodBarrasFornecedor).FirstOrDefault()
                    : null;
                ExcConvertendoTributacao erro = null;
                if (produtoFornecedor != null)
                {
                    // The error it returns, if any, is logged below together with the barcode
                    // path's error.
                    erro = RelacionarProdutoFornecedor(item, produtoFornecedor);
                }
                else if (cean != null || ceanTrib != null)
                {
                    ClsProduto produto = null;
                    // A barcode with no registered product is not an error; the item simply keeps
                    // its unsaved product.
                    try { produto = ClsProduto.GetByCEANorCEANTrib(cean, ceanTrib); } catch (ExcProdutoNaoEncontrado) { }
                    if (produto != null)
                    {
                        try
                        {
                            // The permission is granted only for this SetProduto call and is
                            // withdrawn in the finally block even if SetProduto throws.
                            item.usuarioPodeAlterarProduto = true;
                            item.SetProduto(produto, EnumNotaEntradaItemFonte.ProdutoFornecedor);
                        }
                        catch (ExcConvertendoTributacao ex) { erro = ex; }
                        finally { item.usuarioPodeAlterarProduto = false; }
                        // Reassigned after SetProduto so the item keeps the description from the
                        // XML.
                        item.Descricao = descricao;
                    }
                }
                // Each inner message of the conversion error is joined into one line with spaces.
                if (erro != null)
                    pLog.Add(string.Format("Item {0} ({1}): {2}", nItem, descricao, string.Join(" ", erro.Exceptions.Select(it => it.Message))));
            }
            catch (Exception ex)
            {
                // Any other failure while relating is logged, and the item stays in the note with
                // its unsaved product.
                pLog.Add(string.Format("Item {0} ({1}): {2}", nItem, descricao, ex.Message));
            }
        }

        /// <summary>
        /// ICMS, IPI, PIS e COFINS do item como vieram no XML (grupo ICMSxx/ICMSSNxxx, IPITrib,
        /// PISAliq/PISOutr..., COFINSAliq/COFINSOutr...).
        /// </summary>
        private static void LerXmlNFeItemTributacao(ClsNotaEntradaItem pItem, XElement pImposto, EnumIncidenciaTributaria pIncidencia)
        {
            // The ICMS element holds a single group such as ICMS00 or ICMSSN102, so its first
            // child carries the fields read below.
            XElement icms = XmlElemento(pImposto, "ICMS")?.Elements().FirstOrDefault();
            if (icms != null)
            {
                // Each modality is looked up only when its tag is present and is null otherwise.
                ClsIcmsModalidadeBCST modalidadeSt = XmlTexto(icms, "modBCST") == null ? null : ClsIcmsModalidadeBCST.Get(XmlInt(XmlTexto(icms, "modBCST")));
                ClsIcmsNormalModalidadeBC modalidade = XmlTexto(icms, "modBC") == null ? null : ClsIcmsNormalModalidadeBC.Get(XmlInt(XmlTexto(icms, "modBC")));
                ClsIcms icmsItem;
                // A CSOSN tag marks a Simples Nacional group; without one the group is read as
                // normal ICMS by its CST.
                if (XmlTexto(icms, "CSOSN") != null)
                    icmsItem = new ClsIcmsSimples(ClsSitTribIcmsSimples.Get(XmlTexto(icms, "CSOSN")), modalidadeSt, XmlDec(XmlTexto(icms, "pMVAST")), XmlDec(XmlTexto(icms, "pICMSST")),
                        XmlDec(XmlTexto(icms, "pRedBCST")), modalidade, XmlDec(XmlTexto(icms, "pRedBC")), XmlDec(XmlTexto(icms, "pICMS")), XmlDec(XmlTexto(icms, "pCredSN")),
                        XmlDec(XmlTexto(icms, "vBCSTRet")), XmlDec(XmlTexto(icms, "vICMSSTRet")), XmlDec(XmlTexto(icms, "pDif")));
                else
                    icmsItem = new ClsIcmsNormal(modalidade, XmlDec(XmlTexto(icms, "pRedBC")), ClsSitTribIcmsNormal.Get(XmlTexto(icms, "CST")), modalidadeSt, XmlDec(XmlTexto(icms, "pMVAST")),
                        XmlDec(XmlTexto(icms, "pICMSST")), XmlDec(XmlTexto(icms, "pRedBCST")), XmlDec(XmlTexto(icms, "pICMS")), XmlDec(XmlTexto(icms, "vBCSTRet")),
                        XmlDec(XmlTexto(icms, "vICMSSTRet")), XmlDec(XmlTexto(icms, "pDif")));
                // XmlDecInf and XmlDecNull return null for absent tags, so a missing base or value
                // stays distinguishable from 0; the origin is null when orig is absent.
                pItem.SetIcms(new ClsNotaFiscalItemIcms(pItem, icmsItem, XmlDecInf(icms, "vBC"), XmlDecInf(icms, "vBCST"), XmlDecInf(icms, "vICMS"), XmlDecInf(icms, "vICMSST"),
                    XmlDecInf(icms, "vCredICMSSN"), XmlTexto(icms, "orig") == null ? null : ClsIcmsOrigem.Get(XmlInt(XmlTexto(icms, "orig"))),
                    XmlDec(XmlTexto(icms, "pFCP")), XmlDec(XmlTexto(icms, "pFCPST")), XmlDec(XmlTexto(icms, "pFCPSTRet")),
                    XmlDecNull(XmlTexto(icms, "vFCP")), XmlDecNull(XmlTexto(icms, "vFCPST")), XmlDecNull(XmlTexto(icms, "vFCPSTRet")), XmlDec(XmlTexto(icms, "vICMSDeson")), 0));
            }

            XElement ipi = XmlElemento(pImposto, "IPI");
            // The CST sits in IPITrib or IPINT, while cEnq, cSelo and qSelo are read from the IPI
            // element itself; without a CST the item's IPI is left as it was.
            XElement ipiGrupo = ipi?.Elements().FirstOrDefault(it => it.Name.LocalName == "IPITrib" || it.Name.LocalName == "IPINT");
            if (ipiGrupo != null && XmlTexto(ipiGrupo, "CST") != null)
                pItem.SetIpi(new ClsNotaFiscalItemIpi(pItem, new ClsIpi(ClsSitTribIpi.Get(XmlTexto(ipiGrupo, "CST")), XmlTexto(ipi, "cEnq") ?? "", XmlTexto(ipi, "cSelo") ?? "",
                    (long)XmlDec(XmlTexto(ipi, "qSelo")), XmlDec(XmlTexto(ipiGrupo, "pIPI"))), XmlDecInf(ipiGrupo, "vIPI"), XmlDecInf(ipiGrupo, "vBC")));

            XElement pis = XmlElemento(pImposto, "PIS")?.Elements().FirstOrDefault();
            // PIS is always set: with no PIS group, or a group without a CST, situation "99" is
            // looked up for the note's incidence; this works because XmlTexto returns null for a
            // null parent.
            pItem.SetPis(new ClsNotaFiscalItemPis(pItem, new ClsPis(ClsSitTribPis.Get(XmlTexto(pis, "CST") ?? "99", pIncidencia), XmlDec(XmlTexto(pis, "pPIS"))),
                XmlDecInf(pis, "vPIS"), XmlDecInf(pis, "vBC")));

            XElement cofins = XmlElemento(pImposto, "COFINS")?.Elements().FirstOrDefault();
            // The same fallback as for PIS: CST "99" when the group or its CST is missing.
            pItem.SetCofins(new ClsNotaFiscalItemCofins(pItem, new ClsCofins(ClsSitTribCofins.Get(XmlTexto(cofins, "CST") ?? "99", pIncidencia), XmlDec(XmlTexto(cofins, "pCOFINS"))),
                XmlDecInf(cofins, "vCOFINS"), XmlDecInf(cofins, "vBC")));
        }

        /// <summary>
        /// A transportadora do XML: a cadastrada com o mesmo CPF/CNPJ, ou uma nova ainda não
        /// gravada.
        /// </summary>
        private GarriLor.Transportadora.ITransportadora TransportadoraXml(XElement pTransp, List<string> pLog)
        {
            XElement transporta = XmlElemento(pTransp, "transporta");
            // Returns before touching _cpfCnpjTranspNaoInformado, so the flag keeps its previous
            // value when there is no transporta group.
            if (transporta == null)
                return null;

            string cpfCnpj = XmlTexto(transporta, "CNPJ") ?? XmlTexto(transporta, "CPF");
            _cpfCnpjTranspNaoInformado = string.IsNullOrWhiteSpace(cpfCnpj);
            // A blank document skips the lookup and always produces a new carrier below.
            ClsTransportadora transportadora = _cpfCnpjTranspNaoInformado ? null : ClsTransportadora.Get(cpfCnpj);
            if (transportadora == null)
            {
                // The new carrier has id 0 and uses xNome for both names; its city is resolved
                // from name and UF only, because the carrier group has no IBGE code.
                transportadora = new ClsTransportadora(0, 0, XmlTexto(transporta, "xNome"), XmlTexto(transporta, "xNome"), cpfCnpj, null, null, null, false, XmlTexto(transporta, "IE"),
                    new List<ClsFone>(), null, XmlTexto(transporta, "xEnder"), null, null, null, XmlCidade(null, XmlTexto(transporta, "xMun"), XmlTexto(transporta, "UF")), null,
                    EnumTipoProprietario.Outros);
                pLog.Add("Transportadora não cadastrada: " + XmlTexto(transporta, "xNome") + ".");
            }
            return transportadora;
        }

        /// <summary>
        /// A cidade cadastrada pelo código do IBGE (ou pela descrição e UF); senão uma nova, ainda
        /// não gravada (id 0).
        /// </summary>
        private static ClsCidade XmlCidade(string pCodigo, string pDescricao, string pUf)
        {
            ClsCidade cidade = null;
            // A city code that is not numeric makes XmlInt throw here.
            if (!string.IsNullOrWhiteSpace(pCodigo))
                cidade = ClsCidade.Get(XmlInt(pCodigo));
            if (cidade == null && !string.IsNullOrWhiteSpace(pDescricao) && !string.IsNullOrWhiteSpace(pUf))
                cidade = ClsCidade.GetByDescricaoSiglaEstado(pDescricao, pUf);
            // Only reached when neither lookup found a city; the state number is the first two
            // digits of the code, so "1234567" gives 12, and 0 when there is no code. Without a
            // description the method returns null.
            if (cidade == null && !string.IsNullOrWhiteSpace(pDescricao))
                cidade = new ClsCidade(0, XmlInt(pCodigo), pDescricao, string.IsNullOrWhiteSpace(pCodigo) ? 0 : XmlInt(pCodigo.Substring(0, 2)), pUf, 0, false);
            return cidade;
        }

        #region Auxiliares de leitura

        /// <summary>
        /// Searches every descendant, not only the children, and returns the first match in
        /// document order.
        /// </summary>
        private static XElement XmlElemento(XElement pPai, string pNome)
        {
            return pPai?.Descendants().FirstOrDefault(it => it.Name.LocalName == pNome);
        }

        private static IEnumerable<XElement> XmlFilhos(XElement pPai, string pNome)
        {
            // Unlike XmlElemento, this looks only at direct children, and it yields nothing for a
            // null parent.
            return pPai == null ? Enumerable.Empty<XElement>() : pPai.Elements().Where(it => it.Name.LocalName == pNome);
        }

        private static string XmlTexto(XElement pPai, string pNome)
        {
            XElement elemento = pPai?.Elements().FirstOrDefault(it => it.Name.LocalName == pNome);
            // Looks only at direct children; the text is trimmed, and blank text counts as
            // missing.
            return elemento == null || string.IsNullOrWhiteSpace(elemento.Value) ? null : elemento.Value.Trim();
        }

        private static decimal XmlDec(string pValor)
        {
            // Parsed with the invariant culture, so "1,234.56" reads as 1234.56 whatever the
            // machine's culture; malformed text throws FormatException.
            return string.IsNullOrWhiteSpace(pValor) ? 0M : decimal.Parse(pValor, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        private static decimal? XmlDecNull(string pValor)
        {
            // Keeps "tag absent" (null) apart from "tag equal to zero" for the FCP values.
            return pValor == null ? (decimal?)null : XmlDec(pValor);
        }

        private static ClsDecimal XmlDecInf(XElement pPai, string pNome)
        {
            string valor = XmlTexto(pPai, pNome);
            return valor == null ? null : new ClsDecimal(XmlDec(valor));
        }

        private static int XmlInt(string pValor)
        {
            // Integer-only parsing: text such as "1.0" throws FormatException.
            return string.IsNullOrWhiteSpace(pValor) ? 0 : int.Parse(pValor, CultureInfo.InvariantCulture);
        }

        private static DateTime? XmlData(string pValor)
        {
            if (string.IsNullOrWhiteSpace(pValor))
                return null;
            // dhEmi traz o fuso (2024-03-01T10:00:00-03:00): vale a hora local do emitente.
            DateTimeOffset data;
            // For values longer than 10 characters, DateTimeOffset.DateTime keeps the wall-clock
            // time without converting it to the machine's zone.
            if (pValor.Length > 10 && DateTimeOffset.TryParse(pValor, CultureInfo.InvariantCulture, DateTimeStyles.None, out data))
                return data.DateTime;
            // Date-only values, or longer values that fail to parse, keep their first 10
            // characters as yyyy-MM-dd; text shorter than 10 characters makes Substring throw.
            return DateTime.ParseExact(pValor.Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        private static string XmlSemGtin(string pCodBarras)
        {
            return string.IsNullOrWhiteSpace(pCodBarras) || pCodBarras.ToUpper() == "SEM GTIN" ? null : pCodBarras;
        }

        /// <summary>
        /// O log da importação é mostrado numa caixa RTF (FrmNotaEntradaLogImportacao).
        /// </summary>
        private static string LogRtf(List<string> pLinhas)
        {
            // The header declares a single font in font table entry 0 at size 17 half-points, and
            // every line below is written in it.
            var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Microsoft Sans Serif;}}\f0\fs17 ");
            foreach (string linha in pLinhas)
            {
                foreach (char c in linha)
                {
                    if (c == '\\' || c == '{' || c == '}') rtf.Append('\\').Append(c);
                    else if (c > 127) rtf.Append(@"\u").Append((int)c).Append('?');
                    else rtf.Append(c);
                }
                // Each log entry ends with \par, so each becomes its own paragraph in the RTF box.
                rtf.Append(@"\par ");
            }
            return rtf.Append('}').ToString();
        }

        #endregion

        #endregion
    }
}

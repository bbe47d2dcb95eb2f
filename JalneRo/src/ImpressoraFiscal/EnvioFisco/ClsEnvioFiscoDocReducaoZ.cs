/*
 * Builds, signs and returns the XML for one fiscal printer's Reducao Z (daily closing) and
 * supplies the values used to save the record. MontarXmlTransmitir reloads the closing by IdRz,
 * then reads that day's coupon items, the printer's rates and the grouped sales view on the open
 * connection. Every partial totalizer gets one TotalizadorParcial element, with its products
 * listed under it. GetTotalizadorParcial and FormatarNumerico map each item's tax type and rate to
 * a totalizer code so it can be matched to its totalizer. The finished document is signed with the
 * configured digital certificate and logged before it is returned.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using JalneRo.Padroes.XML;
using JalneRo.StateManagement;
using JalneRo.NortaNia;
using Npgsql;
using FenvoVex;
using FenvoVex.Comparers;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ImpressoraFiscalFramework;
using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using ImpressoraFiscalFramework.ECF.ReducaoZ;
using System.Diagnostics;
using JalneRo.Cadastros.Produto;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.ImpressoraFiscal.EnvioFisco
{
    /// <summary>
    /// One closing pending transmission, keyed by the id of the closing and the serial number of
    /// its printer; the shared send state lives in the base class.
    /// </summary>
    public class ClsEnvioFiscoDocReducaoZ : ClsEnvioFiscoDoc
    {
        /// <summary>
        /// Id of the closing; MontarXmlTransmitir reloads the closing from the database with it, so
        /// it must point to a stored record.
        /// </summary>
        public Int64 IdRz { get; set; }

        /// <summary>
        /// Serial number copied when the object is built; the XML itself reads the serial number
        /// again from the reloaded closing.
        /// </summary>
        public string NumeroSerieFabricacaoEcf { get; set; }

        public override string DiretorioXmlTransmissao
        {
            get { return ClsConfig.LocalArquivosFiscoReducaoZ; }
        }

        public override string DiretorioXmlRecibos
        {
            get { return ClsConfig.LocalArquivosReciboFiscoReducaoZ; }
        }

        public string EcfDisplay => NumeroSerieFabricacaoEcf;

        /// <summary>
        /// Label built from the serial number and the movement date, with dots between day, month
        /// and year.
        /// </summary>
        public override string Display
        {
            get { return ($"XMLReducaoZ_{NumeroSerieFabricacaoEcf}_{DataMovimento.ToString("dd.MM.yyyy")}"); }
        }

        public override string DataDisplay => DataMovimento.ToString("dd/MM/yyyy");

        /// <summary>
        /// Rebuilds an existing send record; every stored field except the two closing keys is
        /// passed on to the base class.
        /// </summary>
        public ClsEnvioFiscoDocReducaoZ(long pId, long pIdRZ, string pNumeroSerieFabricacaoEcf, DateTime pDataMovimento, string pCodigoReciboTransmissao,
            Nullable<DateTime> pDataHoraUltimaTentativaTransmissao,
            EnumSituacaoEnvioFiscoDoc pSituacao, string pMotivoCancelamento, string pErroUltimaTentativaTransmissao, string pXmlTransmissao, string pXmlRecibo, bool pXmlTempGerado)
            : base(pId, pDataMovimento, pCodigoReciboTransmissao, pDataHoraUltimaTentativaTransmissao, pSituacao, pMotivoCancelamento, pErroUltimaTentativaTransmissao, pXmlTransmissao, pXmlRecibo, pXmlTempGerado)
        {
            this.IdRz = pIdRZ;
            this.NumeroSerieFabricacaoEcf = pNumeroSerieFabricacaoEcf;
        }

        /// <summary>
        /// Starts a new send for a closing: id 0, state Novo, no receipt, error or XML yet, and
        /// XmlTempGerado false.
        /// </summary>
        public ClsEnvioFiscoDocReducaoZ(ClsECFReducaoZ pReducaoZ)
            : this(0, pReducaoZ.GetId(), pReducaoZ.GetECF().NumSerieFabricacao, pReducaoZ.DataMovimento, null,
            null, EnumSituacaoEnvioFiscoDoc.Novo,
            null, null, null, null, false)
        {

        }

        /// <summary>
        /// Uses pConnection for every read. It throws if there is no accreditation number, if an
        /// item has an unknown tax type, or if a listed product has no NCM, so a partial document
        /// is never signed.
        /// </summary>
        public override string MontarXmlTransmitir(NpgsqlConnection pConnection)
        {
            ClsDadosEmpresa lEmpresa = ClsDadosEmpresa.GetInstancia();

            // The closing is read again here rather than taken from the caller, so the XML
            // reflects what is currently stored for IdRz.
            ClsECFReducaoZ lRZ = ClsECFReducaoZ.GetById(pConnection, IdRz);
            // A period whose start and end are both the movement date selects only that day's
            // coupons for the closing's printer.
            ClsPeriodo lPeriodoReducaoZ = new ClsPeriodo(lRZ.DataMovimento, lRZ.DataMovimento);
            List<ClsECFMovimentacaoCupomFiscal> lCuponsFiscaisRZ = ClsECFMovimentacaoCupomFiscal.Get(pConnection, lRZ.GetECF(), 0, 0, lPeriodoReducaoZ, true);
            // All items of all the day's coupons, flattened; they are used to match totalizers and
            // for the debugger totals.
            List<ClsECFMovimentacaoCupomFiscalItem> itensCuponsFiscais = lCuponsFiscaisRZ.SelectMany(it => it.Itens).ToList();

            // State abbreviation used only in the error message below: stand-alone mode with the
            // remote service offline uses GetSiglaEstadoEmpresa, otherwise the company's CidadeUF.
            string lSiglaUFParametro = (ClsStateManager.GetInstancia().State == EnumState.StandAlone && !ClsNortaNia.GetInstancia().OnLine) ? ClsDadosEmpresa.GetSiglaEstadoEmpresa() : ClsDadosEmpresa.GetInstancia().CidadeUF;

            if (String.IsNullOrWhiteSpace(ClsConfig.GetNumeroCredenciamento()))
                throw new Exception($"Número de credenciamento do PAF-ECF na UF {lSiglaUFParametro} não encontrado.");

            // Elements are built top-down as ReducaoZ(Versao=1.0) > Mensagem > Estabelecimento/Ie,
            // PafEcf/NumeroCredenciamento and Ecf > NumeroFabricacao, DadosReducaoZ.
            XmlDocument xmlReducaoZ = new XmlDocument();

            XmlNode nodeDeclaration = xmlReducaoZ.CreateXmlDeclaration("1.0", "utf-8", null);
            xmlReducaoZ.AppendChild(nodeDeclaration);

            XmlNode xmlReducaoZRoot = xmlReducaoZ.CreateNode(XmlNodeType.Element, "ReducaoZ", "");
            xmlReducaoZ.AppendChild(xmlReducaoZRoot);

            XmlAttribute versaoAttribute = xmlReducaoZ.CreateAttribute("Versao");
            versaoAttribute.Value = "1.0";
            xmlReducaoZRoot.Attributes.Append(versaoAttribute);

            XmlNode nodeMensagem = xmlReducaoZ.CreateNode(XmlNodeType.Element, "Mensagem", "");
            xmlReducaoZRoot.AppendChild(nodeMensagem);

            XmlNode nodeEstabelecimento = xmlReducaoZ.CreateNode(XmlNodeType.Element, "Estabelecimento", "");
            nodeMensagem.AppendChild(nodeEstabelecimento);

            XmlNode nodeIe = xmlReducaoZ.CreateNode(XmlNodeType.Element, "Ie", "");
            nodeIe.InnerText = lEmpresa.InscEstadual.ExtrairNumeros();
            nodeEstabelecimento.AppendChild(nodeIe);

            XmlNode nodePafEcf = xmlReducaoZ.CreateNode(XmlNodeType.Element, "PafEcf", "");
            nodeMensagem.AppendChild(nodePafEcf);

            XmlNode nodeNumeroCredenciamento = xmlReducaoZ.CreateNode(XmlNodeType.Element, "NumeroCredenciamento", "");
            nodeNumeroCredenciamento.InnerText = ClsConfig.GetNumeroCredenciamento();
            nodePafEcf.AppendChild(nodeNumeroCredenciamento);

            XmlNode nodeEcf = xmlReducaoZ.CreateNode(XmlNodeType.Element, "Ecf", "");
            nodeMensagem.AppendChild(nodeEcf);

            XmlNode nodeNumeroFabricacao = xmlReducaoZ.CreateNode(XmlNodeType.Element, "NumeroFabricacao", "");
            nodeNumeroFabricacao.InnerText = lRZ.GetECF().NumSerieFabricacao;
            nodeEcf.AppendChild(nodeNumeroFabricacao);

            XmlNode nodeDadosReducaoZ = xmlReducaoZ.CreateNode(XmlNodeType.Element, "DadosReducaoZ", "");
            nodeEcf.AppendChild(nodeDadosReducaoZ);

            XmlNode nodeDataReferencia = xmlReducaoZ.CreateNode(XmlNodeType.Element, "DataReferencia", "");
            nodeDataReferencia.InnerText = lRZ.DataMovimento.ToString("yyyy-MM-dd");
            nodeDadosReducaoZ.AppendChild(nodeDataReferencia);

            XmlNode nodeDataHoraEmissao = xmlReducaoZ.CreateNode(XmlNodeType.Element, "DataHoraEmissao", "");
            nodeDataHoraEmissao.InnerText = lRZ.DataHoraEmissao.ToString("yyyy-MM-ddTHH:mm:ss");
            nodeDadosReducaoZ.AppendChild(nodeDataHoraEmissao);

            XmlNode nodeCRZ = xmlReducaoZ.CreateNode(XmlNodeType.Element, "CRZ", "");
            // Counters are zero-padded to fixed widths: CRZ to 4, COO to 9, CRO to 3; for example
            // a CRZ of 27 becomes 0027. PadLeft never truncates, so longer numbers stay longer.
            nodeCRZ.InnerText = lRZ.Crz.ToString().PadLeft(4, '0');
            nodeDadosReducaoZ.AppendChild(nodeCRZ);

            XmlNode nodeCOO = xmlReducaoZ.CreateNode(XmlNodeType.Element, "COO", "");
            nodeCOO.InnerText = lRZ.Coo.ToString().PadLeft(9, '0');
            nodeDadosReducaoZ.AppendChild(nodeCOO);

            XmlNode nodeCRO = xmlReducaoZ.CreateNode(XmlNodeType.Element, "CRO", "");
            nodeCRO.InnerText = lRZ.Cro.ToString().PadLeft(3, '0');
            nodeDadosReducaoZ.AppendChild(nodeCRO);

            XmlNode nodeVendaBrutaDiaria = xmlReducaoZ.CreateNode(XmlNodeType.Element, "VendaBrutaDiaria", "");
            // The sale total is formatted with two decimals, passed through ExtrairNumeros and
            // left-padded with zeros to 14 characters; the grand total below works the same way
            // with 18 characters.
            nodeVendaBrutaDiaria.InnerText = lRZ.ValorVendaBruta.ToString("0.00").ExtrairNumeros().PadLeft(14, '0');
            nodeDadosReducaoZ.AppendChild(nodeVendaBrutaDiaria);

            XmlNode nodeGT = xmlReducaoZ.CreateNode(XmlNodeType.Element, "GT", "");
            nodeGT.InnerText = lRZ.ValorGrandeTotal.ToString("0.00").ExtrairNumeros().PadLeft(18, '0');
            nodeDadosReducaoZ.AppendChild(nodeGT);

            #region Totalizadores parciais

            XmlNode elementTotalizadoresParciais = xmlReducaoZ.CreateNode(XmlNodeType.Element, "TotalizadoresParciais", "");
            nodeDadosReducaoZ.AppendChild(elementTotalizadoresParciais);

            // The printer's ICMS and ISS rates are loaded before they are read, so the list
            // reflects the database.
            List<ClsECFReducaoZTotPar> lTotaisPar = new List<ClsECFReducaoZTotPar>();
            lRZ.GetECF().CarregarAliquotasICMS(pConnection);
            lRZ.GetECF().CarregarAliquotasISS(pConnection);
            List<ClsECFRegistro> aliquotasUnicas = new List<ClsECFRegistro>();
            aliquotasUnicas.AddRange(lRZ.GetECF().AliquotasICMS);
            aliquotasUnicas.AddRange(lRZ.GetECF().AliquotasISS);
            // Rates with the same Nome are merged, so an ICMS and an ISS rate sharing a name
            // produce only one totalizer.
            aliquotasUnicas = aliquotasUnicas.Distinct(new GenericComparer<ClsECFRegistro>((x, y) => x.Nome == y.Nome, x => x.Nome.GetHashCode())).ToList();
            foreach (var lAliqIcms in aliquotasUnicas)
            {
                // Each rate becomes a zero-valued placeholder totalizer; the stored value, if any,
                // is looked up per code further down.
                lTotaisPar.Add(new ClsECFReducaoZTotPar(lRZ, lAliqIcms.Nome, 0));
            }

            // Fixed goods totalizers F1, I1 and N1 are always emitted, even when nothing was sold
            // under them.
            lTotaisPar.Add(new ClsECFReducaoZTotPar(lRZ, "F1", 0));
            lTotaisPar.Add(new ClsECFReducaoZTotPar(lRZ, "I1", 0));
            lTotaisPar.Add(new ClsECFReducaoZTotPar(lRZ, "N1", 0));

            // Service counterparts FS1, IS1 and NS1 are also always emitted, but they never get
            // product rows (see the check below).
            lTotaisPar.Add(new ClsECFReducaoZTotPar(lRZ, "FS1", 0));
            lTotaisPar.Add(new ClsECFReducaoZTotPar(lRZ, "IS1", 0));
            lTotaisPar.Add(new ClsECFReducaoZTotPar(lRZ, "NS1", 0));

            List<KeyValuePair<string, decimal>> totais = new List<KeyValuePair<string, decimal>>();
            // Elements are appended in list order: rate totalizers first, then F1, I1, N1, FS1,
            // IS1, NS1.
            lTotaisPar.ForEach(tot =>
            {
                // An item belongs to a totalizer when the totalizer code starts with the item's
                // code, for example a taxed item at 7 gives T0700, matching any code beginning
                // with T0700. Any item with an unknown tax type throws here.
                List<ClsECFMovimentacaoCupomFiscalItem> itensPorAliquotaETributacao = itensCuponsFiscais.FindAll(it => tot.Codigo.StartsWith(GetTotalizadorParcial(it.TipoTributacao, it.Aliquota)));
                // Uses the totalizer stored on the closing with the same Codigo when there is one,
                // so its accumulated value is written; otherwise the placeholder, whose value is
                // 0.
                ClsECFReducaoZTotPar totRz = lRZ.TotaisParciais.FirstOrDefault(it => it.Codigo == tot.Codigo) ?? tot;

                XmlNode elementTotalizadorParcial = xmlReducaoZ.CreateNode(XmlNodeType.Element, "TotalizadorParcial", "");
                elementTotalizadoresParciais.AppendChild(elementTotalizadorParcial);
                XmlNode elementNome = xmlReducaoZ.CreateNode(XmlNodeType.Element, "Nome", "");
                elementNome.InnerText = totRz.Codigo;
                elementTotalizadorParcial.AppendChild(elementNome);
                XmlNode elementValor = xmlReducaoZ.CreateNode(XmlNodeType.Element, "Valor", "");
                // Valor uses the two-decimal format of the current culture, unlike the digits-only
                // totals above.
                elementValor.InnerText = totRz.ValorAcumulado.ToString("0.00");
                elementTotalizadorParcial.AppendChild(elementValor);

                XmlNode elementProdutosServicos = xmlReducaoZ.CreateNode(XmlNodeType.Element, "ProdutosServicos", "");
                elementTotalizadorParcial.AppendChild(elementProdutosServicos);

                // ProdutosServicos is still written for FS1, IS1 and NS1, but it stays empty
                // because no product query runs for them.
                string[] totAcolhimentoIndividual = { "FS1", "IS1", "NS1" };
                if (!totAcolhimentoIndividual.Contains(tot.Codigo))
                {
                    // Reads grouped item rows for the closing's date, printer and tax type; the
                    // rate filter is appended only for taxed totalizers.
                    string sql = @"
                    SELECT
                            id_produto,
	                        descricao,
	                        gtin,
	                        cest,
	                        ncm,
	                        produto_codigo,
	                        quantidade,
	                        unidade,
	                        valor_unitario,
	                        valor_desconto_item,
	                        valor_total_desconto,
	                        valor_acrescimo_item,
	                        valor_total_acrescimo,
	                        valor_cancelamento,
	                        valor_total_liquido,
	                        tipo_tributacao,
	                        aliquota,
	                        data_movimento,
                            id_ecf
                        FROM
                            vw_itens_cupom_fiscal_agrupados
                        WHERE
                            data_movimento = @data_movimento
                            AND tipo_tributacao = @tipo_tributacao
                            AND id_ecf = @id_ecf";

                    if (totRz.TipoTributacao == EnumTributacao.Tributado) sql += " AND aliquota = @aliquota ";
                    // Tracks the last GTIN written within this totalizer only, so each totalizer
                    // starts fresh; GTINs A, A, B, A in reader order are written as A, empty, B,
                    // A.
                    string ultimoGtinInserido = null;
                    ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(new NpgsqlCommand(sql).Apply(it =>
                    {
                        it.Parameters.AddWithValue("@data_movimento", totRz.ReducaoZ.DataMovimento);
                        // The tax type is sent as its char value, which has to match the view's
                        // tipo_tributacao column.
                        it.Parameters.AddWithValue("@tipo_tributacao", (char)totRz.TipoTributacao);
                        it.Parameters.AddWithValue("@id_ecf", totRz.ReducaoZ.GetECF().GetId());
                        if (totRz.TipoTributacao == EnumTributacao.Tributado) it.Parameters.AddWithValue("@aliquota", totRz.Aliquota);
                    }), dr =>
                    {
                        // Each row loads its product by id only to check the NCM; the text fields
                        // written below come from the view row.
                        ClsProduto lProduto = ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto")));
                        string gtinProduto = null;
                        // A missing NCM on any listed product aborts the whole XML.
                        if (lProduto.CodNcm.IsNullOrWhiteSpace())
                            throw new Exception("Produto " + lProduto.CodigoEDescricao + " sem NCM");

                        XmlNode nodeProduto = xmlReducaoZ.CreateNode(XmlNodeType.Element, "Produto", "");
                        elementProdutosServicos.AppendChild(nodeProduto);

                        XmlNode nodeDescricao = xmlReducaoZ.CreateNode(XmlNodeType.Element, "Descricao", "");
                        nodeDescricao.InnerText = dr.GetString(dr.GetOrdinal("descricao")).Trim();
                        nodeProduto.AppendChild(nodeDescricao);

                        // the very first or when the next gtin is different from the previous one
                        if (string.IsNullOrWhiteSpace(ultimoGtinInserido) || ultimoGtinInserido != (dr.GetString(dr.GetOrdinal("gtin"))?.Trim() ?? ""))
                        {
                            gtinProduto = dr.GetString(dr.GetOrdinal("gtin")).Trim();
                            ultimoGtinInserido = gtinProduto;
                        }
                        else
                        {
                            gtinProduto = "";
                        }
                        XmlNode nodeCodigoGTIN = xmlReducaoZ.CreateNode(XmlNodeType.Element, "CodigoGTIN", "");
                        nodeCodigoGTIN.InnerText = gtinProduto;
                        nodeProduto.AppendChild(nodeCodigoGTIN);

                        XmlNode nodeCodigoCEST = xmlReducaoZ.CreateNode(XmlNodeType.Element, "CodigoCEST", "");
                        // CEST and GTIN are trimmed; an empty GTIN means it repeats the previous
                        // row's GTIN.
                        nodeCodigoCEST.InnerText = dr.GetString(dr.GetOrdinal("cest"))?.Trim() ?? "";
                        nodeProduto.AppendChild(nodeCodigoCEST);

                        XmlNode nodeCodigoNCMSH = xmlReducaoZ.CreateNode(XmlNodeType.Element, "CodigoNCMSH", "");
                        nodeCodigoNCMSH.InnerText = dr.GetString(dr.GetOrdinal("ncm")).Trim();
                        nodeProduto.AppendChild(nodeCodigoNCMSH);

                        XmlNode nodeCodigoProprio = xmlReducaoZ.CreateNode(XmlNodeType.Element, "CodigoProprio", "");
                        nodeCodigoProprio.InnerText = dr.GetString(dr.GetOrdinal("produto_codigo")).Trim();
                        nodeProduto.AppendChild(nodeCodigoProprio);

                        XmlNode nodeQuantidade = xmlReducaoZ.CreateNode(XmlNodeType.Element, "Quantidade", "");
                        // Quantities and money values use the current culture's two-decimal
                        // format.
                        nodeQuantidade.InnerText = dr.GetDecimal(dr.GetOrdinal("quantidade")).ToString("0.00").Trim();
                        nodeProduto.AppendChild(nodeQuantidade);

                        XmlNode nodeUnidade = xmlReducaoZ.CreateNode(XmlNodeType.Element, "Unidade", "");
                        nodeUnidade.InnerText = dr.GetString(dr.GetOrdinal("unidade")).Trim();
                        nodeProduto.AppendChild(nodeUnidade);

                        XmlNode nodeValorDesconto = xmlReducaoZ.CreateNode(XmlNodeType.Element, "ValorDesconto", "");
                        nodeValorDesconto.InnerText = dr.GetDecimal(dr.GetOrdinal("valor_total_desconto")).ToString("0.00").Trim();
                        nodeProduto.AppendChild(nodeValorDesconto);

                        XmlNode nodeValorAcrescimo = xmlReducaoZ.CreateNode(XmlNodeType.Element, "ValorAcrescimo", "");
                        nodeValorAcrescimo.InnerText = dr.GetDecimal(dr.GetOrdinal("valor_total_acrescimo")).ToString("0.00").Trim();
                        nodeProduto.AppendChild(nodeValorAcrescimo);

                        XmlNode nodeValorCancelamento = xmlReducaoZ.CreateNode(XmlNodeType.Element, "ValorCancelamento", "");
                        nodeValorCancelamento.InnerText = dr.GetDecimal(dr.GetOrdinal("valor_cancelamento")).ToString("0.00").Trim();
                        nodeProduto.AppendChild(nodeValorCancelamento);

                        XmlNode nodeValorTotalLiquido = xmlReducaoZ.CreateNode(XmlNodeType.Element, "ValorTotalLiquido", "");
                        nodeValorTotalLiquido.InnerText = dr.GetDecimal(dr.GetOrdinal("valor_total_liquido")).ToString("0.00").Trim();
                        nodeProduto.AppendChild(nodeValorTotalLiquido);
                    }, pAbrirFecharConexao: false);
                }

                // These debugger-only sums are not written to the XML. Each sum covers the net
                // value, including global discounts and increases, of items that are not cancelled
                // and whose coupon is not cancelled.
                if (Debugger.IsAttached)
                {
                    totais.Add(new KeyValuePair<string, decimal>(tot.Codigo, itensPorAliquotaETributacao.Sum(it => !it.Cancelado && !it.GetOwner().IsCupomCancelado ? it.GetValorTotalLiquido(pConsiderarDescontoAcrescimoGlobal: true) : 0)));
                }
            });

            #endregion Totalizadores parciais

            // Debugger-only checks: DT and AT sum discounts and increases on live items, and CAN-T
            // sums the gross value plus increase of cancelled items or items in cancelled coupons.
            if (Debugger.IsAttached)
            {
                totais.Add(new KeyValuePair<string, decimal>("DT", itensCuponsFiscais.Sum(it => !it.Cancelado && !it.GetOwner().IsCupomCancelado ? it.GetDescontoReaisTotal() : 0)));
                totais.Add(new KeyValuePair<string, decimal>("AT", itensCuponsFiscais.Sum(it => !it.Cancelado && !it.GetOwner().IsCupomCancelado ? it.GetAcrescimoReaisTotal() : 0)));
                totais.Add(new KeyValuePair<string, decimal>("CAN-T", itensCuponsFiscais.Sum(it => ((it.Cancelado || it.GetOwner().IsCupomCancelado) ? (it.ValorTotalBruto + it.GetAcrescimoReaisTotal()) : 0))));
                // VB sums every entry whose key starts with T, F, I, N, D or CAN, so FS1, IS1,
                // NS1, DT and CAN-T are included and AT is not.
                totais.Add(new KeyValuePair<string, decimal>("VB", totais.FindAll(it => it.Key.StartsWith("T") || it.Key.StartsWith("F") || it.Key.StartsWith("I") || it.Key.StartsWith("N") || it.Key.StartsWith("D") || it.Key.StartsWith("CAN")).Sum(it => it.Value)));

                totais.ForEach(it =>
                {
                });
            }
            // The whole InnerXml, including the XML declaration, is signed with the certificate
            // taken from local storage or the database; the signed text is logged and returned.
            string xmlAssinadoRzCFe = ClsAssinaturaDigital.Assinar(xmlReducaoZ.InnerXml, ClsConfigNFe.GetInstancia().GetCertificadoDigitalLocalOuBD());
            ClsStatica.EscreverLog("XML redução Z (BlocoX) >> " + xmlAssinadoRzCFe, ClsConfig.PathLogErros);

            return xmlAssinadoRzCFe;
        }

        /// <summary>
        /// Adds the closing id and printer serial to the save command before the base class adds
        /// the shared fields.
        /// </summary>
        public override void CarregaParametrosSave(NpgsqlCommand cmm)
        {
            cmm.Parameters.AddWithNullableValue("@id_ecf_rz", this.IdRz);
            cmm.Parameters.AddWithNullableValue("@numero_serie_ecf", this.NumeroSerieFabricacaoEcf);

            base.CarregaParametrosSave(cmm);
        }

        /// <summary>
        /// Maps a tax type to its totalizer code: taxed items give T plus the rate as four digits,
        /// for example 18 gives T1800; substitution gives F1, exemption I1 and non-incidence N1.
        /// Any other type throws.
        /// </summary>
        private static string GetTotalizadorParcial(EnumTributacao pTipoTributacao, decimal pValorAliquota)
        {
            switch (pTipoTributacao)
            {
                case EnumTributacao.Tributado:
                    return "T" + ClsEnvioFiscoDocReducaoZ.FormatarNumerico(pValorAliquota, 2, 4);
                case EnumTributacao.SubstituicaoTributaria:
                    return "F1";
                case EnumTributacao.Isencao:
                    return "I1";
                case EnumTributacao.NaoIncidencia:
                    return "N1";
                default:
                    throw new Exception("Tipo de tributação não identificada.");
            }
        }

        /// <summary>
        /// Formats pValor with pNumCasasDecimais decimals, removes the separators and left-pads
        /// with zeros to pTamanho; for example 7 with 2 and 4 gives 7.00, then 700, then 0700.
        /// </summary>
        private static string FormatarNumerico(decimal pValor, int pNumCasasDecimais, int pTamanho)
        {
            string formato = "0." + new string('0', pNumCasasDecimais);
            // Both comma and dot are removed, so the result is the same whichever decimal
            // separator the current culture uses; a value of 100 or more gives five digits,
            // because PadLeft does not truncate.
            string ret = pValor.ToString(formato).Replace(",", "").Replace(".", "").PadLeft(pTamanho, '0');
            return ret;
        }
    }
}

/*
 * Builds the signed stock inventory XML for one month, from the first day of the month of
 * DataMovimento up to DataMovimento itself. A single PostgreSQL query works out each product's
 * stock as of the period end, along with entries in the period and invoice tax totals. A row
 * callback turns each product with zero or positive stock into a Produto element under one shared
 * Produtos node. Negative-stock products are collected in a StringBuilder and logged after
 * signing. A missing NCM, an unknown tax situation or a missing credential number aborts the whole
 * build with an exception.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Produto;
using JalneRo.NortaNia;
using JalneRo.Padroes;
using JalneRo.Padroes.XML;
using JalneRo.StateManagement;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Text;
using System.Xml;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.ImpressoraFiscal.EnvioFisco
{
    /// <summary>
    /// Specialises the base fiscal document for stock reports by supplying its directories, its
    /// display texts and the XML body it transmits.
    /// </summary>
    public class ClsEnvioFiscoDocEstoque : ClsEnvioFiscoDoc
    {
        /// <summary>
        /// Transmission and receipt folders for stock documents come from global configuration, so
        /// every stock document shares them.
        /// </summary>
        public override string DiretorioXmlTransmissao => ClsConfig.LocalArquivosFiscoEstoque;
        public override string DiretorioXmlRecibos => ClsConfig.LocalArquivosReciboFiscoEstoque;

        /// <summary>
        /// Uses the full movement date; a movement on day 5 of month 3 gives "XMLEstoque_05.03."
        /// followed by the four-digit year.
        /// </summary>
        public override string Display => string.Format("XMLEstoque_{0}", DataMovimento.ToString("dd.MM.yyyy"));
        /// <summary>
        /// Shows only month and year, because the report covers a whole month up to DataMovimento.
        /// </summary>
        public override string DataDisplay { get => DataMovimento.ToString("MM/yyyy"); }

        /// <summary>
        /// Rebuilds a document from stored state; every value is passed to the base class
        /// unchanged.
        /// </summary>
        public ClsEnvioFiscoDocEstoque(long pId, DateTime pDataMovimento, string pCodigoReciboTransmissao, DateTime? pDataHoraUltimaTentativaTransmissao, EnumSituacaoEnvioFiscoDoc pSituacao, string pMotivoCancelamento, string pErroUltimaTentativaTransmissao, string pXmlTransmissao, string pXmlRecibo, bool pXmlTempGerado)
            : base(pId, pDataMovimento, pCodigoReciboTransmissao, pDataHoraUltimaTentativaTransmissao, pSituacao, pMotivoCancelamento, pErroUltimaTentativaTransmissao, pXmlTransmissao, pXmlRecibo, pXmlTempGerado)
        { }

        /// <summary>
        /// Starts a new, unsent document: id 0, status Novo, no receipt, no XML and XmlTempGerado
        /// false.
        /// </summary>
        public ClsEnvioFiscoDocEstoque(DateTime pDataMovimento)
            : this(0, pDataMovimento, null, null, EnumSituacaoEnvioFiscoDoc.Novo, null, null, null, null, false)
        { }

        public override string MontarXmlTransmitir(NpgsqlConnection pConnection)
        {
            // The period starts at midnight on day 1 of the movement month and ends at
            // DataMovimento, keeping its time of day. A movement on day 20 at 18:00 gives day 1
            // 00:00 to day 20 18:00.
            var dataInicial = new DateTime(this.DataMovimento.Year, this.DataMovimento.Month, 1, 0, 0, 0);
            var dataFinal = this.DataMovimento;
            var periodo = new ClsPeriodo(dataInicial, dataFinal);
            ClsDadosEmpresa dadosEmpresa = ClsDadosEmpresa.GetInstancia();
            // The state code is used only in the error message below. A standalone, offline
            // station uses the stored state abbreviation; otherwise it uses the company's
            // CidadeUF.
            var ufEmpresa = ClsStateManager.GetInstancia().State == EnumState.StandAlone && !ClsNortaNia.GetInstancia().OnLine ? ClsDadosEmpresa.GetSiglaEstadoEmpresa() : ClsDadosEmpresa.GetInstancia().CidadeUF;

            // The credential number is required before any XML is built. It is read again further
            // down to fill NumeroCredenciamento.
            if (string.IsNullOrWhiteSpace(ClsConfig.GetNumeroCredenciamento()))
                throw new Exception(string.Format("Número de credenciamento do PAF-ECF na UF {0} não encontrado.", ufEmpresa));

            // The document tree is Estoque > Mensagem > Estabelecimento, PafEcf and DadosEstoque >
            // Produtos. The variable gtinNode holds the Estoque root, not a GTIN.
            XmlDocument xmlEstoque = new XmlDocument();
            XmlNode docNode = xmlEstoque.CreateXmlDeclaration("1.0", "utf-8", null);
            xmlEstoque.AppendChild(docNode);
            XmlNode gtinNode = xmlEstoque.CreateNode(XmlNodeType.Element, "Estoque", "");
            xmlEstoque.AppendChild(gtinNode);

            XmlAttribute ultimoItemVersao2 = xmlEstoque.CreateAttribute("Versao");
            ultimoItemVersao2.Value = "1.0";
            gtinNode.Attributes.Append(ultimoItemVersao2);

            XmlNode elementMensagem = xmlEstoque.CreateNode(XmlNodeType.Element, "Mensagem", "");
            gtinNode.AppendChild(elementMensagem);

            XmlNode elementEstablecimento = xmlEstoque.CreateNode(XmlNodeType.Element, "Estabelecimento", "");
            elementMensagem.AppendChild(elementEstablecimento);

            XmlNode elementIE = xmlEstoque.CreateNode(XmlNodeType.Element, "Ie", "");
            // Only the digits of the state registration are kept, so any punctuation stored with
            // it is dropped.
            elementIE.InnerText = ClsStatica.ExtrairNumeros(dadosEmpresa.InscEstadual);
            elementEstablecimento.AppendChild(elementIE);

            var elementPafEcf = xmlEstoque.CreateNode(XmlNodeType.Element, "PafEcf", "");
            elementMensagem.AppendChild(elementPafEcf);

            var elementNumeroCredenciamento = xmlEstoque.CreateNode(XmlNodeType.Element, "NumeroCredenciamento", "");
            elementNumeroCredenciamento.InnerText = ClsConfig.GetNumeroCredenciamento();
            elementPafEcf.AppendChild(elementNumeroCredenciamento);

            var elementDadosEstoque = xmlEstoque.CreateNode(XmlNodeType.Element, "DadosEstoque", "");
            elementMensagem.AppendChild(elementDadosEstoque);

            var elementDataReferencia = xmlEstoque.CreateNode(XmlNodeType.Element, "DataReferencia", "");
            // The reference date is the period end, DataMovimento, in ISO date form without a
            // time.
            elementDataReferencia.InnerText = periodo.DataFinal.ToString("yyyy-MM-dd");
            elementDadosEstoque.AppendChild(elementDataReferencia);

            var elementProdutos = xmlEstoque.CreateNode(XmlNodeType.Element, "Produtos", "");
            elementDadosEstoque.AppendChild(elementProdutos);

            // Erros collects non-fatal messages for the log. ultimoGtinInserido carries the last
            // GTIN written from one row callback to the next, which is why the query's ordering
            // matters.
            var Erros = new StringBuilder();
            string ultimoGtinInserido = null;

            // estoque_retroativo rebuilds stock at the period end by subtracting adjustments made
            // after data_final from current stock. For example, current stock 10 with +4 adjusted
            // afterwards gives 6. movimentacao_entrada_periodo sums movement types 10, 30, 40 and
            // 60 from one second before the start to the end. Invoice ICMS and ICMS-ST are summed
            // by insert time, while the ST base takes the maximum. A product is kept if its
            // retroactive stock or its entries are above zero, or if it appears in fiscal coupon
            // items. Acquisition value is entry quantity times the current cost price. The INNER
            // JOIN drops products without a unit.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(new NpgsqlCommand(@"
                    WITH 
	                    produtos_em_cupons_fiscais_periodo AS (
		                    SELECT 
			                    distinct id_produto
		                    FROM 
			                    ecf_movimentacao_cupom_fiscal_item
			                    INNER JOIN ecf_movimentacao_cupom_fiscal using(id_ecf_movimentacao)
		                    WHERE
			                    data_movimento BETWEEN @data_inicial AND @data_final
		
	                    ),
	                    estoque_retroativo AS (
		                    SELECT
	                                produto.id_produto, 
	                                produto.qtd_estoque AS qtd_estoque_atual,	
	                                mov.qtd_ajuste,
	                                (produto.qtd_estoque - COALESCE(mov.qtd_ajuste,0)) AS qtd_estoque_retroativo
                                    FROM
                                    (
	                                    SELECT id_produto, SUM(qtd_ajuste) AS qtd_ajuste
	                                    FROM vw_movimentacao_estoque_item 
	                                    WHERE data_hora > @data_final AND id_produto IS NOT NULL 
			                    GROUP BY id_produto
                                    ) AS mov
                                    RIGHT JOIN produto ON produto.id_produto = mov.id_produto
	                    ),
	                    estoque_retroativo_periodo_anterior AS (
		                    SELECT
	                                produto.id_produto, 
	                                produto.qtd_estoque AS qtd_estoque_atual,	
	                                mov.qtd_ajuste,
	                                (produto.qtd_estoque - COALESCE(mov.qtd_ajuste,0)) AS qtd_estoque_retroativo
                                    FROM
                                    (
			                    SELECT id_produto, SUM(qtd_ajuste) AS qtd_ajuste
			                    FROM vw_movimentacao_estoque_item 
			                    WHERE data_hora > (@data_inicial::timestamp - interval '1 sec') AND id_produto IS NOT NULL 
			                    GROUP BY id_produto
                                    ) AS mov
                                    RIGHT JOIN produto ON produto.id_produto = mov.id_produto
	                    ),
	                    movimentacao_entrada_periodo AS (

		                    SELECT 
			                    id_produto, SUM(qtd) AS qtd_ajuste, SUM(valor_total_liquido) AS valor_ajuste
		                    FROM 
			                    vw_movimentacao_estoque_item_com_valor
		                    WHERE 
			                    data_hora between (@data_inicial::timestamp - interval '1 sec') AND @data_final 
			                    AND id_produto IS NOT NULL 
			                    AND tipo_movimentacao_estoque in ('10', '30', '40', '60')
		                    GROUP BY 
			                    id_produto
	                    ),
	                    itens_nota_entrada_periodo AS (
		                    SELECT 
			                    id_produto, SUM(nota_entrada_item.valor_icms) AS icms, MAX(nota_entrada_item.valor_bc_icms_st) AS bc_st, SUM(nota_entrada_item.valor_icms_st) AS valor_icms_st
		                    FROM 
			                    nota_entrada_item
			                    INNER JOIN nota_entrada using(id_nota_entrada)
		                    WHERE 
			                    data_hora_insert BETWEEN @data_inicial AND @data_final
		                    GROUP BY 
			                    id_produto
			
	                    )

                    SELECT 
	                    * 
                    FROM (
	                    SELECT 
		                    produto.id_produto,
		                    produto.descricao,
		                    COALESCE(produto.cean_trib, '') AS gtin,
		                    COALESCE(produto.cest, '') AS cest,
		                    COALESCE(produto.cod_ncm, '') AS ncm,
		                    produto.produto_codigo,
		                    produto.producao_propria,
		                    prod_unidade.descricao AS unidade,
		                    COALESCE(estoque_retroativo.qtd_estoque_retroativo, 0) AS qtd_estoque,
		                    COALESCE(movimentacao_entrada_periodo.qtd_ajuste, 0) AS qtd_total_aquisicao,
		                    produto.preco_custo AS valor_unitario,
		                    COALESCE(movimentacao_entrada_periodo.qtd_ajuste, 0) * produto.preco_custo AS valor_total_aquisicao,
		                    COALESCE(itens_nota_entrada_periodo.icms, 0) AS valor_total_icms_debito_fornecedor,
		                    COALESCE(itens_nota_entrada_periodo.bc_st, 0) AS valor_base_calculo_icmsst,
		                    COALESCE(itens_nota_entrada_periodo.valor_icms_st, 0) AS valor_total_ismsst,

		                    (
			                    COALESCE(estoque_retroativo.qtd_estoque_retroativo, 0) > 0
			                    OR COALESCE(movimentacao_entrada_periodo.qtd_ajuste, 0) > 0
			                    OR NOT produtos_em_cupons_fiscais_periodo.id_produto IS NULL
		                    ) AS tem_estoque_ou_movimentacao
	                    FROM 
		                    produto
		                    INNER JOIN prod_unidade using(id_prod_unidade)
		                    LEFT JOIN produtos_em_cupons_fiscais_periodo using(id_produto)
		                    LEFT JOIN estoque_retroativo using(id_produto)
		                    LEFT JOIN estoque_retroativo_periodo_anterior using(id_produto)
		                    LEFT JOIN movimentacao_entrada_periodo using(id_produto)
		                    LEFT JOIN itens_nota_entrada_periodo using(id_produto)

                        -- Não alterar a ordenação, devido ao problema de gtin duplicado
                        ORDER BY produto.cean_trib 
	                    ) as foo
                    WHERE 
	                    tem_estoque_ou_movimentacao").Apply(it =>
            {
                // data_final carries the time of day of DataMovimento, so later movements on that
                // same day count as after the period.
                it.Parameters.AddWithValue("@data_inicial", periodo.DataInicial);
                it.Parameters.AddWithValue("@data_final", periodo.DataFinal);
            }), dr =>
            {
                // Runs once per query row. The product is loaded by id to reach NCM, tax settings
                // and description, so each row costs one extra lookup.
                var produto = ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto")));
                string Gtin = null;

                // Negative stock is only recorded for the log. The check at the next condition
                // then leaves the product out of the XML.
                if (dr.GetDecimal(dr.GetOrdinal("qtd_estoque")) < 0m)
                    Erros.AppendLine($"Produto {produto.CodigoEDescricao} com estoque negativo");

                // Checks the NCM on the loaded product, not the query column. It runs before the
                // stock filter, so even a product with negative stock aborts the build if it lacks
                // an NCM.
                if (produto.CodNcm.IsNullOrWhiteSpace())
                    throw new Exception($"Produto {produto.CodigoEDescricao} sem NCM");

                // Zero stock still produces an element, for example a product with no stock left
                // that was sold in the period.
                if (dr.GetDecimal(dr.GetOrdinal("qtd_estoque")) >= 0m)
                {
                    XmlNode elementProduto = xmlEstoque.CreateNode(XmlNodeType.Element, "Produto", "");
                    elementProdutos.AppendChild(elementProduto);

                    XmlNode elementDescricao = xmlEstoque.CreateNode(XmlNodeType.Element, "Descricao", "");
                    elementDescricao.InnerText = dr.GetString(dr.GetOrdinal("descricao")).Trim();
                    elementProduto.AppendChild(elementDescricao);
                    // gtin is coalesced to '' in SQL, so this is never null here. Trimming lets
                    // GTINs that differ only by padding compare equal.
                    var novoGtin = dr.GetString(dr.GetOrdinal("gtin"))?.Trim() ?? "";

                    // Rows arrive sorted by cean_trib, so repeated GTINs are adjacent. Only the
                    // first row of a run keeps the code: GTINs X, X, Y are written as X, empty, Y.
                    // An empty GTIN always takes this branch and sets the tracker to empty.
                    if (string.IsNullOrWhiteSpace(ultimoGtinInserido) || ultimoGtinInserido != novoGtin)
                    {
                        Gtin = dr.GetString(dr.GetOrdinal("gtin"))?.Trim() ?? "";
                        ultimoGtinInserido = Gtin;
                    }
                    else
                    {
                        // The element is still written, just with no text, so every Produto keeps
                        // the same child list.
                        Gtin = "";
                    }

                    XmlNode elementGTIN = xmlEstoque.CreateNode(XmlNodeType.Element, "CodigoGTIN", "");
                    elementGTIN.InnerText = Gtin;
                    elementProduto.AppendChild(elementGTIN);

                    XmlNode elementCest = xmlEstoque.CreateNode(XmlNodeType.Element, "CodigoCEST", "");
                    // cest and ncm are coalesced in SQL, so GetString does not receive a database
                    // null for them.
                    elementCest.InnerText = dr.GetString(dr.GetOrdinal("cest")).Trim();
                    elementProduto.AppendChild(elementCest);

                    XmlNode elementNCM = xmlEstoque.CreateNode(XmlNodeType.Element, "CodigoNCMSH", "");
                    elementNCM.InnerText = dr.GetString(dr.GetOrdinal("ncm")).Trim();
                    elementProduto.AppendChild(elementNCM);

                    XmlNode elementCodigoProprio = xmlEstoque.CreateNode(XmlNodeType.Element, "CodigoProprio", "");
                    // produto_codigo is not coalesced, so a null code in the database would make
                    // GetString fail for that row.
                    elementCodigoProprio.InnerText = dr.GetString(dr.GetOrdinal("produto_codigo")).Trim();
                    elementProduto.AppendChild(elementCodigoProprio);

                    XmlNode elementQuantidade = xmlEstoque.CreateNode(XmlNodeType.Element, "Quantidade", "");
                    // Quantities use three decimals. The decimal separator follows the current
                    // culture, since no format provider is passed.
                    elementQuantidade.InnerText = dr.GetDecimal(dr.GetOrdinal("qtd_estoque")).ToString("0.000").Trim();
                    elementProduto.AppendChild(elementQuantidade);

                    XmlNode elementQuantidadeTotalAquisicao = xmlEstoque.CreateNode(XmlNodeType.Element, "QuantidadeTotalAquisicao", "");
                    // This is the entry quantity for the period from movimentacao_entrada_periodo,
                    // or 0 when there were none.
                    elementQuantidadeTotalAquisicao.InnerText = dr.GetDecimal(dr.GetOrdinal("qtd_total_aquisicao")).ToString("0.000").Trim();
                    elementProduto.AppendChild(elementQuantidadeTotalAquisicao);

                    XmlNode elementUnidade = xmlEstoque.CreateNode(XmlNodeType.Element, "Unidade", "");
                    elementUnidade.InnerText = dr.GetString(dr.GetOrdinal("unidade")).Trim();
                    elementProduto.AppendChild(elementUnidade);

                    XmlNode elementValorUnitario = xmlEstoque.CreateNode(XmlNodeType.Element, "ValorUnitario", "");
                    // The unit value is the product's current cost price, not the price at the
                    // period end.
                    elementValorUnitario.InnerText = dr.GetDecimal(dr.GetOrdinal("valor_unitario")).ToString("0.000").Trim();
                    elementProduto.AppendChild(elementValorUnitario);

                    XmlNode elementValorTotalAquisicao = xmlEstoque.CreateNode(XmlNodeType.Element, "ValorTotalAquisicao", "");
                    // Money totals use two decimals, unlike the three used for quantities and unit
                    // value.
                    elementValorTotalAquisicao.InnerText = dr.GetDecimal(dr.GetOrdinal("valor_total_aquisicao")).ToString("0.00").Trim();
                    elementProduto.AppendChild(elementValorTotalAquisicao);

                    XmlNode elementValorTotalICMSDebitoFornecedor = xmlEstoque.CreateNode(XmlNodeType.Element, "ValorTotalICMSDebitoFornecedor", "");
                    elementValorTotalICMSDebitoFornecedor.InnerText = dr.GetDecimal(dr.GetOrdinal("valor_total_icms_debito_fornecedor")).ToString("0.00").Trim();
                    elementProduto.AppendChild(elementValorTotalICMSDebitoFornecedor);

                    XmlNode elementValorBaseCalculoICMSST = xmlEstoque.CreateNode(XmlNodeType.Element, "ValorBaseCalculoICMSST", "");
                    elementValorBaseCalculoICMSST.InnerText = dr.GetDecimal(dr.GetOrdinal("valor_base_calculo_icmsst")).ToString("0.00").Trim();
                    elementProduto.AppendChild(elementValorBaseCalculoICMSST);

                    XmlNode elementValorTotalICMSST = xmlEstoque.CreateNode(XmlNodeType.Element, "ValorTotalICMSST", "");
                    elementValorTotalICMSST.InnerText = dr.GetDecimal(dr.GetOrdinal("valor_total_ismsst")).ToString("0.00").Trim();
                    elementProduto.AppendChild(elementValorTotalICMSST);

                    XmlNode elementSituacaoTributaria = xmlEstoque.CreateNode(XmlNodeType.Element, "SituacaoTributaria", "");

                    // The tax situation comes from the entry tax setting on the product record.
                    // Any value outside these four cases throws and aborts the whole document.
                    switch (produto.TributacaoCupomFiscalEntrada)
                    {
                        case ImpressoraFiscalFramework.EnumTributacao.SubstituicaoTributaria:
                            elementSituacaoTributaria.InnerText = "Substituicao tributaria";
                            break;
                        case ImpressoraFiscalFramework.EnumTributacao.Isencao:
                            elementSituacaoTributaria.InnerText = "Isento";
                            break;
                        case ImpressoraFiscalFramework.EnumTributacao.NaoIncidencia:
                            elementSituacaoTributaria.InnerText = "Nao tributado";
                            break;
                        case ImpressoraFiscalFramework.EnumTributacao.Tributado:
                            elementSituacaoTributaria.InnerText = "Tributado pelo ICMS";
                            break;
                        default:
                            throw new Exception("Tipo de situação tributária inválida.");
                    }

                    elementProduto.AppendChild(elementSituacaoTributaria);

                    XmlNode elementAliquota = xmlEstoque.CreateNode(XmlNodeType.Element, "Aliquota", "");
                    // A rate is written only for products taxed by ICMS. Other products get an
                    // empty Aliquota element, so the element is always present.
                    if (produto.TributacaoCupomFiscalEntrada == ImpressoraFiscalFramework.EnumTributacao.Tributado)
                        elementAliquota.InnerText = produto.ValorAliquotaICMSEntrada.ToString("0.00").Trim();
                    else
                        elementAliquota.InnerText = "";
                    elementProduto.AppendChild(elementAliquota);

                    XmlNode elementIsArredondado = xmlEstoque.CreateNode(XmlNodeType.Element, "IsArredondado", "");
                    // The rounding flag is a single global product setting, so every Produto
                    // carries the same value.
                    elementIsArredondado.InnerText = ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento ? "true" : "false";
                    elementProduto.AppendChild(elementIsArredondado);

                    XmlNode elementIppt = xmlEstoque.CreateNode(XmlNodeType.Element, "Ippt", "");
                    // Ippt maps the own-production flag to "Proprio" or "Terceiros".
                    elementIppt.InnerText = produto.ProducaoPropria ? "Proprio" : "Terceiros";
                    elementProduto.AppendChild(elementIppt);

                    XmlNode elementSituacaoEstoque = xmlEstoque.CreateNode(XmlNodeType.Element, "SituacaoEstoque", "");
                    // Always "Positivo": negative rows were filtered out above, and zero stock is
                    // reported under this value too.
                    elementSituacaoEstoque.InnerText = "Positivo";
                    elementProduto.AppendChild(elementSituacaoEstoque);
                }
            }, false);

            // The finished tree is serialised and signed with the certificate loaded locally or
            // from the database. The signed string, not the XmlDocument, is what gets returned.
            var xmlAssinado = ClsAssinaturaDigital.Assinar(xmlEstoque.InnerXml, ClsConfigNFe.GetInstancia().GetCertificadoDigitalLocalOuBD());
            // The log line is written even when Erros is empty. Because it comes after signing, a
            // signing failure leaves no entry here.
            ClsStatica.EscreverLog("ClsEnvioFiscoDocEstoque.MontarXmlTransmitir >>> " + Erros.ToString(), ClsConfig.PathLogErros, false);

            // Nothing is saved to disk or the database here; the caller receives the signed XML
            // text.
            return xmlAssinado;
        }
    }
}

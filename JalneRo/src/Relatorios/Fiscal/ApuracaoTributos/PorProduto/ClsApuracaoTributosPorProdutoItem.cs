/*
 * Builds a product-level tax report from authorized NF-e invoices, one line per item. Get runs a
 * single PostgreSQL query that splits each invoice's stored XML into its det elements, reads the
 * item amounts from that XML, joins the matching nfe_item row and the PIS/COFINS revenue nature,
 * and turns each result row into one ClsApuracaoTributosPorProdutoItem. Product code and
 * description are then loaded separately, row by row, through ClsProduto.GetById. ValorOperacao is
 * never stored; it is recomputed from the item's amounts on every read. An optional period both
 * adds a date clause to the SQL text and supplies that clause's two parameters, so the two must
 * change together.
 */
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Fiscal.ApuracaoTributos.PorProduto
{
    /// <summary>
    /// One report line for one det element of an authorized invoice, as produced by Get; tax
    /// situation codes are kept as strings and monetary amounts as Decimal.
    /// </summary>
    public class ClsApuracaoTributosPorProdutoItem
    {
        public Int32 NumeroNF { get; set; }
        public Int32 SerieNF { get; set; }
        public DateTime DataHoraEmissao { get; set; }
        public String? CodigoProduto { get; set; }
        public String? DescricaoProduto { get; set; }
        public String? NCM { get; set; }
        public Int32 CFOP { get; set; }
        public Decimal ValorProduto { get; set; }
        public Decimal ValorDesconto { get; set; }
        public Decimal ValorFrete { get; set; }
        public Decimal ValorSeguro { get; set; }
        public Decimal ValorOutrasDespesas { get; set; }
        public Decimal ValorIcmsDesonerado { get; set; }
        public String? CST { get; set; }
        public Decimal ValorIcms { get; set; }
        public Decimal ValorFcp { get; set; }
        public String? SitTribIpi { get; set; }
        public Decimal ValorIpi { get; set; }
        public Decimal ValorIcmsSt { get; set; }
        public Decimal ValorFcpSt { get; set; }
        public String? SitTribPis { get; set; }
        public Decimal ValorPis { get; set; }
        public String? SitTribCofins { get; set; }
        public Decimal ValorCofins { get; set; }
        /// <summary>
        /// Derived on each get from the nine current amount properties, so assigning any of them
        /// afterwards changes the result; nothing is cached.
        /// </summary>
        public Decimal ValorOperacao
        {
            get => ClsNotaFiscalItem.CalculaValorOperacao(
                this.ValorProduto,
                this.ValorDesconto,
                this.ValorIcmsDesonerado,
                this.ValorIcmsSt,
                this.ValorFcpSt,
                this.ValorFrete,
                this.ValorSeguro,
                this.ValorOutrasDespesas,
                this.ValorIpi
            );
        }
        /// <summary>
        /// Each holds "codigo - descricao" of the SPED table record chosen in the query: the
        /// product's own nature record when the product has its own PIS (or COFINS) situation,
        /// otherwise the one on the config_fiscal row with tipo_config 2; null when no record
        /// matched, because PostgreSQL's || yields null if either side is null.
        /// </summary>
        public String? NaturezaPis { get; set; }
        public String? NaturezaCofins { get; set; }

        /// <summary>
        /// Copies each argument into the property of the same name with no validation or
        /// defaulting, so null strings and zero amounts are kept as given.
        /// </summary>
        public ClsApuracaoTributosPorProdutoItem(
            Int32 numeroNF,
            Int32 serieNF,
            DateTime dataHoraEmissao,
            String? codigoProduto,
            String? descricaoProduto,
            String? nCM,
            Int32 cFOP,
            Decimal valorProduto,
            Decimal valorDesconto,
            Decimal valorFrete,
            Decimal valorSeguro,
            Decimal valorOutrasDespesas,
            Decimal valorIcmsDesonerado,
            String? cST,
            Decimal valorIcms,
            Decimal valorFcp,
            String? sitTribIpi,
            Decimal valorIpi,
            Decimal valorIcmsSt,
            Decimal valorFcpSt,
            String? sitTribPis,
            Decimal valorPis,
            String? sitTribCofins,
            Decimal valorCofins,
            String? naturezaPis,
            String? naturezaCofins)
        {
            this.NumeroNF = numeroNF;
            this.SerieNF = serieNF;
            this.DataHoraEmissao = dataHoraEmissao;
            this.CodigoProduto = codigoProduto;
            this.DescricaoProduto = descricaoProduto;
            this.NCM = nCM;
            this.CFOP = cFOP;
            this.ValorProduto = valorProduto;
            this.ValorDesconto = valorDesconto;
            this.ValorFrete = valorFrete;
            this.ValorSeguro = valorSeguro;
            this.ValorOutrasDespesas = valorOutrasDespesas;
            this.ValorIcmsDesonerado = valorIcmsDesonerado;
            this.CST = cST;
            this.ValorIcms = valorIcms;
            this.ValorFcp = valorFcp;
            this.SitTribIpi = sitTribIpi;
            this.ValorIpi = valorIpi;
            this.ValorIcmsSt = valorIcmsSt;
            this.ValorFcpSt = valorFcpSt;
            this.SitTribPis = sitTribPis;
            this.ValorPis = valorPis;
            this.SitTribCofins = sitTribCofins;
            this.ValorCofins = valorCofins;
            this.NaturezaPis = naturezaPis;
            this.NaturezaCofins = naturezaCofins;
        }

        /// <summary>
        /// Returns every line of invoices whose situacao is 'Autorizada', across all dates when
        /// periodo is null, ordered by emission date, number and series descending and then by
        /// product id; an empty list when nothing matches.
        /// </summary>
        public static List<ClsApuracaoTributosPorProdutoItem> Get(ClsPeriodo? periodo)
        {
            // Filled by the row callback passed to ExecutaLeitura below and returned as is.
            List<ClsApuracaoTributosPorProdutoItem> itens = new();
            // Innermost subquery t1 yields one row per det element of each invoice, using the
            // transmitted XML or else the contingency XML; t2 reads that det's nItem attribute and
            // its amounts with xpath, taking the first match. Example: an invoice with three det
            // elements gives three rows, each joined to the nfe_item whose ordem_seq equals that
            // det's nItem. Left joins keep rows with no XML or no matching item: their amounts
            // become 0 through COALESCE and the item columns stay null. cst takes the normal ICMS
            // situation, falling back to the Simples one.
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                select 
	                t2.numero_nfe,
	                t2.serie,
	                t2.dt_emissao,
	                nfe_item.id_produto,
	                nfe_item.ncm,
	                natureza_operacao.cfop,
	                COALESCE(t2.vProd, 0) AS valor_produto,
	                COALESCE(t2.vDesc, 0) AS valor_desconto,
	                COALESCE(t2.vFrete, 0) AS valor_frete,
	                COALESCE(t2.vSeg, 0) AS valor_seguro,
	                COALESCE(t2.vOutro, 0) AS valor_outras_despesas,

	                COALESCE(t2.vIcmsDeson, 0) AS valor_icms_desonerado,
	                COALESCE(nfe_item.sit_trib_icms, nfe_item.sit_trib_icms_simples) as cst,
	                COALESCE(t2.vicms, 0) AS valor_icms,				                
	                
	                COALESCE(nfe_item.valor_fcp, 0) AS valor_fcp,
	                
                    nfe_item.sit_trib_ipi,
                    COALESCE(t2.vipi, 0) AS valor_ipi,
	                
                    COALESCE(t2.vicmsst, 0) AS valor_icms_st,
                    COALESCE(nfe_item.valor_fcp_st, 0) AS valor_fcp_st,
	                
                    nfe_item.sit_trib_pis,
                    COALESCE(t2.vpis, 0) AS valor_pis,
	                
                    nfe_item.sit_trib_cofins,
                    COALESCE(t2.vcofins, 0) AS valor_cofins,

					sped_registro_pis.codigo || ' - ' || sped_registro_pis.descricao AS natureza_pis,
					sped_registro_cofins.codigo || ' - ' || sped_registro_cofins.descricao AS natureza_cofins
                from 
	                (
		                select
			                id_nfe,
			                numero_nfe,
			                serie,
			                dt_emissao,
			                (xpath('//a:det/@nItem', xml_element, '{{a, http://www.portalfiscal.inf.br/nfe}}'))[1]::text::integer AS nItem,

			                (xpath('//a:prod//a:vProd/text()', xml_element, '{{a, http://www.portalfiscal.inf.br/nfe}}'))[1]::text::numeric AS vProd,
			                (xpath('//a:prod//a:vDesc/text()', xml_element, '{{a, http://www.portalfiscal.inf.br/nfe}}'))[1]::text::numeric AS vDesc,
			                (xpath('//a:prod//a:vFrete/text()', xml_element, '{{a, http://www.portalfiscal.inf.br/nfe}}'))[1]::text::numeric AS vFrete,
			                (xpath('//a:prod//a:vSeg/text()', xml_element, '{{a, http://www.portalfiscal.inf.br/nfe}}'))[1]::text::numeric AS vSeg,
			                (xpath('//a:prod//a:vOutro/text()', xml_element, '{{a, http://www.portalfiscal.inf.br/nfe}}'))[1]::text::numeric AS vOutro,
			                
			                (xpath('//a:ICMS//a:vICMSDeson/text()', xml_element, '{{a, http://www.portalfiscal.inf.br/nfe}}'))[1]::text::numeric AS vICMSDeson,
			                (xpath('//a:ICMS//a:vICMS/text()', xml_element, '{{a, http://www.portalfiscal.inf.br/nfe}}'))[1]::text::numeric AS vICMS,
			                (xpath('//a:ICMS//a:vICMSST/text()', xml_element, '{{a, http://www.portalfiscal.inf.br/nfe}}'))[1]::text::numeric AS vICMSST,

			                (xpath('//a:PIS//a:vPIS/text()', xml_element, '{{a, http://www.portalfiscal.inf.br/nfe}}'))[1]::text::numeric AS vPIS,
			                (xpath('//a:COFINS//a:vCOFINS/text()', xml_element, '{{a, http://www.portalfiscal.inf.br/nfe}}'))[1]::text::numeric AS vCOFINS,

			                (xpath('//a:IPI//a:vIPIDevol/text()', xml_element, '{{a, http://www.portalfiscal.inf.br/nfe}}'))[1]::text::numeric AS vIPIDevol,
			                (xpath('//a:IPI//a:vIPI/text()', xml_element, '{{a, http://www.portalfiscal.inf.br/nfe}}'))[1]::text::numeric AS vIPI
		                from 
			                (
				                select 
					                id_nfe,
					                numero_nfe,
					                serie,
					                dt_emissao,
					                unnest(
                                        -- Marcos: Retorna array com um item NULL caso não tenha o XML ou o XML não tenha a tag 'det' para que a NF-e seja retornada, mesmo que sem as informações do XML.
								        coalesce(
									        xpath('//a:det', COALESCE(xml_nfe_transmitido, xml_contingencia)::xml, '{{a, http://www.portalfiscal.inf.br/nfe}}'),
									        '{{NULL}}'
								        )
							        ) AS xml_element
				                from
					                nfe
				                where 
                                    situacao = 'Autorizada'
					                " + (periodo != null ? "and dt_emissao between @dataInicial and @dataFinal" : "") + @"
			                ) as t1
	                ) as t2
	                left join nfe_item on 
		                nfe_item.ordem_seq = t2.nitem
		                and nfe_item.id_nfe = t2.id_nfe
					left join natureza_operacao using(id_natureza_operacao)
					left join produto using(id_produto)
					left join config_fiscal on config_fiscal.tipo_config = 2
					left join sped_tabela_registro sped_registro_pis 
						on sped_registro_pis.id_sped_tabela_registro = (
							CASE WHEN produto.sit_trib_pis is not null
							THEN
								produto.id_sped_tabela_registro_natureza_receita_pis
							ELSE
								config_fiscal.id_sped_tabela_registro_natureza_receita_pis
							END)
					left join sped_tabela_registro sped_registro_cofins 
						on sped_registro_cofins.id_sped_tabela_registro = (
							CASE WHEN produto.sit_trib_cofins is not null
							THEN
								produto.id_sped_tabela_registro_natureza_receita_cofins
							ELSE
								config_fiscal.id_sped_tabela_registro_natureza_receita_cofins
							END)
                order by 
                    dt_emissao desc,
                    numero_nfe desc,
                    serie desc,
                    id_produto;
            ");

            // The date clause exists in the SQL text only when periodo is non-null, so the
            // parameters are added under the same condition; BETWEEN includes both DataInicial and
            // DataFinal.
            if (periodo != null)
            {
                cmd.Parameters.AddWithValue("@dataInicial", periodo.DataInicial);
                cmd.Parameters.AddWithValue("@dataFinal", periodo.DataFinal);
            }

            // Builds one item from each row the reader delivers, in the query's order.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr =>
            {
                // id_produto is null when no nfe_item matched the det, for instance when the
                // invoice had no usable XML; code and description then stay null. Otherwise a
                // separate GetById lookup runs for every row, even when the same product repeats.
                ClsProduto? produto = dr.IsNull("id_produto") ? null : ClsProduto.GetById(dr.Get<Int64>("id_produto", 0));
                // Named arguments pair each constructor parameter with the column alias of the
                // same meaning; amounts fall back to 0M and codes to null.
                itens.Add(new ClsApuracaoTributosPorProdutoItem(
                    numeroNF: dr.Get<Int32>("numero_nfe", 0),
                    serieNF: dr.Get<Int32>("serie", 0),
                    dataHoraEmissao: dr.Get<DateTime>("dt_emissao"),
                    codigoProduto: produto?.Codigo,
                    descricaoProduto: produto?.Descricao,
                    nCM: dr.Get<String?>("ncm"),
                    cFOP: dr.Get<Int32>("cfop", 0),
                    valorProduto: dr.Get<Decimal>("valor_produto", 0M),
                    valorDesconto: dr.Get<Decimal>("valor_desconto", 0M),
                    valorFrete: dr.Get<Decimal>("valor_frete", 0M),
                    valorSeguro: dr.Get<Decimal>("valor_seguro", 0M),
                    valorOutrasDespesas: dr.Get<Decimal>("valor_outras_despesas", 0M),
                    valorIcmsDesonerado: 0M,
                    cST: dr.Get<String?>("cst"),
                    valorIcms: dr.Get<Decimal>("valor_icms", 0M),
                    valorFcp: dr.Get<Decimal>("valor_fcp", 0M),
                    sitTribIpi: dr.Get<String?>("sit_trib_ipi"),
                    valorIpi: dr.Get<Decimal>("valor_ipi", 0M),
                    valorIcmsSt: dr.Get<Decimal>("valor_icms_st", 0M),
                    valorFcpSt: dr.Get<Decimal>("valor_fcp_st", 0M),
                    sitTribPis: dr.Get<String?>("sit_trib_pis"),
                    valorPis: dr.Get<Decimal>("valor_pis", 0M),
                    sitTribCofins: dr.Get<String?>("sit_trib_cofins"),
                    valorCofins: dr.Get<Decimal>("valor_cofins", 0M),
                    naturezaPis: dr.Get<String?>("natureza_pis"),
                    naturezaCofins: dr.Get<String?>("natureza_cofins")));
            });

            // Rows appear in the order the SQL sorted them; no further sorting or grouping happens
            // in C#.
            return itens;
        }
    }
}

/*
 * Loads full product records from PostgreSQL with one wide query and turns the rows into one
 * ClsProdutoFull per product. The query joins each product to its unit, subgroup and group,
 * supplier, brand, barcodes, composition lines, combos with their options, stock sectors,
 * per-state FCP rows and tax columns. The caller's filters (description/unit pairs, ids, codes)
 * become parameterised WHERE conditions joined by AND; with none, every product is read. Print
 * points and stock sectors are loaded once up front and matched in memory while reading. Rows are
 * ordered by product id, so a change of id marks a new product, and child lists are filled with
 * duplicate checks because the joins repeat each child across rows.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto.Combo;
using JalneRo.Cadastros.Produto.Departamento;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.InformacoesNutricionais;
using JalneRo.Cadastros.Produto.Tara;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sped;
using Npgsql;
using FenvoVex.Extensions;
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace JalneRo.Cadastros.Produto
{
    public partial class ClsProdutoFull : ClsProduto, FenvoVex.IDataTreatment
    {
        /// <summary>
        /// Returns one ClsProdutoFull per matching product, in ascending id order. Each non-null
        /// filter list narrows the result, and the filters are combined with AND; a null list adds
        /// no condition. For example, pIds = [5, 9] with pCodigos = ["A1"] keeps only products
        /// whose id is 5 or 9 and whose code is A1. Each pair in pIdentificadores matches a product
        /// description (Key) together with a unit description (Value).
        /// </summary>
        public static List<ClsProdutoFull> Get(NpgsqlConnection pConnection, List<KeyValuePair<string, string>> pIdentificadores = null, List<long> pIds = null, List<string> pCodigos = null)
        {
            // An empty pIdentificadores or pIds list is rejected instead of being treated as no
            // filter. Without this check it would become an empty OR group or an empty IN list in
            // the SQL. A null list simply skips that filter.
            if (pIdentificadores != null && pIdentificadores.Count == 0) throw new ArgumentException("Parâmetro inválido.", nameof(pIdentificadores));
            if (pIds != null && pIds.Count == 0) throw new ArgumentException("Parâmetro inválido.", nameof(pIds));

            // tpProdutoAux holds the product being assembled from consecutive rows. It stays null
            // until the first row is read, which forces the loop's first comparison to start a new
            // product. cmd collects the filter parameters while the WHERE clause is built, before
            // its text is assigned.
            List<ClsProdutoFull> tpProdutos = new List<ClsProdutoFull>();
            ClsBDPostgreSQL tpBd = ClsBDPostgreSQL.GetInstancia();
            NpgsqlCommand cmd = new NpgsqlCommand();
            ClsProdutoFull tpProdutoAux = null;

            // Stock sectors and print points are read once here, on the same connection. Each row
            // can then resolve its sector, sector location and print point by id with an in-memory
            // Find instead of another query.
            List<SetorEstoque.ClsSetorEstoqueFull> tpSetoresEstoque = SetorEstoque.ClsSetorEstoqueFull.Get(pConnection);

            List<ClsPontoImpressao> tpPontosImpressao = ClsPontoImpressao.Get(pConnection, null, false);

            // The company's data and the fiscal settings, which each product reads as it is built (tax regime, default
            // taxes), are loaded before the main query too: on a stand-alone station this is where they are first read.
            JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia();
            JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscal.GetInstancia();

            // Unit, subgroup, group and supplier use INNER JOIN, so a product missing any of those
            // links is not returned at all; every other table is a LEFT JOIN and arrives as NULL
            // columns when absent. Barcodes, composition, sectors, combos with options and FCP
            // rows are one-to-many, so a product yields the product of their counts in rows: 2
            // barcodes and 3 sectors give 6 rows. The conditional-discount values use COALESCE, so
            // a product without a current discount reads 0. fcp_no_estado picks the FCP row for
            // the state of the company's city.
            string tpSQL =
                @"SELECT 
                    produto.id_produto, 
                    produto.produto_codigo, 
                    produto.codigo_sinc, 
                    produto.descricao, 
                    produto.descricao_resumida, 
                    produto.id_prod_subgrupo, 
                    produto.id_fornecedor, 
                    produto.id_prod_unidade, 
                    produto.obs, 
                    produto.perc_desconto, 
                    produto.inativo, 
                    produto.possui_acrescimo_padrao, 
                    produto.qtd_estoque, 
                    produto.qtd_estoque_minimo, 
                    produto.cod_ncm,
                    produto.ex_ncm,
                    produto.cest, 
                    produto.preco_custo, 
                    produto.outros_custos, 
                    produto.preco_venda, 
                    (COALESCE(vw_descontos_condicionais_atuais_por_produto.desconto_percentual, 0)) AS desconto_percentual_condicional_atual,
                    (COALESCE(vw_descontos_condicionais_atuais_por_produto.desconto_percentual_avista, 0)) AS desconto_percentual_condicional_avista_atual,
                    (COALESCE(vw_descontos_condicionais_atuais_por_produto.desconto_percentual_aprazo, 0)) AS desconto_percentual_condicional_aprazo_atual, 
                    (COALESCE(vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto, 0)) AS qtd_minima_desconto_atual,
                    (COALESCE(vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto_avista, 0)) AS qtd_minima_desconto_avista_atual,
                    (COALESCE(vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto_aprazo, 0)) AS qtd_minima_desconto_aprazo_atual, 
                    produto.comissao, 
                    produto.qtd_ref_composicao,
                    produto.montar_produto_composto_fazer_venda,
                    produto.usar_custo_composicao_como_preco_custo,
                    produto.produto_balanca, 
                    produto.produto_pesado_caixa, 
                    produto.peso,
                    produto.tipo,
                    produto.tipo_produto_composicao,
                    produto.dias_validade,
                    produto.ingredientes,
                    produto.producao_propria, 
                    produto.marcador, 
                    produto.producao_propria,
                    produto.qtd_flash,
                    produto.recebido_consignacao,                                         
                    produto.fator_conversao_unidade_fundamental,
                    produto.codigo_anp,
                    produto.descricao_anp,
                    produto.percentual_glp, 
                    produto.ad_rem_icms_ret,
                    produto.percentual_glgnn, 
                    produto.percentual_glgni, 
                    produto.valor_partida_glp,
                    produto.vendido_atendimento, 
                    produto.id_ponto_impressao,
                    produto.aplicacao,
                    produto.cean,
                    produto.cean_trib,
                    produto.limite_produtos_multisabores, 
                    produto.forma_calculo_preco_venda_multisabores, 
                    produto.isento_taxa_servico,  
                    fnc_valida_hash(hstore(produto.*)) as hash_valido,
                    produto.codigo_beneficio_fiscal,
                    produto.descricao_detalhada,
                    produto.id_produto_imarket,
                    
                    produto.produto_fisico_virtual,
                    produto.peso_produto_fisico,
                    produto.altura_produto_fisico,
                    produto.largura_produto_fisico,
                    produto.comprimento_produto_fisico,

                    produto.indicador_importacao,
                    produto.codigo_uf_origem,
                    produto.percentual_originario_uf,
                    produto.percentual_biodiesel,

                    produto.ingredientes_producao,
                    produto.modo_preparo,

                    --plataformas de vendas
                    produto.exibir_no_catalogo,
                    produto.exibir_no_ifood,
                    produto.exibir_no_tray,
                    produto.exibir_no_menu_digital,
                    produto.controle_estoque_produto_catalogo_online_habilitado,
                    produto.controle_estoque_produto_menu_digital_habilitado,
                    produto.aviso_escassez_produto_catalogo_online_habilitado,

                    -- Unidade Fundamental
                    unidade_fundamental.id_prod_unidade AS id_prod_unidade_fundamental,
                    unidade_fundamental.descricao AS desc_unidade_fundamental, 
                    unidade_fundamental.numero_casas_decimais AS numero_casas_decimais_unidade_fundamental, 
                    unidade_fundamental.descricao_completa AS descricao_completa_unidade_fundamental, 
                    unidade_fundamental.inativo AS inativo_unidade_fundamental,

                    -- PIS
                    produto.sit_trib_pis, 
                    produto.aliquota_pis, 
                    produto.id_sped_tabela_registro_natureza_receita_pis, 

                    -- COFINS
                    produto.sit_trib_cofins, 
                    produto.aliquota_cofins, 
                    produto.id_sped_tabela_registro_natureza_receita_cofins, 

                    -- ICMS
                    produto.sit_trib_icms_simples, 
                    produto.sit_trib_icms, 
                    produto.modalidade_bc_icms, 
                    produto.perc_red_bc_icms, 
                    produto.aliquota_icms, 
                    produto.modalidade_bc_st_icms, 
                    produto.mva_st_icms, 
                    produto.perc_red_bc_st_icms, 
                    produto.aliquota_st_icms, 
                    produto.bc_icms_st_retido_anteriormente, 
                    produto.icms_st_retido_anteriormente,
                    produto.perc_diferimento,
                    produto.origem_mercadoria,

                    -- IBS/CBS
                    produto.cst_ibs_cbs,
                    produto.cod_class_trib_ibs_cbs,
                    produto.perc_ibs_uf,
                    produto.perc_red_aliq_ibs_uf,
                    produto.perc_cbs,
                    produto.perc_red_aliq_cbs,

                    -- PIS Entrada
                    produto.sit_trib_pis_entrada,
                    produto.aliquota_pis_entrada,

                    -- COFINS Entrada
                    produto.sit_trib_cofins_entrada,
                    produto.aliquota_cofins_entrada,

                    -- ICMS Entrada
                    produto.sit_trib_icms_simples_entrada,
                    produto.sit_trib_icms_entrada,
                    produto.aliquota_icms_entrada,
                    produto.bc_icms_st_retido_anteriormente_entrada,
                    produto.icms_st_retido_anteriormente_entrada,
                    produto.modalidade_bc_icms_entrada,
                    produto.perc_red_bc_icms_entrada,
                    produto.modalidade_bc_st_icms_entrada,
                    produto.mva_st_icms_entrada,
                    produto.perc_red_bc_st_icms_entrada,
                    produto.aliquota_st_icms_entrada,

                    -- ICMS Outro Estado
                    produto.aliquota_icms_outro_estado,
                    produto.mva_st_icms_outro_estado,

                    prod_unidade.descricao AS desc_unidade, 
                    prod_unidade.numero_casas_decimais, 
                    prod_unidade.descricao_completa, 
                    prod_unidade.inativo as inativo_unidade, 

                    --Grupo
                    prod_grupo.id_prod_grupo, 
                    prod_grupo.descricao AS desc_grupo, 
                    prod_grupo.prod_grupo_codigo,
                    prod_grupo.inativo AS inativo_grupo,
                    prod_grupo.descricao_detalhada AS descricao_detalhada_grupo,
                    prod_grupo.id_grupo_imarket,
                    prod_grupo.id_categoria_tray AS id_categoria_tray_grupo,

                    --Subgrupo
                    prod_subgrupo.descricao AS desc_subgrupo, 
                    prod_subgrupo.prod_subgrupo_codigo, 
                    prod_subgrupo.opcao_padrao_vendido_atendimento, 
                    prod_subgrupo.id_ponto_impressao_pedido_atendimento, 
                    prod_subgrupo.isento_taxa_servico AS isento_taxa_servico_subgrupo,
                    prod_subgrupo.inativo AS inativo_subgrupo,
                    prod_subgrupo.descricao_detalhada AS descricao_detalhada_subgrupo,
                    prod_subgrupo.id_subgrupo_imarket,
                    prod_subgrupo.id_categoria_tray AS id_categoria_tray_subgrupo,

                    fornecedor.id_fornecedor, 
                    fornecedor.fornecedor_codigo, 
                    fornecedor.inativo AS inativo_fornecedor, 
                    fornecedor.razao_social, 
                    fornecedor.nome_fantasia, 
                    fornecedor.cpf_cnpj,

                    marca.id_marca, 
                    marca.marca_codigo,
                    marca.descricao AS marca_descricao,
                    marca.obs AS marca_obs,
                    marca.id_tray AS marca_id_tray,

                    prod_cod_barras.id_prod_cod_barras, 
                    prod_cod_barras.codigo_barra, 

                    prod_composicao.id_prod_composicao,
                    prod_composicao.id_produto_item,
                    prod_composicao.qtd,


                    produto_combo.id_produto_combo, 
                    produto_combo.descricao as produto_combo_descricao, 
                    produto_combo.limite_minimo, 
                    produto_combo.limite_maximo, 
                    produto_combo.preco as produto_combo_preco,
                   
                    produto_combo_opcao_produto.id_produto_combo_opcao_produto, 
                    produto_combo_opcao_produto.id_produto as produto_combo_opcao_produto_id_produto,
                    produto_combo_opcao_produto.id_produto_combo,

                    departamento.id_departamento,
                    departamento.descricao AS descricao_departamento,
                    departamento.departamento_codigo,

                    informacoes_nutricionais.id_informacoes_nutricionais, 
                    informacoes_nutricionais.informacoes_nutricionais_codigo, 
                    informacoes_nutricionais.descricao AS informacoes_nutricionais_descricao, 
                    informacoes_nutricionais.porcao_de, 
                    informacoes_nutricionais.un_porcao, 
                    informacoes_nutricionais.inteira_medida_caseira, 
                    informacoes_nutricionais.decimal_medida_caseira, 
                    informacoes_nutricionais.medida_caseira, 
                    informacoes_nutricionais.valor_energetico, 
                    informacoes_nutricionais.carboidratos, 
                    informacoes_nutricionais.proteinas, 
                    informacoes_nutricionais.gorduras_totais, 
                    informacoes_nutricionais.gorduras_saturadas, 
                    informacoes_nutricionais.gorduras_trans, 
                    informacoes_nutricionais.fibra_alimentar, 
                    informacoes_nutricionais.sodio,

                    tara.id_tara, 
                    tara.codigo AS codigo_tara, 
                    tara.tara, 
                    tara.descricao AS descricao_tara,

                    -- Setor Estoque
                    produto_setor_estoque.id_produto_setor_estoque, 
                    produto_setor_estoque.id_setor_estoque, 
                    produto_setor_estoque.id_setor_estoque_local, 
                    produto_setor_estoque.qtd_estoque AS qtd_estoque_setor_estoque,

                    -- FCP do produto
                    produto_fcp_uf_saida.id_produto_fcp_uf_saida,
                    produto_fcp_uf_saida.sigla_estado,
                    produto_fcp_uf_saida.percentual_fcp,

                    --Unidade Tributavel
                    produto.fator_conversao_unidade_tributavel,
                    produto.id_prod_unidade_tributavel,
                    unidade_tributavel.descricao AS desc_unidade_tributavel,
                    unidade_tributavel.numero_casas_decimais AS numero_casas_decimais_unidade_tributavel,
                    unidade_tributavel.descricao_completa AS descricao_completa_unidade_tributavel, 
                    unidade_tributavel.inativo as inativo_unidade_unidade_tributavel,

                    -- FCP no estado
                    COALESCE(fcp_no_estado.percentual_fcp, 0) AS percentual_fcp_no_estado 

                FROM 
                    produto 
                    LEFT JOIN vw_descontos_condicionais_atuais_por_produto USING(id_produto) 
                    INNER JOIN prod_unidade ON produto.id_prod_unidade = prod_unidade.id_prod_unidade 
                    LEFT JOIN prod_unidade AS unidade_fundamental ON produto.id_prod_unidade_fundamental = unidade_fundamental.id_prod_unidade
                    INNER JOIN prod_subgrupo ON produto.id_prod_subgrupo = prod_subgrupo.id_prod_subgrupo 
                    INNER JOIN prod_grupo ON prod_subgrupo.id_prod_grupo = prod_grupo.id_prod_grupo 
                    INNER JOIN fornecedor ON produto.id_fornecedor = fornecedor.id_fornecedor 
                    LEFT JOIN prod_cod_barras ON produto.id_produto = prod_cod_barras.id_produto
                    LEFT JOIN prod_composicao ON prod_composicao.id_produto_composto = produto.id_produto 
                    LEFT JOIN departamento ON departamento.id_departamento = produto.id_departamento 
                    LEFT JOIN informacoes_nutricionais ON informacoes_nutricionais.id_informacoes_nutricionais = produto.id_informacoes_nutricionais
                    LEFT JOIN tara ON tara.id_tara = produto.id_tara
                    LEFT JOIN marca ON produto.id_marca = marca.id_marca 
                    LEFT JOIN produto_setor_estoque ON produto_setor_estoque.id_produto = produto.id_produto 
                    LEFT JOIN produto_combo ON produto_combo.id_produto = produto.id_produto 
                    LEFT JOIN produto_combo_opcao_produto ON produto_combo_opcao_produto.id_produto_combo = produto_combo.id_produto_combo 
                    LEFT JOIN produto_fcp_uf_saida ON produto_fcp_uf_saida.id_produto = produto.id_produto 
                    LEFT JOIN prod_unidade AS unidade_tributavel ON produto.id_prod_unidade_tributavel = unidade_tributavel.id_prod_unidade
                    CROSS JOIN dados_empresa
                    LEFT JOIN cidade AS cidade_empresa ON cidade_empresa.id_cidade = dados_empresa.id_cidade
                    LEFT JOIN produto_fcp_uf_saida AS fcp_no_estado 
                        ON fcp_no_estado.id_produto = produto.id_produto 
                        AND fcp_no_estado.sigla_estado = cidade_empresa.sigla_estado
            ";

            // tpWhere holds the keyword placed before the next filter: WHERE for the first filter
            // actually added and AND after that. Each block below switches it once it has appended
            // its condition. When no filter is added, tpWhere is never used and the query reads
            // every product.
            string tpWhere = @"
                WHERE ";

            if (pIdentificadores != null)
            {
                // Each pair becomes its own parenthesised condition matching both the product
                // description and the unit description, with parameters numbered by position, and
                // the conditions are joined with OR. For two pairs the text is (... @descricao0
                // AND ... @unidade_descricao0) OR (... @descricao1 AND ... @unidade_descricao1).
                // The whole group is wrapped in one more pair of parentheses so the OR stays
                // separate from any AND filter appended after it.
                List<string> Wheres = new List<string>();
                for (int i = 0; i < pIdentificadores.Count; i++)
                {
                    Wheres.Add(string.Format("(produto.descricao = @descricao{0} AND prod_unidade.descricao = @unidade_descricao{0})", i.ToString()));
                    cmd.Parameters.Add("@descricao" + i.ToString(), NpgsqlTypes.NpgsqlDbType.Text).Value = pIdentificadores[i].Key;
                    cmd.Parameters.Add("@unidade_descricao" + i.ToString(), NpgsqlTypes.NpgsqlDbType.Text).Value = pIdentificadores[i].Value;
                }
                tpSQL += tpWhere + "(" + String.Join(" OR ", Wheres) + ")";
                tpWhere = @"
                    AND ";
            }

            if (pIds != null)
            {
                List<string> tpIds = new List<string>();
                for (int i = 0; i < pIds.Count; i++)
                {
                    // Ids are sent as numbered parameters @id_produto0, @id_produto1, and so on
                    // inside an IN list, so the values themselves never enter the SQL text.
                    tpIds.Add($"@id_produto{i.ToString()}");
                    cmd.Parameters.Add("@id_produto" + i.ToString(), NpgsqlTypes.NpgsqlDbType.Integer).Value = pIds[i];
                }
                tpSQL += tpWhere + "produto.id_produto in (" + String.Join(", ", tpIds) + ")";
                tpWhere = @"
                    AND ";
            }

            // Unlike the other two filters, an empty code list is skipped instead of rejected. So
            // with pCodigos empty and the other lists null, the query has no WHERE and returns
            // every product. Codes are bound with AddWithValue, so the parameter type follows the
            // .NET string value.
            if (pCodigos != null && pCodigos.Any())
            {
                List<string> tpCodigos = new List<string>();
                for (int i = 0; i < pCodigos.Count; i++)
                {
                    tpCodigos.Add($"@produto_codigo_{i}");
                    cmd.Parameters.AddWithValue($"@produto_codigo_{i}", pCodigos[i]);
                }
                tpSQL += tpWhere + "produto.produto_codigo in (" + String.Join(", ", tpCodigos) + ")";
                tpWhere = @"
                    AND ";
            }

            // The reading loop depends on this ordering by product id. It recognises a new product
            // only when the id differs from the previous row, so all rows of one product must be
            // contiguous. The secondary order by barcode id makes barcodes appear, and be
            // appended, in ascending id within each product.
            tpSQL += " ORDER BY produto.id_produto, prod_cod_barras.id_prod_cod_barras;";

            NpgsqlDataReader dr = null;
            // The command text is set only after every filter and the ORDER BY have been appended.
            // The command then runs on the caller's connection.
            cmd.CommandText = tpSQL.ToString();
            cmd.Connection = pConnection;

            // The reader is declared before the try so the finally block can close it whether the
            // loop finishes or is aborted by a failed cast or lookup, or by the exceptions thrown
            // below.
            try
            {
                // ExecutaQueryComLeitura runs the command and returns the open reader that the
                // loop consumes row by row.
                dr = tpBd.ExecutaQueryComLeitura(cmd);

                while (dr.Read())
                {
                    // A row starts a new product when nothing has been built yet or when its id
                    // differs from the last product built. Otherwise the row only contributes
                    // child records (barcodes, composition, combo, sector, FCP) in the blocks
                    // after this one. Example: rows with ids 7, 7, 9 build product 7 on the first
                    // row, add only children on the second, and build product 9 on the third.
                    if (tpProdutoAux == null || tpProdutoAux.GetId() != dr.GetInt64(dr.GetOrdinal("id_produto")))
                    {
                        // Department, nutrition facts and tare come from LEFT JOINs, so each is
                        // built only when its id column is not NULL and stays null otherwise. Once
                        // the id is present, that table's other columns are read with non-null
                        // getters and must be filled.
                        Departamento.ClsDepartamento tpDepartamento = null;
                        if (!dr.IsDBNull(dr.GetOrdinal("id_departamento")))
                            tpDepartamento = new Departamento.ClsDepartamento(dr.GetInt64(dr.GetOrdinal("id_departamento")), dr.GetString(dr.GetOrdinal("descricao_departamento")), dr.GetInt32(dr.GetOrdinal("departamento_codigo")));

                        InformacoesNutricionais.ClsInformacoesNutricionais tpInformacoesNutricionais = null;
                        if (!dr.IsDBNull(dr.GetOrdinal("id_informacoes_nutricionais")))
                            tpInformacoesNutricionais = new InformacoesNutricionais.ClsInformacoesNutricionais(dr.GetInt64(dr.GetOrdinal("id_informacoes_nutricionais")), dr.GetInt32(dr.GetOrdinal("informacoes_nutricionais_codigo")), dr.GetString(dr.GetOrdinal("informacoes_nutricionais_descricao")), dr.GetInt32(dr.GetOrdinal("porcao_de")), (InformacoesNutricionais.EnumInformacoesNutricionaisUnDePorcao)dr.GetInt32(dr.GetOrdinal("un_porcao")), dr.GetInt32(dr.GetOrdinal("inteira_medida_caseira")), (InformacoesNutricionais.EnumInformacoesNutricionaisDecimalMedidaCaseira)dr.GetInt32(dr.GetOrdinal("decimal_medida_caseira")), (InformacoesNutricionais.EnumInformacoesNutricionaisMedidaCaseira)dr.GetInt32(dr.GetOrdinal("medida_caseira")), dr.GetInt32(dr.GetOrdinal("valor_energetico")), dr.GetDecimal(dr.GetOrdinal("carboidratos")), dr.GetDecimal(dr.GetOrdinal("proteinas")), dr.GetDecimal(dr.GetOrdinal("gorduras_totais")), dr.GetDecimal(dr.GetOrdinal("gorduras_saturadas")), dr.GetDecimal(dr.GetOrdinal("gorduras_trans")), dr.GetDecimal(dr.GetOrdinal("fibra_alimentar")), dr.GetDecimal(dr.GetOrdinal("sodio")));

                        Tara.ClsTara tpTara = null;
                        if (!dr.IsDBNull(dr.GetOrdinal("id_tara")))
                            tpTara = new Tara.ClsTara(dr.GetInt64(dr.GetOrdinal("id_tara")), dr.GetInt32(dr.GetOrdinal("codigo_tara")), dr.GetDecimal(dr.GetOrdinal("tara")), dr.GetString(dr.GetOrdinal("descricao_tara")));

                        long tpIdProduto = dr.GetInt64(dr.GetOrdinal("id_produto"));
                        string tpProdutoCodigo = dr.GetString(dr.GetOrdinal("produto_codigo"));
                        string tpCodigoSinc = dr.GetString(dr.GetOrdinal("codigo_sinc"));
                        string tpDescricao = dr.GetString(dr.GetOrdinal("descricao"));
                        string tpDescricaoResumida = dr.GetString(dr.GetOrdinal("descricao_resumida"));
                        // The sale unit comes from an INNER JOIN and is always present. Only its
                        // full description may be NULL, which becomes an empty string.
                        Unidade.ClsUnidade tpUnidade = new Unidade.ClsUnidade(dr.GetInt64(dr.GetOrdinal("id_prod_unidade")), dr.GetString(dr.GetOrdinal("desc_unidade")), dr.GetInt32(dr.GetOrdinal("numero_casas_decimais")), dr.IsDBNull(dr.GetOrdinal("descricao_completa")) ? "" : dr.GetString(dr.GetOrdinal("descricao_completa")), dr.GetBoolean(dr.GetOrdinal("inativo_unidade")));

                        bool tpInativo = dr.GetBoolean(dr.GetOrdinal("inativo"));
                        bool tpPossuiAcrescimoPadrao = dr.GetBoolean(dr.GetOrdinal("possui_acrescimo_padrao"));
                        decimal tpQtdEstoque = dr.GetDecimal(dr.GetOrdinal("qtd_estoque"));
                        decimal tpQtdEstoqueMinimo = dr.GetDecimal(dr.GetOrdinal("qtd_estoque_minimo"));

                        // Subgroup and group come from INNER JOINs and are assembled bottom-up:
                        // the group object is built first and passed into the subgroup, and the
                        // subgroup is then passed to the product.
                        long tpIdSubGrupo = dr.GetInt64(dr.GetOrdinal("id_prod_subgrupo"));
                        string tpSubGrupoDesc = dr.GetString(dr.GetOrdinal("desc_subgrupo"));
                        int tpSubGrupoCodigo = dr.GetInt32(dr.GetOrdinal("prod_subgrupo_codigo"));
                        long tpGrupoId = dr.GetInt64(dr.GetOrdinal("id_prod_grupo"));
                        string tpGrupoDesc = dr.GetString(dr.GetOrdinal("desc_grupo"));
                        long tpGrupoCodigo = dr.GetInt64(dr.GetOrdinal("prod_grupo_codigo"));
                        bool tpInativoGrupo = dr.GetBoolean(dr.GetOrdinal("inativo_grupo"));
                        // Optional text and id columns of the group and subgroup are read either
                        // with explicit IsDBNull checks or through the Get extension with null as
                        // the fallback argument.
                        var tpDescricaoDetalhadaGrupo = dr.Get<string>("descricao_detalhada_grupo", null);
                        long? tpIdGrupoIMarket;
                        if (!dr.IsDBNull(dr.GetOrdinal("id_grupo_imarket")))
                            tpIdGrupoIMarket = dr.GetInt64(dr.GetOrdinal("id_grupo_imarket"));
                        else
                            tpIdGrupoIMarket = null;
                        ClsGrupo tpGrupo = new ClsGrupo(tpGrupoId, tpGrupoDesc, tpGrupoCodigo, tpInativoGrupo, tpDescricaoDetalhadaGrupo, tpIdGrupoIMarket, dr.Get<long?>("id_categoria_tray_grupo", null));
                        bool tpOpcaoPadraoVendidoAtendimento = dr.GetBoolean(dr.GetOrdinal("opcao_padrao_vendido_atendimento"));
                        ClsPontoImpressao tpPontoImpressao;
                        // The subgroup's print point for service orders is resolved against the
                        // list loaded before the query. The lambda re-reads the id from the
                        // current row on each comparison. A NULL id, or an id not in that list,
                        // leaves the subgroup without a print point.
                        if (!dr.IsDBNull(dr.GetOrdinal("id_ponto_impressao_pedido_atendimento")))
                            tpPontoImpressao = tpPontosImpressao.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_ponto_impressao_pedido_atendimento")));
                        else
                            tpPontoImpressao = null;
                        bool tpIsentoTaxaServicoSubgrupo = dr.GetBoolean(dr.GetOrdinal("isento_taxa_servico_subgrupo"));
                        bool tpInativoSubgrupo = dr.GetBoolean(dr.GetOrdinal("inativo_subgrupo"));
                        var tpDescricaoDetalhadaSubgrupo = dr.Get<string>("descricao_detalhada_subgrupo", null);
                        long? tpIdSubGrupoIMarket;
                        if (!dr.IsDBNull(dr.GetOrdinal("id_subgrupo_imarket")))
                            tpIdSubGrupoIMarket = dr.GetInt64(dr.GetOrdinal("id_subgrupo_imarket"));
                        else
                            tpIdSubGrupoIMarket = null;
                        ClsSubGrupo tpSubGrupo = new ClsSubGrupo(tpIdSubGrupo, tpSubGrupoDesc, tpSubGrupoCodigo, tpGrupo, tpOpcaoPadraoVendidoAtendimento, tpPontoImpressao, tpIsentoTaxaServicoSubgrupo, tpInativoSubgrupo, tpDescricaoDetalhadaSubgrupo, tpIdSubGrupoIMarket, dr.Get<long?>("id_categoria_tray_subgrupo", null));
                        // The supplier is mandatory through the INNER JOIN. Only the trade name
                        // and CPF/CNPJ may be NULL, and they become empty strings.
                        ClsFornecedor tpFornecedor = new ClsFornecedor(dr.GetInt64(dr.GetOrdinal("id_fornecedor")), dr.GetInt64(dr.GetOrdinal("fornecedor_codigo")), dr.GetBoolean(dr.GetOrdinal("inativo_fornecedor")), dr.GetString(dr.GetOrdinal("razao_social")), dr.IsDBNull(dr.GetOrdinal("nome_fantasia")) ? "" : dr.GetString(dr.GetOrdinal("nome_fantasia")), dr.IsDBNull(dr.GetOrdinal("cpf_cnpj")) ? "" : dr.GetString(dr.GetOrdinal("cpf_cnpj")));
                        string tpObs = dr.IsDBNull(dr.GetOrdinal("obs")) ? "" : dr.GetString(dr.GetOrdinal("obs"));
                        // A NULL discount percentage is read as 0 and NULL observations as an
                        // empty string, so these two values are never null on the product.
                        decimal tpPercDesconto = dr.IsDBNull(dr.GetOrdinal("perc_desconto")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_desconto"));

                        // The barcode list starts empty and is filled by the barcode block after
                        // the product is created. The composition, combo, sector and FCP lists
                        // declared below work the same way.
                        List<ClsProdutoCodBarras> tpCodBarras = new List<ClsProdutoCodBarras>();

                        // NCM stays null when absent, as CEST does further down. Several other
                        // text fields below turn NULL into an empty string instead, so keep that
                        // distinction in mind when reading these values.
                        string tpCodNcm = dr.IsDBNull(dr.GetOrdinal("cod_ncm")) ? null : dr.GetString(dr.GetOrdinal("cod_ncm"));
                        int? tpExNcm = dr.IsDBNull(dr.GetOrdinal("ex_ncm")) ? (int?)null : dr.GetInt32(dr.GetOrdinal("ex_ncm"));
                        decimal tpPrecoCusto = dr.GetDecimal(dr.GetOrdinal("preco_custo"));
                        decimal tpOutrosCustos = dr.GetDecimal(dr.GetOrdinal("outros_custos"));
                        decimal tpPrecoVenda = dr.GetDecimal(dr.GetOrdinal("preco_venda"));
                        // These six values come from COALESCE in the SQL, so they are never NULL
                        // and are read without a null check.
                        decimal tpDescontoPercentualCondicionalAtual = dr.GetDecimal(dr.GetOrdinal("desconto_percentual_condicional_atual"));
                        decimal tpDescontoPercentualCondicionalAVistaAtual = dr.GetDecimal(dr.GetOrdinal("desconto_percentual_condicional_avista_atual"));
                        decimal tpDescontoPercentualCondicionalAPrazoAtual = dr.GetDecimal(dr.GetOrdinal("desconto_percentual_condicional_aprazo_atual"));
                        decimal tpQtdMinimmaDescontoAtual = dr.GetDecimal(dr.GetOrdinal("qtd_minima_desconto_atual"));
                        decimal tpQtdMinimmaDescontoAVistaAtual = dr.GetDecimal(dr.GetOrdinal("qtd_minima_desconto_avista_atual"));
                        decimal tpQtdMinimmaDescontoAPrazoAtual = dr.GetDecimal(dr.GetOrdinal("qtd_minima_desconto_aprazo_atual"));

                        decimal tpComissao = dr.GetDecimal(dr.GetOrdinal("comissao"));
                        // The tax fields start as null or 0 and are passed to the constructor that
                        // way. The real ICMS, PIS and COFINS values are assigned only after the
                        // product exists, in the blocks after its creation, because they depend on
                        // the company's regime and on which tax columns are filled.
                        ClsIcms tpIcms = null;
                        ClsSitTribPis tpSitTribPis = null;
                        decimal tpAliquotaPis = 0;
                        ClsSitTribCofins tpSitTribCofins = null;
                        decimal tpAliquotaCofins = 0;
                        // Unlike the other tax values, the ICMS rate is read before construction
                        // and passed to the constructor. The same column is read again when the
                        // ICMS object is built below.
                        decimal tpAliquotaIcms = dr.IsDBNull(dr.GetOrdinal("aliquota_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_icms"));

                        decimal tpQtdRefComposicao = dr.IsDBNull(dr.GetOrdinal("qtd_ref_composicao")) ? 0 : dr.GetDecimal(dr.GetOrdinal("qtd_ref_composicao"));

                        // Composition lines are later added through AdicionarItemComposicao and
                        // combos directly into ItensCombo, as the rows of this product are read.
                        bool tpMontarProdutoCompostoFazerVenda = dr.Get<bool>("montar_produto_composto_fazer_venda", false);
                        bool tpUsarCustoComposicaoComoPrecoCusto = dr.Get<bool>("usar_custo_composicao_como_preco_custo", false);
                        List<ClsProdutoComposicao> tpComposicao = new List<ClsProdutoComposicao>();
                        List<ClsProdutoCombo> tpItensCombo = new List<ClsProdutoCombo>();
                        bool tpProdutoBalanca = dr.GetBoolean(dr.GetOrdinal("produto_balanca"));
                        bool tpProdutoPesadoCaixa = dr.GetBoolean(dr.GetOrdinal("produto_pesado_caixa"));
                        // Both of these flags are passed to the constructor as false on every
                        // product this method builds.
                        bool tpUtilizarPorConfiguracaoFiscal = false;
                        bool tpUtilizarPorConfiguracaoFiscalEntrada = false;
                        bool tpInformarCofins = dr.IsDBNull(dr.GetOrdinal("sit_trib_cofins_entrada")) ? false : true;

                        // The ICMS rate and MVA for other states default to 0 when NULL.
                        decimal tpAliquotaIcmsOutroEstado = dr.IsDBNull(dr.GetOrdinal("aliquota_icms_outro_estado")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_icms_outro_estado"));
                        decimal tpMvaIcmsOutroEstado = dr.IsDBNull(dr.GetOrdinal("mva_st_icms_outro_estado")) ? 0 : dr.GetDecimal(dr.GetOrdinal("mva_st_icms_outro_estado"));

                        decimal tpPeso = dr.GetDecimal(dr.GetOrdinal("peso"));
                        // tipo and tipo_produto_composicao are cast straight to their enums, so
                        // any stored integer is accepted without a range check. Neither column may
                        // be NULL.
                        EnumTipoProduto tpTipo = (EnumTipoProduto)dr.GetInt32(dr.GetOrdinal("tipo"));
                        EnumTipoProdutoComposicao tpTipoComposicao = (EnumTipoProdutoComposicao)dr.GetInt32(dr.GetOrdinal("tipo_produto_composicao"));
                        int tpDiasValidade = dr.IsDBNull(dr.GetOrdinal("dias_validade")) ? 0 : dr.GetInt32(dr.GetOrdinal("dias_validade"));
                        string tpIngredientes = dr.IsDBNull(dr.GetOrdinal("ingredientes")) ? null : dr.GetString(dr.GetOrdinal("ingredientes"));
                        // The Aux variables only alias the objects built at the top of this block;
                        // they refer to the same department, nutrition and tare instances.
                        ClsDepartamento tpDepartamentoAux = tpDepartamento;
                        ClsInformacoesNutricionais tpInformacoesNutricionaisAux = tpInformacoesNutricionais;
                        ClsTara tpTaraAux = tpTara;
                        // hash_valido is computed in the query by the database function
                        // fnc_valida_hash, applied to the whole product row converted with hstore.
                        // Here only the resulting boolean is read.
                        bool tpHashValido = dr.GetBoolean(dr.GetOrdinal("hash_valido"));
                        bool tpMarcador = dr.GetBoolean(dr.GetOrdinal("marcador"));
                        bool tpProducaoPropria = dr.GetBoolean(dr.GetOrdinal("producao_propria"));
                        decimal tpQtdFlash = dr.IsDBNull(dr.GetOrdinal("qtd_flash")) ? 0 : dr.GetDecimal(dr.GetOrdinal("qtd_flash"));
                        ClsSpedTabelaRegistro tpNaturezaReceitaCofins = null;
                        ClsSpedTabelaRegistro tpNaturezaReceitaPis = null;
                        // The IBS/CBS object is created only when cst_ibs_cbs is set. In that case
                        // the classification code and the four percentages are read with non-null
                        // getters, so they must be filled whenever the CST is, or the read throws.
                        GarriLor.Tributacao.ClsIbsCbs tpIbsCbs = dr.IsDBNull(dr.GetOrdinal("cst_ibs_cbs")) ? null
                            : new GarriLor.Tributacao.ClsIbsCbs(
                                cstIbsCbs: dr.GetString(dr.GetOrdinal("cst_ibs_cbs")),
                                codClassTribIbsCbs: dr.GetString(dr.GetOrdinal("cod_class_trib_ibs_cbs")),
                                percIbsUf: dr.GetDecimal(dr.GetOrdinal("perc_ibs_uf")),
                                percRedAliqIbsUf: dr.GetDecimal(dr.GetOrdinal("perc_red_aliq_ibs_uf")),
                                percCbs: dr.GetDecimal(dr.GetOrdinal("perc_cbs")),
                                percRedAliqCbs: dr.GetDecimal(dr.GetOrdinal("perc_red_aliq_cbs"))
                            );

                        // Brand is optional through a LEFT JOIN: when id_marca is NULL the product
                        // gets no brand. When present, a NULL observation becomes an empty string
                        // and the Tray id is read through the Get extension with 0L as fallback.
                        ClsMarca tpMarca = !dr.IsDBNull(dr.GetOrdinal("id_marca")) ? new ClsMarca(
                            pId: dr.GetInt64(dr.GetOrdinal("id_marca")), pCodigo: dr.GetInt64(dr.GetOrdinal("marca_codigo")),
                            pDescricao: dr.GetString(dr.GetOrdinal("marca_descricao")), pObs: dr.IsDBNull(dr.GetOrdinal("marca_obs")) ? "" : dr.GetString(dr.GetOrdinal("marca_obs")),
                            pIdTray: dr.Get("marca_id_tray", 0L)
                            )
                            : null;
                        string tpCest = dr.IsDBNull(dr.GetOrdinal("cest")) ? null : dr.GetString(dr.GetOrdinal("cest"));
                        bool tpRecebidoConsignacao = dr.GetBoolean(dr.GetOrdinal("recebido_consignacao"));
                        // The origin is read as a non-null integer and converted through
                        // ClsIcmsOrigem.Get.
                        GarriLor.Tributacao.ClsIcmsOrigem tpOrigemMercadoria = GarriLor.Tributacao.ClsIcmsOrigem.Get(dr.GetInt32(dr.GetOrdinal("origem_mercadoria")));
                        // The fundamental unit and its conversion factor are each optional and
                        // stay null when absent. The unit is built with the same column layout as
                        // the sale unit, from its own aliased join.
                        ClsUnidade tpUnidadeFundamental = dr.IsDBNull(dr.GetOrdinal("id_prod_unidade_fundamental")) ? null : new ClsUnidade(dr.GetInt64(dr.GetOrdinal("id_prod_unidade_fundamental")), dr.GetString(dr.GetOrdinal("desc_unidade_fundamental")), dr.GetInt32(dr.GetOrdinal("numero_casas_decimais_unidade_fundamental")), dr.IsDBNull(dr.GetOrdinal("descricao_completa_unidade_fundamental")) ? "" : dr.GetString(dr.GetOrdinal("descricao_completa_unidade_fundamental")), dr.GetBoolean(dr.GetOrdinal("inativo_unidade_fundamental")));
                        decimal? tpFatorConversaoUnidadeFundamental = dr.IsDBNull(dr.GetOrdinal("fator_conversao_unidade_fundamental")) ? null : (decimal?)dr.GetDecimal(dr.GetOrdinal("fator_conversao_unidade_fundamental"));
                        // The ANP code and description, the GLP/GLGNN/GLGNI percentages and the
                        // GLP starting value turn NULL into an empty string or 0.
                        string tpCodAnp = dr.IsDBNull(dr.GetOrdinal("codigo_anp")) ? "" : dr.GetString(dr.GetOrdinal("codigo_anp"));
                        string tpDescricaoAnp = dr.IsDBNull(dr.GetOrdinal("descricao_anp")) ? "" : dr.GetString(dr.GetOrdinal("descricao_anp"));
                        decimal tpPercentualGLP = dr.IsDBNull(dr.GetOrdinal("percentual_glp")) ? 0 : dr.GetDecimal(dr.GetOrdinal("percentual_glp"));
                        decimal tpPercentualGLGNN = dr.IsDBNull(dr.GetOrdinal("percentual_glgnn")) ? 0 : dr.GetDecimal(dr.GetOrdinal("percentual_glgnn"));
                        decimal tpPercentualGLGNI = dr.IsDBNull(dr.GetOrdinal("percentual_glgni")) ? 0 : dr.GetDecimal(dr.GetOrdinal("percentual_glgni"));
                        decimal tpValorPartidaGLP = dr.IsDBNull(dr.GetOrdinal("valor_partida_glp")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_partida_glp"));
                        List<ClsProdutoSetorEstoque> tpSetoresEstoqueProduto = new List<ClsProdutoSetorEstoque>();
                        bool tpVendidoAtendimento = dr.GetBoolean(dr.GetOrdinal("vendido_atendimento"));

                        ClsPontoImpressao tpPontoImpressaoAux;
                        // The product's own print point is matched against the preloaded list. A
                        // NULL id, or an id not found there, gives null.
                        if (!dr.IsDBNull(dr.GetOrdinal("id_ponto_impressao")))
                            tpPontoImpressaoAux = tpPontosImpressao.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_ponto_impressao")));
                        else
                            tpPontoImpressaoAux = null;
                        string tpAplicacao = dr.IsDBNull(dr.GetOrdinal("aplicacao")) ? "" : dr.GetString(dr.GetOrdinal("aplicacao"));
                        string tpCEAN = dr.IsDBNull(dr.GetOrdinal("cean")) ? "" : dr.GetString(dr.GetOrdinal("cean"));
                        string tpCEANTrib = dr.IsDBNull(dr.GetOrdinal("cean_trib")) ? "" : dr.GetString(dr.GetOrdinal("cean_trib"));
                        int? tpLimiteProdutosMultisabores = dr.IsDBNull(dr.GetOrdinal("limite_produtos_multisabores")) ? (int?)null : dr.GetInt32(dr.GetOrdinal("limite_produtos_multisabores"));
                        // A NULL pricing mode for multi-flavour products falls back to
                        // EnumFormaCalculoPrecoVendaMultisabores.Proporcional, while a NULL
                        // flavour limit stays null.
                        EnumFormaCalculoPrecoVendaMultisabores tpFormaCalculoPrecoVendaMultisabores = dr.IsDBNull(dr.GetOrdinal("forma_calculo_preco_venda_multisabores")) ? EnumFormaCalculoPrecoVendaMultisabores.Proporcional : (EnumFormaCalculoPrecoVendaMultisabores)dr.GetInt32(dr.GetOrdinal("forma_calculo_preco_venda_multisabores"));
                        bool tpIsentoTaxaServico = dr.GetBoolean(dr.GetOrdinal("isento_taxa_servico"));
                        List<ClsProdutoFcpUF> tpFcpUFsProdutos = new List<ClsProdutoFcpUF>();
                        decimal? tpFatorConversaoUnidadeTributavel = dr.IsDBNull(dr.GetOrdinal("fator_conversao_unidade_tributavel")) ? 0 : dr.GetDecimal(dr.GetOrdinal("fator_conversao_unidade_tributavel"));
                        // The taxable unit is optional and built with the same column layout as
                        // the sale unit, from its own aliased join.
                        ClsUnidade tpUnidadeTributavel = dr.IsDBNull(dr.GetOrdinal("id_prod_unidade_tributavel")) ? null : new ClsUnidade(dr.GetInt64(dr.GetOrdinal("id_prod_unidade_tributavel")), dr.GetString(dr.GetOrdinal("desc_unidade_tributavel")), dr.GetInt32(dr.GetOrdinal("numero_casas_decimais_unidade_tributavel")), dr.IsDBNull(dr.GetOrdinal("descricao_completa_unidade_tributavel")) ? "" : dr.GetString(dr.GetOrdinal("descricao_completa_unidade_tributavel")), dr.GetBoolean(dr.GetOrdinal("inativo_unidade_unidade_tributavel")));
                        string tpCodigoBeneficioFiscal = dr.IsDBNull(dr.GetOrdinal("codigo_beneficio_fiscal")) ? "" : dr.GetString(dr.GetOrdinal("codigo_beneficio_fiscal"));
                        string tpDescricaoDetalhada = dr.IsDBNull(dr.GetOrdinal("descricao_detalhada")) ? "" : dr.GetString(dr.GetOrdinal("descricao_detalhada"));
                        var tpIdProdutoIMarket = dr.IsDBNull(dr.GetOrdinal("id_produto_imarket")) ? (long?)null : dr.GetInt64(dr.GetOrdinal("id_produto_imarket"));

                        // Physical dimensions, the physical/virtual flag and the sales-channel
                        // flags below are read through the Get extension with false or 0 as the
                        // fallback argument.
                        bool tpProdutoFisicoVirtual = dr.Get<bool>("produto_fisico_virtual", false);
                        int tpPesoProdutoFisico = dr.Get<int>("peso_produto_fisico", 0);
                        int tpAlturaProdutoFisico = dr.Get<int>("altura_produto_fisico", 0);
                        int tpLarguraProdutoFisico = dr.Get<int>("largura_produto_fisico", 0);
                        int tpComprimentoProdutoFisico = dr.Get<int>("comprimento_produto_fisico", 0);

                        bool tpExibirNoCatalogo = dr.Get<bool>("exibir_no_catalogo", false);
                        bool tpExibirNoIFood = dr.Get<bool>("exibir_no_ifood", false);
                        bool tpExibirNoTray = dr.Get<bool>("exibir_no_tray", false);
                        bool tpExibirNoMenuDigital = dr.Get<bool>("exibir_no_menu_digital", false);

                        decimal tpAliquotaAdRemIcmsRet = dr.IsDBNull(dr.GetOrdinal("ad_rem_icms_ret")) ? 0 : dr.GetDecimal(dr.GetOrdinal("ad_rem_icms_ret"));
                        // The import indicator, origin state code, originating-state percentage
                        // and biodiesel percentage each stay null when their column is NULL.
                        EnumIndicadorImportacao? tpIndicadorImportacao = dr.IsDBNull(dr.GetOrdinal("indicador_importacao")) ? (EnumIndicadorImportacao?)null : (EnumIndicadorImportacao)dr.GetInt32(dr.GetOrdinal("indicador_importacao"));
                        int? tpCodigoUFOrigem = dr.IsDBNull(dr.GetOrdinal("codigo_uf_origem")) ? (int?)null : dr.Get<int?>("codigo_uf_origem", null);
                        decimal? tpPercentualOriginarioUF = dr.IsDBNull(dr.GetOrdinal("percentual_originario_uf")) ? (decimal?)null : dr.Get<decimal?>("percentual_originario_uf", null);
                        decimal? tpPercentualBiodiesel = dr.IsDBNull(dr.GetOrdinal("percentual_biodiesel")) ? (decimal?)null : dr.Get<decimal?>("percentual_biodiesel", null);

                        // The constructor takes its arguments by position, so this order must
                        // match its parameter list exactly, including the nulls passed in fixed
                        // positions. The lists passed in are the empty instances created above;
                        // the child blocks later add to the product's collections. The last
                        // arguments are read inline from the current row, including the FCP
                        // percentage for the company's state that the SQL already resolved.
                        tpProdutoAux = new ClsProdutoFull(tpIdProduto, tpProdutoCodigo, tpCodigoSinc, tpDescricao, tpDescricaoResumida, tpUnidade, tpInativo, tpPossuiAcrescimoPadrao, tpQtdEstoque, tpQtdEstoqueMinimo, tpSubGrupo, tpFornecedor, tpObs, tpPercDesconto, tpCodBarras, tpCodNcm, tpExNcm, tpPrecoCusto,
                        tpOutrosCustos, tpPrecoVenda, tpDescontoPercentualCondicionalAtual, tpDescontoPercentualCondicionalAVistaAtual, tpDescontoPercentualCondicionalAPrazoAtual,
                        tpQtdMinimmaDescontoAtual, tpQtdMinimmaDescontoAVistaAtual, tpQtdMinimmaDescontoAPrazoAtual, tpComissao, tpIcms, tpSitTribPis, tpAliquotaPis, tpSitTribCofins, tpAliquotaCofins, tpAliquotaIcms, tpQtdRefComposicao, tpMontarProdutoCompostoFazerVenda, tpUsarCustoComposicaoComoPrecoCusto, tpComposicao, tpItensCombo, tpProdutoBalanca, tpProdutoPesadoCaixa, null, tpUtilizarPorConfiguracaoFiscal, tpUtilizarPorConfiguracaoFiscalEntrada, tpInformarCofins, tpAliquotaIcmsOutroEstado, tpMvaIcmsOutroEstado, tpPeso, tpTipo, tpTipoComposicao, tpDiasValidade, tpIngredientes, tpDepartamentoAux, tpInformacoesNutricionaisAux, tpTaraAux, tpHashValido, tpMarcador, tpProducaoPropria, tpQtdFlash, tpNaturezaReceitaPis, tpNaturezaReceitaCofins, tpIbsCbs, tpMarca, tpCest, tpRecebidoConsignacao, tpOrigemMercadoria,
                        tpUnidadeFundamental, tpFatorConversaoUnidadeFundamental, tpCodAnp, tpDescricaoAnp, tpPercentualGLP, tpPercentualGLGNN, tpPercentualGLGNI, tpValorPartidaGLP, tpSetoresEstoqueProduto, tpVendidoAtendimento, tpPontoImpressaoAux, tpAplicacao, tpCEAN, tpCEANTrib, tpLimiteProdutosMultisabores, tpFormaCalculoPrecoVendaMultisabores, tpIsentoTaxaServico, tpFcpUFsProdutos, tpFatorConversaoUnidadeTributavel, tpUnidadeTributavel, tpCodigoBeneficioFiscal, tpDescricaoDetalhada, tpIdProdutoIMarket, tpProdutoFisicoVirtual, tpPesoProdutoFisico, tpAlturaProdutoFisico, tpLarguraProdutoFisico, tpComprimentoProdutoFisico,
                        tpExibirNoCatalogo, tpExibirNoIFood, tpExibirNoTray, tpExibirNoMenuDigital, null, null, null, null, tpAliquotaAdRemIcmsRet, tpIndicadorImportacao, tpCodigoUFOrigem, tpPercentualOriginarioUF, tpPercentualBiodiesel,
                        dr.IsDBNull(dr.GetOrdinal("ingredientes_producao")) ? null : dr.Get<string>("ingredientes_producao", null),
                        dr.IsDBNull(dr.GetOrdinal("modo_preparo")) ? null : dr.Get<string>("modo_preparo", null),
                        dr.Get<decimal>("percentual_fcp_no_estado", 0),
                        dr.Get<bool>("controle_estoque_produto_catalogo_online_habilitado", false), dr.Get<bool>("controle_estoque_produto_menu_digital_habilitado", false),
                        dr.Get<bool>("aviso_escassez_produto_catalogo_online_habilitado", false));

                        // Which ICMS columns describe the sale side depends on the company's tax
                        // regime: SIMPLES reads sit_trib_icms_simples and NORMAL reads
                        // sit_trib_icms. If that situation column is NULL, or the regime is any
                        // other value, no ICMS is set here and InformarIcms is not assigned.
                        switch (ClsDadosEmpresa.GetInstancia().TipoRegimeTributario)
                        {
                            case EnumTipoRegimeTributario.SIMPLES:
                                if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_icms_simples")))
                                {
                                    // For SIMPLES, the credit rate is not a product column. It
                                    // comes from the company-wide sale setting
                                    // ClsConfigFiscal.Saida.ValorAliquotaICMSSimples, loaded
                                    // before the query. Every other numeric column turns NULL into
                                    // 0, and each calculation-base modality turns NULL into null.
                                    tpIcms = new ClsIcmsSimples(
                                            GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcmsSimples.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_simples"))),
                                            dr.IsDBNull(dr.GetOrdinal("modalidade_bc_st_icms")) ? null : ClsIcmsModalidadeBCST.Get(dr.GetInt32(dr.GetOrdinal("modalidade_bc_st_icms"))),
                                            dr.IsDBNull(dr.GetOrdinal("mva_st_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("mva_st_icms")),
                                            dr.IsDBNull(dr.GetOrdinal("aliquota_st_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_st_icms")),
                                            dr.IsDBNull(dr.GetOrdinal("perc_red_bc_st_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_st_icms")),
                                            dr.IsDBNull(dr.GetOrdinal("modalidade_bc_icms")) ? null : ClsIcmsNormalModalidadeBC.Get(dr.GetInt32(dr.GetOrdinal("modalidade_bc_icms"))),
                                            dr.IsDBNull(dr.GetOrdinal("perc_red_bc_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_icms")),
                                            dr.IsDBNull(dr.GetOrdinal("aliquota_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_icms")),
                                            ClsConfigFiscal.GetInstancia().Saida.ValorAliquotaICMSSimples,
                                            dr.IsDBNull(dr.GetOrdinal("bc_icms_st_retido_anteriormente")) ? 0 : dr.GetDecimal(dr.GetOrdinal("bc_icms_st_retido_anteriormente")),
                                            dr.IsDBNull(dr.GetOrdinal("icms_st_retido_anteriormente")) ? 0 : dr.GetDecimal(dr.GetOrdinal("icms_st_retido_anteriormente")),
                                            dr.IsDBNull(dr.GetOrdinal("perc_diferimento")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_diferimento"))
                                        );

                                    // SetIcms is needed because the ICMS object can only be built
                                    // after the product exists. InformarIcms then marks that the
                                    // product carries its own sale ICMS.
                                    tpProdutoAux.SetIcms(tpIcms);
                                    tpProdutoAux.InformarIcms = true;
                                }
                                break;

                            case EnumTipoRegimeTributario.NORMAL:
                                if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_icms")))
                                {
                                    // NORMAL builds ClsIcmsNormal from the same sale columns but
                                    // in a different argument order (base modality and reduction
                                    // first, then the situation), and without the company-wide
                                    // Simples rate.
                                    tpIcms = new ClsIcmsNormal(dr.IsDBNull(dr.GetOrdinal("modalidade_bc_icms")) ? null : ClsIcmsNormalModalidadeBC.Get(dr.GetInt32(dr.GetOrdinal("modalidade_bc_icms"))), dr.IsDBNull(dr.GetOrdinal("perc_red_bc_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_icms")), ClsSitTribIcmsNormal.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms"))), dr.IsDBNull(dr.GetOrdinal("modalidade_bc_st_icms")) ? null : ClsIcmsModalidadeBCST.Get(dr.GetInt32(dr.GetOrdinal("modalidade_bc_st_icms"))), dr.IsDBNull(dr.GetOrdinal("mva_st_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("mva_st_icms")), dr.IsDBNull(dr.GetOrdinal("aliquota_st_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_st_icms")), dr.IsDBNull(dr.GetOrdinal("perc_red_bc_st_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_st_icms")), dr.IsDBNull(dr.GetOrdinal("aliquota_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_icms")), dr.IsDBNull(dr.GetOrdinal("bc_icms_st_retido_anteriormente")) ? 0 : dr.GetDecimal(dr.GetOrdinal("bc_icms_st_retido_anteriormente")), dr.IsDBNull(dr.GetOrdinal("icms_st_retido_anteriormente")) ? 0 : dr.GetDecimal(dr.GetOrdinal("icms_st_retido_anteriormente")), dr.IsDBNull(dr.GetOrdinal("perc_diferimento")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_diferimento")));

                                    tpProdutoAux.SetIcms(tpIcms);
                                    tpProdutoAux.InformarIcms = true;
                                }
                                break;
                        }

                        // PIS is applied only when its situation column is set. The situation is
                        // resolved together with the company's incidence setting, and the rate
                        // defaults to 0. With sit_trib_pis NULL, none of the PIS properties or
                        // InformarPis are assigned here.
                        if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_pis")))
                        {
                            tpSitTribPis = ClsSitTribPis.Get(dr.GetString(dr.GetOrdinal("sit_trib_pis")), ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);

                            tpProdutoAux.SitTribPis = tpSitTribPis;

                            tpAliquotaPis = dr.IsDBNull(dr.GetOrdinal("aliquota_pis")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_pis"));

                            tpProdutoAux.AliquotaPis = tpAliquotaPis;

                            // A NULL nature-of-revenue id leaves the record null; otherwise the
                            // shared SPED tables resolve it by id.
                            tpNaturezaReceitaPis = dr.IsDBNull(dr.GetOrdinal("id_sped_tabela_registro_natureza_receita_pis")) ? null : ClsSpedTabelas.GetInstancia().GetRegistroById(dr.GetInt64(dr.GetOrdinal("id_sped_tabela_registro_natureza_receita_pis")));

                            tpProdutoAux.NaturezaReceitaPis = tpNaturezaReceitaPis;

                            tpProdutoAux.InformarPis = true;
                        }

                        // COFINS follows the same steps as PIS with its own columns: situation
                        // with incidence, rate defaulting to 0, the nature-of-revenue record, and
                        // then the InformarCofins flag.
                        if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_cofins")))
                        {
                            tpSitTribCofins = ClsSitTribCofins.Get(dr.GetString(dr.GetOrdinal("sit_trib_cofins")), ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);

                            tpProdutoAux.SitTribCofins = tpSitTribCofins;

                            tpAliquotaCofins = dr.IsDBNull(dr.GetOrdinal("aliquota_cofins")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_cofins"));

                            tpProdutoAux.AliquotaCofins = tpAliquotaCofins;

                            tpNaturezaReceitaCofins = dr.IsDBNull(dr.GetOrdinal("id_sped_tabela_registro_natureza_receita_cofins")) ? null : ClsSpedTabelas.GetInstancia().GetRegistroById(dr.GetInt64(dr.GetOrdinal("id_sped_tabela_registro_natureza_receita_cofins")));

                            tpProdutoAux.NaturezaReceitaCofins = tpNaturezaReceitaCofins;

                            tpProdutoAux.InformarCofins = true;
                        }

                        // The purchase (entrada) side repeats the regime switch with the _entrada
                        // columns and stores the result in ConfigFiscalEntrada instead of on the
                        // product itself. Reassigning the local tpIcms here replaces only the
                        // variable, not the sale ICMS object already passed to SetIcms.
                        switch (ClsDadosEmpresa.GetInstancia().TipoRegimeTributario)
                        {
                            case EnumTipoRegimeTributario.SIMPLES:
                                if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_icms_simples_entrada")))
                                {
                                    // Entry SIMPLES takes its credit rate from
                                    // ClsConfigFiscal.Entrada instead of Saida. The remaining
                                    // arguments follow the same order as the sale SIMPLES object.
                                    tpIcms = new ClsIcmsSimples(
                                            GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcmsSimples.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_simples_entrada"))),
                                            dr.IsDBNull(dr.GetOrdinal("modalidade_bc_st_icms_entrada")) ? null : ClsIcmsModalidadeBCST.Get(dr.GetInt32(dr.GetOrdinal("modalidade_bc_st_icms_entrada"))),
                                            dr.IsDBNull(dr.GetOrdinal("mva_st_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("mva_st_icms_entrada")),
                                            dr.IsDBNull(dr.GetOrdinal("aliquota_st_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_st_icms_entrada")),
                                            dr.IsDBNull(dr.GetOrdinal("perc_red_bc_st_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_st_icms_entrada")),
                                            dr.IsDBNull(dr.GetOrdinal("modalidade_bc_icms_entrada")) ? null : ClsIcmsNormalModalidadeBC.Get(dr.GetInt32(dr.GetOrdinal("modalidade_bc_icms_entrada"))),
                                            dr.IsDBNull(dr.GetOrdinal("perc_red_bc_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_icms_entrada")),
                                            dr.IsDBNull(dr.GetOrdinal("aliquota_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_icms_entrada")),
                                            ClsConfigFiscal.GetInstancia().Entrada.ValorAliquotaICMSSimples,
                                            dr.IsDBNull(dr.GetOrdinal("bc_icms_st_retido_anteriormente_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("bc_icms_st_retido_anteriormente_entrada")),
                                            dr.IsDBNull(dr.GetOrdinal("icms_st_retido_anteriormente_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("icms_st_retido_anteriormente_entrada")),
                                            dr.IsDBNull(dr.GetOrdinal("perc_diferimento")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_diferimento"))
                                        );
                                    // SetICMS receives the entry ICMS rate once more as its own
                                    // argument, with NULL read as 0. InformarIcmsEntrada marks
                                    // that entry ICMS was configured.
                                    tpProdutoAux.ConfigFiscalEntrada.SetICMS(tpIcms, dr.IsDBNull(dr.GetOrdinal("aliquota_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_icms_entrada")));
                                    tpProdutoAux.InformarIcmsEntrada = true;
                                }
                                break;

                            case EnumTipoRegimeTributario.NORMAL:
                                if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_icms_entrada")))
                                {
                                    // NORMAL entry ICMS mirrors the sale NORMAL construction,
                                    // reading the _entrada columns in the same argument order.
                                    tpIcms = new ClsIcmsNormal(dr.IsDBNull(dr.GetOrdinal("modalidade_bc_icms_entrada")) ? null : ClsIcmsNormalModalidadeBC.Get(dr.GetInt32(dr.GetOrdinal("modalidade_bc_icms_entrada"))), dr.IsDBNull(dr.GetOrdinal("perc_red_bc_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_icms_entrada")), ClsSitTribIcmsNormal.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_entrada"))), dr.IsDBNull(dr.GetOrdinal("modalidade_bc_st_icms_entrada")) ? null : ClsIcmsModalidadeBCST.Get(dr.GetInt32(dr.GetOrdinal("modalidade_bc_st_icms_entrada"))), dr.IsDBNull(dr.GetOrdinal("mva_st_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("mva_st_icms_entrada")), dr.IsDBNull(dr.GetOrdinal("aliquota_st_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_st_icms_entrada")), dr.IsDBNull(dr.GetOrdinal("perc_red_bc_st_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_st_icms_entrada")), dr.IsDBNull(dr.GetOrdinal("aliquota_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_icms_entrada")), dr.IsDBNull(dr.GetOrdinal("bc_icms_st_retido_anteriormente_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("bc_icms_st_retido_anteriormente_entrada")), dr.IsDBNull(dr.GetOrdinal("icms_st_retido_anteriormente_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("icms_st_retido_anteriormente_entrada")), dr.IsDBNull(dr.GetOrdinal("perc_diferimento")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_diferimento")));

                                    tpProdutoAux.ConfigFiscalEntrada.SetICMS(tpIcms, dr.IsDBNull(dr.GetOrdinal("aliquota_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_icms_entrada")));
                                    tpProdutoAux.InformarIcmsEntrada = true;
                                }
                                break;
                        }

                        // Entry PIS is assigned only when its situation column is set, using the
                        // company's incidence setting and a rate of 0 when NULL. No
                        // nature-of-revenue record is read for the entry side.
                        if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_pis_entrada")))
                        {
                            tpProdutoAux.ConfigFiscalEntrada.SitTribPis = ClsSitTribPis.Get(dr.GetString(dr.GetOrdinal("sit_trib_pis_entrada")), ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
                            tpProdutoAux.ConfigFiscalEntrada.AliquotaPis = dr.IsDBNull(dr.GetOrdinal("aliquota_pis_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_pis_entrada"));
                            tpProdutoAux.InformarPisEntrada = true;
                        }

                        // Entry COFINS follows the entry PIS steps with its own columns and the
                        // InformarCofinsEntrada flag.
                        if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_cofins_entrada")))
                        {
                            tpProdutoAux.ConfigFiscalEntrada.SitTribCofins = ClsSitTribCofins.Get(dr.GetString(dr.GetOrdinal("sit_trib_cofins_entrada")), ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
                            tpProdutoAux.ConfigFiscalEntrada.AliquotaCofins = dr.IsDBNull(dr.GetOrdinal("aliquota_cofins_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_cofins_entrada"));
                            tpProdutoAux.InformarCofinsEntrada = true;

                        };

                        // The product is added to the result once, on its first row. Later rows of
                        // the same product modify this same object through tpProdutoAux, so the
                        // list entry reflects their additions.
                        tpProdutos.Add(tpProdutoAux);
                    }

                    //tpProdutoCodBarras
                    if (!dr.IsDBNull(dr.GetOrdinal("id_prod_cod_barras")) && !tpProdutoAux.CodBarras.Exists(cb => cb.GetId() == dr.GetInt64(dr.GetOrdinal("id_prod_cod_barras"))))
                    {
                        // The joins repeat each barcode once per combination of the other child
                        // rows, so a barcode is appended only if its id is not already in the
                        // list. With 2 barcodes and 3 sectors, each barcode id appears on three
                        // rows and is added on the first of them. Each barcode keeps a reference
                        // back to its product.
                        tpProdutoAux.CodBarras.Add(new ClsProdutoCodBarras(dr.GetInt64(dr.GetOrdinal("id_prod_cod_barras")), dr.GetString(dr.GetOrdinal("codigo_barra")), tpProdutoAux));
                    }

                    // Composition lines are deduplicated by id the same way. Before the item is
                    // read, a connection that is not the main server aborts the whole load with an
                    // exception, since the item product is fetched with ClsProduto.GetById, which
                    // is given no connection. A null pConnection skips that check.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_prod_composicao")) && !tpProdutoAux.Composicao.Exists(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_prod_composicao"))))
                    {
                        if (pConnection != null && !ClsBDPostgreSQL.GetInstancia().IsServidorPrincipal(pConnection))
                            throw new Exception("A busca do produto composto em outra loja não está implementada.");

                        // Each composition line stores a Clone of the fetched item product
                        // together with its quantity. The line is added through
                        // AdicionarItemComposicao rather than straight into the list.
                        tpProdutoAux.AdicionarItemComposicao(new ClsProdutoComposicao(dr.GetInt64(dr.GetOrdinal("id_prod_composicao")), tpProdutoAux, ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto_item"))).Clone(), dr.GetDecimal(dr.GetOrdinal("qtd"))));
                    }

                    if (!dr.IsDBNull(dr.GetOrdinal("id_produto_combo")))
                    {
                        // The combo on this row is looked up among the product's combos by id. The
                        // first row carrying a new combo id creates it with an empty option list,
                        // and every row, whether the combo is new or not, may then add an option.
                        var tpItemCombo = tpProdutoAux.ItensCombo.FirstOrDefault(it => it.GetId().Equals(dr.GetInt64(dr.GetOrdinal("id_produto_combo"))));

                        if (tpItemCombo == null)
                        {
                            long tpId = dr.GetInt64(dr.GetOrdinal("id_produto_combo"));
                            string tpDescricao = dr.GetString(dr.GetOrdinal("produto_combo_descricao"));
                            List<ClsProdutoComboOpcaoProduto> tpOpcoesProduto = new List<ClsProdutoComboOpcaoProduto>();
                            // The minimum, maximum and price of a combo stay null when their
                            // columns are NULL.
                            int? tpLimiteMinimo = dr.IsDBNull(dr.GetOrdinal("limite_minimo")) ? (int?)null : dr.GetInt32(dr.GetOrdinal("limite_minimo"));
                            int? tpLimiteMaximo = dr.IsDBNull(dr.GetOrdinal("limite_maximo")) ? (int?)null : dr.GetInt32(dr.GetOrdinal("limite_maximo"));
                            decimal? tpPreco = dr.IsDBNull(dr.GetOrdinal("produto_combo_preco")) ? (decimal?)null : dr.GetDecimal(dr.GetOrdinal("produto_combo_preco"));

                            tpItemCombo = new ClsProdutoCombo(tpId, tpDescricao, tpOpcoesProduto, tpLimiteMinimo, tpLimiteMaximo, tpPreco, tpProdutoAux);

                            tpProdutoAux.ItensCombo.Add(tpItemCombo);
                        }

                        if (!dr.IsDBNull(dr.GetOrdinal("id_produto_combo_opcao_produto")))
                        {
                            // Options are deduplicated by id within their own combo. The same
                            // main-server check as for composition applies, since the option's
                            // product also comes from ClsProduto.GetById, used here without Clone.
                            if (!tpItemCombo.OpcoesProduto.Any(it => it.GetId().Equals(dr.GetInt64(dr.GetOrdinal("id_produto_combo_opcao_produto")))))
                            {
                                if (pConnection != null && !ClsBDPostgreSQL.GetInstancia().IsServidorPrincipal(pConnection))
                                    throw new Exception("A busca do item do combo em outra loja não está implementada.");

                                tpItemCombo.OpcoesProduto.Add(new ClsProdutoComboOpcaoProduto(dr.GetInt64(dr.GetOrdinal("id_produto_combo_opcao_produto")), ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("produto_combo_opcao_produto_id_produto"))), tpItemCombo));
                            }
                        }
                    }
                    //tpSetoresEstoqueProduto
                    if (!dr.IsDBNull(dr.GetOrdinal("id_produto_setor_estoque")) && !tpProdutoAux.SetoresEstoqueProduto.Exists(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_produto_setor_estoque"))))
                    {
                        // The sector is taken from the list loaded before the query, and the
                        // optional location is then searched in that sector's Locais. The sector
                        // stock quantity is wrapped in ClsQtdEstoque with the product's
                        // NumeroCasasDecimais. Sector rows are deduplicated by id like the other
                        // children.
                        SetorEstoque.ClsSetorEstoqueFull tpSetorEstoque = tpSetoresEstoque.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_setor_estoque")));
                        tpProdutoAux.SetoresEstoqueProduto.Add(new ClsProdutoSetorEstoque(dr.GetInt64(dr.GetOrdinal("id_produto_setor_estoque")), tpSetorEstoque, dr.IsDBNull(dr.GetOrdinal("id_setor_estoque_local")) ? null : tpSetorEstoque.Locais.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_setor_estoque_local"))), tpProdutoAux, new ClsQtdEstoque(dr.GetDecimal(dr.GetOrdinal("qtd_estoque_setor_estoque")), tpProdutoAux.NumeroCasasDecimais)));
                    }

                    if (!dr.IsDBNull(dr.GetOrdinal("id_produto_fcp_uf_saida")) && !tpProdutoAux.FcpsUFProduto.Exists(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_produto_fcp_uf_saida"))))
                    {
                        // Each FCP row keeps its state abbreviation and percentage, deduplicated
                        // by id. These are all the states configured for the product, separate
                        // from percentual_fcp_no_estado, which the SQL already picked for the
                        // company's state.
                        tpProdutoAux.FcpsUFProduto.Add(new ClsProdutoFcpUF(dr.GetInt64(dr.GetOrdinal("id_produto_fcp_uf_saida")), dr.GetString(dr.GetOrdinal("sigla_estado")), tpProdutoAux, dr.GetDecimal(dr.GetOrdinal("percentual_fcp"))));
                    }
                }
            }
            finally
            {
                // Closing the reader in finally releases the connection for its next command even
                // when reading throws, including the main-server exceptions above.
                if (dr != null)
                    dr.Close();
            }

            // The list is empty when no product matches the filters.
            return tpProdutos;
        }
    }
}

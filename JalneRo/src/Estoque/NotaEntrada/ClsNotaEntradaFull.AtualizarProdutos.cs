/*
 * Keeps registered products in step with the items of an incoming invoice, in pairs of methods: an
 * "Existe...Diferente" check that reports whether any item differs from what is stored, and an
 * "Atualizar..." method that writes the invoice values into the product records. The tax, CEST and
 * FCP updates are single set-based SQL statements over vw_nota_entrada_item_sem_duplicidade,
 * filtered by this invoice's GetId(). The barcode, lot and consignment updates walk Itens in
 * memory and batch their statements into one command sent at the end. Update methods that take an
 * optional database handle use it for their writes, otherwise falling back to the shared
 * ClsBDPostgreSQL instance. The last pair compares the stored supplier with the invoice's emitter
 * and copies the emitter over it.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.LoteValidade;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sintegra;
using JalneRo.Relatorios.Fiscal.Sped;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using GarriLor;
using GarriLor.NFe.EventosNFe;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class ClsNotaEntradaFull : ClsNotaEntrada, ISpedNotaFiscal, ISintegraNotaFiscal, IEventoNFeOwner
    {
        /// <summary>
        /// Copies each invoice item's entry-side taxation onto its matching product in one UPDATE
        /// joined on id_produto. The WHERE clause touches a product only when at least one compared
        /// field differs, so a product that already matches is not rewritten. When a product's own
        /// outgoing ICMS field is null, COALESCE uses the config_fiscal row with tipo_config = 2 as
        /// its default, both in the SET decisions and in the WHERE comparison.
        /// </summary>
        public void AtualizarTributacaoProdutos(IFenvoVexDB database = null)
        {
            // A handle passed by the caller is used for the write; otherwise the shared instance
            // runs it.
            if (database is null) database = ClsBDPostgreSQL.GetInstancia();

            // PodeImportarCBenef adds or drops the codigo_beneficio_fiscal assignment and its
            // matching WHERE comparison together, so both stay in step. Retained-ST amounts are
            // stored per unit: a retained base of 100.00 on 4 units becomes 25.00. The entry
            // reduction percentage is taken only when percentual_reducao_bc_st_importado is true;
            // otherwise the product keeps its value. Outgoing fields change only when the item is
            // ST-retained ('60' or Simples '500') and the product, or the config default, already
            // is too. For example, an item at '60' and a product with null sit_trib_icms under a
            // config of '60' writes '60' into the product.
            NpgsqlCommand npgqCmdAtualizaTributacao = new NpgsqlCommand($@"
                UPDATE 
                    produto
                SET
                    {(PodeImportarCBenef ? "codigo_beneficio_fiscal = nota_entrada_item.codigo_beneficio_fiscal, " : "")}
	                origem_mercadoria = nota_entrada_item.origem_mercadoria,
	                aliquota_icms_entrada = nota_entrada_item.aliquota_icms,
	                sit_trib_icms_entrada = nota_entrada_item.sit_trib_icms,
	                modalidade_bc_icms_entrada = nota_entrada_item.modalidade_bc_icms,
	                perc_red_bc_icms_entrada = nota_entrada_item.perc_red_bc_icms,
	                sit_trib_icms_simples_entrada = nota_entrada_item.sit_trib_icms_simples,
	                modalidade_bc_st_icms_entrada = nota_entrada_item.modalidade_bc_st_icms,
	                mva_st_icms_entrada = nota_entrada_item.mva_st_icms,
	                perc_red_bc_st_icms_entrada = 
                        CASE WHEN nota_entrada_item.percentual_reducao_bc_st_importado IS TRUE 
                            THEN nota_entrada_item.perc_red_bc_st_icms
                            ELSE produto.perc_red_bc_st_icms_entrada
                        END,                    
                    aliquota_st_icms_entrada = nota_entrada_item.aliquota_st_icms,
	                sit_trib_pis_entrada = nota_entrada_item.sit_trib_pis,
	                aliquota_pis_entrada = nota_entrada_item.aliquota_pis,
	                sit_trib_cofins_entrada = nota_entrada_item.sit_trib_cofins,
	                aliquota_cofins_entrada = nota_entrada_item.aliquota_cofins,
                    
	                bc_icms_st_retido_anteriormente_entrada = (nota_entrada_item.bc_icms_st_retido_anteriormente / nota_entrada_item.qtd_produto),
	                icms_st_retido_anteriormente_entrada = (nota_entrada_item.icms_st_retido_anteriormente / nota_entrada_item.qtd_produto),
                    
                    -- Atualiza dados da SAIDA com os valores da entrada                    
                    
                    sit_trib_icms =
                    CASE    
                        WHEN 
                            nota_entrada_item.sit_trib_icms IS NOT NULL AND 
                            nota_entrada_item.sit_trib_icms IS NOT DISTINCT FROM '60' AND 
                            COALESCE(produto.sit_trib_icms, config_fiscal.sit_trib_icms) = '60'                               
                        THEN
                            nota_entrada_item.sit_trib_icms
                        ELSE
                            produto.sit_trib_icms
                    END,

                    sit_trib_icms_simples =
                    CASE    
                        WHEN 
                            nota_entrada_item.sit_trib_icms_simples IS NOT NULL AND 
                            nota_entrada_item.sit_trib_icms_simples IS NOT DISTINCT FROM '500' AND 
                            COALESCE(produto.sit_trib_icms_simples, config_fiscal.sit_trib_icms_simples) = '500' 
                        THEN
                            nota_entrada_item.sit_trib_icms_simples
                        ELSE
                            produto.sit_trib_icms_simples
                    END,

                    bc_icms_st_retido_anteriormente =
                    CASE    
                        WHEN 
                            (
                                nota_entrada_item.sit_trib_icms_simples IS NOT DISTINCT FROM '500' OR 
                                nota_entrada_item.sit_trib_icms IS NOT DISTINCT FROM '60'
                            ) AND
                            (
                                COALESCE(produto.sit_trib_icms_simples, config_fiscal.sit_trib_icms_simples) = '500' OR 
                                COALESCE(produto.sit_trib_icms, config_fiscal.sit_trib_icms) = '60'
                            )   
                        THEN
                            (nota_entrada_item.bc_icms_st_retido_anteriormente / nota_entrada_item.qtd_produto)
                        ELSE
                            produto.bc_icms_st_retido_anteriormente
                    END,

                    icms_st_retido_anteriormente =
                    CASE    
                        WHEN 
                            (
                                nota_entrada_item.sit_trib_icms_simples IS NOT DISTINCT FROM '500' OR 
                                nota_entrada_item.sit_trib_icms IS NOT DISTINCT FROM '60'
                            ) AND
                            (
                                COALESCE(produto.sit_trib_icms_simples, config_fiscal.sit_trib_icms_simples) = '500' OR 
                                COALESCE(produto.sit_trib_icms, config_fiscal.sit_trib_icms) = '60'
                            )  
                        THEN
                            (nota_entrada_item.icms_st_retido_anteriormente / nota_entrada_item.qtd_produto)
                        ELSE
                            produto.icms_st_retido_anteriormente
                    END,

                    aliquota_st_icms =
                    CASE    
                        WHEN 
                            (
                                nota_entrada_item.sit_trib_icms_simples IS NOT DISTINCT FROM '500' OR 
                                nota_entrada_item.sit_trib_icms IS NOT DISTINCT FROM '60'
                            ) AND
                            (
                                COALESCE(produto.sit_trib_icms_simples, config_fiscal.sit_trib_icms_simples) = '500' OR 
                                COALESCE(produto.sit_trib_icms, config_fiscal.sit_trib_icms) = '60'
                            )   
                        THEN
                            nota_entrada_item.aliquota_st_icms
                        ELSE
                            produto.aliquota_st_icms
                    END,

                    perc_red_bc_st_icms =
                    CASE    
                        WHEN 
                            nota_entrada_item.percentual_reducao_bc_st_importado IS TRUE AND
                            (
                                nota_entrada_item.sit_trib_icms_simples IS NOT DISTINCT FROM '500' OR 
                                nota_entrada_item.sit_trib_icms IS NOT DISTINCT FROM '60'
                            ) AND
                            (
                                COALESCE(produto.sit_trib_icms_simples, config_fiscal.sit_trib_icms_simples) = '500' OR 
                                COALESCE(produto.sit_trib_icms, config_fiscal.sit_trib_icms) = '60'
                            )   
                        THEN
                            nota_entrada_item.perc_red_bc_st_icms
                        ELSE
                            produto.perc_red_bc_st_icms
                    END

                FROM 
                    vw_nota_entrada_item_sem_duplicidade AS nota_entrada_item, 
                    config_fiscal
                WHERE 
                    nota_entrada_item.id_nota_entrada = @id_nota_entrada AND 
                    nota_entrada_item.id_produto = produto.id_produto AND 
                    config_fiscal.tipo_config = 2
                    AND 
                    (
	                    (COALESCE(nota_entrada_item.aliquota_icms, 0) IS DISTINCT FROM COALESCE(produto.aliquota_icms_entrada, 0))
	                    OR nota_entrada_item.sit_trib_icms IS DISTINCT FROM produto.sit_trib_icms_entrada
	                    OR nota_entrada_item.origem_mercadoria IS DISTINCT FROM produto.origem_mercadoria			                
	                    OR nota_entrada_item.modalidade_bc_icms IS DISTINCT FROM produto.modalidade_bc_icms_entrada
	                    OR nota_entrada_item.perc_red_bc_icms IS DISTINCT FROM produto.perc_red_bc_icms_entrada
	                    OR nota_entrada_item.sit_trib_icms_simples IS DISTINCT FROM produto.sit_trib_icms_simples_entrada
	                    OR nota_entrada_item.modalidade_bc_st_icms IS DISTINCT FROM produto.modalidade_bc_st_icms_entrada
	                    OR nota_entrada_item.mva_st_icms IS DISTINCT FROM produto.mva_st_icms_entrada
	                    OR (nota_entrada_item.bc_icms_st_retido_anteriormente / nota_entrada_item.qtd_produto) IS DISTINCT FROM produto.bc_icms_st_retido_anteriormente_entrada
	                    OR (nota_entrada_item.icms_st_retido_anteriormente / nota_entrada_item.qtd_produto) IS DISTINCT FROM produto.icms_st_retido_anteriormente_entrada
	                    OR 
	                    (
	                        nota_entrada_item.percentual_reducao_bc_st_importado IS TRUE AND
	                        nota_entrada_item.perc_red_bc_st_icms IS DISTINCT FROM produto.perc_red_bc_st_icms_entrada
	                    )
	                    OR nota_entrada_item.aliquota_st_icms IS DISTINCT FROM produto.aliquota_st_icms_entrada
	                    OR 
	                    (
	                        (
			                    nota_entrada_item.sit_trib_icms_simples IS NOT DISTINCT FROM '500' OR 
			                    nota_entrada_item.sit_trib_icms IS NOT DISTINCT FROM '60'
	                        ) 
	                        AND
	                        (
			                    COALESCE(produto.sit_trib_icms_simples, config_fiscal.sit_trib_icms_simples) IS NOT DISTINCT FROM '500' OR 
			                    COALESCE(produto.sit_trib_icms, config_fiscal.sit_trib_icms) IS NOT DISTINCT FROM '60'
	                        ) 
	                        AND                                    
	                        (                                    
		                        (nota_entrada_item.bc_icms_st_retido_anteriormente / nota_entrada_item.qtd_produto) IS DISTINCT FROM COALESCE(produto.bc_icms_st_retido_anteriormente, config_fiscal.bc_icms_st_retido_anteriormente)
		                        OR (nota_entrada_item.icms_st_retido_anteriormente / nota_entrada_item.qtd_produto) IS DISTINCT FROM COALESCE(produto.icms_st_retido_anteriormente, config_fiscal.icms_st_retido_anteriormente)
		                        OR nota_entrada_item.aliquota_st_icms IS DISTINCT FROM COALESCE(produto.aliquota_st_icms, config_fiscal.aliquota_st_icms)
		                        OR 
		                        (
				                    nota_entrada_item.percentual_reducao_bc_st_importado IS TRUE AND
				                    nota_entrada_item.perc_red_bc_st_icms IS DISTINCT FROM COALESCE(produto.perc_red_bc_st_icms, config_fiscal.perc_red_bc_st_icms)
			                    )
	                        )
	                    )
                        OR nota_entrada_item.sit_trib_pis IS DISTINCT FROM produto.sit_trib_pis_entrada
                        OR nota_entrada_item.aliquota_pis IS DISTINCT FROM produto.aliquota_pis_entrada
                        OR nota_entrada_item.sit_trib_cofins IS DISTINCT FROM produto.sit_trib_cofins_entrada
                        OR nota_entrada_item.aliquota_cofins IS DISTINCT FROM produto.aliquota_cofins_entrada
                        {(PodeImportarCBenef ? "OR nota_entrada_item.codigo_beneficio_fiscal IS DISTINCT FROM produto.codigo_beneficio_fiscal" : "")}
                    );
            ");

            // Only items of this invoice are read from the view, so other invoices' items never
            // affect the products.
            npgqCmdAtualizaTributacao.Parameters.Add("@id_nota_entrada", NpgsqlDbType.Bigint).Value = GetId();
            database.ExecutaQuery(npgqCmdAtualizaTributacao);
        }

        /// <summary>
        /// Returns true when, for any item, the highest of its three FCP percentages differs from
        /// the product's FCP for the company's state. A product with no produto_fcp_uf_saida row
        /// counts as 0, because GREATEST skips nulls. For example, an item with 2, null and 1
        /// yields 2. That matches a stored 2, but against a missing row (0) it counts as a
        /// difference.
        /// </summary>
        public bool ExisteProdutosComFCPDiferente()
        {
            NpgsqlCommand npgqCmdExisteDiferenca = new NpgsqlCommand($@"SELECT EXISTS
                (
	                SELECT nota_entrada_item.id_nota_entrada_item
	                FROM vw_nota_entrada_item_sem_duplicidade AS nota_entrada_item 
	                INNER JOIN produto ON produto.id_produto = nota_entrada_item.id_produto
	                LEFT JOIN produto_fcp_uf_saida ON produto_fcp_uf_saida.id_produto = produto.id_produto AND produto_fcp_uf_saida.sigla_estado = @sigla_estado
	 	
	                WHERE nota_entrada_item.id_nota_entrada = @id_nota_entrada
	                AND 
	                (	
		                GREATEST(nota_entrada_item.percentual_fcp, nota_entrada_item.percentual_fcp_st, nota_entrada_item.percentual_fcp_st_ret) 
		                IS DISTINCT FROM GREATEST(produto_fcp_uf_saida.percentual_fcp, 0)
	                )
                );");
            npgqCmdExisteDiferenca.Parameters.Add("@id_nota_entrada", NpgsqlDbType.Bigint).Value = GetId();
            // The company's state selects which produto_fcp_uf_saida row each product is compared
            // against.
            npgqCmdExisteDiferenca.Parameters.Add("@sigla_estado", NpgsqlDbType.Text).Value = ClsDadosEmpresa.GetSiglaEstadoEmpresa();

            // The query always uses the shared instance. SELECT EXISTS returns exactly one boolean
            // row, which is why the direct cast works.
            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(npgqCmdExisteDiferenca);
        }

        /// <summary>
        /// Upserts one produto_fcp_uf_saida row per product for the company's state, holding the
        /// highest of the item's three FCP percentages. The trailing 0 inside GREATEST in the
        /// filter makes an item whose percentages are all null evaluate to 0, so it is skipped
        /// along with zero rates and items without a product. An existing row for the same state
        /// and product is overwritten through ON CONFLICT. A product whose item carries no FCP
        /// keeps whatever row it already had.
        /// </summary>
        public void AtualizarFCPProdutos(IFenvoVexDB database = null)
        {
            if (database is null)
                database = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand npgqCmdAtualizarFCP = new NpgsqlCommand($@"
                INSERT INTO produto_fcp_uf_saida (sigla_estado, id_produto, percentual_fcp)
                SELECT 
                    @sigla_estado, 
                    nota_entrada_item.id_produto, 
                    GREATEST(nota_entrada_item.percentual_fcp, nota_entrada_item.percentual_fcp_st, nota_entrada_item.percentual_fcp_st_ret)
                FROM
					vw_nota_entrada_item_sem_duplicidade AS nota_entrada_item
				WHERE 
                    nota_entrada_item.id_nota_entrada = @id_nota_entrada
                    AND nota_entrada_item.id_produto IS NOT NULL
                    AND GREATEST(nota_entrada_item.percentual_fcp, nota_entrada_item.percentual_fcp_st, nota_entrada_item.percentual_fcp_st_ret, 0) > 0               
                ON CONFLICT (sigla_estado, id_produto)
                DO
                    UPDATE		            
	                    SET
		                percentual_fcp = EXCLUDED.percentual_fcp;");

            // The same two parameters as in ExisteProdutosComFCPDiferente, so the check and the
            // update look at the same items and state.
            npgqCmdAtualizarFCP.Parameters.Add("@id_nota_entrada", NpgsqlDbType.Bigint).Value = GetId();
            npgqCmdAtualizarFCP.Parameters.Add("@sigla_estado", NpgsqlDbType.Text).Value = ClsDadosEmpresa.GetSiglaEstadoEmpresa();

            database.ExecutaQuery(npgqCmdAtualizarFCP);
        }

        /// <summary>
        /// True when a registered item carries a non-blank barcode that is not among the product's
        /// stored barcodes. The product is reloaded by id once for each item checked, and the
        /// barcodes are compared as exact strings.
        /// </summary>
        public bool ExisteProdutosComCodBarrasDiferente() =>
            Itens.Exists(it => 
                it.IsProdutoCadastrado && 
                !string.IsNullOrWhiteSpace(it.CodBarrasACadastrar) && 
                !ClsProduto.GetById(it.GetProduto().GetId()).CodBarras.Exists(codBarras => 
                    codBarras.CodigoBarras == it.CodBarrasACadastrar));

        /// <summary>
        /// True when any registered item with lots has a lot that is not saved yet, or whose saved
        /// copy differs. A saved lot is found through IdNotaEntradaItemLote, which links it to the
        /// invoice lot's own id, not through the lot number.
        /// </summary>
        public bool ExisteProdutosComLoteValidadeDiferente() => Itens.Exists(it =>
        {
            // Unregistered items and items without lots can never cause a difference.
            if (!(it.IsProdutoCadastrado && it.Lotes is not null)) return false;

            List<ClsLoteValidade> lotesSalvos = ClsLoteValidade.GetByProduto((ClsProduto)it.GetProduto(), false);

            foreach (var lote in it.Lotes)
            {
                // The cast exposes GetId() on the invoice lot, which is the key that saved lots
                // record in IdNotaEntradaItemLote.
                ClsLoteValidade loteSalvo = lotesSalvos.FirstOrDefault(loteProduto => loteProduto.IdNotaEntradaItemLote == ((ClsNotaEntradaItemLote)lote).GetId());

                // A lot with no saved counterpart will be inserted by AtualizarLotesValidades, so
                // it counts as a difference.
                if (loteSalvo is null)
                    return true;

                // Only the date parts are compared, so a difference in time of day alone is not
                // reported.
                if (loteSalvo.NumeroLote != lote.NumeroLote ||
                    DateTime.Compare(loteSalvo.DataFabricacao.Date, lote.DataFabricacao.Date) != 0 ||
                    DateTime.Compare(loteSalvo.DataValidade.Date, lote.DataValidade.Date) != 0)
                {
                    return true;
                }
            }

            return false;
        });

        /// <summary>
        /// Registers new barcodes for registered products through a single command holding one
        /// fnc_insert_cod_barras call per barcode. It uses the same qualifying test as
        /// ExisteProdutosComCodBarrasDiferente.
        /// </summary>
        public void AtualizarCodBarras(IFenvoVexDB database = null)
        {
            if (database is null) database = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand npgqCmdInsertCodBarras = new NpgsqlCommand();

            int indItem = 0;

            foreach (ClsNotaEntradaItem it in Itens.FindAll(it => it.IsProdutoCadastrado))
            {
                if (!string.IsNullOrWhiteSpace(it.CodBarrasACadastrar) &&
                    !ClsProduto.GetById(it.GetProduto().GetId()).CodBarras.Exists(codBarras => codBarras.CodigoBarras == it.CodBarrasACadastrar))
                {
                    // indItem advances only for qualifying items, so each statement gets its own
                    // parameter name. For example, two new barcodes bind @cod_barras_1 and
                    // @cod_barras_2 within the same command.
                    indItem++;

                    // The product id and OrdemSeq are written into the SQL text itself; only the
                    // barcode travels as a parameter, and it is trimmed before binding.
                    npgqCmdInsertCodBarras.CommandText += $"SELECT fnc_insert_cod_barras(@cod_barras_{indItem}, {it.GetProduto().GetId()}, '{it.OrdemSeq}'); ";
                    npgqCmdInsertCodBarras.Parameters.AddWithValue($"@cod_barras_{indItem}", it.CodBarrasACadastrar.Trim());
                }
            }

            try
            {
                database.ExecutaQueryScalar(npgqCmdInsertCodBarras);
            }
            catch (Exception ex)
            {
                // The inner exception carries only the original message text, not the original
                // exception object or its type.
                throw new Exception("Não foi possível atualizar os códigos de barras.", new Exception(ex.Message));
            }
        }

        /// <summary>
        /// Writes each registered item's lots to the product's lot records. Lots already linked to
        /// this invoice lot are updated right away, one call each, through the given handle. New
        /// lots are batched into one command of fnc_insert_lote_validade calls, sent after the
        /// loop, so all updates happen before any insert.
        /// </summary>
        public void AtualizarLotesValidades(IFenvoVexDB database = null)
        {
            if (database is null) database = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand npgqCmdInsertLoteValidade = new NpgsqlCommand();

            int indItem = 0;

            foreach (ClsNotaEntradaItem it in Itens.FindAll(it => it.IsProdutoCadastrado))
            {
                if (it.Lotes is null) continue;

                // Saved lots are read through the same handle that performs the writes.
                List<ClsLoteValidade> lotesSalvos = ClsLoteValidade.GetByProduto((ClsProduto)it.GetProduto(), false, database);

                foreach (ClsNotaEntradaItemLote lote in it.Lotes)
                {
                    ClsLoteValidade loteSalvo = lotesSalvos.FirstOrDefault(loteProduto => loteProduto.IdNotaEntradaItemLote == lote.GetId());

                    if (loteSalvo is not null)
                    {
                        // Number and dates come from the invoice lot. The inactive flag, product
                        // and EnabledDataFabricacao are kept from the saved record, so the update
                        // does not change them.
                        ClsLoteValidade loteUpdate = new ClsLoteValidade(
                            loteSalvo.GetId(),
                            lote.NumeroLote,
                            lote.DataFabricacao,
                            lote.DataValidade,
                            loteSalvo.Inativo,
                            loteSalvo.Produto,
                            lote.GetId(),
                            loteSalvo.EnabledDataFabricacao);

                        // The instance passes itself as the record to save, and `continue` keeps
                        // an updated lot out of the insert batch.
                        loteUpdate.Update(loteUpdate, database);
                        continue;
                    }

                    string dataFabricacao = $"'{lote.DataFabricacao}'";

                    // Numbered parameter names, for example @numero_lote_1 and @numero_lote_2,
                    // keep each call's values separate within the one command.
                    indItem++;

                    npgqCmdInsertLoteValidade.CommandText += $@"SELECT fnc_insert_lote_validade(
                                    @numero_lote_{indItem},
                                    @data_validade_{indItem},
                                    @produto_id_{indItem},
                                    @lote_id_{indItem},
                                    @data_fabricacao_{indItem},
                                    @produto_descricao_{indItem}); ";


                    npgqCmdInsertLoteValidade.Parameters.AddWithValue($"@numero_lote_{indItem}", lote.NumeroLote);
                    npgqCmdInsertLoteValidade.Parameters.AddWithValue($"@data_validade_{indItem}", lote.DataValidade);
                    npgqCmdInsertLoteValidade.Parameters.AddWithValue($"@produto_id_{indItem}", it.GetProduto().GetId());
                    npgqCmdInsertLoteValidade.Parameters.AddWithValue($"@lote_id_{indItem}", lote.GetId());
                    npgqCmdInsertLoteValidade.Parameters.AddWithValue($"@data_fabricacao_{indItem}", dataFabricacao);
                    npgqCmdInsertLoteValidade.Parameters.AddWithValue($"@produto_descricao_{indItem}", it.GetProduto().GetDescricao());
                }
            }

            try
            {
                database.ExecutaQuery(npgqCmdInsertLoteValidade);
            }
            catch (Exception ex)
            {
                throw new Exception("Não foi possível atualizar os lotes/validades.", new Exception(ex.Message));
            }
        }

        /// <summary>
        /// Groups the items by product and judges each group by its last item, so with two lines
        /// for one product carrying CEST A and then B, only B is compared with the stored value.
        /// Blank CEST values and unregistered products never count as a difference.
        /// </summary>
        public bool ExisteProdutosComCESTDiferente() => 
            Itens.GroupBy(it => it.GetProduto().GetId()).Any(grupo => 
                grupo.Last().IsProdutoCadastrado && 
                !string.IsNullOrWhiteSpace(grupo.Last().CEST) && 
                ClsProduto.GetById(grupo.Key).CEST != grupo.Last().CEST);

        /// <summary>
        /// A null CEST on an item never clears the product's value, and a product whose CEST
        /// already matches is not rewritten.
        /// </summary>
        public void AtualizarCESTProdutos(IFenvoVexDB database = null)
        {
            if (database is null) database = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand npgqCmdAtualizaTributacao = new NpgsqlCommand($@"
                UPDATE 
                    produto 
                SET 
                    cest = nota_entrada_item.cest
                FROM 
                    vw_nota_entrada_item_sem_duplicidade AS nota_entrada_item 
                WHERE 
                    nota_entrada_item.id_nota_entrada = @id_nota_entrada AND 
                    nota_entrada_item.cest IS NOT NULL AND 
                    nota_entrada_item.id_produto = produto.id_produto AND 
                    produto.cest IS DISTINCT FROM nota_entrada_item.cest;
            ");

            npgqCmdAtualizaTributacao.Parameters.Add("@id_nota_entrada", NpgsqlDbType.Bigint).Value = GetId();
            database.ExecutaQuery(npgqCmdAtualizaTributacao);
        }

        /// <summary>
        /// Groups by product and compares the last item's consignment flag with the stored product
        /// flag, the same grouping that ExisteProdutosComCESTDiferente uses.
        /// </summary>
        public bool ExisteProdutosComRecebidoConsignacaoDiferente() =>
            Itens.GroupBy(it => it.GetProduto().GetId()).Any(grupo =>
                grupo.Last().IsProdutoCadastrado &&
                grupo.Last().GetIsRecebidoConsignacao() != ClsProduto.GetById(grupo.Key).RecebidoConsignacao);

        /// <summary>
        /// Appends one UPDATE for every registered item whose flag differs from the stored one,
        /// then runs them together. The stored flag is read before any write, so every differing
        /// line of a product gets a statement. Because they run in order, the last line wins, which
        /// matches the check's use of grupo.Last().
        /// </summary>
        public void AtualizarRecebidoConsignacaoProdutos(IFenvoVexDB database = null)
        {
            if (database is null) database = ClsBDPostgreSQL.GetInstancia();

            string query = "";

            foreach (ClsNotaEntradaItem it in Itens.FindAll(it => it.IsProdutoCadastrado))
            {                
                if (it.GetIsRecebidoConsignacao() != ClsProduto.GetById(it.GetProduto().GetId()).RecebidoConsignacao)
                {
                    // The C# bool is rendered as True or False, which PostgreSQL reads as a
                    // boolean literal.
                    query += $@"
                        UPDATE produto
                        SET recebido_consignacao = {it.GetIsRecebidoConsignacao()}
                        WHERE id_produto = {it.GetProduto().GetId()}; ";
                }
            }

            NpgsqlCommand npgqCmdAtualizarRecebConsignacao = new NpgsqlCommand(query);
            database.ExecutaQuery(npgqCmdAtualizarRecebConsignacao);
        }

        /// <summary>
        /// With no original supplier there is nothing to compare, so the data is treated as equal.
        /// Otherwise Cidade and Fones are left out of the comparison.
        /// </summary>
        public bool DadosEmitenteIguais()
        {
            if (!(this.EmitenteOriginal is null))
            {
                string[] parametrosIgnorar = { "Cidade", "Fones" };

                bool iguais = ClsFornecedorFull.CompararPropriedadesIguais(this.EmitenteOriginal, this.Emitente, parametrosIgnorar);
                return iguais;
            }

            return true;
        }

        /// <summary>
        /// Requires EmitenteOriginal to be set. A caller that runs this only after
        /// DadosEmitenteIguais returns false meets that condition, since that method returns true
        /// when the original is null.
        /// </summary>
        public void AtualizarEmitente() => this.EmitenteOriginal.Update(this.Emitente);      
    }
}

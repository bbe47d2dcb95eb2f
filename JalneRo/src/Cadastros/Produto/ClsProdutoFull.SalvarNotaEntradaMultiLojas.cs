/*
 * Copies a product into another store's database by building one parameterized INSERT and running
 * it on the connection the caller passes in. The SQL text and the parameter list are built in
 * separate passes, so each optional column must be added under the same condition to the column
 * list, the VALUES list, the RETURNING clause and the parameter collection. Tax fields are first
 * registered without values and are filled by name only when the product's output or entry tax
 * flags call for them. The insert, the barcode saves and the hash update all run on one connection
 * inside an explicit BEGIN/COMMIT, with ROLLBACK on any exception. The id and codes the target
 * store generates are then copied back onto this object.
 */
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Data;

namespace JalneRo.Cadastros.Produto
{
    public partial class ClsProdutoFull : ClsProduto, IDataTreatment
    {
        /// <summary>
        /// Inserts this product as a new row in the store reached through pConnectionLoja. The
        /// method neither opens nor closes that connection. It issues BEGIN, COMMIT and ROLLBACK on
        /// it directly, so it must already be open when passed in.
        /// </summary>
        public void SaveNotaEntradaMultiLojas(NpgsqlConnection pConnectionLoja)
        {
            // Validation runs before any SQL is built. A product that fails it never reaches the
            // target store, and no transaction is started.
            Validar();

            // The copy takes its stock value from this object, so a nonzero quantity is refused
            // here instead of being written to the other store. For example, QtdEstoque 5 throws
            // before any SQL is built.
            if (QtdEstoque != 0)
                throw new Exception("Para salvar um produto em outra loja a quantidade em estoque deve estar igual a zero.");

            // Group, supplier, brand and unit ids are resolved in the target store by code or
            // description. If the target has no matching row, the subselect yields NULL and that
            // column is stored empty. If more than one unit shares the description, the subselect
            // fails and the whole save rolls back.
            string sql = "INSERT INTO produto( ";
            // These are the fixed leading columns. Their order must match the order of the values
            // in the VALUES list below, because INSERT pairs names and values by position.
            sql +=
                @"
                    descricao,
                    descricao_resumida, 
                    id_prod_subgrupo, 
                    id_fornecedor, 
                    id_prod_unidade, 
                    obs, 
                    perc_desconto, 
                    inativo, 
                    possui_acrescimo_padrao, 
                    cod_ncm, 
                    ex_ncm,
                    qtd_estoque, 
                    vendido_atendimento, ";

            // A code that is non-blank after trimming is inserted explicitly. Otherwise the column
            // is left out and the stored value is read back through RETURNING. For example, Codigo
            // "  " trims to length 0, so produto_codigo is omitted here and later appended to
            // RETURNING. The same test is repeated for the VALUES list, the RETURNING list, the
            // parameter and the read-back, and all of them must stay identical or the column and
            // value counts drift apart.
            if (this.Codigo != null && this.Codigo.Trim().Length > 0)
                sql += "produto_codigo, ";

            // CodigoSinc follows the same include-or-return pattern as the code, but blankness is
            // tested with IsNullOrWhiteSpace and the value is sent untrimmed.
            if (!string.IsNullOrWhiteSpace(this.CodigoSinc))
                sql += "codigo_sinc, ";

            // In the VALUES list, the subgroup is matched by its code only within the group whose
            // code matches. Two subgroups with the same code under different groups therefore
            // resolve to different ids in the target store.
            sql +=
                @"preco_custo, 
                    outros_custos, 
                    preco_venda, 
                    comissao,
                    sit_trib_icms_simples, 
                    sit_trib_pis, 
                    aliquota_pis, 
                    id_sped_tabela_registro_natureza_receita_pis,
                    sit_trib_cofins, 
                    aliquota_cofins, 
                    id_sped_tabela_registro_natureza_receita_cofins, 
                    sit_trib_icms, 
                    modalidade_bc_icms, 
                    perc_red_bc_icms, 
                    aliquota_icms, 
                    modalidade_bc_st_icms, 
                    mva_st_icms, 
                    perc_red_bc_st_icms, 
                    aliquota_st_icms, 
                    bc_icms_st_retido_anteriormente, 
                    icms_st_retido_anteriormente,
                    origem_mercadoria,
                    qtd_ref_composicao,
                    produto_balanca,
                    aliquota_icms_entrada,
                    sit_trib_icms_simples_entrada,
                    sit_trib_pis_entrada,
                    aliquota_pis_entrada,
                    sit_trib_cofins_entrada,
                    aliquota_cofins_entrada,
                    bc_icms_st_retido_anteriormente_entrada,
                    icms_st_retido_anteriormente_entrada,
                    sit_trib_icms_entrada,
                    modalidade_bc_icms_entrada,
                    perc_red_bc_icms_entrada,
                    modalidade_bc_st_icms_entrada,
                    mva_st_icms_entrada,
                    perc_red_bc_st_icms_entrada,
                    aliquota_st_icms_entrada,
                    produto_pesado_caixa,
                    peso,
                    tipo,
                    tipo_produto_composicao,
                    producao_propria,
                    marcador,
                    qtd_flash,
                    id_marca,
                    cest, 
                    recebido_consignacao, 
                    id_prod_unidade_fundamental, 
                    fator_conversao_unidade_fundamental, 
                    codigo_anp,
                    descricao_anp, 
                    percentual_glp, 
                    percentual_glgnn, 
                    percentual_glgni, 
                    valor_partida_glp,
                    cean,
                    cean_trib,
                    isento_taxa_servico,
                    descricao_detalhada
                )
                VALUES
                (
                    @descricao,
                    @descricao_resumida, 
                    (
                        SELECT id_prod_subgrupo 
                        FROM prod_subgrupo 
                        WHERE prod_subgrupo_codigo = @prod_subgrupo_codigo 
                            AND id_prod_grupo = (SELECT id_prod_grupo FROM prod_grupo WHERE prod_grupo_codigo = @prod_grupo_codigo)
                    ), 
                    (SELECT id_fornecedor FROM fornecedor WHERE fornecedor_codigo = @fornecedor_codigo), 
                    (SELECT id_prod_unidade FROM prod_unidade WHERE descricao = @unidade_descricao), 
                    @obs, 
                    @perc_desconto, 
                    @inativo, 
                    @possui_acrescimo_padrao, 
                    @cod_ncm, 
                    @ex_ncm,
                    @qtd_estoque, 
                    @vendido_atendimento, ";
            // Placeholder for the optional code, in the same position as its column name in the
            // list above.
            if (this.Codigo != null && this.Codigo.Trim().Length > 0)
                sql += "@produto_codigo, ";

            // Placeholder for CodigoSinc, matching the position of its column.
            if (!string.IsNullOrWhiteSpace(this.CodigoSinc))
                sql += "@codigo_sinc, ";

            // The remaining placeholders follow column order. The brand id and the fundamental
            // unit id are resolved by subselects in the same way as the leading lookups. A
            // fundamental unit description shared by more than one unit row makes the insert fail,
            // just as it does for the main unit.
            sql +=
                @"@preco_custo, 
                    @outros_custos, 
                    @preco_venda, 
                    @comissao,
                    @sit_trib_icms_simples, 
                    @sit_trib_pis, 
                    @aliquota_pis, 
                    @id_sped_tabela_registro_natureza_receita_pis,
                    @sit_trib_cofins, 
                    @aliquota_cofins,
                    @id_sped_tabela_registro_natureza_receita_cofins, 
                    @sit_trib_icms, 
                    @modalidade_bc_icms, 
                    @perc_red_bc_icms, 
                    @aliquota_icms, 
                    @modalidade_bc_st_icms, 
                    @mva_st_icms, 
                    @perc_red_bc_st_icms, 
                    @aliquota_st_icms, 
                    @bc_icms_st_retido_anteriormente, 
                    @icms_st_retido_anteriormente,
                    @origem_mercadoria,
                    @qtd_ref_composicao,
                    @produto_balanca,
                    @aliquota_icms_entrada,
                    @sit_trib_icms_simples_entrada,
                    @sit_trib_pis_entrada,
                    @aliquota_pis_entrada,
                    @sit_trib_cofins_entrada,
                    @aliquota_cofins_entrada,
                    @bc_icms_st_retido_anteriormente_entrada,
                    @icms_st_retido_anteriormente_entrada,
                    @sit_trib_icms_entrada,
                    @modalidade_bc_icms_entrada,
                    @perc_red_bc_icms_entrada,
                    @modalidade_bc_st_icms_entrada,
                    @mva_st_icms_entrada,
                    @perc_red_bc_st_icms_entrada,
                    @aliquota_st_icms_entrada,
                    @produto_pesado_caixa,
                    @peso,
                    @tipo,
                    @tipo_produto_composicao,
                    @producao_propria,
                    @marcador,
                    @qtd_flash,
                    (SELECT id_marca FROM marca WHERE marca_codigo = @marca_codigo),
                    @cest, 
                    @recebido_consignacao,
                    (SELECT id_prod_unidade FROM prod_unidade WHERE descricao = @unidade_fundamental_descricao), 
                    @fator_conversao_unidade_fundamental, 
                    @codigo_anp,
                    @descricao_anp,
                    @percentual_glp, 
                    @percentual_glgnn, 
                    @percentual_glgni, 
                    @valor_partida_glp, 
                    @cean,
                    @cean_trib,
                    @isento_taxa_servico,
                    @descricao_detalhada
                ) 
                RETURNING id_produto";
            // RETURNING always yields id_produto. The code and CodigoSinc are appended only when
            // they were not supplied, because only then is their stored value unknown here. For
            // example, a blank Codigo with CodigoSinc "A1" gives "RETURNING id_produto,
            // produto_codigo;".
            if (this.Codigo == null || this.Codigo.Trim().Length == 0)
                sql += ", produto_codigo";

            if (string.IsNullOrWhiteSpace(this.CodigoSinc))
                sql += ", codigo_sinc";

            sql += ";";

            // sql is already a string, so ToString returns the same text. The connection is
            // attached later, just before execution.
            NpgsqlCommand cmd = new NpgsqlCommand(sql.ToString());
            // The trimmed code is sent, so "  123 " is stored as "123".
            if (this.Codigo != null && this.Codigo.Trim().Length > 0)
                cmd.Parameters.Add("@produto_codigo", NpgsqlDbType.Varchar).Value = Codigo.Trim();

            if (!string.IsNullOrWhiteSpace(this.CodigoSinc))
                cmd.Parameters.Add("@codigo_sinc", NpgsqlDbType.Varchar).Value = CodigoSinc;

            // Descricao and DescricaoResumida are trimmed with no null check. Both must be
            // non-null here, or a NullReferenceException ends the method before the transaction
            // starts.
            cmd.Parameters.Add("@descricao", NpgsqlDbType.Varchar).Value = Descricao.Trim();
            cmd.Parameters.Add("@descricao_resumida", NpgsqlDbType.Varchar).Value = DescricaoResumida.Trim();
            // The group code comes from the subgroup's owner, and the subselect uses it to narrow
            // the subgroup lookup. GetOwner is called without a null check, so any subgroup set
            // here must have an owning group. With no subgroup, both codes are registered with
            // their type but no value.
            if (this._subgrupo != null)
            {
                cmd.Parameters.Add("@prod_subgrupo_codigo", NpgsqlDbType.Integer).Value = this._subgrupo.Codigo;
                cmd.Parameters.Add("@prod_grupo_codigo", NpgsqlDbType.Integer).Value = this._subgrupo.GetOwner().Codigo;
            }
            else
            {
                cmd.Parameters.Add("@prod_subgrupo_codigo", NpgsqlDbType.Integer);
                cmd.Parameters.Add("@prod_grupo_codigo", NpgsqlDbType.Integer);
            }
            // The supplier is matched in the target store by supplier code and the unit by
            // description. When either is missing, its parameter is registered typed but without a
            // value.
            if (this.Fornecedor != null)
                cmd.Parameters.Add("@fornecedor_codigo", NpgsqlDbType.Integer).Value = this.Fornecedor.Codigo;
            else
                cmd.Parameters.Add("@fornecedor_codigo", NpgsqlDbType.Integer);
            if (this.Unidade != null)
                cmd.Parameters.Add("@unidade_descricao", NpgsqlDbType.Varchar).Value = this.Unidade.Descricao;
            else
                cmd.Parameters.Add("@unidade_descricao", NpgsqlDbType.Varchar);
            // A null, empty or whitespace-only note counts as absent. A non-blank note is sent as
            // it is, untrimmed.
            if (this._obs != null && this._obs.Trim() != "")
                cmd.Parameters.Add("@obs", NpgsqlDbType.Varchar).Value = _obs;
            else
                cmd.Parameters.Add("@obs", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@perc_desconto", NpgsqlDbType.Numeric).Value = PercDesconto;
            cmd.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = Inativo;
            cmd.Parameters.Add("@possui_acrescimo_padrao", NpgsqlDbType.Boolean).Value = PossuiAcrescimoPadrao;
            // An NCM code that is null or blank after trimming counts as absent; otherwise it is
            // sent untrimmed. ExNcm is tested only for null.
            if (CodNcm == null || CodNcm.Trim().Length == 0)
                cmd.Parameters.Add("@cod_ncm", NpgsqlDbType.Varchar);
            else
                cmd.Parameters.Add("@cod_ncm", NpgsqlDbType.Varchar).Value = CodNcm;
            if (ExNcm == null)
                cmd.Parameters.Add("@ex_ncm", NpgsqlDbType.Smallint);
            else
                cmd.Parameters.Add("@ex_ncm", NpgsqlDbType.Smallint).Value = ExNcm;
            // QtdEstoque is already known to be zero here because of the check at the top of the
            // method.
            cmd.Parameters.Add("@qtd_estoque", NpgsqlDbType.Numeric).Value = QtdEstoque;
            cmd.Parameters.Add("@preco_custo", NpgsqlDbType.Numeric).Value = PrecoCusto;
            cmd.Parameters.Add("@outros_custos", NpgsqlDbType.Numeric).Value = OutrosCustos;
            cmd.Parameters.Add("@preco_venda", NpgsqlDbType.Numeric).Value = PrecoVenda;
            cmd.Parameters.Add("@comissao", NpgsqlDbType.Numeric).Value = Comissao;
            // Every output-side tax parameter is registered here with its type and no value. The
            // indexer assignments in the flag blocks below look parameters up by name, and a
            // lookup by a name not yet added fails. Fields whose flag is off stay without a value.
            cmd.Parameters.Add("@sit_trib_icms", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@modalidade_bc_icms", NpgsqlDbType.Smallint);
            cmd.Parameters.Add("@aliquota_icms", NpgsqlDbType.Numeric);
            cmd.Parameters.Add("@perc_red_bc_icms", NpgsqlDbType.Numeric);
            cmd.Parameters.Add("@sit_trib_icms_simples", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@modalidade_bc_st_icms", NpgsqlDbType.Smallint);
            cmd.Parameters.Add("@aliquota_st_icms", NpgsqlDbType.Numeric);
            cmd.Parameters.Add("@perc_red_bc_st_icms", NpgsqlDbType.Numeric);
            cmd.Parameters.Add("@mva_st_icms", NpgsqlDbType.Numeric);
            cmd.Parameters.Add("@bc_icms_st_retido_anteriormente", NpgsqlDbType.Numeric);
            cmd.Parameters.Add("@icms_st_retido_anteriormente", NpgsqlDbType.Numeric);
            cmd.Parameters.Add("@sit_trib_pis", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@aliquota_pis", NpgsqlDbType.Numeric);
            cmd.Parameters.Add("@id_sped_tabela_registro_natureza_receita_pis", NpgsqlDbType.Integer);
            cmd.Parameters.Add("@sit_trib_cofins", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@aliquota_cofins", NpgsqlDbType.Numeric);
            cmd.Parameters.Add("@id_sped_tabela_registro_natureza_receita_cofins", NpgsqlDbType.Integer);

            // Output ICMS is written only when InformarIcms is set. A missing ICMS object or tax
            // situation throws here, which is outside the try block, so nothing has yet been
            // written to the target store.
            if (this.InformarIcms)
            {
                if (this.GetIcms() == null)
                    throw new Exception("ICMS não carregado.");

                if (this.GetIcms().SitTrib == null)
                    throw new Exception("Situação Tributária do ICMS não informada.");

                // The tax situation code goes to one of two columns depending on the regime.
                // NORMAL fills sit_trib_icms, and any other regime fills sit_trib_icms_simples.
                // The other column keeps no value.
                if (this.GetIcms().Regime == GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL)
                    cmd.Parameters["@sit_trib_icms"].Value = this.GetIcms().SitTrib.Codigo;
                else
                    cmd.Parameters["@sit_trib_icms_simples"].Value = this.GetIcms().SitTrib.Codigo;

                // Each optional ICMS field is filled only when its Tem flag is set. The rate is
                // the exception: whenever this block runs, it is always taken from
                // ValorAliquotaICMS.
                if (this.TemModalidadeDeterminacaoBCICMS)
                    cmd.Parameters["@modalidade_bc_icms"].Value = this.GetIcms().ModalidadeBC.Codigo;
                cmd.Parameters["@aliquota_icms"].Value = this.ValorAliquotaICMS;
                if (this.TemPercentualReducaoBC)
                    cmd.Parameters["@perc_red_bc_icms"].Value = this.GetIcms().PercentualReducaoBC;

                if (this.TemModalidadeDeterminacaoBCICMSST)
                    cmd.Parameters["@modalidade_bc_st_icms"].Value = this.GetIcms().ModalidadeBCST.Codigo;
                if (this.TemAliquotaICMSST)
                    cmd.Parameters["@aliquota_st_icms"].Value = this.GetIcms().ValorAliquotaST;
                if (this.TemPercentualReducaoBCICMSST)
                    cmd.Parameters["@perc_red_bc_st_icms"].Value = this.GetIcms().PercentualReducaoBCST;
                if (this.TemPercentualMargemValorAdicionadoICMSST)
                    cmd.Parameters["@mva_st_icms"].Value = this.GetIcms().ValorMVA;
                // The base and value of ICMS ST retained earlier are copied without any flag
                // check.
                cmd.Parameters["@bc_icms_st_retido_anteriormente"].Value = this.GetIcms().BcIcmsSTRetidoAnteriormente;
                cmd.Parameters["@icms_st_retido_anteriormente"].Value = this.GetIcms().IcmsSTRetidoAnteriormente;
            }
            
            // PIS and COFINS follow the same pattern. A missing tax situation throws, the rate is
            // copied, and the revenue nature id is set only when one is present.
            if (this.InformarPis)
            {
                if (this.SitTribPis == null)
                    throw new Exception("Situação Tributária do PIS não informada.");
                cmd.Parameters["@sit_trib_pis"].Value = this.SitTribPis.Codigo;
                cmd.Parameters["@aliquota_pis"].Value = this.AliquotaPis;
                if (NaturezaReceitaPis != null)
                    cmd.Parameters["@id_sped_tabela_registro_natureza_receita_pis"].Value = NaturezaReceitaPis.GetId();
            }

            if (this.InformarCofins)
            {
                if (this.SitTribCofins == null)
                    throw new Exception("Situação Tributária do COFINS não informada.");
                cmd.Parameters["@sit_trib_cofins"].Value = this.SitTribCofins.Codigo;
                cmd.Parameters["@aliquota_cofins"].Value = this.AliquotaCofins;
                if (NaturezaReceitaCofins != null)
                    cmd.Parameters["@id_sped_tabela_registro_natureza_receita_cofins"].Value = NaturezaReceitaCofins.GetId();
            }

            // The reference quantity is stored only for a product whose composition list has at
            // least one item. A null or empty list leaves the parameter without a value.
            if (_composicao != null && _composicao.Count > 0)
                cmd.Parameters.Add("@qtd_ref_composicao", NpgsqlDbType.Numeric).Value = _qtdRefComposicao.Valor;
            else
                cmd.Parameters.Add("@qtd_ref_composicao", NpgsqlDbType.Numeric);

            cmd.Parameters.AddWithValue("@montar_produto_composto_fazer_venda", MontarProdutoCompostoFazerVenda);
            cmd.Parameters.AddWithValue("@usar_custo_composicao_como_preco_custo", UsarCustoComposicaoComoPrecoCusto);
            cmd.Parameters.Add("@produto_balanca", NpgsqlDbType.Boolean).Value = ProdutoBalanca;

            // Entry-side tax parameters are registered empty for the same lookup-by-name reason as
            // the output ones. They are filled from ConfigFiscalEntrada below.
            cmd.Parameters.Add("@sit_trib_icms_entrada", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@modalidade_bc_icms_entrada", NpgsqlDbType.Smallint);
            cmd.Parameters.Add("@aliquota_icms_entrada", NpgsqlDbType.Numeric);
            cmd.Parameters.Add("@perc_red_bc_icms_entrada", NpgsqlDbType.Numeric);
            cmd.Parameters.Add("@sit_trib_icms_simples_entrada", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@modalidade_bc_st_icms_entrada", NpgsqlDbType.Smallint);
            cmd.Parameters.Add("@aliquota_st_icms_entrada", NpgsqlDbType.Numeric);
            cmd.Parameters.Add("@perc_red_bc_st_icms_entrada", NpgsqlDbType.Numeric);
            cmd.Parameters.Add("@mva_st_icms_entrada", NpgsqlDbType.Numeric);
            cmd.Parameters.Add("@bc_icms_st_retido_anteriormente_entrada", NpgsqlDbType.Numeric);
            cmd.Parameters.Add("@icms_st_retido_anteriormente_entrada", NpgsqlDbType.Numeric);

            cmd.Parameters.Add("@sit_trib_pis_entrada", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@aliquota_pis_entrada", NpgsqlDbType.Numeric);
            cmd.Parameters.Add("@sit_trib_cofins_entrada", NpgsqlDbType.Varchar);
            cmd.Parameters.Add("@aliquota_cofins_entrada", NpgsqlDbType.Numeric);

            // Entry ICMS mirrors the output block but reads from ConfigFiscalEntrada. Unlike the
            // output rate, the entry rate is set only when TemAliquotaICMS is true. The regime
            // test again chooses sit_trib_icms_entrada for NORMAL and
            // sit_trib_icms_simples_entrada for any other regime.
            if (this.InformarIcmsEntrada)
            {
                if (this.ConfigFiscalEntrada.SitTribICMS == null)
                    throw new Exception("Situação Tributária do ICMS de Entrada não informada.");

                if (ConfigFiscalEntrada.RegimeTributario == GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL)
                    cmd.Parameters["@sit_trib_icms_entrada"].Value = this.ConfigFiscalEntrada.GetIcms().SitTrib.Codigo;
                else
                    cmd.Parameters["@sit_trib_icms_simples_entrada"].Value = this.ConfigFiscalEntrada.GetIcms().SitTrib.Codigo;

                if (this.ConfigFiscalEntrada.TemModalidadeDeterminacaoBCICMS)
                    cmd.Parameters["@modalidade_bc_icms_entrada"].Value = this.ConfigFiscalEntrada.GetIcms().ModalidadeBC.Codigo;
                if (this.ConfigFiscalEntrada.TemAliquotaICMS)
                    cmd.Parameters["@aliquota_icms_entrada"].Value = this.ConfigFiscalEntrada.ValorAliquotaICMS;
                if (this.ConfigFiscalEntrada.TemPercentualReducaoBC)
                    cmd.Parameters["@perc_red_bc_icms_entrada"].Value = this.ConfigFiscalEntrada.GetIcms().PercentualReducaoBC;

                if (this.ConfigFiscalEntrada.TemModalidadeDeterminacaoBCICMSST)
                    cmd.Parameters["@modalidade_bc_st_icms_entrada"].Value = this.ConfigFiscalEntrada.GetIcms().ModalidadeBCST.Codigo;
                if (this.ConfigFiscalEntrada.TemAliquotaICMSST)
                    cmd.Parameters["@aliquota_st_icms_entrada"].Value = this.ConfigFiscalEntrada.GetIcms().ValorAliquotaST;
                if (this.ConfigFiscalEntrada.TemPercentualReducaoBCICMSST)
                    cmd.Parameters["@perc_red_bc_st_icms_entrada"].Value = this.ConfigFiscalEntrada.GetIcms().PercentualReducaoBCST;
                if (this.ConfigFiscalEntrada.TemPercentualMargemValorAdicionadoICMSST)
                    cmd.Parameters["@mva_st_icms_entrada"].Value = this.ConfigFiscalEntrada.GetIcms().ValorMVA;
                cmd.Parameters["@bc_icms_st_retido_anteriormente_entrada"].Value = this.ConfigFiscalEntrada.GetIcms().BcIcmsSTRetidoAnteriormente;
                cmd.Parameters["@icms_st_retido_anteriormente_entrada"].Value = this.ConfigFiscalEntrada.GetIcms().IcmsSTRetidoAnteriormente;
            }

            // Entry PIS and COFINS copy only the situation code and the rate. The entry side has
            // no revenue nature column.
            if (this.InformarPisEntrada)
            {
                if (this.ConfigFiscalEntrada.SitTribPis == null)
                    throw new Exception("Situação Tributária do PIS não informada.");
                cmd.Parameters["@sit_trib_pis_entrada"].Value = this.ConfigFiscalEntrada.SitTribPis.Codigo;
                cmd.Parameters["@aliquota_pis_entrada"].Value = this.ConfigFiscalEntrada.AliquotaPis;
            }

            if (this.InformarCofinsEntrada)
            {
                if (this.ConfigFiscalEntrada.SitTribCofins == null)
                    throw new Exception("Situação Tributária do COFINS de Entrada não informada.");
                cmd.Parameters["@sit_trib_cofins_entrada"].Value = this.ConfigFiscalEntrada.SitTribCofins.Codigo;
                cmd.Parameters["@aliquota_cofins_entrada"].Value = this.ConfigFiscalEntrada.AliquotaCofins;
            }

            cmd.Parameters.Add("@produto_pesado_caixa", NpgsqlDbType.Boolean).Value = ProdutoPesadoCaixa;
            cmd.Parameters.Add("@peso", NpgsqlDbType.Numeric).Value = Peso;
            // Both enums are stored as their integer values in smallint columns.
            cmd.Parameters.Add("@tipo", NpgsqlDbType.Smallint).Value = (int)Tipo;
            cmd.Parameters.Add("@tipo_produto_composicao", NpgsqlDbType.Smallint).Value = (int)TipoProdutoComposicao;
            cmd.Parameters.Add("@producao_propria", NpgsqlDbType.Boolean).Value = ProducaoPropria;
            cmd.Parameters.Add("@marcador", NpgsqlDbType.Boolean).Value = Marcador;
            cmd.Parameters.Add("@qtd_flash", NpgsqlDbType.Numeric).Value = QtdFlash;
            // The brand code is sent as bigint. The subselect in VALUES resolves it to the target
            // store's id_marca.
            if (this.Marca != null)
                cmd.Parameters.Add("@marca_codigo", NpgsqlDbType.Bigint).Value = this.Marca.Codigo;
            else
                cmd.Parameters.Add("@marca_codigo", NpgsqlDbType.Bigint);
            // CEST, the ANP code and description, CEAN and CEAN trib each count null, empty or
            // whitespace-only text as absent. Non-blank values are sent untrimmed.
            if (string.IsNullOrWhiteSpace(this.CEST))
                cmd.Parameters.Add("@cest", NpgsqlDbType.Varchar);
            else
                cmd.Parameters.Add("@cest", NpgsqlDbType.Varchar).Value = this.CEST;
            cmd.Parameters.Add("@recebido_consignacao", NpgsqlDbType.Boolean).Value = RecebidoConsignacao;
            // OrigemMercadoria is dereferenced without a null check, so it must be set before this
            // method runs.
            cmd.Parameters.Add("@origem_mercadoria", NpgsqlDbType.Smallint).Value = OrigemMercadoria.Codigo;
            if (UnidadeFundamental != null)
                cmd.Parameters.Add("@unidade_fundamental_descricao", NpgsqlDbType.Varchar).Value = UnidadeFundamental.Descricao;
            else
                cmd.Parameters.Add("@unidade_fundamental_descricao", NpgsqlDbType.Varchar);
            // The conversion factor is nullable, and only a present value is sent.
            if (FatorConversaoUnidadeFundamental != null)
                cmd.Parameters.Add("@fator_conversao_unidade_fundamental", NpgsqlDbType.Numeric).Value = FatorConversaoUnidadeFundamental.Value;
            else
                cmd.Parameters.Add("@fator_conversao_unidade_fundamental", NpgsqlDbType.Numeric);
            if (string.IsNullOrWhiteSpace(this.CodigoAnp))
                cmd.Parameters.Add("@codigo_anp", NpgsqlDbType.Varchar);
            else
                cmd.Parameters.Add("@codigo_anp", NpgsqlDbType.Varchar).Value = CodigoAnp;
            if (string.IsNullOrWhiteSpace(this.DescricaoAnp))
                cmd.Parameters.Add("@descricao_anp", NpgsqlDbType.Varchar);
            else
                cmd.Parameters.Add("@descricao_anp", NpgsqlDbType.Varchar).Value = DescricaoAnp;
            // The GLP percentages and the GLP starting value are always sent, with no absent case.
            cmd.Parameters.Add("@percentual_glp", NpgsqlDbType.Numeric).Value = PercentualGlp;
            cmd.Parameters.Add("@percentual_glgnn", NpgsqlDbType.Numeric).Value = PercentualGlgnn;
            cmd.Parameters.Add("@percentual_glgni", NpgsqlDbType.Numeric).Value = PercentualGlgni;
            cmd.Parameters.Add("@valor_partida_glp", NpgsqlDbType.Numeric).Value = ValorPartidaGlp;
            cmd.Parameters.Add("@vendido_atendimento", NpgsqlDbType.Boolean).Value = VendidoAtendimento;

            cmd.Parameters.AddWithValue("@produto_fisico_virtual", ProdutoFisico);
            cmd.Parameters.AddWithValue("@peso_produto_fisico", !ProdutoFisico ? (int?)null : PesoProdutoFisico);
            cmd.Parameters.AddWithValue("@altura_produto_fisico", !ProdutoFisico ? (int?)null : AlturaProdutoFisico);
            cmd.Parameters.AddWithValue("@largura_produto_fisico", !ProdutoFisico ? (int?)null : LarguraProdutoFisico);
            cmd.Parameters.AddWithValue("@comprimento_produto_fisico", !ProdutoFisico ? (int?)null : ComprimentoProdutoFisico);

            if (string.IsNullOrWhiteSpace(this.CEAN))
                cmd.Parameters.Add("@cean", NpgsqlDbType.Varchar);
            else
                cmd.Parameters.Add("@cean", NpgsqlDbType.Varchar).Value = this.CEAN;

            if (string.IsNullOrWhiteSpace(this.CEANTrib))
                cmd.Parameters.Add("@cean_trib", NpgsqlDbType.Varchar);
            else
                cmd.Parameters.Add("@cean_trib", NpgsqlDbType.Varchar).Value = this.CEANTrib;

            cmd.Parameters.AddWithValue("@isento_taxa_servico", this.IsentoTaxaServico);
            // DescricaoDetalhada uses the AddWithValue overload that takes an explicit type. Blank
            // text counts as absent.
            if (!string.IsNullOrWhiteSpace(this.DescricaoDetalhada))
                cmd.Parameters.AddWithValue("@descricao_detalhada", NpgsqlDbType.Varchar, this.DescricaoDetalhada);
            else
                cmd.Parameters.Add("@descricao_detalhada", NpgsqlDbType.Varchar);

            // The command is bound to the target store's connection, the same one the BEGIN,
            // COMMIT and ROLLBACK statements below use.
            cmd.Connection = pConnectionLoja;
            NpgsqlDataReader r = null;
            try
            {
                // The transaction is opened with plain SQL on this connection. Statements run on
                // it up to COMMIT or ROLLBACK therefore belong to one transaction.
                NpgsqlCommand cmdBegin = new NpgsqlCommand("BEGIN WORK;", pConnectionLoja);
                cmdBegin.ExecuteNonQuery();
                // Reads the single row that RETURNING yields. The id is read as a 64-bit integer.
                r = Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
                r.Read();
                this._id = r.GetInt64(r.GetOrdinal("id_produto"));
                // When the code or CodigoSinc was not supplied, the value stored in the target
                // store is copied back, so after the call this object carries the target's id and
                // codes. These assignments happen before COMMIT. They are not reverted if a later
                // step fails and the transaction rolls back.
                if (this.Codigo == null || this.Codigo.Trim().Length == 0)
                    Codigo = r.GetString(r.GetOrdinal("produto_codigo"));
                if (string.IsNullOrWhiteSpace(this.CodigoSinc))
                    CodigoSinc = r.GetString(r.GetOrdinal("codigo_sinc"));
                // The reader is closed before any further command runs on the connection, because
                // Npgsql allows only one open reader per connection.
                r.Close();
                // Each barcode is saved through the store connection before COMMIT.
                foreach (ClsProdutoCodBarras cb in this.CodBarras)
                    cb.Save(pConnectionLoja);
                // The hash controller is updated on the same connection, also before COMMIT.
                this.GetHashController().Update(pConnectionLoja);
                NpgsqlCommand cmdCommit = new NpgsqlCommand("COMMIT WORK;", pConnectionLoja);
                cmdCommit.ExecuteNonQuery();
            }
            catch
            {
                // On any failure inside the try block, an open reader is closed first so that
                // ROLLBACK can run on the connection. The transaction is then rolled back, and the
                // original exception is rethrown unchanged.
                if (r != null && !r.IsClosed)
                    r.Close();
                NpgsqlCommand cmdRollback = new NpgsqlCommand("ROLLBACK WORK;", pConnectionLoja);
                cmdRollback.ExecuteNonQuery();
                throw;
            }
        }
    }
}

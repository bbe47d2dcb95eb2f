/*
 * Saves an edited product over the stored one. The instance the method runs on holds the stored
 * state and supplies the row id, while the argument carries the new values. One parameterised
 * UPDATE is built by appending column groups, each only when its sync option is on or no options
 * object was given. That UPDATE then runs in one transaction with related data such as price
 * tables, barcodes, stock sectors, composition, combo items, lots, FcpsUFProduto entries, logs and
 * the hash controller. Without a connection the shared database instance opens the transaction;
 * with one, another environment is updated through explicit BEGIN/COMMIT statements, stock
 * adjustment is refused and less related data is synced.
 */
using JalneRo.Cadastros.Produto.AjusteEstoque;
using JalneRo.Cadastros.Produto.Log;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.Tributacao;
using System;
using System.Linq;
using System.Windows.Forms;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Produto
{
    public partial class ClsProdutoFull : ClsProduto, IDataTreatment
    {
        /// <summary>
        /// Entry point for the generic data-treatment interface. The cast throws
        /// InvalidCastException when the argument is not a ClsProdutoFull. All optional arguments
        /// keep their defaults: the shared local database, stock adjusted, no adjustment motive,
        /// every option group written, no delayed send.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            // Delegates to the full overload below, so the interface path always takes the
            // local-transaction branch with stock adjustment on.
            Update((ClsProdutoFull)pNovoObjeto);
        }

        /// <summary>
        /// Writes the values of pProduto over the stored product "this"; the row is located by
        /// this.GetId(), never by pProduto's id. pOpcoesSinc null means a full update, while a
        /// non-null value limits which column groups are written. pConexao selects the branch: null
        /// uses the shared local database, non-null targets another environment, and there
        /// pAjustarEstoque must be false. pAjustarEstoque defaults to true, so callers passing a
        /// connection must turn it off explicitly. Every parameter is built before any transaction
        /// starts, so exceptions raised while building leave the database untouched.
        /// </summary>
        public void Update(ClsProdutoFull pProduto, NpgsqlConnection pConexao = null, bool pAjustarEstoque = true, ClsAjusteEstoqueMotivo pMotivo = null, ClsProdutoOpcoesSinc pOpcoesSinc = null, bool pEnvioComAtrasoTributone = false)
        {
            // Runs first, so its exceptions come before the code and sync-code checks below.
            pProduto.Validar();

            // A code made only of whitespace counts as missing, for example "   " trims to length
            // 0 and throws.
            if (pProduto.Codigo == null || pProduto.Codigo.Trim().Length == 0)
                throw new Exception("Código do produto não informado.");

            // The sync code must hold at least one non-whitespace character, and is checked the
            // same way as the code above.
            if (string.IsNullOrWhiteSpace(pProduto.CodigoSinc))
                throw new Exception("Código de sincronização do produto não informado.");

            // The discount lookup runs for "this" and not for pProduto, so it checks the stored
            // product's current conditional discounts. Only discounts tied to a combo or
            // multiflavour product block the save, and only when the edited product is itself a
            // combo or multiflavour.
            // (006 build) This generation's ClsDescontoCondicional has no ComboProduto /
            // MultisaboresProduto; any current discount that lists this product blocks the change.
            if (JalneRo.Cadastros.DescontoCondicional.ClsDescontoCondicional.GetDescontosCondicionaisAtuaisDoProduto(this, pConexao).Count > 0)
            {
                if (pProduto.TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo || pProduto.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores)
                {
                    throw new Exception("Produtos dos tipos '" + EnumTipoProdutoComposicao.Combo.GetDescription() + "' e '" + EnumTipoProdutoComposicao.Multisabores.GetDescription() + "' não podem ter desconto condicional.");
                }
            }

            // The statement text grows one fragment at a time. Each optional fragment ends with a
            // comma, so the final fixed block, which has no trailing comma, must stay last before
            // the WHERE clause.
            NpgsqlCommand lCommand = new NpgsqlCommand();
            lCommand.CommandText = @"
                UPDATE produto SET ";

            // lQtdDiferenca is assigned only when stock is adjusted. lAux later keeps the edited
            // quantity so the catch block can restore it.
            decimal lAux, lQtdDiferenca;
            // Stock is written as a relative change, not an absolute value. Example: stored 10,
            // edited 14 gives a difference of 4 and qtd_estoque = qtd_estoque + 4. If the row
            // already held 12 through another change, it ends at 16 instead of 14.
            if (pAjustarEstoque)
            {
                // The difference is taken against the in-memory stored quantity of "this", not
                // against a fresh read of the row.
                lQtdDiferenca = pProduto.QtdEstoque - this.QtdEstoque;
                lCommand.CommandText +=
                @"
                    qtd_estoque = qtd_estoque + @qtd_diferenca, ";
                lCommand.Parameters.Add("@qtd_diferenca", NpgsqlTypes.NpgsqlDbType.Numeric).Value = lQtdDiferenca;
            }

            // A null options object writes every optional group. Otherwise each flag decides
            // whether its group's columns and parameters are added, and SQL text and parameters
            // are always added together.
            if (pOpcoesSinc == null || pOpcoesSinc.EstoqueMinimo)
            {
                lCommand.CommandText +=
                @"
                    qtd_estoque_minimo = @qtd_estoque_minimo, ";
                lCommand.Parameters.Add("@qtd_estoque_minimo", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.QtdEstoqueMinimo;
            }

            // Same rule as the group above: the maximum discount is written on a full update or
            // when its flag is set.
            if (pOpcoesSinc == null || pOpcoesSinc.DescontoMaximo)
            {
                lCommand.CommandText +=
                @" 
                    perc_desconto = @perc_desconto, ";
                lCommand.Parameters.Add("@perc_desconto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.PercDesconto;
            }

            // The commission column follows the same option rule.
            if (pOpcoesSinc == null || pOpcoesSinc.Comissao)
            {
                lCommand.CommandText +=
                @"
                    comissao = @comissao,";
                lCommand.Parameters.Add("@comissao", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.Comissao;
            }

            // Kit products never get cost, other costs or sale price written, even on a full
            // update. Other composition types get them when the price flag is on or no options
            // were given.
            if (pProduto.TipoProdutoComposicao != EnumTipoProdutoComposicao.Kit && (pOpcoesSinc == null || pOpcoesSinc.PrecoVenda))
            {
                lCommand.CommandText +=
                @"
                    preco_custo = @preco_custo, 
                    outros_custos = @outros_custos, 
                    preco_venda = @preco_venda,";
                lCommand.Parameters.Add("@preco_custo", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.PrecoCusto;
                lCommand.Parameters.Add("@outros_custos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.OutrosCustos;
                lCommand.Parameters.Add("@preco_venda", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.PrecoVenda;
            }

            // The tax group adds every tax parameter up front, whatever the Informar flags say,
            // because the SQL fragment always names all of them. The flags below only decide which
            // parameters get a value; the others are left with none.
            if (pOpcoesSinc == null || pOpcoesSinc.Tributacao)
            {
                lCommand.CommandText +=
                @"
                    --Tributação de saída
                    sit_trib_icms_simples=@sit_trib_icms_simples, 
                    sit_trib_pis=@sit_trib_pis, 
                    aliquota_pis=@aliquota_pis, 
                    id_sped_tabela_registro_natureza_receita_pis=@id_sped_tabela_registro_natureza_receita_pis, 
                    sit_trib_cofins=@sit_trib_cofins, 
                    aliquota_cofins=@aliquota_cofins, 
                    id_sped_tabela_registro_natureza_receita_cofins=@id_sped_tabela_registro_natureza_receita_cofins, 
                    sit_trib_icms=@sit_trib_icms, 
                    modalidade_bc_icms=@modalidade_bc_icms, 
                    perc_red_bc_icms=@perc_red_bc_icms, 
                    perc_diferimento=@perc_diferimento,
                    aliquota_icms=@aliquota_icms, 
                    modalidade_bc_st_icms=@modalidade_bc_st_icms, 
                    mva_st_icms=@mva_st_icms, 
                    perc_red_bc_st_icms=@perc_red_bc_st_icms, 
                    aliquota_st_icms=@aliquota_st_icms, 
                    bc_icms_st_retido_anteriormente=@bc_icms_st_retido_anteriormente, 
                    icms_st_retido_anteriormente=@icms_st_retido_anteriormente,
                    cst_ibs_cbs = @cst_ibs_cbs,
                    cod_class_trib_ibs_cbs = @cod_class_trib_ibs_cbs,
                    perc_ibs_uf = @perc_ibs_uf,
                    perc_red_aliq_ibs_uf = @perc_red_aliq_ibs_uf,
                    perc_cbs = @perc_cbs,
                    perc_red_aliq_cbs = @perc_red_aliq_cbs,
 
                    --Tributação de entrada
                    aliquota_icms_entrada = @aliquota_icms_entrada,
                    sit_trib_icms_simples_entrada = @sit_trib_icms_simples_entrada,
                    sit_trib_pis_entrada = @sit_trib_pis_entrada,
                    aliquota_pis_entrada = @aliquota_pis_entrada,
                    sit_trib_cofins_entrada = @sit_trib_cofins_entrada,
                    aliquota_cofins_entrada = @aliquota_cofins_entrada,
                    bc_icms_st_retido_anteriormente_entrada = @bc_icms_st_retido_anteriormente_entrada,
                    icms_st_retido_anteriormente_entrada = @icms_st_retido_anteriormente_entrada,
                    sit_trib_icms_entrada = @sit_trib_icms_entrada,
                    modalidade_bc_icms_entrada = @modalidade_bc_icms_entrada,
                    perc_red_bc_icms_entrada = @perc_red_bc_icms_entrada,
                    modalidade_bc_st_icms_entrada = @modalidade_bc_st_icms_entrada,
                    mva_st_icms_entrada = @mva_st_icms_entrada,
                    perc_red_bc_st_icms_entrada = @perc_red_bc_st_icms_entrada,
                    aliquota_st_icms_entrada = @aliquota_st_icms_entrada,";

                // Outgoing-tax parameters are declared here and filled further down according to
                // InformarIcms, InformarPis, InformarCofins and InformarIbsCbs.
                lCommand.Parameters.Add("@sit_trib_icms", NpgsqlTypes.NpgsqlDbType.Text);
                lCommand.Parameters.Add("@modalidade_bc_icms", NpgsqlTypes.NpgsqlDbType.Integer);
                lCommand.Parameters.Add("@aliquota_icms", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@perc_red_bc_icms", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@perc_diferimento", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@sit_trib_icms_simples", NpgsqlTypes.NpgsqlDbType.Text);
                lCommand.Parameters.Add("@modalidade_bc_st_icms", NpgsqlTypes.NpgsqlDbType.Integer);
                lCommand.Parameters.Add("@aliquota_st_icms", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@perc_red_bc_st_icms", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@mva_st_icms", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@bc_icms_st_retido_anteriormente", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@icms_st_retido_anteriormente", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@sit_trib_pis", NpgsqlTypes.NpgsqlDbType.Text);
                lCommand.Parameters.Add("@aliquota_pis", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@id_sped_tabela_registro_natureza_receita_pis", NpgsqlTypes.NpgsqlDbType.Bigint);
                lCommand.Parameters.Add("@sit_trib_cofins", NpgsqlTypes.NpgsqlDbType.Text);
                lCommand.Parameters.Add("@aliquota_cofins", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@id_sped_tabela_registro_natureza_receita_cofins", NpgsqlTypes.NpgsqlDbType.Bigint);
                lCommand.Parameters.Add("@cst_ibs_cbs", NpgsqlTypes.NpgsqlDbType.Text);
                lCommand.Parameters.Add("@cod_class_trib_ibs_cbs", NpgsqlTypes.NpgsqlDbType.Text);
                lCommand.Parameters.Add("@perc_ibs_uf", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@perc_red_aliq_ibs_uf", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@perc_cbs", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@perc_red_aliq_cbs", NpgsqlTypes.NpgsqlDbType.Numeric);

                // ICMS is filled only when the product asks for it. A null ICMS object or a null
                // situation code aborts the save before any database work.
                if (pProduto.InformarIcms)
                {
                    if (pProduto.GetIcms() == null)
                        throw new Exception("ICMS não carregado.");

                    if (pProduto.GetIcms().SitTrib == null)
                        throw new Exception("Situação Tributária do ICMS não informada.");

                    // Under the NORMAL regime the code goes to sit_trib_icms; any other regime
                    // writes sit_trib_icms_simples. Only one of the two ever receives a value, and
                    // the other keeps none.
                    if (pProduto.GetIcms().Regime == GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL)
                        lCommand.Parameters["@sit_trib_icms"].Value = pProduto.GetIcms().SitTrib.Codigo;
                    else
                        lCommand.Parameters["@sit_trib_icms_simples"].Value = pProduto.GetIcms().SitTrib.Codigo;

                    // Each Tem... flag gates its own field, so a product without base-calculation
                    // modality, reduction, deferral or ST data leaves those parameters without
                    // values.
                    if (pProduto.TemModalidadeDeterminacaoBCICMS)
                        lCommand.Parameters["@modalidade_bc_icms"].Value = pProduto.GetIcms().ModalidadeBC.Codigo;

                    // The ICMS rate is written whenever InformarIcms is true, with no Tem... gate,
                    // unlike its neighbours.
                    lCommand.Parameters["@aliquota_icms"].Value = pProduto.ValorAliquotaICMS;

                    if (pProduto.TemPercentualReducaoBC)
                        lCommand.Parameters["@perc_red_bc_icms"].Value = pProduto.GetIcms().PercentualReducaoBC;

                    if (pProduto.TemPercentualDiferimento)
                        lCommand.Parameters["@perc_diferimento"].Value = pProduto.GetIcms().PercentualDiferimento;

                    if (pProduto.TemModalidadeDeterminacaoBCICMSST)
                        lCommand.Parameters["@modalidade_bc_st_icms"].Value = pProduto.GetIcms().ModalidadeBCST.Codigo;

                    if (pProduto.TemAliquotaICMSST)
                        lCommand.Parameters["@aliquota_st_icms"].Value = pProduto.GetIcms().ValorAliquotaST;

                    if (pProduto.TemPercentualReducaoBCICMSST)
                        lCommand.Parameters["@perc_red_bc_st_icms"].Value = pProduto.GetIcms().PercentualReducaoBCST;

                    if (pProduto.TemPercentualMargemValorAdicionadoICMSST)
                        lCommand.Parameters["@mva_st_icms"].Value = pProduto.GetIcms().ValorMVA;

                    // Both previously-withheld ST amounts are copied from the ICMS object
                    // unconditionally inside this block.
                    lCommand.Parameters["@bc_icms_st_retido_anteriormente"].Value = pProduto.GetIcms().BcIcmsSTRetidoAnteriormente;
                    lCommand.Parameters["@icms_st_retido_anteriormente"].Value = pProduto.GetIcms().IcmsSTRetidoAnteriormente;
                }

                // PIS needs a situation code when informed. The revenue-nature id is bound only
                // when a nature is set.
                if (pProduto.InformarPis)
                {
                    if (pProduto.SitTribPis == null)
                        throw new Exception("Situação Tributária do PIS não informada.");

                    lCommand.Parameters["@sit_trib_pis"].Value = pProduto.SitTribPis.Codigo;
                    lCommand.Parameters["@aliquota_pis"].Value = pProduto.AliquotaPis;

                    if (pProduto.NaturezaReceitaPis != null)
                        lCommand.Parameters["@id_sped_tabela_registro_natureza_receita_pis"].Value = pProduto.NaturezaReceitaPis.GetId();
                }

                // COFINS follows the same pattern as PIS: the situation code is required and the
                // revenue nature is optional.
                if (pProduto.InformarCofins)
                {
                    if (pProduto.SitTribCofins == null)
                        throw new Exception("Situação Tributária do COFINS não informada.");

                    lCommand.Parameters["@sit_trib_cofins"].Value = pProduto.SitTribCofins.Codigo;
                    lCommand.Parameters["@aliquota_cofins"].Value = pProduto.AliquotaCofins;

                    if (pProduto.NaturezaReceitaCofins != null)
                        lCommand.Parameters["@id_sped_tabela_registro_natureza_receita_cofins"].Value = pProduto.NaturezaReceitaCofins.GetId();
                }

                // IBS/CBS values come from the product's own properties, but the block still
                // requires GetIbsCbs() to be non-null.
                if (pProduto.InformarIbsCbs)
                {
                    if (pProduto.GetIbsCbs() == null)
                        throw new Exception("IBS/CBS não informada.");

                    lCommand.Parameters["@cst_ibs_cbs"].Value = pProduto.CstIbsCbs;
                    lCommand.Parameters["@cod_class_trib_ibs_cbs"].Value = pProduto.CodClassTribIbsCbs;
                    lCommand.Parameters["@perc_ibs_uf"].Value = pProduto.PercIbsUf;
                    lCommand.Parameters["@perc_red_aliq_ibs_uf"].Value = pProduto.PercRedAliqIbsUf;
                    lCommand.Parameters["@perc_cbs"].Value = pProduto.PercCbs;
                    lCommand.Parameters["@perc_red_aliq_cbs"].Value = pProduto.PercRedAliqCbs;
                }

                // Incoming-tax parameters are declared for the same reason as the outgoing ones,
                // because the SQL fragment names all of them.
                lCommand.Parameters.Add("@sit_trib_icms_entrada", NpgsqlTypes.NpgsqlDbType.Text);
                lCommand.Parameters.Add("@modalidade_bc_icms_entrada", NpgsqlTypes.NpgsqlDbType.Integer);
                lCommand.Parameters.Add("@aliquota_icms_entrada", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@perc_red_bc_icms_entrada", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@sit_trib_icms_simples_entrada", NpgsqlTypes.NpgsqlDbType.Text);
                lCommand.Parameters.Add("@modalidade_bc_st_icms_entrada", NpgsqlTypes.NpgsqlDbType.Integer);
                lCommand.Parameters.Add("@aliquota_st_icms_entrada", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@perc_red_bc_st_icms_entrada", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@mva_st_icms_entrada", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@bc_icms_st_retido_anteriormente_entrada", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@icms_st_retido_anteriormente_entrada", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@sit_trib_pis_entrada", NpgsqlTypes.NpgsqlDbType.Text);
                lCommand.Parameters.Add("@aliquota_pis_entrada", NpgsqlTypes.NpgsqlDbType.Numeric);
                lCommand.Parameters.Add("@sit_trib_cofins_entrada", NpgsqlTypes.NpgsqlDbType.Text);
                lCommand.Parameters.Add("@aliquota_cofins_entrada", NpgsqlTypes.NpgsqlDbType.Numeric);

                // Incoming ICMS reads everything from ConfigFiscalEntrada. Its regime picks the
                // regular or the simples column, just as for outgoing ICMS.
                if (pProduto.InformarIcmsEntrada)
                {
                    if (pProduto.ConfigFiscalEntrada.SitTribICMS == null)
                        throw new Exception("Situação Tributária do ICMS de Entrada não informada.");

                    if (pProduto.ConfigFiscalEntrada.RegimeTributario == GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL)
                        lCommand.Parameters["@sit_trib_icms_entrada"].Value = pProduto.ConfigFiscalEntrada.GetIcms().SitTrib.Codigo;
                    else
                        lCommand.Parameters["@sit_trib_icms_simples_entrada"].Value = pProduto.ConfigFiscalEntrada.GetIcms().SitTrib.Codigo;

                    if (pProduto.ConfigFiscalEntrada.TemModalidadeDeterminacaoBCICMS)
                        lCommand.Parameters["@modalidade_bc_icms_entrada"].Value = pProduto.ConfigFiscalEntrada.GetIcms().ModalidadeBC.Codigo;

                    // Unlike outgoing ICMS, the incoming rate is gated by its own TemAliquotaICMS
                    // flag.
                    if (pProduto.ConfigFiscalEntrada.TemAliquotaICMS)
                        lCommand.Parameters["@aliquota_icms_entrada"].Value = pProduto.ConfigFiscalEntrada.ValorAliquotaICMS;

                    if (pProduto.ConfigFiscalEntrada.TemPercentualReducaoBC)
                        lCommand.Parameters["@perc_red_bc_icms_entrada"].Value = pProduto.ConfigFiscalEntrada.GetIcms().PercentualReducaoBC;

                    if (pProduto.ConfigFiscalEntrada.TemModalidadeDeterminacaoBCICMSST)
                        lCommand.Parameters["@modalidade_bc_st_icms_entrada"].Value = pProduto.ConfigFiscalEntrada.GetIcms().ModalidadeBCST.Codigo;

                    if (pProduto.ConfigFiscalEntrada.TemAliquotaICMSST)
                        lCommand.Parameters["@aliquota_st_icms_entrada"].Value = pProduto.ConfigFiscalEntrada.GetIcms().ValorAliquotaST;

                    if (pProduto.ConfigFiscalEntrada.TemPercentualReducaoBCICMSST)
                        lCommand.Parameters["@perc_red_bc_st_icms_entrada"].Value = pProduto.ConfigFiscalEntrada.GetIcms().PercentualReducaoBCST;

                    if (pProduto.ConfigFiscalEntrada.TemPercentualMargemValorAdicionadoICMSST)
                        lCommand.Parameters["@mva_st_icms_entrada"].Value = pProduto.ConfigFiscalEntrada.GetIcms().ValorMVA;

                    // As on the outgoing side, both withheld ST amounts are copied whenever
                    // incoming ICMS is informed.
                    lCommand.Parameters["@bc_icms_st_retido_anteriormente_entrada"].Value = pProduto.ConfigFiscalEntrada.GetIcms().BcIcmsSTRetidoAnteriormente;
                    lCommand.Parameters["@icms_st_retido_anteriormente_entrada"].Value = pProduto.ConfigFiscalEntrada.GetIcms().IcmsSTRetidoAnteriormente;
                }

                // Incoming PIS requires its situation code and then writes the code and rate.
                if (pProduto.InformarPisEntrada)
                {
                    if (pProduto.ConfigFiscalEntrada.SitTribPis == null)
                        throw new Exception("Situação Tributária do PIS não informada.");

                    lCommand.Parameters["@sit_trib_pis_entrada"].Value = pProduto.ConfigFiscalEntrada.SitTribPis.Codigo;
                    lCommand.Parameters["@aliquota_pis_entrada"].Value = pProduto.ConfigFiscalEntrada.AliquotaPis;
                }

                // Incoming COFINS requires its situation code and then writes the code and rate.
                if (pProduto.InformarCofinsEntrada)
                {
                    if (pProduto.ConfigFiscalEntrada.SitTribCofins == null)
                        throw new Exception("Situação Tributária do COFINS de Entrada não informada.");

                    lCommand.Parameters["@sit_trib_cofins_entrada"].Value = pProduto.ConfigFiscalEntrada.SitTribCofins.Codigo;
                    lCommand.Parameters["@aliquota_cofins_entrada"].Value = pProduto.ConfigFiscalEntrada.AliquotaCofins;
                }
            }

            // Observations are read from the backing field _obs, and a blank or whitespace-only
            // text leaves the parameter without a value.
            if (pOpcoesSinc == null || pOpcoesSinc.Obs)
            {
                lCommand.CommandText +=
                @" 
                    obs = @obs,";

                if (!String.IsNullOrWhiteSpace(pProduto._obs))
                    lCommand.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text).Value = pProduto._obs;
                else
                    lCommand.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);
            }

            // The scale-information group binds each value only when present: days of validity
            // must be above 0, ingredients must be non-blank, and department, nutrition info and
            // tare must be non-null.
            if (pOpcoesSinc == null || pOpcoesSinc.InformacoesBalanca)
            {
                lCommand.CommandText +=
                @"
                    dias_validade = @dias_validade,
                    ingredientes = @ingredientes,
                    id_departamento = @id_departamento, 
                    id_informacoes_nutricionais = @id_informacoes_nutricionais,
                    id_tara = @id_tara,";

                // Example: DiasValidade 0 or -1 takes the else branch, while 30 binds 30.
                if (pProduto.DiasValidade > 0)
                    lCommand.Parameters.Add("@dias_validade", NpgsqlTypes.NpgsqlDbType.Integer).Value = pProduto.DiasValidade;
                else
                    lCommand.Parameters.Add("@dias_validade", NpgsqlTypes.NpgsqlDbType.Integer);

                if (pProduto.Ingredientes != null && pProduto.Ingredientes.Trim().Length > 0)
                    lCommand.Parameters.Add("@ingredientes", NpgsqlTypes.NpgsqlDbType.Text).Value = pProduto.Ingredientes;
                else
                    lCommand.Parameters.Add("@ingredientes", NpgsqlTypes.NpgsqlDbType.Text);

                if (pProduto.GetDepartamento() != null)
                    lCommand.Parameters.Add("@id_departamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pProduto.GetDepartamento().GetId();
                else
                    lCommand.Parameters.Add("@id_departamento", NpgsqlTypes.NpgsqlDbType.Bigint);

                if (pProduto.GetInformacoesNutricionais() != null)
                    lCommand.Parameters.Add("@id_informacoes_nutricionais", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pProduto.GetInformacoesNutricionais().GetId();
                else
                    lCommand.Parameters.Add("@id_informacoes_nutricionais", NpgsqlTypes.NpgsqlDbType.Bigint);

                if (pProduto.GetTara() != null)
                    lCommand.Parameters.Add("@id_tara", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pProduto.GetTara().GetId();
                else
                    lCommand.Parameters.Add("@id_tara", NpgsqlTypes.NpgsqlDbType.Bigint);
            }

            // Platform visibility and online stock-control flags are booleans, bound directly with
            // AddWithValue on a full update or when the PlataformaVendas flag is set.
            if (pOpcoesSinc == null || pOpcoesSinc.PlataformaVendas)
            {
                lCommand.CommandText +=
                @"
                    exibir_no_ifood = @exibir_no_ifood, 
                    exibir_no_tray = @exibir_no_tray, 
                    exibir_no_menu_digital = @exibir_no_menu_digital, 
                    exibir_no_catalogo = @exibir_no_catalogo,
                    controle_estoque_produto_catalogo_online_habilitado = @controle_estoque_produto_catalogo_online_habilitado,
                    controle_estoque_produto_menu_digital_habilitado = @controle_estoque_produto_menu_digital_habilitado,
                    aviso_escassez_produto_catalogo_online_habilitado = @aviso_escassez_produto_catalogo_online_habilitado,";

                lCommand.Parameters.AddWithValue("@exibir_no_ifood", pProduto.ExibirNoiFood);
                lCommand.Parameters.AddWithValue("@exibir_no_tray", pProduto.ExibirNoTray);
                lCommand.Parameters.AddWithValue("@exibir_no_menu_digital", pProduto.ExibirNoMenuDigital);
                lCommand.Parameters.AddWithValue("@exibir_no_catalogo", pProduto.ExibirNoCatalogo);
                lCommand.Parameters.AddWithValue("@controle_estoque_produto_catalogo_online_habilitado", pProduto.ControleEstoqueProdutoCatalogoOnlineHabilitado);
                lCommand.Parameters.AddWithValue("@controle_estoque_produto_menu_digital_habilitado", pProduto.ControleEstoqueProdutoMenuDigitalHabilitado);
                lCommand.Parameters.AddWithValue("@aviso_escassez_produto_catalogo_online_habilitado", pProduto.AvisoEscassezProdutoCatalogoOnlineHabilitado);
            }

            // The print point is written only on a full update. Any non-null options object leaves
            // id_ponto_impressao unchanged.
            if (pOpcoesSinc == null)
            {
                // The id is looked up by description with a scalar subquery. No matching row
                // yields NULL, and more than one matching row makes the statement fail.
                lCommand.CommandText +=
                @"id_ponto_impressao = (SELECT id_ponto_impressao FROM ponto_impressao WHERE descricao = @ponto_impressao),";
                
                // A product without a print point leaves the description parameter without a
                // value, so the subquery matches nothing.
                if (pProduto.PontoImpressao != null)
                    lCommand.Parameters.Add("@ponto_impressao", NpgsqlTypes.NpgsqlDbType.Text).Value = pProduto.PontoImpressao.Descricao;
                else
                    lCommand.Parameters.Add("@ponto_impressao", NpgsqlTypes.NpgsqlDbType.Text);
            }

            // Columns written on every call, whatever the options. Subgroup and units are resolved
            // by description through scalar subqueries; the subgroup must match on both its own
            // description and its group's description.
            lCommand.CommandText +=
                @"  
                    peso = @peso,
                    tipo = @tipo,
                    tipo_produto_composicao = @tipo_produto_composicao,
                    produto_codigo = @produto_codigo, 
                    descricao = @descricao, 
                    descricao_resumida = @descricao_resumida, 
                    id_prod_subgrupo = 
                        (
                            SELECT id_prod_subgrupo 
                              FROM prod_subgrupo 
                                INNER JOIN prod_grupo ON prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo
                              WHERE prod_subgrupo.descricao = @descricao_subgrupo
                                AND prod_grupo.descricao = @descricao_grupo
                        ), 
                    id_fornecedor = @id_fornecedor, 
                    id_prod_unidade = (SELECT id_prod_unidade FROM prod_unidade WHERE descricao = @unidade_descricao),
                    inativo = @inativo, 
                    possui_acrescimo_padrao = @possui_acrescimo_padrao, 
                    cod_ncm = @cod_ncm, 
                    ex_ncm = @ex_ncm, 
                    origem_mercadoria=@origem_mercadoria,
                    qtd_ref_composicao=@qtd_ref_composicao,
                    montar_produto_composto_fazer_venda=@montar_produto_composto_fazer_venda,
                    usar_custo_composicao_como_preco_custo=@usar_custo_composicao_como_preco_custo,
                    produto_balanca =@produto_balanca,
                    produto_pesado_caixa = @produto_pesado_caixa,
                    producao_propria = @producao_propria,
                    marcador = @marcador,
                    qtd_flash = @qtd_flash,
                    id_marca=@id_marca,
                    cest=@cest, 
                    recebido_consignacao=@recebido_consignacao,
                    id_prod_unidade_fundamental = (SELECT id_prod_unidade FROM prod_unidade WHERE descricao = @unidade_fundamental_descricao),
                    fator_conversao_unidade_fundamental=@fator_conversao_unidade_fundamental,
                    codigo_anp=@codigo_anp,
                    descricao_anp=@descricao_anp,
                    percentual_glp=@percentual_glp,
                    percentual_glgnn=@percentual_glgnn,
                    percentual_glgni=@percentual_glgni,
                    valor_partida_glp=@valor_partida_glp,
                    ad_rem_icms_ret = @ad_rem_icms_ret,
                    vendido_atendimento=@vendido_atendimento,
                    produto_fisico_virtual=@produto_fisico_virtual,
                    peso_produto_fisico=@peso_produto_fisico,
                    altura_produto_fisico=@altura_produto_fisico,
                    largura_produto_fisico=@largura_produto_fisico,
                    comprimento_produto_fisico=@comprimento_produto_fisico,
                    aplicacao=@aplicacao,
                    cean=@cean,
                    cean_trib=@cean_trib,
                    limite_produtos_multisabores=@limite_produtos_multisabores,
                    forma_calculo_preco_venda_multisabores=@forma_calculo_preco_venda_multisabores,
                    isento_taxa_servico=@isento_taxa_servico,
                    id_prod_unidade_tributavel = (SELECT id_prod_unidade FROM prod_unidade WHERE descricao = @unidade_tributavel_descricao),
                    fator_conversao_unidade_tributavel=@fator_conversao_unidade_tributavel,
                    codigo_beneficio_fiscal=@codigo_beneficio_fiscal,
                    descricao_detalhada=@descricao_detalhada,
                    indicador_importacao=@indicador_importacao,
                    codigo_uf_origem=@codigo_uf_origem,
                    percentual_originario_uf=@percentual_originario_uf,
                    percentual_biodiesel=@percentual_biodiesel,
                    ingredientes_producao=@ingredientes_producao,
                    modo_preparo=@modo_preparo";

            // Both enums are stored as their integer values.
            lCommand.Parameters.Add("@tipo", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pProduto.Tipo;
            lCommand.Parameters.Add("@tipo_produto_composicao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pProduto.TipoProdutoComposicao;
            lCommand.Parameters.Add("@peso", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.Peso;

            // The code was already checked as non-blank at the start, so in practice the trimmed
            // code is the value bound here.
            if (pProduto.Codigo == null || pProduto.Codigo.Trim().Length == 0)
                lCommand.Parameters.Add("@produto_codigo", NpgsqlTypes.NpgsqlDbType.Text);
            else
                lCommand.Parameters.Add("@produto_codigo", NpgsqlTypes.NpgsqlDbType.Text).Value = pProduto.Codigo.Trim();

            // Descricao, DescricaoResumida, Subgrupo, Grupo and, further down, Unidade and
            // OrigemMercadoria must be non-null here. Otherwise a NullReferenceException stops the
            // save before any transaction begins.
            lCommand.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = pProduto.Descricao.Trim();
            lCommand.Parameters.Add("@descricao_resumida", NpgsqlTypes.NpgsqlDbType.Text).Value = pProduto.DescricaoResumida.Trim();
            lCommand.Parameters.Add("@descricao_subgrupo", NpgsqlTypes.NpgsqlDbType.Text).Value = pProduto.Subgrupo.Descricao;
            lCommand.Parameters.Add("@descricao_grupo", NpgsqlTypes.NpgsqlDbType.Text).Value = pProduto.Grupo.Descricao;

            // The supplier id is bound only when a supplier is set.
            if (pProduto.Fornecedor != null)
                lCommand.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pProduto.Fornecedor.GetId();
            else
                lCommand.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint);

            lCommand.Parameters.Add("@unidade_descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = pProduto.Unidade.Descricao;
            lCommand.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pProduto.Inativo;
            lCommand.Parameters.Add("@possui_acrescimo_padrao", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pProduto.PossuiAcrescimoPadrao;

            // A blank NCM code leaves the parameter without a value instead of writing an empty
            // string.
            if (pProduto.CodNcm == null || pProduto.CodNcm.Trim().Length == 0)
                lCommand.Parameters.Add("@cod_ncm", NpgsqlTypes.NpgsqlDbType.Text);
            else
                lCommand.Parameters.Add("@cod_ncm", NpgsqlTypes.NpgsqlDbType.Text).Value = pProduto.CodNcm;

            // ExNcm is nullable, and a value is bound only when it has one.
            if (!pProduto.ExNcm.HasValue)
                lCommand.Parameters.Add("ex_ncm", NpgsqlTypes.NpgsqlDbType.Integer);
            else
                lCommand.Parameters.Add("ex_ncm", NpgsqlTypes.NpgsqlDbType.Integer).Value = pProduto.ExNcm;

            // The reference quantity is bound only when a composition exists. Multisabores and Kit
            // always store 1, and other types store _qtdRefComposicao.Valor. Example: a Kit with 3
            // items stores 1, a plain composed product with reference 0.5 stores 0.5, and an empty
            // composition binds nothing.
            if (pProduto._composicao != null && pProduto._composicao.Count > 0)
                lCommand.Parameters.Add("@qtd_ref_composicao", NpgsqlTypes.NpgsqlDbType.Numeric).Value = (pProduto.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores || pProduto.TipoProdutoComposicao == EnumTipoProdutoComposicao.Kit ? 1 : pProduto._qtdRefComposicao.Valor);
            else
                lCommand.Parameters.Add("@qtd_ref_composicao", NpgsqlTypes.NpgsqlDbType.Numeric);

            lCommand.Parameters.AddWithValue("@montar_produto_composto_fazer_venda", pProduto.MontarProdutoCompostoFazerVenda);
            lCommand.Parameters.AddWithValue("@usar_custo_composicao_como_preco_custo", pProduto.UsarCustoComposicaoComoPrecoCusto);
            lCommand.Parameters.Add("@produto_balanca", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pProduto.ProdutoBalanca;
            lCommand.Parameters.Add("@produto_pesado_caixa", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pProduto.ProdutoPesadoCaixa;
            lCommand.Parameters.Add("@producao_propria", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pProduto.ProducaoPropria;
            lCommand.Parameters.Add("@marcador", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pProduto.Marcador;
            lCommand.Parameters.Add("@qtd_flash", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.QtdFlash;

            // The brand id is bound only when a brand is set.
            if (pProduto.Marca != null)
                lCommand.Parameters.Add("@id_marca", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pProduto.Marca.GetId();
            else
                lCommand.Parameters.Add("@id_marca", NpgsqlTypes.NpgsqlDbType.Bigint);

            // A blank CEST leaves the parameter without a value.
            if (string.IsNullOrWhiteSpace(pProduto.CEST))
                lCommand.Parameters.Add("@cest", NpgsqlTypes.NpgsqlDbType.Text);
            else
                lCommand.Parameters.Add("@cest", NpgsqlTypes.NpgsqlDbType.Text).Value = pProduto.CEST;

            lCommand.Parameters.Add("@recebido_consignacao", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pProduto.RecebidoConsignacao;
            lCommand.Parameters.Add("@origem_mercadoria", NpgsqlTypes.NpgsqlDbType.Integer).Value = pProduto.OrigemMercadoria.Codigo;

            // The fundamental unit is resolved by description in the SQL. A missing unit binds no
            // description and its factor is bound only when it has a value.
            if (pProduto.UnidadeFundamental != null)
                lCommand.Parameters.Add("@unidade_fundamental_descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = pProduto.UnidadeFundamental.Descricao;
            else
                lCommand.Parameters.Add("@unidade_fundamental_descricao", NpgsqlTypes.NpgsqlDbType.Text);

            if (pProduto.FatorConversaoUnidadeFundamental.HasValue)
                lCommand.Parameters.Add("@fator_conversao_unidade_fundamental", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.FatorConversaoUnidadeFundamental.Value;
            else
                lCommand.Parameters.Add("@fator_conversao_unidade_fundamental", NpgsqlTypes.NpgsqlDbType.Numeric);

            // The ANP code and description are bound only when non-blank. The percentages and
            // values that follow are bound as they stand.
            if (string.IsNullOrWhiteSpace(pProduto.CodigoAnp))
                lCommand.Parameters.Add("@codigo_anp", NpgsqlTypes.NpgsqlDbType.Text);
            else
                lCommand.Parameters.Add("@codigo_anp", NpgsqlTypes.NpgsqlDbType.Text).Value = pProduto.CodigoAnp;

            if (string.IsNullOrWhiteSpace(pProduto.DescricaoAnp))
                lCommand.Parameters.Add("@descricao_anp", NpgsqlTypes.NpgsqlDbType.Text);
            else
                lCommand.Parameters.Add("@descricao_anp", NpgsqlTypes.NpgsqlDbType.Text).Value = pProduto.DescricaoAnp;

            lCommand.Parameters.Add("@percentual_glp", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.PercentualGlp;
            lCommand.Parameters.Add("@percentual_glgnn", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.PercentualGlgnn;
            lCommand.Parameters.Add("@percentual_glgni", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.PercentualGlgni;
            lCommand.Parameters.Add("@valor_partida_glp", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.ValorPartidaGlp;
            lCommand.Parameters.Add("@ad_rem_icms_ret", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.AdRemICMSRet;
            lCommand.Parameters.Add("@indicador_importacao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int?)pProduto.IndicadorImportacao;
            lCommand.Parameters.Add("@codigo_uf_origem", NpgsqlTypes.NpgsqlDbType.Integer).Value = pProduto.CodigoUFOrigem;
            lCommand.Parameters.Add("@percentual_originario_uf", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.PercentualOriginarioUF;
            lCommand.Parameters.Add("@percentual_biodiesel", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.PercentualBiodiesel;

            lCommand.Parameters.Add("@vendido_atendimento", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pProduto.VendidoAtendimento;

            // Application, EAN and tax EAN are bound only when they hold non-whitespace text.
            if (!String.IsNullOrWhiteSpace(pProduto.Aplicacao))
                lCommand.Parameters.AddWithValue("@aplicacao", NpgsqlTypes.NpgsqlDbType.Text, pProduto.Aplicacao);
            else
                lCommand.Parameters.Add("@aplicacao", NpgsqlTypes.NpgsqlDbType.Text);

            if (!String.IsNullOrWhiteSpace(pProduto.CEAN))
                lCommand.Parameters.AddWithValue("@cean", NpgsqlTypes.NpgsqlDbType.Text, pProduto.CEAN);
            else
                lCommand.Parameters.Add("@cean", NpgsqlTypes.NpgsqlDbType.Text);

            if (!String.IsNullOrWhiteSpace(pProduto.CEANTrib))
                lCommand.Parameters.AddWithValue("@cean_trib", NpgsqlTypes.NpgsqlDbType.Text, pProduto.CEANTrib);
            else
                lCommand.Parameters.Add("@cean_trib", NpgsqlTypes.NpgsqlDbType.Text);

            // Both multiflavour parameters always exist because the fixed SQL names them. They
            // receive values only for Multisabores products, and the limit only when it is
            // enabled.
            lCommand.Parameters.Add("@limite_produtos_multisabores", NpgsqlTypes.NpgsqlDbType.Integer);
            lCommand.Parameters.Add("@forma_calculo_preco_venda_multisabores", NpgsqlTypes.NpgsqlDbType.Integer);

            if (pProduto.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores)
            {
                if (pProduto.LimiteProdutosMultisaboresHabilitado)
                    lCommand.Parameters["@limite_produtos_multisabores"].Value = pProduto.LimiteProdutosMultisabores;

                // The calculation form is stored as the integer value of its enum.
                lCommand.Parameters["@forma_calculo_preco_venda_multisabores"].Value = (int)pProduto.FormaCalculoPrecoVendaMultisabores;
            }

            lCommand.Parameters.AddWithValue("@isento_taxa_servico", pProduto.IsentoTaxaServico);
            // When the taxable unit is not used, null is passed for both description and factor,
            // so the unit subquery finds no row. When it is used, UnidadeTributavel must be
            // non-null.
            lCommand.Parameters.AddWithValue("@unidade_tributavel_descricao", NpgsqlTypes.NpgsqlDbType.Text, pProduto.UtilizarUnidadeTributavel ? pProduto.UnidadeTributavel.Descricao : null);
            lCommand.Parameters.AddWithValue("@fator_conversao_unidade_tributavel", NpgsqlTypes.NpgsqlDbType.Numeric, pProduto.UtilizarUnidadeTributavel ? pProduto.FatorConversaoUnidadeTributavel : null);

            // The fiscal benefit code and the detailed description are trimmed before binding, and
            // blank values are left unset.
            if (!String.IsNullOrWhiteSpace(pProduto.CodigoBeneficioFiscal))
                lCommand.Parameters.AddWithValue("@codigo_beneficio_fiscal", NpgsqlTypes.NpgsqlDbType.Text, pProduto.CodigoBeneficioFiscal.Trim());
            else
                lCommand.Parameters.Add("@codigo_beneficio_fiscal", NpgsqlTypes.NpgsqlDbType.Text);

            if (!String.IsNullOrWhiteSpace(pProduto.DescricaoDetalhada))
                lCommand.Parameters.AddWithValue("@descricao_detalhada", NpgsqlTypes.NpgsqlDbType.Text, pProduto.DescricaoDetalhada.Trim());
            else
                lCommand.Parameters.Add("@descricao_detalhada", NpgsqlTypes.NpgsqlDbType.Text);

            // Weight and dimensions are bound only for physical products. The int? casts give each
            // conditional expression a common type with null.
            lCommand.Parameters.AddWithValue("@produto_fisico_virtual", pProduto.ProdutoFisico);
            lCommand.Parameters.AddWithNullableValue("@peso_produto_fisico", pProduto.ProdutoFisico ? (int?)pProduto.PesoProdutoFisico : null);
            lCommand.Parameters.AddWithNullableValue("@altura_produto_fisico", pProduto.ProdutoFisico ? (int?)pProduto.AlturaProdutoFisico : null);
            lCommand.Parameters.AddWithNullableValue("@largura_produto_fisico", pProduto.ProdutoFisico ? (int?)pProduto.LarguraProdutoFisico : null);
            lCommand.Parameters.AddWithNullableValue("@comprimento_produto_fisico", pProduto.ProdutoFisico ? (int?)pProduto.ComprimentoProdutoFisico : null);
            lCommand.Parameters.AddWithNullableValue("@ingredientes_producao", pProduto.IngredientesProducao);
            lCommand.Parameters.AddWithNullableValue("@modo_preparo", pProduto.ModoPreparo);

            // The row to update is identified by the stored instance's id.
            lCommand.CommandText +=
                @"  
                WHERE id_produto = @id_produto;";

            lCommand.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();

            // Keeps the edited quantity so the catch block can put it back if a later step changed
            // it before failing.
            lAux = pProduto.QtdEstoque;

            // Local branch: the shared database instance owns the transaction, and every step
            // until CommitWork runs inside it.
            if (pConexao == null)
            {
                ClsBDPostgreSQL lBD = ClsBDPostgreSQL.GetInstancia();

                try
                {
                    lBD.BeginWork();

                    // Runs inside the same transaction, so a later failure rolls this step back
                    // too.
                    if (pEnvioComAtrasoTributone)
                        ClsProdutoTributone.SetLocalProximoEnvioComAtraso(lBD);

                    // Changed price-table entries are saved before the product row. For each
                    // entry, the cached price table with the same owner id is updated, and entries
                    // whose table is not in the cache are skipped.
                    if (pProduto.tabelaPrecoProdutosAlterados.Count > 0)
                    {
                        foreach (Cadastros.Produto.TabelaPreco.ClsTabelaPrecoProduto tpp in pProduto.tabelaPrecoProdutosAlterados)
                        {
                            Cadastros.Produto.TabelaPreco.ClsTabelaPreco aux = ClsDados.GetInstancia().TabelaPrecos.Find(x => x.GetId() == tpp.GetOwner().GetId());

                            if (aux != null)
                                aux.Update(tpp.GetOwner());
                        }
                    }


                    // The main UPDATE runs only after the price tables, within the same
                    // transaction.
                    lBD.ExecutaQuery(lCommand);

                    // The photo syncs only when photos are in scope, meaning a full update or the
                    // Foto flag, and a photo is actually loaded.
                    if ((pOpcoesSinc == null || pOpcoesSinc.Foto) && pProduto.FotoManager.TemFotoCarregada)
                        pProduto.FotoManager.Sincronizar(pConexao, this);

                    // Reconciles stored and edited barcodes through the shared list helper, using
                    // FindCodBarras to pair entries.
                    ClsStatica.SincronizarLista(this.CodBarras, pProduto.CodBarras, FindCodBarras);

                    // Stock-sector lists must have the same size before any sector is touched. The
                    // check runs even when stock is not adjusted, so a mismatch always aborts the
                    // save.
                    if (this.SetoresEstoqueProduto.Count != pProduto.SetoresEstoqueProduto.Count)
                        throw new Exception("Lista de setores de estoque inválida.");

                    // Each stored sector is paired with the edited one for the same sector id and
                    // updated with the motive. A stored sector with no partner aborts the whole
                    // transaction.
                    if (pAjustarEstoque)
                    {
                        //Sincroniza os produtos do estoque                        
                        foreach (ClsProdutoSetorEstoque setorEstoqueProdutoOld in this.SetoresEstoqueProduto)
                        {
                            ClsProdutoSetorEstoque setorEstoqueProdutoNew = pProduto.SetoresEstoqueProduto.Find(x => x.GetSetorEstoque().GetId() == setorEstoqueProdutoOld.GetSetorEstoque().GetId());

                            if (setorEstoqueProdutoNew == null)
                                throw new Exception("Setor de estoque não encontrado.");

                            setorEstoqueProdutoOld.Update(setorEstoqueProdutoNew, pMotivo);
                        }
                    }

                    //Sincroniza os produtos compostos (O estoque destes produtos ficou no final)
                    ClsStatica.SincronizarLista(this._composicao, pProduto._composicao, ClsProdutoComposicao.Find);
                    //Sincroniza Itens de combo
                    ClsStatica.SincronizarLista(this.ItensCombo, pProduto.ItensCombo, (l, o) => l.Find(it => it.GetId() == o.GetId()), null);
                    // Each FcpsUFProduto entry of the edited product syncs itself, using the
                    // connection argument of this call.
                    pProduto.FcpsUFProduto.ForEach(x => x.Sincronizar(pConexao));

                    //Ajustes estoque compostos
                    pProduto.SincronizarEstoqueProdutoComposto();

                    // Lots and validities are reconciled only when both sides have a list.
                    if (this.LotesValidades != null && pProduto.LotesValidades != null)
                        ClsStatica.SincronizarLista(this.LotesValidades, pProduto.LotesValidades, FindLotesValidades);
                    //Log de alteração de preco de venda
                    if (this.PrecoVenda != pProduto.PrecoVenda)
                    {
                        // The price log is created with the current user and written inside the
                        // transaction. The check compares the two objects, so it runs regardless
                        // of which option groups went into the UPDATE.
                        Relatorios.Cadastros.Produto.AlteracaoPrecoVenda.ClsProdutoLogPrecoVenda lProdLogPrecoVenda = new Relatorios.Cadastros.Produto.AlteracaoPrecoVenda.ClsProdutoLogPrecoVenda(this, ClsConfig.Usuario, "", null);

                        lProdLogPrecoVenda.Save();
                    }
                    //Log de alteração de QTD estoque
                    if (this.QtdEstoque != pProduto.QtdEstoque)
                    {
                        // The stock log records the motive and the edited quantity whenever the
                        // two quantities differ, including when pAjustarEstoque is false.
                        ClsLogProdutoQtdEstoque log = new ClsLogProdutoQtdEstoque(this, ClsConfig.Usuario, pMotivo, pProduto.QtdEstoque);
                        log.Save();
                    }

                    if (this.CodNcm != pProduto.CodNcm)
                    {
                        // Runs after the UPDATE but before commit, so any exception from the
                        // permission check is caught below and rolls everything back.
                        ClsConfig.Usuario.GetPerfil().PermiteAlterarNCM();
                    }

                    // Per-platform prices are synced from the edited product.
                    JalneRo.Cadastros.Produto.ProdutoPrecoPorPlataforma.ClsProdutoPrecoPorPlataforma.SincronizaProdutoPrecoPlataforma(pProduto);

                    // The hash is refreshed on the same connection as the transaction, just before
                    // commit.
                    pProduto.GetHashController().Update(lBD.Conexao);

                    // From this point on, the catch block can no longer roll back the work above.
                    lBD.CommitWork();

                    // The changed-price list is cleared and the price-table cache reloaded only
                    // after a successful commit. On failure the list is kept, so the entries are
                    // still pending on the next attempt.
                    if (pProduto.tabelaPrecoProdutosAlterados.Count > 0)
                    {
                        pProduto.tabelaPrecoProdutosAlterados.Clear();
                        ClsDados.GetInstancia().UpdateTabelaPreco();
                    }
                }
                catch
                {
                    // Restores the edited quantity captured before the transaction and reloads
                    // each composition item's stock from the database. Steps that ran before the
                    // failure may have changed these in-memory values.
                    pProduto.QtdEstoque = lAux;

                    foreach (ClsProdutoComposicao lAux2 in pProduto.Composicao)
                        lAux2.GetItem().QtdEstoque = ClsProduto.GetById(lAux2.GetItem().GetId()).QtdEstoque;

                    // Rollback comes after the in-memory restore. The bare throw keeps the
                    // original exception and stack trace for the caller.
                    lBD.RollBack();

                    throw;
                }
            }
            //Atualiza ambiente secundário (de outra filial, por exemplo)
            else
            {
                // Stock cannot be adjusted in another environment, so this throws before anything
                // is sent to that connection.
                if (pAjustarEstoque)
                    throw new Exception("Não é permitido ajustar o estoque do produto de outra loja.");

                // The command is tied to the given connection before the shared executor runs it.
                lCommand.Connection = pConexao;

                try
                {
                    // The transaction on the other connection is opened with plain SQL. COMMIT or
                    // ROLLBACK below closes it the same way.
                    NpgsqlCommand lCommand2 = new NpgsqlCommand("BEGIN WORK;", pConexao);
                    lCommand2.ExecuteNonQuery();

                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);

                    if ((pOpcoesSinc == null || pOpcoesSinc.Foto) && pProduto.FotoManager.TemFotoCarregada)
                        pProduto.FotoManager.Sincronizar(pConexao, this);

                    // The price log here has no user object. Its text is the user's name followed
                    // by " / " and the store description, or the city description when the store
                    // description is blank, and it is saved on the other connection.
                    if (pProduto.PrecoVenda != this.PrecoVenda)
                    {
                        Relatorios.Cadastros.Produto.AlteracaoPrecoVenda.ClsProdutoLogPrecoVenda lProdLogPrecoVenda = new Relatorios.Cadastros.Produto.AlteracaoPrecoVenda.ClsProdutoLogPrecoVenda(this, null, ClsConfig.Usuario.Nome + (string.IsNullOrWhiteSpace(Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().DescricaoLoja) ? " / " + Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().CidadeDescricao : " / " + Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().DescricaoLoja), pConexao);

                        lProdLogPrecoVenda.Save();
                    }

                    // Barcodes are synced in three passes matched by id: delete stored ones
                    // missing from the edit, update the ones on both sides, insert the ones that
                    // are new.
                    foreach (ClsProdutoCodBarras codBarrasOld in this.CodBarras)
                    {
                        if (pProduto.CodBarras.Exists(x => x.GetId() == codBarrasOld.GetId()) == false)
                        {
                            try
                            {
                                codBarrasOld.Delete(pConexao);
                            }
                            catch (NpgsqlException err)
                            {
                                // 23505 is PostgreSQL's unique_violation code. That error is
                                // ignored and the barcode stays, while any other database error
                                // aborts the transaction.
                                if (err.Code != "23505")
                                    throw;
                            }
                        }
                    }

                    // A stored barcode that is still present is updated with the edited values
                    // over the other connection.
                    foreach (ClsProdutoCodBarras codBarrasOld in this.CodBarras)
                    {
                        ClsProdutoCodBarras codBarrasNew = pProduto.CodBarras.Find(x => x.GetId() == codBarrasOld.GetId());

                        if (codBarrasNew != null)
                            codBarrasOld.Update(codBarrasNew, pConexao);
                    }

                    // An edited barcode whose id is not in the stored list is treated as new and
                    // inserted for this product's id.
                    foreach (ClsProdutoCodBarras codBarrasNew in pProduto.CodBarras)
                    {
                        if (this.CodBarras.Exists(x => x.GetId() == codBarrasNew.GetId()) == false)
                        {
                            string lNc = @"INSERT INTO prod_cod_barras(codigo_barra, id_produto) VALUES (@cod_barra, @id_produto) RETURNING id_prod_cod_barras;";

                            NpgsqlCommand lCommandCodBarras = new NpgsqlCommand(lNc, pConexao);
                            lCommandCodBarras.Parameters.Add("@cod_barra", NpgsqlTypes.NpgsqlDbType.Text).Value = codBarrasNew.CodigoBarras;
                            lCommandCodBarras.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
                            lCommandCodBarras.ExecuteNonQuery();
                        }
                    }

                    // FcpsUFProduto entries sync over the other connection. Composition, combo
                    // items, stock sectors and lots are not synced in this branch.
                    pProduto.FcpsUFProduto.ForEach(x => x.Sincronizar(pConexao));

                    // The hash is refreshed on the other connection before commit, as in the local
                    // branch.
                    pProduto.GetHashController().Update(pConexao);

                    NpgsqlCommand lCommand3 = new NpgsqlCommand("COMMIT WORK;", pConexao);
                    lCommand3.ExecuteNonQuery();
                }
                catch
                {
                    // Rollback is sent on the same connection before the original exception is
                    // rethrown. Unlike the local branch, no in-memory values are restored here.
                    NpgsqlCommand lCommand3 = new NpgsqlCommand("ROLLBACK WORK;", pConexao);
                    lCommand3.ExecuteNonQuery();
                    throw;
                }
            }

            // Reached only after a successful commit in either branch, because both catch blocks
            // rethrow. The produced composition quantity is reset to 0 before the assembly and
            // disassembly quantities are recomputed.
            pProduto._qtdProduzidaComposicao.Valor = 0;
            // Recomputes the edited product's assembly and disassembly quantities from the values
            // saved above.
            pProduto.AtualizarQuantidadeMontarDesmontar();
        }
    }
}

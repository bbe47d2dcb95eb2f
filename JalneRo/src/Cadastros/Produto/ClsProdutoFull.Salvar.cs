/*
 * Inserts a new product row into PostgreSQL and then stores the records that depend on it. The
 * write goes either to the local database inside one transaction or, for another store of the
 * chain, over a connection the caller supplies. Save validates the object, then adds one command
 * parameter per column it wants to write, and the sync options decide which columns are written,
 * zeroed or left out. The INSERT text is built from those parameter names, with the unit, subgroup
 * and group ids looked up by description in subqueries. The id, code and sync code returned by the
 * insert are copied back onto the object before barcodes, lots and the other dependents are saved;
 * on failure the transaction is rolled back and the exception rethrown.
 */
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto.AjusteEstoque;
using JalneRo.Cadastros.Produto.Combo;
using JalneRo.Cadastros.Produto.InformacoesNutricionais;
using JalneRo.Cadastros.Produto.Log;
using JalneRo.Cadastros.Produto.LoteValidade;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Cadastros.Produto
{
    public partial class ClsProdutoFull : ClsProduto, IDataTreatment
    {
        /// <summary>
        /// Writes this product as a new row. A null pConexao means the local database through the
        /// shared ClsBDPostgreSQL instance; otherwise the given connection is used, which accepts
        /// only a product with zero stock and saves fewer dependents. pUsarIdInformado sends the
        /// current id as id_produto instead of letting the database assign one. A null pOpcoesSinc
        /// writes every group of fields; when options are given, each flag decides whether its
        /// group is written, zeroed or left to the column default. pEnvioComAtrasoTributone is only
        /// honoured on the local path.
        /// </summary>
        public void Save(NpgsqlConnection pConexao, bool pUsarIdInformado, ClsProdutoOpcoesSinc pOpcoesSinc = null, bool pEnvioComAtrasoTributone = false)
        {
            // Validar runs before any database access, so anything it rejects never reaches the
            // insert.
            Validar();

            // With a caller-chosen id, zero or a negative value is rejected before any query. For
            // example, a product whose GetId() returns 0 cannot be saved this way, though the
            // automatic path accepts it.
            if (pUsarIdInformado && GetId() <= 0)
                throw new Exception("Identificador do produto não informado.");

            // Only the unit's existence is checked here. The id written to the row is resolved
            // again by description in the INSERT's subquery, using the same connection choice as
            // the insert.
            var unidade = ClsUnidade.Get(pConexao, Unidade.Descricao, true).FirstOrDefault();
            if (unidade == null)
                throw new Exception("Unidade não informada.");

            // Every parameter added to this command before CommandText is built becomes a column
            // of the INSERT, so the names and order of the Add calls below define the column list.
            // Only the other-store branch binds the command to a connection explicitly.
            var comandoSql = new NpgsqlCommand();

            // When no id is supplied this parameter is left out, so id_produto is absent from the
            // column list and the database fills it. The generated value comes back through
            // RETURNING.
            if (pUsarIdInformado)
                comandoSql.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = GetId();

            // The code and the sync code are likewise omitted when blank, so the database produces
            // them. Both are read back after the insert when the object had none.
            if (!string.IsNullOrWhiteSpace(Codigo))
                comandoSql.Parameters.Add("@produto_codigo", NpgsqlDbType.Varchar).Value = Codigo.Trim();

            if (!string.IsNullOrWhiteSpace(CodigoSinc))
                comandoSql.Parameters.Add("@codigo_sinc", NpgsqlDbType.Varchar).Value = CodigoSinc;
            // Both descriptions must be non-null here because Trim is called on them directly.
            // Surrounding spaces are dropped, so "  Arroz " is stored as "Arroz".
            comandoSql.Parameters.Add("@descricao", NpgsqlDbType.Varchar).Value = Descricao.Trim();
            comandoSql.Parameters.Add("@descricao_resumida", NpgsqlDbType.Varchar).Value = DescricaoResumida.Trim();

            //Fornecedor
            if (Fornecedor != null)
                comandoSql.Parameters.Add("@id_fornecedor", NpgsqlDbType.Bigint).Value = Fornecedor.GetId();
            else
                comandoSql.Parameters.Add("@id_fornecedor", NpgsqlDbType.Bigint);

            //Obs
            if (pOpcoesSinc == null || pOpcoesSinc.Obs)
            {
                // This reads the _obs field, not a property. When pOpcoesSinc turns Obs off, no
                // @obs parameter exists at all, so obs is absent from the INSERT and takes its
                // column default.
                if (!string.IsNullOrWhiteSpace(_obs))
                    comandoSql.Parameters.Add("@obs", NpgsqlDbType.Varchar).Value = _obs;
                else
                    comandoSql.Parameters.Add("@obs", NpgsqlDbType.Varchar);
            }

            //Disconto
            if (pOpcoesSinc == null || pOpcoesSinc.DescontoMaximo)
                comandoSql.Parameters.Add("@perc_desconto", NpgsqlDbType.Numeric).Value = PercDesconto;
            else
                comandoSql.Parameters.Add("@perc_desconto", NpgsqlDbType.Numeric).Value = 0;

            //Ativo (Bool)
            comandoSql.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = Inativo;
            comandoSql.Parameters.Add("@possui_acrescimo_padrao", NpgsqlDbType.Boolean).Value = PossuiAcrescimoPadrao;

            //Cod Ncm
            if (!string.IsNullOrWhiteSpace(CodNcm))
                comandoSql.Parameters.Add("@cod_ncm", NpgsqlDbType.Varchar).Value = CodNcm;
            else
                comandoSql.Parameters.Add("@cod_ncm", NpgsqlDbType.Varchar);

            //Ex Ncm
            if (ExNcm != null)
                comandoSql.Parameters.Add("@ex_ncm", NpgsqlDbType.Smallint).Value = ExNcm;
            else
                comandoSql.Parameters.Add("@ex_ncm", NpgsqlDbType.Smallint);

            //Qtd Estoque
            comandoSql.Parameters.Add("@qtd_estoque", NpgsqlDbType.Numeric).Value = QtdEstoque;

            //Estoque Mínimo
            if ((pOpcoesSinc == null || pOpcoesSinc.EstoqueMinimo))
                comandoSql.Parameters.Add("@qtd_estoque_minimo", NpgsqlDbType.Numeric).Value = QtdEstoqueMinimo;
            else
                comandoSql.Parameters.Add("@qtd_estoque_minimo", NpgsqlDbType.Numeric).Value = 0;

            //Preço Custo / Outros Custos / Preço Venda
            if (TipoProdutoComposicao != EnumTipoProdutoComposicao.Kit &&
                (pOpcoesSinc == null || pOpcoesSinc.PrecoVenda))
            {
                // Kits never store their own cost, other costs or sale price, and a sync that
                // excludes sale price also writes zeros. In both cases all three columns stay in
                // the INSERT with 0 rather than being omitted.
                comandoSql.Parameters.Add("@preco_custo", NpgsqlDbType.Numeric).Value = PrecoCusto;
                comandoSql.Parameters.Add("@outros_custos", NpgsqlDbType.Numeric).Value = OutrosCustos;
                comandoSql.Parameters.Add("@preco_venda", NpgsqlDbType.Numeric).Value = PrecoVenda;
            }
            else
            {
                comandoSql.Parameters.Add("@preco_custo", NpgsqlDbType.Numeric).Value = 0;
                comandoSql.Parameters.Add("@outros_custos", NpgsqlDbType.Numeric).Value = 0;
                comandoSql.Parameters.Add("@preco_venda", NpgsqlDbType.Numeric).Value = 0;
            }

            //Comissão
            if ((pOpcoesSinc == null || pOpcoesSinc.Comissao))
                comandoSql.Parameters.Add("@comissao", NpgsqlDbType.Numeric).Value = Comissao;

            // When the sync options exclude taxation, none of the outbound or inbound tax
            // parameters below are added, so those columns fall back to their defaults. The
            // commission parameter just above behaves the same way: it is omitted rather than
            // zeroed.
            if ((pOpcoesSinc == null || pOpcoesSinc.Tributacao))
            {
                //Tributação
                comandoSql.Parameters.Add("@sit_trib_icms", NpgsqlDbType.Varchar);
                // All outbound tax parameters are declared first without a value and filled by
                // name afterwards. This keeps the column list the same whichever Informar and Tem
                // flags are set; any parameter that is not filled stays without a value.
                comandoSql.Parameters.Add("@modalidade_bc_icms", NpgsqlDbType.Smallint);
                comandoSql.Parameters.Add("@aliquota_icms", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@perc_red_bc_icms", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@perc_diferimento", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@sit_trib_icms_simples", NpgsqlDbType.Varchar);
                comandoSql.Parameters.Add("@modalidade_bc_st_icms", NpgsqlDbType.Smallint);
                comandoSql.Parameters.Add("@aliquota_st_icms", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@perc_red_bc_st_icms", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@mva_st_icms", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@bc_icms_st_retido_anteriormente", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@icms_st_retido_anteriormente", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@sit_trib_pis", NpgsqlDbType.Varchar);
                comandoSql.Parameters.Add("@aliquota_pis", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@id_sped_tabela_registro_natureza_receita_pis", NpgsqlDbType.Bigint);
                comandoSql.Parameters.Add("@sit_trib_cofins", NpgsqlDbType.Varchar);
                comandoSql.Parameters.Add("@aliquota_cofins", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@id_sped_tabela_registro_natureza_receita_cofins", NpgsqlDbType.Bigint);

                //Ibs Cbs
                comandoSql.Parameters.Add("@cst_ibs_cbs", NpgsqlDbType.Varchar);
                comandoSql.Parameters.Add("@cod_class_trib_ibs_cbs", NpgsqlDbType.Varchar);
                comandoSql.Parameters.Add("@perc_ibs_uf", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@perc_red_aliq_ibs_uf", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@perc_cbs", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@perc_red_aliq_cbs", NpgsqlDbType.Numeric);

                // When the product informs ICMS, both the ICMS object and its tax situation are
                // required. Missing either one aborts the save before any SQL runs.
                if (InformarIcms == true)
                {
                    if (GetIcms() == null)
                        throw new Exception("ICMS não carregado.");

                    if (GetIcms().SitTrib == null)
                        throw new Exception("Situação Tributária do ICMS não informada.");

                    // The situation code goes to one of two columns depending on the regime.
                    // NORMAL writes sit_trib_icms and every other regime writes
                    // sit_trib_icms_simples, leaving the other column without a value.
                    if (GetIcms().Regime == EnumTipoRegimeTributario.NORMAL)
                        comandoSql.Parameters["@sit_trib_icms"].Value = GetIcms().SitTrib.Codigo;
                    else //-> Simples Nacional
                        comandoSql.Parameters["@sit_trib_icms_simples"].Value = GetIcms().SitTrib.Codigo;

                    if (TemModalidadeDeterminacaoBCICMS == true)
                        comandoSql.Parameters["@modalidade_bc_icms"].Value = GetIcms().ModalidadeBC.Codigo;

                    // The ICMS rate is written whenever ICMS is informed, unlike the optional
                    // fields around it, which each depend on their own Tem flag.
                    comandoSql.Parameters["@aliquota_icms"].Value = ValorAliquotaICMS;

                    if (TemPercentualReducaoBC == true)
                        comandoSql.Parameters["@perc_red_bc_icms"].Value = GetIcms().PercentualReducaoBC;

                    if (TemPercentualDiferimento == true)
                        comandoSql.Parameters["@perc_diferimento"].Value = GetIcms().PercentualDiferimento;

                    if (TemModalidadeDeterminacaoBCICMSST == true)
                        comandoSql.Parameters["@modalidade_bc_st_icms"].Value = GetIcms().ModalidadeBCST.Codigo;

                    if (TemAliquotaICMSST == true)
                        comandoSql.Parameters["@aliquota_st_icms"].Value = GetIcms().ValorAliquotaST;

                    if (TemPercentualReducaoBCICMSST == true)
                        comandoSql.Parameters["@perc_red_bc_st_icms"].Value = GetIcms().PercentualReducaoBCST;

                    if (TemPercentualMargemValorAdicionadoICMSST == true)
                        comandoSql.Parameters["@mva_st_icms"].Value = GetIcms().ValorMVA;

                    // The previously withheld ST base and value are always copied from the ICMS
                    // object, with no flag guarding them.
                    comandoSql.Parameters["@bc_icms_st_retido_anteriormente"].Value = GetIcms().BcIcmsSTRetidoAnteriormente;
                    comandoSql.Parameters["@icms_st_retido_anteriormente"].Value = GetIcms().IcmsSTRetidoAnteriormente;
                }

                // PIS requires a tax situation, and its rate is written alongside it. The revenue
                // nature id is optional and stays without a value when NaturezaReceitaPis is null.
                if (InformarPis == true)
                {
                    if (SitTribPis == null)
                        throw new Exception("Situação Tributária do PIS não informada.");

                    comandoSql.Parameters["@sit_trib_pis"].Value = SitTribPis.Codigo;
                    comandoSql.Parameters["@aliquota_pis"].Value = AliquotaPis;

                    if (NaturezaReceitaPis != null)
                        comandoSql.Parameters["@id_sped_tabela_registro_natureza_receita_pis"].Value = NaturezaReceitaPis.GetId();
                }

                // COFINS mirrors PIS, with its own situation, rate and optional revenue nature.
                if (InformarCofins == true)
                {
                    if (SitTribCofins == null)
                        throw new Exception("Situação Tributária do COFINS não informada.");

                    comandoSql.Parameters["@sit_trib_cofins"].Value = SitTribCofins.Codigo;
                    comandoSql.Parameters["@aliquota_cofins"].Value = AliquotaCofins;

                    if (NaturezaReceitaCofins != null)
                        comandoSql.Parameters["@id_sped_tabela_registro_natureza_receita_cofins"].Value = NaturezaReceitaCofins.GetId();
                }

                // The presence check is on GetIbsCbs(), but the six values written come from the
                // product's own IBS/CBS properties.
                if (InformarIbsCbs == true)
                {
                    if (GetIbsCbs() == null)
                        throw new Exception("IBS/CBS não informado.");

                    comandoSql.Parameters["@cst_ibs_cbs"].Value = CstIbsCbs;
                    comandoSql.Parameters["@cod_class_trib_ibs_cbs"].Value = CodClassTribIbsCbs;
                    comandoSql.Parameters["@perc_ibs_uf"].Value = PercIbsUf;
                    comandoSql.Parameters["@perc_red_aliq_ibs_uf"].Value = PercRedAliqIbsUf;
                    comandoSql.Parameters["@perc_cbs"].Value = PercCbs;
                    comandoSql.Parameters["@perc_red_aliq_cbs"].Value = PercRedAliqCbs;
                }

                //Tributação de Entrada
                comandoSql.Parameters.Add("@sit_trib_icms_entrada", NpgsqlDbType.Varchar);
                // Inbound tax parameters follow the same declare-then-fill pattern but take their
                // values from ConfigFiscalEntrada instead of the product. ConfigFiscalEntrada is
                // only dereferenced when one of the inbound Informar flags is true.
                comandoSql.Parameters.Add("@modalidade_bc_icms_entrada", NpgsqlDbType.Smallint);
                comandoSql.Parameters.Add("@aliquota_icms_entrada", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@perc_red_bc_icms_entrada", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@sit_trib_icms_simples_entrada", NpgsqlDbType.Varchar);
                comandoSql.Parameters.Add("@modalidade_bc_st_icms_entrada", NpgsqlDbType.Smallint);
                comandoSql.Parameters.Add("@aliquota_st_icms_entrada", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@perc_red_bc_st_icms_entrada", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@mva_st_icms_entrada", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@bc_icms_st_retido_anteriormente_entrada", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@icms_st_retido_anteriormente_entrada", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@sit_trib_pis_entrada", NpgsqlDbType.Varchar);
                comandoSql.Parameters.Add("@aliquota_pis_entrada", NpgsqlDbType.Numeric);
                comandoSql.Parameters.Add("@sit_trib_cofins_entrada", NpgsqlDbType.Varchar);
                comandoSql.Parameters.Add("@aliquota_cofins_entrada", NpgsqlDbType.Numeric);

                if (InformarIcmsEntrada == true)
                {
                    // Presence is checked on ConfigFiscalEntrada.SitTribICMS, while the code that
                    // is stored is read through ConfigFiscalEntrada.GetIcms().SitTrib.
                    if (ConfigFiscalEntrada.SitTribICMS == null)
                        throw new Exception("Situação Tributária do ICMS de Entrada não informada.");

                    // This uses the same regime split as outbound ICMS: NORMAL fills the normal
                    // column and any other regime fills the Simples column.
                    if (ConfigFiscalEntrada.RegimeTributario == EnumTipoRegimeTributario.NORMAL)
                        comandoSql.Parameters["@sit_trib_icms_entrada"].Value = ConfigFiscalEntrada.GetIcms().SitTrib.Codigo;
                    else //-> Simples Nacional
                        comandoSql.Parameters["@sit_trib_icms_simples_entrada"].Value = ConfigFiscalEntrada.GetIcms().SitTrib.Codigo;

                    if (ConfigFiscalEntrada.TemModalidadeDeterminacaoBCICMS == true)
                        comandoSql.Parameters["@modalidade_bc_icms_entrada"].Value = ConfigFiscalEntrada.GetIcms().ModalidadeBC.Codigo;

                    // Unlike the outbound rate, the inbound ICMS rate is written only when
                    // TemAliquotaICMS is true.
                    if (ConfigFiscalEntrada.TemAliquotaICMS == true)
                        comandoSql.Parameters["@aliquota_icms_entrada"].Value = ConfigFiscalEntrada.ValorAliquotaICMS;

                    if (ConfigFiscalEntrada.TemPercentualReducaoBC == true)
                        comandoSql.Parameters["@perc_red_bc_icms_entrada"].Value = ConfigFiscalEntrada.GetIcms().PercentualReducaoBC;

                    if (ConfigFiscalEntrada.TemModalidadeDeterminacaoBCICMSST == true)
                        comandoSql.Parameters["@modalidade_bc_st_icms_entrada"].Value = ConfigFiscalEntrada.GetIcms().ModalidadeBCST.Codigo;

                    if (ConfigFiscalEntrada.TemAliquotaICMSST == true)
                        comandoSql.Parameters["@aliquota_st_icms_entrada"].Value = ConfigFiscalEntrada.GetIcms().ValorAliquotaST;

                    if (ConfigFiscalEntrada.TemPercentualReducaoBCICMSST == true)
                        comandoSql.Parameters["@perc_red_bc_st_icms_entrada"].Value = ConfigFiscalEntrada.GetIcms().PercentualReducaoBCST;

                    if (ConfigFiscalEntrada.TemPercentualMargemValorAdicionadoICMSST == true)
                        comandoSql.Parameters["@mva_st_icms_entrada"].Value = ConfigFiscalEntrada.GetIcms().ValorMVA;

                    comandoSql.Parameters["@bc_icms_st_retido_anteriormente_entrada"].Value = ConfigFiscalEntrada.GetIcms().BcIcmsSTRetidoAnteriormente;
                    comandoSql.Parameters["@icms_st_retido_anteriormente_entrada"].Value = ConfigFiscalEntrada.GetIcms().IcmsSTRetidoAnteriormente;
                }

                // Inbound PIS and COFINS store only a situation and a rate. No revenue nature
                // column exists for entry, unlike the outbound parameters.
                if (InformarPisEntrada == true)
                {
                    if (ConfigFiscalEntrada.SitTribPis == null)
                        throw new Exception("Situação Tributária do PIS não informada.");

                    comandoSql.Parameters["@sit_trib_pis_entrada"].Value = ConfigFiscalEntrada.SitTribPis.Codigo;

                    comandoSql.Parameters["@aliquota_pis_entrada"].Value = ConfigFiscalEntrada.AliquotaPis;
                }

                if (InformarCofinsEntrada == true)
                {
                    if (ConfigFiscalEntrada.SitTribCofins == null)
                        throw new Exception("Situação Tributária do COFINS de Entrada não informada.");

                    comandoSql.Parameters["@sit_trib_cofins_entrada"].Value = ConfigFiscalEntrada.SitTribCofins.Codigo;

                    comandoSql.Parameters["@aliquota_cofins_entrada"].Value = ConfigFiscalEntrada.AliquotaCofins;
                }
            }

            //Qtd Ref Composição
            if (_composicao != null && _composicao.Count > 0)
                comandoSql.Parameters.Add("@qtd_ref_composicao", NpgsqlDbType.Numeric).Value =
                                          (TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores ||
                                           TipoProdutoComposicao == EnumTipoProdutoComposicao.Kit) ? 1 : _qtdRefComposicao.Valor;
            else
                comandoSql.Parameters.Add("@qtd_ref_composicao", NpgsqlDbType.Numeric);

            //Parametros Produto Composto
            comandoSql.Parameters.AddWithValue("@montar_produto_composto_fazer_venda", MontarProdutoCompostoFazerVenda);
            // The reference quantity just above is sent only when the product has composition
            // items. Multisabores and Kit always store 1, so a kit of three items stores 1, while
            // other types store _qtdRefComposicao.Valor, such as 2.5. With no items the parameter
            // has no value. AddWithValue here infers the type from the bool.
            comandoSql.Parameters.AddWithValue("@usar_custo_composicao_como_preco_custo", UsarCustoComposicaoComoPrecoCusto);

            //Produto Balanca
            comandoSql.Parameters.Add("@produto_balanca", NpgsqlDbType.Boolean).Value = ProdutoBalanca;
            comandoSql.Parameters.Add("@produto_pesado_caixa", NpgsqlDbType.Boolean).Value = ProdutoPesadoCaixa;
            comandoSql.Parameters.Add("@peso", NpgsqlDbType.Numeric).Value = Peso;

            // The enums are stored as their integer values in smallint columns, so changing an
            // enum member's numeric value changes what is written and how existing rows read.
            comandoSql.Parameters.Add("@tipo", NpgsqlDbType.Smallint).Value = (int)Tipo;
            comandoSql.Parameters.Add("@tipo_produto_composicao", NpgsqlDbType.Smallint).Value = (int)this.TipoProdutoComposicao;

            //Dias validade / ingredientes
            if (pOpcoesSinc == null || pOpcoesSinc.InformacoesBalanca)
            {
                // The scale fields (shelf days, ingredients, department, nutrition facts and tare)
                // are written only when the sync includes scale information; otherwise their
                // columns are left out. Shelf days of 0 or less are stored as no value.
                if (DiasValidade > 0)
                    comandoSql.Parameters.Add("@dias_validade", NpgsqlDbType.Smallint).Value = DiasValidade;
                else
                    comandoSql.Parameters.Add("@dias_validade", NpgsqlDbType.Smallint);

                // Whitespace-only ingredients count as empty, but nonblank ingredients are stored
                // as given, without trimming.
                if (Ingredientes != null && Ingredientes.Trim().Length > 0)
                    comandoSql.Parameters.Add("@ingredientes", NpgsqlDbType.Varchar).Value = Ingredientes;
                else
                    comandoSql.Parameters.Add("@ingredientes", NpgsqlDbType.Varchar);

                // Department, nutrition facts and tare are stored by id only, so each referenced
                // object must already have its id when the product is saved.
                if (GetDepartamento() != null)
                    comandoSql.Parameters.Add("@id_departamento", NpgsqlDbType.Bigint).Value = GetDepartamento().GetId();
                else
                    comandoSql.Parameters.Add("@id_departamento", NpgsqlDbType.Bigint);

                if (GetInformacoesNutricionais() != null)
                    comandoSql.Parameters.Add("@id_informacoes_nutricionais", NpgsqlDbType.Bigint).Value = GetInformacoesNutricionais().GetId();
                else
                    comandoSql.Parameters.Add("@id_informacoes_nutricionais", NpgsqlDbType.Bigint);

                if (GetTara() != null)
                    comandoSql.Parameters.Add("@id_tara", NpgsqlDbType.Bigint).Value = GetTara().GetId();
                else
                    comandoSql.Parameters.Add("@id_tara", NpgsqlDbType.Bigint);
            }

            //Producao Propria
            comandoSql.Parameters.Add("@producao_propria", NpgsqlDbType.Boolean).Value = this.ProducaoPropria;

            //Marcador
            comandoSql.Parameters.Add("@marcador", NpgsqlDbType.Boolean).Value = this.Marcador;

            //Qtd Flash
            comandoSql.Parameters.Add("@qtd_flash", NpgsqlDbType.Numeric).Value = this.QtdFlash;

            if (Marca != null)
                comandoSql.Parameters.Add("@id_marca", NpgsqlDbType.Bigint).Value = Marca.GetId();
            else
                comandoSql.Parameters.Add("@id_marca", NpgsqlDbType.Bigint);

            if (string.IsNullOrWhiteSpace(CEST))
                comandoSql.Parameters.Add("@cest", NpgsqlDbType.Varchar);
            else
                comandoSql.Parameters.Add("@cest", NpgsqlDbType.Varchar).Value = CEST;

            //Recebido Consignação
            comandoSql.Parameters.Add("@recebido_consignacao", NpgsqlDbType.Boolean).Value = RecebidoConsignacao;

            // OrigemMercadoria is dereferenced without a null check, so it must be set before
            // Save.
            comandoSql.Parameters.Add("@origem_mercadoria", NpgsqlDbType.Smallint).Value = OrigemMercadoria.Codigo;

            if (FatorConversaoUnidadeFundamental != null)
                comandoSql.Parameters.Add("@fator_conversao_unidade_fundamental", NpgsqlDbType.Numeric).Value = FatorConversaoUnidadeFundamental.Value;
            else
                comandoSql.Parameters.Add("@fator_conversao_unidade_fundamental", NpgsqlDbType.Numeric);

            //Campos referente ao combustível
            if (string.IsNullOrWhiteSpace(CodigoAnp))
                comandoSql.Parameters.Add("@codigo_anp", NpgsqlDbType.Varchar);
            else
                comandoSql.Parameters.Add("@codigo_anp", NpgsqlDbType.Varchar).Value = CodigoAnp;
            if (string.IsNullOrWhiteSpace(DescricaoAnp))
                comandoSql.Parameters.Add("@descricao_anp", NpgsqlDbType.Varchar);
            else
                comandoSql.Parameters.Add("@descricao_anp", NpgsqlDbType.Varchar).Value = DescricaoAnp;
            // These fuel fields are sent on every save, with no sync option checks.
            comandoSql.Parameters.Add("@percentual_glp", NpgsqlDbType.Numeric).Value = PercentualGlp;
            comandoSql.Parameters.Add("@percentual_glgnn", NpgsqlDbType.Numeric).Value = PercentualGlgnn;
            comandoSql.Parameters.Add("@percentual_glgni", NpgsqlDbType.Numeric).Value = PercentualGlgni;
            comandoSql.Parameters.Add("@valor_partida_glp", NpgsqlDbType.Numeric).Value = ValorPartidaGlp;
            comandoSql.Parameters.Add("@ad_rem_icms_ret", NpgsqlDbType.Numeric).Value = AdRemICMSRet;
            // The indicator is cast to int? before it is stored in the smallint column.
            comandoSql.Parameters.Add("@indicador_importacao", NpgsqlDbType.Smallint).Value = (int?)IndicadorImportacao;
            comandoSql.Parameters.Add("@codigo_uf_origem", NpgsqlDbType.Smallint).Value = CodigoUFOrigem;
            comandoSql.Parameters.Add("@percentual_originario_uf", NpgsqlDbType.Numeric).Value = PercentualOriginarioUF;
            comandoSql.Parameters.Add("@percentual_biodiesel", NpgsqlDbType.Numeric).Value = PercentualBiodiesel;
            comandoSql.Parameters.Add("@vendido_atendimento", NpgsqlDbType.Boolean).Value = VendidoAtendimento;
            // The printing point is written only on a plain save. Any sync leaves it without a
            // value, even when the product has one.
            if (pOpcoesSinc == null && PontoImpressao != null)
                comandoSql.Parameters.Add("@id_ponto_impressao", NpgsqlDbType.Bigint).Value = PontoImpressao.GetId();
            else
                comandoSql.Parameters.Add("@id_ponto_impressao", NpgsqlDbType.Bigint);

            if (!string.IsNullOrWhiteSpace(Aplicacao))
                comandoSql.Parameters.AddWithValue("@aplicacao", NpgsqlDbType.Varchar, Aplicacao);
            else
                comandoSql.Parameters.Add("@aplicacao", NpgsqlDbType.Varchar);

            if (!string.IsNullOrWhiteSpace(CEAN))
                comandoSql.Parameters.AddWithValue("@cean", NpgsqlDbType.Varchar, CEAN);
            else
                comandoSql.Parameters.Add("@cean", NpgsqlDbType.Varchar);

            if (!string.IsNullOrWhiteSpace(CEANTrib))
                comandoSql.Parameters.AddWithValue("@cean_trib", NpgsqlDbType.Varchar, CEANTrib);
            else
                comandoSql.Parameters.Add("@cean_trib", NpgsqlDbType.Varchar);

            //Parametros Produto Multisabores
            comandoSql.Parameters.Add("@limite_produtos_multisabores", NpgsqlDbType.Smallint);
            // Both multisabores settings are declared for every product and filled only for
            // Multisabores. The limit is set only when LimiteProdutosMultisaboresHabilitado is
            // true, so a disabled limit stays without a value.
            comandoSql.Parameters.Add("@forma_calculo_preco_venda_multisabores", NpgsqlDbType.Smallint);

            if (TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores)
            {
                if (LimiteProdutosMultisaboresHabilitado)
                    comandoSql.Parameters["@limite_produtos_multisabores"].Value = LimiteProdutosMultisabores;
                comandoSql.Parameters["@forma_calculo_preco_venda_multisabores"].Value = (int)FormaCalculoPrecoVendaMultisabores;
            }

            comandoSql.Parameters.AddWithValue("@isento_taxa_servico", IsentoTaxaServico);

            // When the taxable unit is not used, the conversion factor parameter is not added and
            // that column takes its default. When it is used, FatorConversaoUnidadeTributavel must
            // hold a value, or .Value throws.
            if(UtilizarUnidadeTributavel == true)
                comandoSql.Parameters.AddWithValue("@fator_conversao_unidade_tributavel", NpgsqlDbType.Numeric, FatorConversaoUnidadeTributavel.Value);

            if (!string.IsNullOrWhiteSpace(CodigoBeneficioFiscal))
                comandoSql.Parameters.AddWithValue("@codigo_beneficio_fiscal", NpgsqlDbType.Varchar, CodigoBeneficioFiscal);
            else
                comandoSql.Parameters.Add("@codigo_beneficio_fiscal", NpgsqlDbType.Varchar);
            
            if (!string.IsNullOrWhiteSpace(DescricaoDetalhada))
                comandoSql.Parameters.AddWithValue("@descricao_detalhada", NpgsqlDbType.Varchar, DescricaoDetalhada);
            else
                comandoSql.Parameters.Add("@descricao_detalhada", NpgsqlDbType.Varchar);

            comandoSql.Parameters.AddWithValue("@produto_fisico_virtual", ProdutoFisico);
            // Dimensions are sent only for a physical product. For any other product, weight,
            // height, width and length are each stored as null.
            comandoSql.Parameters.AddWithValue("@peso_produto_fisico", ProdutoFisico ? PesoProdutoFisico : (int?)null);
            comandoSql.Parameters.AddWithValue("@altura_produto_fisico", ProdutoFisico ? AlturaProdutoFisico : (int?)null);
            comandoSql.Parameters.AddWithValue("@largura_produto_fisico", ProdutoFisico ? LarguraProdutoFisico : (int?)null);
            comandoSql.Parameters.AddWithValue("@comprimento_produto_fisico", ProdutoFisico ? ComprimentoProdutoFisico : (int?)null);
            comandoSql.Parameters.AddWithNullableValue("@ingredientes_producao", IngredientesProducao);
            comandoSql.Parameters.AddWithNullableValue("@modo_preparo", ModoPreparo);

            //Plataformas de Vendas
            if (pOpcoesSinc == null || pOpcoesSinc.PlataformaVendas == true)
            {
                // Platform visibility and online stock flags are written only when no sync options
                // are given or they include sales platforms; otherwise these columns are absent.
                comandoSql.Parameters.AddWithValue("@exibir_no_ifood", ExibirNoiFood);
                comandoSql.Parameters.AddWithValue("@exibir_no_tray", ExibirNoTray);
                comandoSql.Parameters.AddWithValue("@exibir_no_menu_digital", ExibirNoMenuDigital);
                comandoSql.Parameters.AddWithValue("@exibir_no_catalogo", ExibirNoCatalogo);

                comandoSql.Parameters.AddWithValue("@controle_estoque_produto_catalogo_online_habilitado", ControleEstoqueProdutoCatalogoOnlineHabilitado);
                comandoSql.Parameters.AddWithValue("@controle_estoque_produto_menu_digital_habilitado", ControleEstoqueProdutoMenuDigitalHabilitado);
                comandoSql.Parameters.AddWithValue("@aviso_escassez_produto_catalogo_online_habilitado", AvisoEscassezProdutoCatalogoOnlineHabilitado);
            }

            // The column list is each parameter name with its leading '@' removed, and the values
            // list is the names themselves, in the same order, so every parameter above must share
            // its name with a produto column. For example, @descricao and @inativo produce
            // "produto(descricao, inativo, id_prod_unidade, ...) VALUES (@descricao, @inativo,
            // (SELECT ...". Parameters added after this point are not in either list and are used
            // only by the subqueries.
            comandoSql.CommandText = string.Format(@"
                    INSERT INTO produto({0}, id_prod_unidade, id_prod_subgrupo, id_prod_unidade_fundamental, id_prod_unidade_tributavel) VALUES
                      (
                        {1}, 
                        (SELECT id_prod_unidade FROM prod_unidade WHERE descricao = @unidade_descricao),
                        (
                            SELECT id_prod_subgrupo 
                              FROM prod_subgrupo 
                                INNER JOIN prod_grupo ON prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo
                              WHERE prod_subgrupo.descricao = @descricao_subgrupo
                                AND prod_grupo.descricao = @descricao_grupo
                        ),
                        (SELECT id_prod_unidade FROM prod_unidade WHERE descricao = @unidade_fundamental_descricao),
                        (SELECT id_prod_unidade FROM prod_unidade WHERE descricao = @unidade_tributavel_descricao)
                      ) 
                      RETURNING id_produto, produto_codigo, codigo_sinc;",
                      string.Join(", ", comandoSql.Parameters.ToArray().Select(param => param.ParameterName.Remove(0, 1))), //remove o "@" que é usado apenas na execução da query
                      string.Join(", ", comandoSql.Parameters.ToArray().Select(param => param.ParameterName)));

            // These parameters feed only the subqueries. A description that matches no row makes
            // its subquery yield NULL for that foreign key.
            comandoSql.Parameters.Add("@unidade_descricao", NpgsqlDbType.Varchar).Value = this.Unidade.Descricao;

            // The subgroup is matched by both its own description and its group's description, so
            // equal subgroup names under different groups resolve separately.
            comandoSql.Parameters.Add("@descricao_subgrupo", NpgsqlDbType.Varchar).Value = this.Subgrupo.Descricao;
            comandoSql.Parameters.Add("@descricao_grupo", NpgsqlDbType.Varchar).Value = this.Grupo.Descricao;

            if (UnidadeFundamental != null)
                comandoSql.Parameters.Add("@unidade_fundamental_descricao", NpgsqlDbType.Varchar).Value = this.UnidadeFundamental.Descricao;
            else
                comandoSql.Parameters.Add("@unidade_fundamental_descricao", NpgsqlDbType.Varchar);

            // When the taxable unit is not used, the description is null and the equality test
            // matches nothing, so id_prod_unidade_tributavel gets NULL.
            comandoSql.Parameters.AddWithValue("@unidade_tributavel_descricao", NpgsqlDbType.Varchar, UtilizarUnidadeTributavel ? UnidadeTributavel.Descricao : null);

            // The stock is captured before saving so the local catch block can restore it if
            // anything fails.
            var qtdEstoqueTemp = this.QtdEstoque;

            if (pConexao == null)
            {
                // The local path begins, commits or rolls back its transaction through this shared
                // instance, and bd.Conexao is what the hash update receives.
                var bd = ClsBDPostgreSQL.GetInstancia();

                try
                {
                    bd.BeginWork();

                    // This receives bd and is placed after BeginWork and before the insert. The
                    // other-store branch never calls it.
                    if (pEnvioComAtrasoTributone)
                        ClsProdutoTributone.SetLocalProximoEnvioComAtraso(bd);

                    //Grava o Produto e Auxiliares
                    var reader = bd.ExecutaQueryComLeitura(comandoSql);
                    // The insert yields one row through RETURNING, and Read moves onto it before
                    // its columns are read.
                    reader.Read();

                    // The database id replaces _id even when the id was supplied, so the object
                    // ends up holding the value actually stored.
                    this._id = reader.GetInt64(reader.GetOrdinal("id_produto"));

                    // A blank code is replaced by the code the database stored; a code the caller
                    // set is kept unchanged.
                    if (this.Codigo == null || this.Codigo.Trim().Length == 0)
                        this.Codigo = reader.GetString(reader.GetOrdinal("produto_codigo"));

                    if (string.IsNullOrWhiteSpace(CodigoSinc))
                        this.CodigoSinc = reader.GetString(reader.GetOrdinal("codigo_sinc"));

                    // The reader is closed before the dependent saves issue further commands.
                    reader.Close();

                    // Photos are synchronized only when no sync options are given or they include
                    // photos, and only when a photo is loaded.
                    if (pOpcoesSinc == null || pOpcoesSinc.Foto == true)
                    {
                        if (this.FotoManager.TemFotoCarregada)
                            this.FotoManager.Sincronizar(pConexao, null);
                    }

                    foreach (var codBarras in this.CodBarras)
                        codBarras.Save();

                    // The sector rows for the new product are fetched after the insert. Each
                    // in-memory sector is matched to a fetched row by the id of its
                    // GetSetorEstoque() and takes that row's id.
                    var setoresEstoque = ClsProdutoSetorEstoque.Get(pConexao, this);

                    foreach (var setorEstoqueProduto in SetoresEstoqueProduto)
                    {
                        var setorEstoqueCadatrado = setoresEstoque.Find(it => it.GetSetorEstoque().GetId() == setorEstoqueProduto.GetSetorEstoque().GetId());

                        // A sector with no matching row aborts the whole save and rolls it back,
                        // naming the sector by DescricaoSetorEstoque.
                        if (setorEstoqueCadatrado == null)
                            throw new Exception(string.Format("Setor de estoque '{0}' não encontrado.", setorEstoqueProduto.DescricaoSetorEstoque));

                        setorEstoqueProduto.SetId(setorEstoqueCadatrado.GetId());
                    }

                    //Salva os setores de estoque
                    foreach (var setorEstoqueProduto in SetoresEstoqueProduto)
                    {
                        // A clone bound to this product with QtdEstoque set to 0 calls Update with
                        // the in-memory entry, so the update starts from a zero-stock copy rather
                        // than from the entry itself.
                        var setorEstoqueProdutoCadastrado = setorEstoqueProduto.Clone(this);
                        setorEstoqueProdutoCadastrado.QtdEstoque = 0;

                        setorEstoqueProdutoCadastrado.Update(setorEstoqueProduto);
                    }

                    //Salva Composição
                    if (_composicao != null)
                    {
                        // Composition items are saved only when the list exists; combo items
                        // follow through a null-safe ForEach.
                        foreach (var compProd in _composicao)
                            compProd.Save();
                    }

                    //Salva Itens do Combo
                    ItensCombo?.ForEach(it => it.Save());

                    //Salva Lotes de Validade
                    if (LotesValidades != null)
                    {
                        // Validity lots are saved only when the list exists.
                        foreach (ClsLoteValidade lote in LotesValidades)
                            lote.Save();
                    }

                    // FcpsUFProduto is enumerated without a null check, unlike the lists above.
                    FcpsUFProduto.ForEach(it => it.Sincronizar(pConexao));

                    // This runs after the composition and combo items have been saved.
                    SincronizarEstoqueProdutoComposto();

                    // Each platform price is stored only when the product is shown on that
                    // platform and its PrecoDiferente is true; otherwise nothing is written for
                    // that platform.
                    if (ExibirNoiFood == true && PrecoIfood.PrecoDiferente)
                        PrecoIfood.Save();

                    if (ExibirNoTray == true && PrecoTray.PrecoDiferente)
                        PrecoTray.Save();

                    if (ExibirNoMenuDigital == true && PrecoMenu.PrecoDiferente)
                        PrecoMenu.Save();

                    if (ExibirNoCatalogo == true && PrecoCatalogo.PrecoDiferente)
                        PrecoCatalogo.Save();

                    //Atualiza Hashs
                    GetHashController().Update(bd.Conexao);

                    //Grava LOG
                    //Cria o produto com a quantidade = 0 para gerar o log de quantidade em estoque.
                    //Aqui eu estou trabalhando com variaveis temporarias pq se não ele escreveram qtd errada no banco.
                    var quantidadeFinal = this.QtdEstoque;
                    // For a product saved with 12 units, the log receives a clone with QtdEstoque
                    // 0, ClsConfig.Usuario, a "Cadastro" motive and 12 as the final quantity.
                    var produtoTemp = this.Clone();
                    produtoTemp.QtdEstoque = 0;

                    var log = new ClsLogProdutoQtdEstoque(produtoTemp, ClsConfig.Usuario, new ClsAjusteEstoqueMotivo(null, "Cadastro"), quantidadeFinal);
                    log.Save();

                    // Commit is the last step, so any exception raised earlier lands in the catch
                    // block below.
                    bd.CommitWork();
                }
                catch
                {
                    // The stock is put back on the object before the transaction is rolled back.
                    this.QtdEstoque = qtdEstoqueTemp;

                    bd.RollBack();

                    // This reloads each composition item's in-memory stock from the database with
                    // ClsProduto.GetById, discarding whatever the failed save left on those
                    // objects.
                    foreach (var compProd in Composicao)
                        compProd.GetItem().QtdEstoque = ClsProduto.GetById(compProd.GetItem().GetId()).QtdEstoque;

                    // A bare throw keeps the original exception and its stack trace for the
                    // caller.
                    throw;
                }
            }
            else // -> Caso cadastre em outra loja da rede
            {
                // Another store accepts only zero stock, since this branch writes no stock log,
                // sectors or composition. A nonzero quantity is refused before any SQL runs.
                if (QtdEstoque != 0)
                    throw new Exception("Para salvar um produto em outra loja a quantidade em estoque deve estar igual a zero.");
                
                // The command is bound to the caller's connection here, and the transaction is
                // driven by explicit BEGIN, COMMIT and ROLLBACK statements on that same
                // connection.
                comandoSql.Connection = pConexao;

                try
                {
                    var sql = new NpgsqlCommand("BEGIN WORK;", pConexao);
                    sql.ExecuteNonQuery();

                    // The shared instance executes comandoSql, which already carries pConexao.
                    var reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comandoSql);
                    reader.Read();

                    this._id = reader.GetInt64(reader.GetOrdinal("id_produto"));

                    if (this.Codigo == null || this.Codigo.Trim().Length == 0)
                        this.Codigo = reader.GetString(reader.GetOrdinal("produto_codigo"));

                    if (String.IsNullOrWhiteSpace(CodigoSinc))
                        this.CodigoSinc = reader.GetString(reader.GetOrdinal("codigo_sinc"));

                    reader.Close();

                    // The photo rule matches the local path.
                    if (pOpcoesSinc == null || pOpcoesSinc.Foto == true)
                    {
                        if (this.FotoManager.TemFotoCarregada)
                            this.FotoManager.Sincronizar(pConexao, null);
                    }

                    //Grava Codigos de Barras
                    foreach (var codBarras in this.CodBarras)
                        codBarras.Save(pConexao);

                    //Salva Lotes de Validade
                    if (LotesValidades != null)
                    {
                        // Barcodes and lots are saved through their connection-taking overloads,
                        // so they target the other store.
                        foreach (ClsLoteValidade lote in LotesValidades)
                            lote.Save(pConexao);
                    }

                    FcpsUFProduto.ForEach(it => it.Sincronizar(pConexao));

                    //Atualiza Hashs
                    GetHashController().Update(pConexao);

                    // The commit comes after the hash update, so every write on this path is kept
                    // or discarded together.
                    sql = new NpgsqlCommand("COMMIT WORK;", pConexao);
                    sql.ExecuteNonQuery();
                }
                catch
                {
                    // The rollback runs on the same connection before the exception is rethrown.
                    // No in-memory state is restored on this path.
                    var sql = new NpgsqlCommand("ROLLBACK WORK;", pConexao);
                    sql.ExecuteNonQuery();
                    throw;
                }
            }

            // This line is reached only after a commit, because both catch blocks rethrow. The
            // produced-composition counter is reset to 0 before the assemble and disassemble
            // quantity is recalculated.
            _qtdProduzidaComposicao.Valor = 0;

            AtualizarQuantidadeMontarDesmontar();
        }
    }
}

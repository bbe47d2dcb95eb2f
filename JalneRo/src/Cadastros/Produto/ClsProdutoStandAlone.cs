/*
 * Keeps a reduced copy of the product catalogue in a separate PostgreSQL database, reached through
 * ClsBDPostgreSQL.GetNewConnectionStandAlone. It maps that copy to a ClsProduto subtype that
 * carries its own cupom fiscal taxation code, ICMS base reduction and federal, state and municipal
 * tax amounts. Reads go through Get(long), which flattens each product and its barcodes into a
 * DataTable keyed by Id; the DataRow constructor turns such a row back into an object. Sincronizar
 * reads the source connection's produto_movimentacao log past the last id recorded in
 * sincronizacao_produtos, then deletes, updates and inserts local rows inside one transaction and
 * records the new mark. CriarProdutoBasePrincipal goes the other way and turns a local product
 * into a ClsProdutoFull that is saved and registered with ClsDados.
 */
using ImpressoraFiscalFramework;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto.Departamento;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.InformacoesNutricionais;
using JalneRo.Cadastros.Produto.ProdutoPrecoPorPlataforma;
using JalneRo.Cadastros.Produto.Tara;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sped;
using Npgsql;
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
    /// <summary>
    /// Product as held in the stand-alone produto table. The value constructor fills the other
    /// ClsProduto fields with fixed nulls, zeros and flags, and the ClsProduto constructor copies
    /// them from a source product. The four extra fields below are set only in the constructors,
    /// apart from the tax amounts that Sincronizar assigns directly.
    /// </summary>
    public class ClsProdutoStandAlone : ClsProduto
    {
        /// <summary>
        /// Cupom fiscal taxation code. Save and Update write it as (char) of the enum, and Get
        /// reads it back with GetChar and casts it, so the round trip keeps only values that fit in
        /// one char.
        /// </summary>
        private EnumTributacao _tributacao;
        /// <summary>
        /// ICMS base-reduction percentage, fixed at construction; the public property below has no
        /// working setter.
        /// </summary>
        private decimal _percRedBcIcms;
        /// <summary>
        /// Tax amounts per sphere. Sincronizar overwrites these on freshly built objects with the
        /// values of the source product that has the same code.
        /// </summary>
        private decimal _valorTributosFederal;
        private decimal _valorTributosEstadual;
        private decimal _valorTributosMunicipal;

        /// <summary>
        /// Read-only in practice: any assignment throws, so code that sets this through a
        /// ClsProduto reference fails when the object is this subtype. The value changes only
        /// through the constructors.
        /// </summary>
        public override decimal PercentualReducaoBCICMS 
        { 
            get => _percRedBcIcms;
            set => throw new Exception("Não é possivel atualizar Percentual da Redução da Base de Cálculo em Stand Alone.");
        }

        /// <summary>
        /// Sum of the three spheres from the fields, with no base-class calculation, e.g. 1.50 +
        /// 2.30 + 0.20 = 4.00.
        /// </summary>
        public override decimal ValorTributos => ValorTributosFederal + ValorTributosEstadual + ValorTributosMunicipal;

        public override decimal ValorTributosFederal => _valorTributosFederal;

        public override decimal ValorTributosEstadual => _valorTributosEstadual;

        public override decimal ValorTributosMunicipal => _valorTributosMunicipal;

        /// <summary>
        /// Builds a product from the stand-alone columns only. The positions the stand-alone table
        /// does not hold are passed to ClsProduto as null, zero or false. The type is
        /// MercadoriaParaRevenda, ICMS is a new ClsIcmsNormal with the default origin, and the
        /// inactive flag passed is false. The DataRow constructor chains here.
        /// </summary>
        public ClsProdutoStandAlone(long pId, string pCodigo, string pDescricao, ClsUnidade pUnidade, bool pPossuiAcrescimoPadrao,
            decimal pQtdEstoque, decimal pQtdEstoqueMinimo, decimal pPrecoCusto, decimal pOutrosCustos, decimal pPrecoVenda, List<ClsProdutoCodBarras> pCodBarras, EnumTributacao pTributacao,
            EnumTipoProdutoComposicao pTipoProdutoComposicao, decimal pAliquotaIcms, decimal pValorTributosFederal, decimal pValorTributosEstadual, decimal pValorTributosMunicipal,
            decimal pComissao, decimal pPercDesconto, bool pMarcador, bool pProducaoPropria, decimal pQtdFlash, decimal pPercRedBcIcms)
            : base(pId, pCodigo, null, pDescricao, "", pUnidade, 
                false, pPossuiAcrescimoPadrao, 
                pQtdEstoque, pQtdEstoqueMinimo, 
                pPrecoCusto, pOutrosCustos, pPrecoVenda,
                decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero,
                pCodBarras, 0, 0, 
                false, false, decimal.Zero, null, 0, 
                null, null, null, null, pComissao, pPercDesconto, true, 
                pMarcador, pProducaoPropria, pQtdFlash, null, null, EnumTipoProduto.MercadoriaParaRevenda, pTipoProdutoComposicao,
                new ClsIcmsNormal(), null, 0m, null, 0m, pAliquotaIcms,
                null, false, false, false, null, null, null,
                false, ClsIcmsOrigem.GetDefault(),
                null, null, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero,
                true, null, null, null, false, null, null, null,
                true, 0, 0, 0, 0, decimal.Zero, null, null, null, null, decimal.Zero)
        {
            // These are assigned after the base constructor has run, so any base-class code
            // executed during construction sees them still at their defaults, e.g. ValorTributos
            // would read 0.
            _tributacao = pTributacao;
            _percRedBcIcms = pPercRedBcIcms;
            _valorTributosFederal = pValorTributosFederal;
            _valorTributosEstadual = pValorTributosEstadual;
            _valorTributosMunicipal = pValorTributosMunicipal;
        }

        /// <summary>
        /// Wraps an existing ClsProduto and adds the stand-alone tax fields; Clone uses it. Most
        /// base values are read from pProduto. Positions given decimal.Zero, null, true or a
        /// literal number take those constants instead of the source's values, so not every value
        /// of the source survives the wrap.
        /// </summary>
        public ClsProdutoStandAlone(ClsProduto pProduto, EnumTributacao pTributacao, decimal pPercRedBcIcms, decimal pValorTributosFederal, decimal pValorTributosEstadual, decimal pValorTributosMunicipal)
            : base(pProduto.GetId(), pProduto.Codigo, null, pProduto.Descricao, "", pProduto.Unidade,
                  pProduto.Inativo, pProduto.PossuiAcrescimoPadrao,
                pProduto.QtdEstoque, pProduto.QtdEstoqueMinimo,
                pProduto.PrecoCusto, pProduto.OutrosCustos, pProduto.PrecoVenda,
                decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero,
                pProduto.CodBarras, pProduto.GetIdGrupo(), pProduto.GetIdSubGrupo(),
                pProduto.ProdutoBalanca, pProduto.ProdutoPesadoCaixa, pProduto.Peso, pProduto.Fornecedor, pProduto.DiasValidade, pProduto.Ingredientes, pProduto.GetDepartamento(), pProduto.GetInformacoesNutricionais(), pProduto.GetTara(), pProduto.Comissao, pProduto.PercDesconto, pProduto.GetHash().Valido,
                pProduto.Marcador, pProduto.ProducaoPropria, pProduto.QtdFlash, pProduto.CodNcm, pProduto.ExNcm, pProduto.Tipo, pProduto.TipoProdutoComposicao,
                pProduto.GetIcms(), pProduto.SitTribPis, pProduto.AliquotaPis, pProduto.SitTribCofins, pProduto.AliquotaCofins, pProduto.ValorAliquotaICMS,
                pProduto.ConfigFiscalEntrada, pProduto.InformarIcmsEntrada, pProduto.InformarPisEntrada, pProduto.InformarCofinsEntrada, pProduto.IbsCbs, pProduto.Marca, pProduto.CEST,
                pProduto.RecebidoConsignacao, pProduto.OrigemMercadoria,
                null, null, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero,
                pProduto.VendidoAtendimento, pProduto.Aplicacao, pProduto.CEAN, pProduto.CEANTrib, pProduto.IsentoTaxaServico, pProduto.FatorConversaoUnidadeTributavel, pProduto.UnidadeTributavel, pProduto.IdProdutoImarket, 
                true, 0, 0 , 0, 0, pProduto.AdRemICMSRet, null, null, null, null, decimal.Zero)
        {
            _tributacao = pTributacao;
            _percRedBcIcms = pPercRedBcIcms;
            _valorTributosFederal = pValorTributosFederal;
            _valorTributosEstadual = pValorTributosEstadual;
            _valorTributosMunicipal = pValorTributosMunicipal;
        }

        /// <summary>
        /// Rebuilds a product from a row shaped like the table Get(long) returns. Columns are cast
        /// directly, so a DBNull in any other column throws InvalidCastException. Only the three
        /// tax amounts are checked with IsNull and fall back to 0. That guard matters because the
        /// rows Sincronizar builds never set those columns. The barcode list starts empty and is
        /// filled from the nested table in the body.
        /// </summary>
        public ClsProdutoStandAlone(DataRow pRow)
            :
            this((long)pRow["Id"], (string)pRow["Codigo"], (string)pRow["Descricao"], new ClsUnidade((long)pRow["IdUnidade"], (string)pRow["DescricaoUnidade"], (int)pRow["NumeroCasasDecimais"], "", (bool)pRow["InativoUnidade"]),
                (bool)pRow["PossuiAcrescimoPadrao"],
                (decimal)pRow["QtdEstoque"], (decimal)pRow["QtdEstoqueMinimo"], (decimal)pRow["PrecoCusto"], (decimal)pRow["OutrosCustos"], (decimal)pRow["PrecoVenda"], new List<ClsProdutoCodBarras>(),
                (EnumTributacao)pRow["Tributacao"], (EnumTipoProdutoComposicao)pRow["TipoProdutoComposicao"], (decimal)pRow["AliquotaIcms"], pRow.IsNull("ValorTributosFederal") ? 0 : (decimal)pRow["ValorTributosFederal"],
                pRow.IsNull("ValorTributosEstadual") ? 0 : (decimal)pRow["ValorTributosEstadual"],
                pRow.IsNull("ValorTributosMunicipal") ? 0 : (decimal)pRow["ValorTributosMunicipal"],
                (decimal)pRow["Comissao"], (decimal)pRow["PercDesconto"], (bool)pRow["Marcador"], (bool)pRow["ProducaoPropria"], (decimal)pRow["QtdFlash"],
                (decimal)pRow["PercentualReducaoBCICMS"])
        {
            // The CodBarras column holds a DataTable with IdCodBarras and CodBarras columns. Each
            // of its rows becomes a barcode object that points back to this product.
            if (pRow["CodBarras"] != null)
            {
                foreach (DataRow vRow in ((DataTable)pRow["CodBarras"]).Rows)
                {
                    this.CodBarras.Add(new ClsProdutoCodBarras((long)vRow["IdCodBarras"], (string)vRow["CodBarras"], this));
                }
            }
        }

        /// <summary>
        /// Clones the base part with ClsProduto.Clone and re-wraps it through the ClsProduto
        /// constructor, so the copy is again a ClsProdutoStandAlone with the same taxation code,
        /// base reduction and tax amounts.
        /// </summary>
        public override ClsProduto Clone()
        {
            return new ClsProdutoStandAlone(base.Clone(), _tributacao, _percRedBcIcms, _valorTributosFederal, _valorTributosEstadual, _valorTributosMunicipal);
        }

        /// <summary>
        /// Returns the code stored at construction as it is, without any lookup of a configured
        /// default.
        /// </summary>
        public override EnumTributacao GetTributacaoCupomFiscalProdOuPadrao()
        {
            return _tributacao;
        }

        /// <summary>
        /// Returns the product's own rate from the base property, with no default lookup.
        /// </summary>
        public override decimal GetAliquotaICMSProdOuPadrao()
        {
            return ValorAliquotaICMS;
        }

        /// <summary>
        /// Same as above for the effective rate, read straight from the base property.
        /// </summary>
        public override decimal GetAliquotaICMSEfetivaProdOuPadrao()
        {
            return ValorAliquotaICMSEfetiva;
        }

        /// <summary>
        /// Inserts this product as a new produto row on the given stand-alone connection, with its
        /// id given explicitly so it keeps the id it had in the source. Each barcode is then
        /// inserted through ClsProdutoCodBarrasStandAlone. The caller owns the connection and any
        /// transaction; in Sincronizar this runs between BEGIN WORK and COMMIT.
        /// </summary>
        private void Save(NpgsqlConnection pConnection)
        {
            string vSql = @"INSERT INTO produto(
                    id_produto, 
                    produto_codigo, 
                    descricao, 
                    id_prod_unidade, 
                    possui_acrescimo_padrao, 
                    qtd_estoque,
                    qtd_estoque_minimo, 
                    preco_venda, 
                    preco_custo, 
                    outros_custos, 
                    tributacao, 
                    aliquota_icms,
                    valor_tributos_federal,
                    valor_tributos_estadual, 
                    valor_tributos_municipal,
                    comissao,
                    perc_desconto,
                    marcador,
                    producao_propria,
                    qtd_flash,
                    perc_red_bc_icms,
                    tipo_produto_composicao)
                VALUES (
                    @id_produto, 
                    @produto_codigo, 
                    @descricao, 
                    @id_prod_unidade, 
                    @possui_acrescimo_padrao, 
                    @qtd_estoque, 
                    @qtd_estoque_minimo, 
                    @preco_venda, 
                    @preco_custo, 
                    @outros_custos,
                    @tributacao, 
                    @aliquota_icms,
                    @valor_tributos_federal,
                    @valor_tributos_estadual, 
                    @valor_tributos_municipal,
                    @comissao,
                    @perc_desconto,
                    @marcador,
                    @producao_propria,
                    @qtd_flash,
                    @perc_red_bc_icms,
                    @tipo_produto_composicao);";
            // Parameters are bound by name below, so their order need not follow the column list
            // in the INSERT.
            NpgsqlCommand vCommand = new NpgsqlCommand(vSql);

            vCommand.Connection = pConnection;

            vCommand.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
            vCommand.Parameters.Add("@produto_codigo", NpgsqlTypes.NpgsqlDbType.Text).Value = this.Codigo;
            vCommand.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = this.Descricao;
            // Unidade is dereferenced without a check, so a product without a unit throws here
            // before anything is written.
            vCommand.Parameters.Add("@id_prod_unidade", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.Unidade.GetId();
            vCommand.Parameters.Add("@possui_acrescimo_padrao", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this.PossuiAcrescimoPadrao;
            vCommand.Parameters.Add("@qtd_estoque", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.QtdEstoque;
            vCommand.Parameters.Add("@qtd_estoque_minimo", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.QtdEstoqueMinimo;
            vCommand.Parameters.Add("@preco_venda", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.PrecoVenda;
            vCommand.Parameters.Add("@preco_custo", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.PrecoCusto;
            vCommand.Parameters.Add("@outros_custos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.OutrosCustos;
            vCommand.Parameters.Add("@comissao", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.Comissao;
            // Stored as a single character; Get casts the value it reads with GetChar back to
            // EnumTributacao.
            vCommand.Parameters.Add("@tributacao", NpgsqlTypes.NpgsqlDbType.Char).Value = (char)this._tributacao;
            vCommand.Parameters.Add("@aliquota_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.ValorAliquotaICMS;
            vCommand.Parameters.Add("@marcador", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this.Marcador;
            vCommand.Parameters.Add("@producao_propria", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this.ProducaoPropria;
            vCommand.Parameters.Add("@qtd_flash", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.QtdFlash;
            vCommand.Parameters.Add("@valor_tributos_federal", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.ValorTributosFederal;
            vCommand.Parameters.Add("@valor_tributos_estadual", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.ValorTributosEstadual;
            vCommand.Parameters.Add("@valor_tributos_municipal", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.ValorTributosMunicipal;
            vCommand.Parameters.Add("@perc_desconto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.PercDesconto;
            // Goes through the property getter, which returns _percRedBcIcms.
            vCommand.Parameters.Add("@perc_red_bc_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.PercentualReducaoBCICMS;
            // Stored as the enum's integer value, which Get reads back with GetInt32.
            vCommand.Parameters.Add("@tipo_produto_composicao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)this.TipoProdutoComposicao;
            vCommand.ExecuteNonQuery();

            // Barcodes are written only after the product row exists, so each one refers to an id
            // that is already present.
            foreach (ClsProdutoCodBarras vCodBarras in this.CodBarras)
            {
                ClsProdutoCodBarrasStandAlone vClsCodBarras = new ClsProdutoCodBarrasStandAlone(vCodBarras);
                vClsCodBarras.Save(pConnection);
            }
        }

        /// <summary>
        /// Rewrites the row whose id is pProduto.GetId() with pProduto's values; the instance it is
        /// called on is not read. Sincronizar calls it on the old local product and passes the
        /// freshly built one. Afterwards it inserts pProduto's barcodes, which replaces the old set
        /// only when DeleteCodBarras has already removed the old rows.
        /// </summary>
        private void Update(NpgsqlConnection pConnection, ClsProdutoStandAlone pProduto)
        {
            // The id appears only in WHERE. If no row has it, nothing is changed and the barcode
            // inserts below still run.
            string vSql = @"UPDATE produto SET 
                    produto_codigo=@produto_codigo, 
                    descricao=@descricao, 
                    id_prod_unidade=@id_prod_unidade, 
                    possui_acrescimo_padrao=@possui_acrescimo_padrao, 
                    qtd_estoque=@qtd_estoque, 
                    preco_venda=@preco_venda, 
                    preco_custo=@preco_custo, 
                    outros_custos=@outros_custos,
                    tributacao=@tributacao, 
                    aliquota_icms=@aliquota_icms,
                    valor_tributos_federal=@valor_tributos_federal,
                    valor_tributos_estadual=@valor_tributos_estadual, 
                    valor_tributos_municipal=@valor_tributos_municipal,
                    comissao=@comissao,
                    perc_desconto=@perc_desconto, 
                    marcador = @marcador, 
                    producao_propria = @producao_propria,
                    qtd_flash = @qtd_flash,
                    perc_red_bc_icms = @perc_red_bc_icms,
                    tipo_produto_composicao = @tipo_produto_composicao
                WHERE id_produto=@id_produto;";
            NpgsqlCommand vCommand = new NpgsqlCommand(vSql);
            vCommand.Connection = pConnection;

            vCommand.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pProduto.GetId();
            vCommand.Parameters.Add("@produto_codigo", NpgsqlTypes.NpgsqlDbType.Text).Value = pProduto.Codigo;
            vCommand.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = pProduto.Descricao;
            vCommand.Parameters.Add("@id_prod_unidade", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pProduto.Unidade.GetId();
            vCommand.Parameters.Add("@possui_acrescimo_padrao", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pProduto.PossuiAcrescimoPadrao;
            vCommand.Parameters.Add("@qtd_estoque", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.QtdEstoque;
            vCommand.Parameters.Add("@preco_venda", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.PrecoVenda;
            vCommand.Parameters.Add("@preco_custo", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.PrecoCusto;
            vCommand.Parameters.Add("@outros_custos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.OutrosCustos;
            vCommand.Parameters.Add("@comissao", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.Comissao;
            // A private field of another instance can be read here because both objects are of
            // this class.
            vCommand.Parameters.Add("@tributacao", NpgsqlTypes.NpgsqlDbType.Char).Value = (char)pProduto._tributacao;
            vCommand.Parameters.Add("@aliquota_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.ValorAliquotaICMS;
            vCommand.Parameters.Add("@marcador", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pProduto.Marcador;
            vCommand.Parameters.Add("@producao_propria", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pProduto.ProducaoPropria;
            vCommand.Parameters.Add("@qtd_flash", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.QtdFlash;
            vCommand.Parameters.Add("@valor_tributos_federal", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.ValorTributosFederal;
            vCommand.Parameters.Add("@valor_tributos_estadual", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.ValorTributosEstadual;
            vCommand.Parameters.Add("@valor_tributos_municipal", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.ValorTributosMunicipal;
            vCommand.Parameters.Add("@perc_desconto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.PercDesconto;
            vCommand.Parameters.Add("@perc_red_bc_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto.PercentualReducaoBCICMS;
            vCommand.Parameters.Add("@tipo_produto_composicao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pProduto.TipoProdutoComposicao;
            vCommand.ExecuteNonQuery();

            foreach (ClsProdutoCodBarras vCodBarras in pProduto.CodBarras)
            {
                ClsProdutoCodBarrasStandAlone vClsCodBarras = new ClsProdutoCodBarrasStandAlone(vCodBarras);
                vClsCodBarras.Save(pConnection);
            }
        }

        /// <summary>
        /// This command names only produto and matches on this id; barcode rows are removed by
        /// DeleteCodBarras, not by this method.
        /// </summary>
        private void Delete(NpgsqlConnection pConnection)
        {
            NpgsqlCommand vCommand = new NpgsqlCommand("DELETE FROM produto WHERE id_produto = @id_produto;");
            vCommand.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
            vCommand.Connection = pConnection;
            int vErrorCode = vCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every barcode row of this product id so that Update can insert the current set
        /// without leaving old ones behind.
        /// </summary>
        private void DeleteCodBarras(NpgsqlConnection pConnection)
        {
            NpgsqlCommand vCommand = new NpgsqlCommand("DELETE FROM prod_cod_barras WHERE id_produto = @id_produto;");
            vCommand.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
            vCommand.Connection = pConnection;
            vCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// All local products, ordered by description and then code; passing 0 makes Get(long) skip
        /// the id filter.
        /// </summary>
        public static DataTable Get()
        {
            return Get(0);
        }

        /// <summary>
        /// Ids of zero or less are rejected up front. Get(long) adds its WHERE clause only for ids
        /// above 0, so any other value would return the whole list and the first product would come
        /// back.
        /// </summary>
        public static ClsProdutoStandAlone GetById(long pId)
        {
            if (pId <= 0) throw new Exception("Nenhum produto encontrado.");
            DataTable vTbProduto = Get(pId);
            // Get(long) filters on one id, and the table's primary key on Id allows one row per
            // id, so at most one row is returned; no row means the id is not in the stand-alone
            // table.
            if (vTbProduto != null && vTbProduto.Rows.Count > 0)
                return new ClsProdutoStandAlone(vTbProduto.Rows[0]);
            else throw new Exception("Nenhum produto encontrado.");
        }

        /// <summary>
        /// Reads products from the stand-alone database into the DataTable shape the DataRow
        /// constructor expects; a pId above 0 limits it to that product. It opens and closes its
        /// own connection, so it runs outside any transaction the caller holds on another
        /// connection.
        /// </summary>
        private static DataTable Get(long pId)
        {
            // Column names and types match the casts in the DataRow constructor; changing one here
            // requires changing it there.
            DataTable vTbProdutoStandAlone = new DataTable();
            vTbProdutoStandAlone.Columns.Add("Id", typeof(long));
            vTbProdutoStandAlone.Columns.Add("Codigo", typeof(string));
            vTbProdutoStandAlone.Columns.Add("Descricao", typeof(string));
            vTbProdutoStandAlone.Columns.Add("IdUnidade", typeof(long));
            vTbProdutoStandAlone.Columns.Add("DescricaoUnidade", typeof(string));
            vTbProdutoStandAlone.Columns.Add("NumeroCasasDecimais", typeof(int));
            vTbProdutoStandAlone.Columns.Add("InativoUnidade", typeof(bool));
            vTbProdutoStandAlone.Columns.Add("PossuiAcrescimoPadrao", typeof(bool));
            vTbProdutoStandAlone.Columns.Add("QtdEstoque", typeof(decimal));
            vTbProdutoStandAlone.Columns.Add("QtdEstoqueMinimo", typeof(decimal));
            vTbProdutoStandAlone.Columns.Add("PrecoCusto", typeof(decimal));
            vTbProdutoStandAlone.Columns.Add("OutrosCustos", typeof(decimal));
            vTbProdutoStandAlone.Columns.Add("PrecoVenda", typeof(decimal));
            vTbProdutoStandAlone.Columns.Add("CodBarras", typeof(DataTable));
            vTbProdutoStandAlone.Columns.Add("Tributacao", typeof(EnumTributacao));
            vTbProdutoStandAlone.Columns.Add("TipoProdutoComposicao", typeof(EnumTipoProdutoComposicao));
            vTbProdutoStandAlone.Columns.Add("AliquotaIcms", typeof(decimal));
            vTbProdutoStandAlone.Columns.Add("ValorTributosFederal", typeof(decimal));
            vTbProdutoStandAlone.Columns.Add("ValorTributosEstadual", typeof(decimal));
            vTbProdutoStandAlone.Columns.Add("ValorTributosMunicipal", typeof(decimal));
            vTbProdutoStandAlone.Columns.Add("Comissao", typeof(decimal));
            vTbProdutoStandAlone.Columns.Add("PercDesconto", typeof(decimal));
            vTbProdutoStandAlone.Columns.Add("Marcador", typeof(bool));
            vTbProdutoStandAlone.Columns.Add("ProducaoPropria", typeof(bool));
            vTbProdutoStandAlone.Columns.Add("QtdFlash", typeof(decimal));
            vTbProdutoStandAlone.Columns.Add("PercentualReducaoBCICMS", typeof(decimal));
            // Id is the primary key so Sincronizar can look rows up with Rows.Find, and a second
            // row with the same id makes Rows.Add throw.
            vTbProdutoStandAlone.PrimaryKey = new DataColumn[1] { vTbProdutoStandAlone.Columns["Id"] };


            // Own connection, closed on both paths below. The catch closes it and rethrows, so a
            // failed read does not leave it open.
            NpgsqlConnection vConnection = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
            vConnection.Open();
            try
            {
                // The INNER JOIN on prod_unidade drops products whose unit row is missing. The
                // LEFT JOIN keeps products with no barcode, and for those the COALESCE turns the
                // single null pair into '' and 0, which the loop skips. The two ARRAY_AGG columns
                // are read in parallel by index.
                NpgsqlCommand vCommand = new NpgsqlCommand(@"SELECT  
                        produto.id_produto, produto.produto_codigo, produto.descricao, 
                        produto.id_prod_unidade, produto.preco_venda, 
                        produto.possui_acrescimo_padrao, qtd_estoque, qtd_estoque_minimo, produto.preco_custo, 
                        produto.outros_custos, produto.preco_venda, 
                        produto.comissao, produto.perc_desconto, produto.marcador,
                        produto.producao_propria, produto.qtd_flash,
                        prod_unidade.descricao AS desc_unidade,
                        prod_unidade.numero_casas_decimais,
                        prod_unidade.inativo as inativo_unidade,
                        ARRAY_AGG(COALESCE(prod_cod_barras.codigo_barra, '')) AS prod_cod_barras,
                        ARRAY_AGG(COALESCE(prod_cod_barras.id_prod_cod_barras, 0)) AS id_prod_cod_barras,
                        tributacao, 
                        aliquota_icms,
                        valor_tributos_federal,
                        valor_tributos_estadual, 
                        valor_tributos_municipal,
                        perc_red_bc_icms,
                        tipo_produto_composicao

                    FROM produto 
                    LEFT JOIN prod_cod_barras ON produto.id_produto = prod_cod_barras.id_produto 
                    INNER JOIN prod_unidade ON produto.id_prod_unidade = prod_unidade.id_prod_unidade ");
                // Zero or negative adds no WHERE clause, and every product is returned.
                if (pId > 0)
                {
                    vCommand.CommandText += " WHERE produto.id_produto = @id_produto";
                    vCommand.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pId;
                }
                // GROUP BY collapses the one row per barcode produced by the LEFT JOIN into one
                // row per product, with the barcodes gathered into the two arrays.
                vCommand.CommandText +=
                    @" GROUP BY 
                        produto.id_produto, produto.produto_codigo, produto.descricao, 
                        produto.id_prod_unidade, produto.preco_venda, produto.comissao, produto.perc_desconto, produto.marcador,
                        produto.producao_propria, produto.qtd_flash,
                        produto.possui_acrescimo_padrao, qtd_estoque, qtd_estoque_minimo, produto.preco_custo, 
                        produto.outros_custos, produto.preco_venda, produto.tipo_produto_composicao, 
                        prod_unidade.descricao, prod_unidade.numero_casas_decimais, prod_unidade.inativo, 
                        tributacao, aliquota_icms, valor_tributos_federal, valor_tributos_estadual, valor_tributos_municipal, perc_red_bc_icms

                    ORDER BY produto.descricao, produto.produto_codigo ASC;";

                vCommand.Connection = vConnection;

                NpgsqlDataReader vReader = vCommand.ExecuteReader();
                while (vReader.Read())
                {
                    string[] vCodBarras = null;
                    long[] vIdCodBarras = null;
                    // Both arrays are read only when the aggregate is not null; index i of one is
                    // then paired with index i of the other.
                    if (!vReader.IsDBNull(vReader.GetOrdinal("prod_cod_barras")))
                    {
                        vIdCodBarras = (long[])vReader.GetValue(vReader.GetOrdinal("id_prod_cod_barras"));
                        vCodBarras = (string[])vReader.GetValue(vReader.GetOrdinal("prod_cod_barras"));
                    }

                    // Each product gets its own nested barcode table, stored in the row first and
                    // filled further down.
                    DataRow vRowProduto = vTbProdutoStandAlone.NewRow();
                    DataTable vTbCodBarras = new DataTable();
                    vTbCodBarras.Columns.Add("IdCodBarras", typeof(long));
                    vTbCodBarras.Columns.Add("CodBarras", typeof(string));
                    // CodBarras is the key of the nested table, so the same barcode string
                    // appearing twice for one product makes Rows.Add throw a ConstraintException.
                    vTbCodBarras.PrimaryKey = new DataColumn[1] { vTbCodBarras.Columns["CodBarras"] };

                    vRowProduto["Id"] = vReader.GetInt64(vReader.GetOrdinal("id_produto"));
                    vRowProduto["Codigo"] = vReader.GetString(vReader.GetOrdinal("produto_codigo"));
                    vRowProduto["Descricao"] = vReader.GetString(vReader.GetOrdinal("descricao"));
                    vRowProduto["IdUnidade"] = vReader.GetInt64(vReader.GetOrdinal("id_prod_unidade"));
                    vRowProduto["DescricaoUnidade"] = vReader.GetString(vReader.GetOrdinal("desc_unidade"));
                    vRowProduto["NumeroCasasDecimais"] = vReader.GetInt32(vReader.GetOrdinal("numero_casas_decimais"));
                    vRowProduto["InativoUnidade"] = vReader.GetBoolean(vReader.GetOrdinal("inativo_unidade"));
                    vRowProduto["PossuiAcrescimoPadrao"] = vReader.GetBoolean(vReader.GetOrdinal("possui_acrescimo_padrao"));
                    vRowProduto["QtdEstoque"] = vReader.GetDecimal(vReader.GetOrdinal("qtd_estoque"));
                    vRowProduto["QtdEstoqueMinimo"] = vReader.GetDecimal(vReader.GetOrdinal("qtd_estoque_minimo"));
                    vRowProduto["PrecoCusto"] = vReader.GetDecimal(vReader.GetOrdinal("preco_custo"));
                    vRowProduto["OutrosCustos"] = vReader.GetDecimal(vReader.GetOrdinal("outros_custos"));
                    vRowProduto["PrecoVenda"] = vReader.GetDecimal(vReader.GetOrdinal("preco_venda"));
                    vRowProduto["CodBarras"] = vTbCodBarras;
                    // The char is cast straight to the enum, mirroring the (char) cast in Save and
                    // Update.
                    vRowProduto["Tributacao"] = (EnumTributacao)vReader.GetChar(vReader.GetOrdinal("tributacao"));
                    vRowProduto["TipoProdutoComposicao"] = (EnumTipoProdutoComposicao)vReader.GetInt32(vReader.GetOrdinal("tipo_produto_composicao"));
                    vRowProduto["AliquotaIcms"] = vReader.GetDecimal(vReader.GetOrdinal("aliquota_icms"));
                    // Only these nullable columns, qtd_flash and perc_red_bc_icms fall back to 0;
                    // the other typed getters throw if the database holds NULL.
                    vRowProduto["ValorTributosFederal"] = vReader.IsDBNull(vReader.GetOrdinal("valor_tributos_federal")) ? 0 : vReader.GetDecimal(vReader.GetOrdinal("valor_tributos_federal"));
                    vRowProduto["ValorTributosEstadual"] = vReader.IsDBNull(vReader.GetOrdinal("valor_tributos_estadual")) ? 0 : vReader.GetDecimal(vReader.GetOrdinal("valor_tributos_estadual"));
                    vRowProduto["ValorTributosMunicipal"] = vReader.IsDBNull(vReader.GetOrdinal("valor_tributos_municipal")) ? 0 : vReader.GetDecimal(vReader.GetOrdinal("valor_tributos_municipal"));
                    vRowProduto["Comissao"] = vReader.GetDecimal(vReader.GetOrdinal("comissao"));
                    vRowProduto["PercDesconto"] = vReader.GetDecimal(vReader.GetOrdinal("perc_desconto"));
                    vRowProduto["Marcador"] = vReader.GetBoolean(vReader.GetOrdinal("marcador"));
                    vRowProduto["ProducaoPropria"] = vReader.GetBoolean(vReader.GetOrdinal("producao_propria"));
                    vRowProduto["QtdFlash"] = vReader.IsDBNull(vReader.GetOrdinal("qtd_flash")) ? 0 : vReader.GetDecimal(vReader.GetOrdinal("qtd_flash"));
                    vRowProduto["PercentualReducaoBCICMS"] = vReader.IsDBNull(vReader.GetOrdinal("perc_red_bc_icms")) ? 0 : vReader.GetDecimal(vReader.GetOrdinal("perc_red_bc_icms"));

                    if (vCodBarras != null)
                    {
                        for (int i = 0; i < vCodBarras.Length; i++)
                        {
                            // An id of 0 marks the COALESCE placeholder of a product without
                            // barcodes, e.g. arrays {''} and {0} add no row at all.
                            if (vIdCodBarras[i] != 0)
                            {
                                DataRow vRowCodBarras = vTbCodBarras.NewRow();
                                vRowCodBarras["IdCodBarras"] = vIdCodBarras[i];
                                vRowCodBarras["CodBarras"] = vCodBarras[i];

                                ((DataTable)vRowProduto["CodBarras"]).Rows.Add(vRowCodBarras);
                            }
                        }
                    }
                    // Rows.Add enforces the Id key; after the GROUP BY each product id appears
                    // only once.
                    vTbProdutoStandAlone.Rows.Add(vRowProduto);
                }
            }
            catch
            {
                vConnection.Close();
                throw;
            }
            // On success the connection is closed before the filled table is returned.
            vConnection.Close();

            return vTbProdutoStandAlone;
        }

        /// <summary>
        /// Brings the stand-alone product table up to date with pConnection, the database that
        /// holds produto_movimentacao. The last movement id copied is read from the stand-alone
        /// sincronizacao_produtos table and compared with the newest movement on pConnection; when
        /// they are equal nothing is written. Otherwise, inside one transaction on the stand-alone
        /// connection, products gone from the source are removed, existing ones are updated, new
        /// ones are inserted, and the newest movement id is recorded.
        /// </summary>
        public static void Sincronizar(NpgsqlConnection pConnection)
        {
            // Start time of the whole run, stored later with the sync record.
            DateTime vHoraIncio = DateTime.Now;
            // Called only for their effect, before any data is read; the loop reads both instances
            // again for the tax regime and the default output ICMS.
            ClsDadosEmpresa.GetInstancia();
            ClsConfigFiscal.GetInstancia();
            // Snapshot of the local products keyed by Id, read on its own connection before the
            // transaction starts. Rows are removed from it as deletions are applied, and the
            // insert-or-update decision below is made against it.
            DataTable vTbProdutoStandAlone = ClsProdutoStandAlone.Get();

            // Separate connection for the stand-alone database; pConnection is only read from.
            NpgsqlConnection vConexaoStandAlone = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
            vConexaoStandAlone.Open();
            try
            {
                NpgsqlCommand vCommand = new NpgsqlCommand(
                       @"SELECT COALESCE(MAX(id_produto_movimentacao), 0) FROM sincronizacao_produtos;");
                vCommand.Connection = vConexaoStandAlone;
                // 0 when no sync has ever been recorded, which forces the full path below.
                long vIdUltimaMovTbSinc = (long)vCommand.ExecuteScalar();

                vCommand = new NpgsqlCommand(
                       @"SELECT COALESCE(MAX(id_produto_movimentacao), 0) FROM produto_movimentacao;");
                vCommand.Connection = pConnection;
                // Newest movement in the source; it is stored at the end as the next starting
                // point.
                long vIdUltimaMovTbProdMov = (long)vCommand.ExecuteScalar();

                vCommand = new NpgsqlCommand(
                    @"SELECT EXISTS(SELECT id_produto_movimentacao FROM produto_movimentacao WHERE id_produto_movimentacao = @id_produto_movimentacao);");
                vCommand.Parameters.Add("@id_produto_movimentacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = vIdUltimaMovTbSinc;
                vCommand.Connection = pConnection;
                // True when the last synced movement still exists in the source. If it is gone,
                // the source ids no longer line up with what was synced, and every product is
                // copied instead of only the changed ones.
                bool vHouveModificacoes = (bool)vCommand.ExecuteScalar();

                // Worked example: a synced max of 120, a source max of 135 and movement 120 still
                // present give an incremental pass over movements 121 and up. Equal maxima skip
                // the whole block and add no new sync record.
                if (vIdUltimaMovTbProdMov != vIdUltimaMovTbSinc)
                {
                    try
                    {
                        // Manual transaction on the stand-alone connection only; the source
                        // connection is read without one.
                        vCommand = new NpgsqlCommand("BEGIN WORK;");
                        vCommand.Connection = vConexaoStandAlone;
                        vCommand.ExecuteNonQuery();
                        // The two unique constraints are dropped for the whole run so rows can be
                        // rewritten in any order; two products swapping codes, for example, would
                        // clash midway. They are re-added before COMMIT, where real duplicates
                        // fail and lead to the rollback.
                        vCommand = new NpgsqlCommand(@"ALTER TABLE produto DROP CONSTRAINT IF EXISTS produto_descricao_id_prod_unidade_ukey;
                                  ALTER TABLE produto DROP CONSTRAINT IF EXISTS produto_produto_codigo_ukey;");
                        vCommand.Connection = vConexaoStandAlone;
                        vCommand.ExecuteNonQuery();

                        #region Consultar alterações

                        string vSql = @"SELECT ";
                        // Incremental mode takes the id from produto_movimentacao, so a movement
                        // whose product no longer exists in produto still gives its id, with every
                        // produto column NULL.
                        if (vIdUltimaMovTbSinc > 0 && vHouveModificacoes)
                            vSql += "produto_movimentacao.id_produto, ";
                        else
                            vSql += "produto.id_produto, ";
                        // Both ICMS situation columns are selected because the one that applies is
                        // chosen per row from the company's regime.
                        vSql += @"produto.produto_codigo, 
	                        produto.descricao, 

	                        -- Unidade
	                        produto.id_prod_unidade, 
	                        prod_unidade.descricao AS desc_unidade,
	                        prod_unidade.numero_casas_decimais,
                            prod_unidade.inativo as inativo_unidade,

	                        produto.possui_acrescimo_padrao, 
	                        produto.qtd_estoque,
                            produto.qtd_estoque_minimo, 
	                        produto.preco_venda, 
	                        produto.preco_custo, 
	                        produto.outros_custos, 
	                        produto.sit_trib_icms, 
	                        produto.sit_trib_icms_simples, 
	                        produto.aliquota_icms,
                            produto.perc_red_bc_icms,
                        
                            produto.comissao, 
                            produto.perc_desconto, 
                            produto.marcador,
                            produto.producao_propria,
                            produto.qtd_flash,
                            produto.tipo_produto_composicao,

	                        -- Código de Barras
	                        ARRAY_AGG(DISTINCT(COALESCE(prod_cod_barras.codigo_barra, ''))) AS prod_cod_barras,
	                        ARRAY_AGG(DISTINCT(COALESCE(prod_cod_barras.id_prod_cod_barras, 0))) AS id_prod_cod_barras

                            FROM produto
                            LEFT JOIN prod_cod_barras ON produto.id_produto = prod_cod_barras.id_produto 
                            INNER JOIN prod_unidade ON produto.id_prod_unidade = prod_unidade.id_prod_unidade ";
                        // The RIGHT JOIN keeps every newer movement even when no product matches,
                        // which is how deletions reach the loop. Several movements of the same
                        // product collapse into one row through the GROUP BY.
                        if (vIdUltimaMovTbSinc > 0 && vHouveModificacoes)
                        {
                            vSql += @"RIGHT JOIN produto_movimentacao ON produto_movimentacao.id_produto = produto.id_produto
                                WHERE produto_movimentacao.id_produto_movimentacao > @id_produto_movimentacao ";
                        }
                        vSql += "GROUP BY ";
                        if (vIdUltimaMovTbSinc > 0 && vHouveModificacoes)
                            vSql += "produto_movimentacao.id_produto, ";
                        else
                            vSql += "produto.id_produto, ";
                        vSql +=
                            @"produto.produto_codigo, 
	                        produto.descricao, 
	                        produto.id_prod_unidade, 
	                        produto.possui_acrescimo_padrao, 
	                        produto.qtd_estoque,
                            produto.qtd_estoque_minimo, 
	                        produto.preco_venda, 
	                        produto.preco_custo, 
	                        produto.outros_custos, 
	                        produto.sit_trib_icms, 
	                        produto.sit_trib_icms_simples, 
	                        produto.aliquota_icms,
                            produto.perc_red_bc_icms,
                            produto.comissao, 
                            produto.perc_desconto,
                            produto.marcador, 
                            produto.producao_propria,
                            produto.qtd_flash,
                            produto.cod_ncm,
                            produto.tipo_produto_composicao,
	                        prod_unidade.descricao,
	                        prod_unidade.numero_casas_decimais,
                            prod_unidade.inativo;";

                        #endregion

                        #region Sincronizar

                        vCommand = new NpgsqlCommand(vSql);
                        vCommand.Connection = pConnection;
                        // Added in both modes; only the incremental SQL refers to it.
                        vCommand.Parameters.Add("@id_produto_movimentacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = vIdUltimaMovTbSinc;
                        NpgsqlDataReader vReader = vCommand.ExecuteReader();

                        // Rows are only sorted into these two arrays while the reader is open. The
                        // updates and inserts on the stand-alone table wait until the reader is
                        // closed, while deletions run at once on the other connection.
                        DataRow[] vRowsInsert = new DataRow[] { };
                        DataRow[] vRowsUpdate = new DataRow[] { };

                        while (vReader.Read())
                        {
                            // A NULL code means the product is gone from the source, which is the
                            // RIGHT JOIN case. It is deleted locally only if the snapshot has it;
                            // otherwise the movement is ignored.
                            if (vReader.IsDBNull(vReader.GetOrdinal("produto_codigo")))
                            {
                                DataRow vRowProdutoStandAlone = vTbProdutoStandAlone.Rows.Find(vReader.GetInt64(vReader.GetOrdinal("id_produto")));
                                if (vRowProdutoStandAlone != null)
                                {
                                    ClsProdutoStandAlone vProdStandAloneExcluido = new ClsProdutoStandAlone(vRowProdutoStandAlone);
                                    vProdStandAloneExcluido.Delete(vConexaoStandAlone);
                                    // Removing the row keeps the snapshot in line with the
                                    // stand-alone table for the rest of the run.
                                    vTbProdutoStandAlone.Rows.Remove(vRowProdutoStandAlone);
                                }
                            }
                            else
                            {
                                // New row with the snapshot's schema. The three tax amount columns
                                // stay unset, become 0 in the DataRow constructor, and are
                                // replaced from the source product before writing.
                                DataRow vRowProduto = vTbProdutoStandAlone.NewRow();
                                string[] vCodBarras = null;
                                long[] vIdCodBarras = null;
                                if (!vReader.IsDBNull(vReader.GetOrdinal("prod_cod_barras")))
                                {
                                    vIdCodBarras = (long[])vReader.GetValue(vReader.GetOrdinal("id_prod_cod_barras"));
                                    vCodBarras = (string[])vReader.GetValue(vReader.GetOrdinal("prod_cod_barras"));
                                }
                                DataTable vTbCodBarras = new DataTable();
                                vTbCodBarras.Columns.Add("IdCodBarras", typeof(long));
                                vTbCodBarras.Columns.Add("CodBarras", typeof(string));
                                vTbCodBarras.PrimaryKey = new DataColumn[1] { vTbCodBarras.Columns["CodBarras"] };

                                // In incremental mode this id comes from
                                // produto_movimentacao.id_produto, which equals produto.id_produto
                                // for products that still exist.
                                vRowProduto["Id"] = vReader.GetInt64(vReader.GetOrdinal("id_produto"));
                                vRowProduto["Codigo"] = vReader.GetString(vReader.GetOrdinal("produto_codigo"));
                                vRowProduto["Descricao"] = vReader.GetString(vReader.GetOrdinal("descricao"));
                                vRowProduto["IdUnidade"] = vReader.GetInt64(vReader.GetOrdinal("id_prod_unidade"));
                                vRowProduto["DescricaoUnidade"] = vReader.GetString(vReader.GetOrdinal("desc_unidade"));
                                vRowProduto["NumeroCasasDecimais"] = vReader.GetInt32(vReader.GetOrdinal("numero_casas_decimais"));
                                vRowProduto["InativoUnidade"] = vReader.GetBoolean(vReader.GetOrdinal("inativo_unidade"));
                                vRowProduto["PossuiAcrescimoPadrao"] = vReader.GetBoolean(vReader.GetOrdinal("possui_acrescimo_padrao"));
                                vRowProduto["QtdEstoque"] = vReader.GetDecimal(vReader.GetOrdinal("qtd_estoque"));
                                vRowProduto["QtdEstoqueMinimo"] = vReader.GetDecimal(vReader.GetOrdinal("qtd_estoque_minimo"));
                                vRowProduto["PrecoCusto"] = vReader.GetDecimal(vReader.GetOrdinal("preco_custo"));
                                vRowProduto["OutrosCustos"] = vReader.GetDecimal(vReader.GetOrdinal("outros_custos"));
                                vRowProduto["PrecoVenda"] = vReader.GetDecimal(vReader.GetOrdinal("preco_venda"));
                                vRowProduto["CodBarras"] = vTbCodBarras;
                                vRowProduto["Comissao"] = vReader.GetDecimal(vReader.GetOrdinal("comissao"));
                                vRowProduto["PercDesconto"] = vReader.GetDecimal(vReader.GetOrdinal("perc_desconto"));
                                vRowProduto["Marcador"] = vReader.GetBoolean(vReader.GetOrdinal("marcador"));
                                vRowProduto["ProducaoPropria"] = vReader.GetBoolean(vReader.GetOrdinal("producao_propria"));
                                vRowProduto["QtdFlash"] = vReader.IsDBNull(vReader.GetOrdinal("qtd_flash")) ? 0 : vReader.GetDecimal(vReader.GetOrdinal("qtd_flash"));
                                vRowProduto["TipoProdutoComposicao"] = (EnumTipoProdutoComposicao)vReader.GetInt32(vReader.GetOrdinal("tipo_produto_composicao"));


                                #region Tributação
                                // The situation column read depends on the company's regime:
                                // sit_trib_icms when it is NORMAL, and sit_trib_icms_simples for
                                // any other regime.
                                ClsSitTribIcms vSitTribIcms = null;
                                if (ClsDadosEmpresa.GetInstancia().TipoRegimeTributario == EnumTipoRegimeTributario.NORMAL)
                                {
                                    if (!vReader.IsDBNull(vReader.GetOrdinal("sit_trib_icms")))
                                    {
                                        vSitTribIcms = ClsSitTribIcmsNormal.Get(vReader.GetString(vReader.GetOrdinal("sit_trib_icms")));
                                    }
                                }
                                else
                                {
                                    if (!vReader.IsDBNull(vReader.GetOrdinal("sit_trib_icms_simples")))
                                    {
                                        vSitTribIcms = ClsSitTribIcmsSimples.Get(vReader.GetString(vReader.GetOrdinal("sit_trib_icms_simples")));
                                    }
                                }

                                decimal vValorAliquotaIcms = 0;
                                // When the product has no situation, both the situation and the
                                // rate come from the fiscal configuration's output defaults, and
                                // the product's aliquota_icms is ignored. When it has one, the
                                // rate is the product's own, or 0 when NULL.
                                if (vSitTribIcms == null)
                                {
                                    vSitTribIcms = ClsConfigFiscal.GetInstancia().Saida.SitTribICMS;
                                    vValorAliquotaIcms = ClsConfigFiscal.GetInstancia().Saida.ValorAliquotaICMS;
                                }
                                else
                                {
                                    if (!vReader.IsDBNull(vReader.GetOrdinal("aliquota_icms"))) vValorAliquotaIcms = vReader.GetDecimal(vReader.GetOrdinal("aliquota_icms"));
                                }
                                // The situation's TipoTributacao is mapped to the cupom fiscal
                                // code that Save later stores in tributacao.
                                EnumTributacao vTributacaoCupomFiscal = ClsProduto.ConverterTipoTributacao(vSitTribIcms.TipoTributacao);

                                // The row holds the resolved rate and code, so the stand-alone
                                // table stores these values rather than the raw source columns.
                                vRowProduto["AliquotaIcms"] = vValorAliquotaIcms;
                                vRowProduto["Tributacao"] = vTributacaoCupomFiscal;
                                vRowProduto["PercentualReducaoBCICMS"] = vReader.IsDBNull(vReader.GetOrdinal("perc_red_bc_icms")) ? 0 : vReader.GetDecimal(vReader.GetOrdinal("perc_red_bc_icms"));
                                #endregion

                                if (vCodBarras != null)
                                {
                                    for (int i = 0; i < vCodBarras.Length; i++)
                                    {
                                        if (vIdCodBarras[i] != 0)
                                        {
                                            DataRow vRowCodBarras = vTbCodBarras.NewRow();
                                            vRowCodBarras["IdCodBarras"] = vIdCodBarras[i];
                                            vRowCodBarras["CodBarras"] = vCodBarras[i];

                                            ((DataTable)vRowProduto["CodBarras"]).Rows.Add(vRowCodBarras);
                                        }
                                    }
                                }

                                // An id already in the snapshot means update, otherwise insert.
                                // Each array grows by one element per row through Array.Resize.
                                DataRow vRowExiste = vTbProdutoStandAlone.Rows.Find(vReader.GetInt64(vReader.GetOrdinal("id_produto")));
                                if (vRowExiste == null)
                                {
                                    Array.Resize(ref vRowsInsert, vRowsInsert.GetLength(0) + 1);
                                    vRowsInsert[vRowsInsert.GetLength(0) - 1] = vRowProduto;
                                }
                                else
                                {
                                    Array.Resize(ref vRowsUpdate, vRowsUpdate.GetLength(0) + 1);
                                    vRowsUpdate[vRowsUpdate.GetLength(0) - 1] = vRowProduto;
                                }
                            }
                        }
                        // Ends the read on the source connection before the write phase.
                        vReader.Close();

                        // All old barcodes of the updated products are deleted first, in a
                        // separate pass. This way a barcode moved from one updated product to
                        // another is never present on both at once when Update inserts them again.
                        foreach (DataRow vRow in vRowsUpdate)
                        {
                            // Only the id is used by DeleteCodBarras; none of the row's values are
                            // written here.
                            ClsProdutoStandAlone vProdStandAlone = new ClsProdutoStandAlone(vRow);
                            vProdStandAlone.DeleteCodBarras(vConexaoStandAlone);
                        }

                        foreach (DataRow vRow in vRowsUpdate)
                        {
                            // The SQL above reads no tax amounts, so they are taken from the
                            // product with the same code through ClsProduto.GetByCodigo. If that
                            // lookup yields null, the property read throws and the whole sync is
                            // rolled back.
                            ClsProduto vProdPaf = ClsProduto.GetByCodigo(vRow["Codigo"].ToString());
                            ClsProdutoStandAlone vProdStandAlone = new ClsProdutoStandAlone(vRow);
                            // These private fields have no setters, so they are assigned directly,
                            // which this class can do on any of its instances.
                            vProdStandAlone._valorTributosFederal = vProdPaf.ValorTributosFederal;
                            vProdStandAlone._valorTributosEstadual = vProdPaf.ValorTributosEstadual;
                            vProdStandAlone._valorTributosMunicipal = vProdPaf.ValorTributosMunicipal;

                            // The old local row is found by id, and Update writes the new object's
                            // values onto that id.
                            DataRow vRowStandAlone = vTbProdutoStandAlone.Rows.Find(vProdStandAlone.GetId());
                            ClsProdutoStandAlone vProdAntigo = new ClsProdutoStandAlone(vRowStandAlone);
                            vProdAntigo.Update(vConexaoStandAlone, vProdStandAlone);
                        }

                        // Inserts keep the source id through Save, so the next run finds them in
                        // the snapshot and updates them.
                        foreach (DataRow vRow in vRowsInsert)
                        {
                            ClsProduto vProdPaf = ClsProduto.GetByCodigo(vRow["Codigo"].ToString());
                            ClsProdutoStandAlone vProdStandAlone = new ClsProdutoStandAlone(vRow);
                            vProdStandAlone._valorTributosFederal = vProdPaf.ValorTributosFederal;
                            vProdStandAlone._valorTributosEstadual = vProdPaf.ValorTributosEstadual;
                            vProdStandAlone._valorTributosMunicipal = vProdPaf.ValorTributosMunicipal;

                            vProdStandAlone.Save(vConexaoStandAlone);
                        }
                        #endregion

                        // Records the source's newest movement id as read before the changes were
                        // fetched. Movements that arrive during the run have higher ids, so they
                        // may be fetched now and again next time, which only repeats the same
                        // writes.
                        vSql = @"INSERT INTO sincronizacao_produtos(id_produto_movimentacao, data_hora_inicio, data_hora_termino)
                        VALUES (@id_produto_movimentacao, @data_hora_inicio, @data_hora_termino);";

                        vCommand = new NpgsqlCommand(vSql);
                        vCommand.Connection = vConexaoStandAlone;

                        vCommand.Parameters.Add("@id_produto_movimentacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = vIdUltimaMovTbProdMov;
                        vCommand.Parameters.Add("@data_hora_inicio", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = vHoraIncio;
                        vCommand.Parameters.Add("@data_hora_termino", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = DateTime.Now;
                        vCommand.ExecuteNonQuery();

                        ClsDados.GetInstancia().ExecutaUpdateByMovimentacaoProduto();
                        // Restores the two unique constraints, one on description per unit and one
                        // on code, together with a descriptive comment on the first. If the synced
                        // data breaks either one, this throws and the catch rolls back every
                        // change, the sync record included.
                        vCommand = new NpgsqlCommand(
                            @"ALTER TABLE produto
                                  ADD CONSTRAINT produto_descricao_id_prod_unidade_ukey UNIQUE(descricao, id_prod_unidade);
                                COMMENT ON CONSTRAINT produto_descricao_id_prod_unidade_ukey ON produto IS 'Carlos: garante que a descrição do produto não se repetirá para a mesma unidade.';

                                ALTER TABLE produto
                                    ADD CONSTRAINT produto_produto_codigo_ukey UNIQUE(produto_codigo);");
                        vCommand.Connection = vConexaoStandAlone;
                        vCommand.ExecuteNonQuery();

                        // The deletes, updates, inserts, sync record and restored constraints
                        // become visible together only here.
                        vCommand = new NpgsqlCommand("COMMIT WORK;");
                        vCommand.Connection = vConexaoStandAlone;
                        vCommand.ExecuteNonQuery();
                    }
                    catch
                    {
                        // Undoes everything done since BEGIN WORK, the dropped constraints
                        // included, because DDL is transactional in PostgreSQL; the error is then
                        // rethrown to the caller.
                        vCommand = new NpgsqlCommand("ROLLBACK;");
                        vCommand.Connection = vConexaoStandAlone;
                        vCommand.ExecuteNonQuery();

                        throw;
                    }
                }
            }
            finally
            {
                // Runs on every path, including the no-change path where no transaction was
                // opened.
                vConexaoStandAlone.Close();
            }
        }

        /// <summary>
        /// Creates a full product from a stand-alone one, keeping its id, prices, stock figures,
        /// commission and several flags. The description gets a 'Stand Alone - ' prefix, the
        /// product starts with no barcodes, and it goes to the first subgroup of the internal-use
        /// group with the internal-use supplier. GetById throws for an unknown id, and First throws
        /// if that group has no subgroups.
        /// </summary>
        public static ClsProdutoFull CriarProdutoBasePrincipal(long pIdProduto)
        {
            ClsProdutoStandAlone vProduto = GetById(pIdProduto);
            // Example: a local product described as 'Cafe 500g' becomes 'Stand Alone - Cafe 500g'.
            ClsProdutoFull vNovoProduto = new ClsProdutoFull(vProduto.GetId(), null, null, "Stand Alone - " + vProduto.Descricao, "",
                vProduto.Unidade, true, vProduto.PossuiAcrescimoPadrao, vProduto.QtdEstoque,
                vProduto.QtdEstoqueMinimo, ClsGrupoFull.GetOrCreateGrupoUsoInterno().SubGrupos.First(), ClsFornecedor.GetOrCreateFornecedorUsoInterno(),
                "Produto cadastrado automaticamente pelo módulo Stand Alone.", decimal.Zero, new List<ClsProdutoCodBarras>(), "", null,
                vProduto.PrecoCusto, vProduto.OutrosCustos, vProduto.PrecoVenda, vProduto.DescontoCondicionalPercentualAtual,
                vProduto.DescontoCondicionalPercentualAvistaAtual, vProduto.DescontoCondicionalPercentualAprazoAtual, vProduto.QtdMinimaDescontoAtual,
                vProduto.QtdMinimaDescontoAvistaAtual, vProduto.QtdMinimaDescontoAprazoAtual, vProduto.Comissao, null,
                null, 0, null, 0, 0, decimal.Zero, true, true, new List<ClsProdutoComposicao>(), new List<JalneRo.Cadastros.Produto.Combo.ClsProdutoCombo>(), vProduto.ProdutoBalanca,
                vProduto.ProdutoPesadoCaixa, null, false, false, false, 0m, 0m, vProduto.Peso, EnumTipoProduto.MercadoriaParaRevenda, EnumTipoProdutoComposicao.Normal, 0, null, null, null,
                null, false, vProduto.Marcador, vProduto.ProducaoPropria, vProduto.QtdFlash, null, null, null, null, null, false, GarriLor.Tributacao.ClsIcmsOrigem.GetDefault(), 
                null, null, "", "", 0m, 0m, 0m, 0m, new List<ClsProdutoSetorEstoque>(), false, null, null, "", null, null, 
                EnumFormaCalculoPrecoVendaMultisabores.Proporcional, false, new List<ClsProdutoFcpUF>(), null, null, null, null, null, true, 0, 0, 0, 0,
                false, false, false, false, null, null, null, null, 0m, null, null, null, null, null, null,0m, false, false, false);

            // Two stock sectors from the product configuration: the default deposit sector starts
            // at 0, and the default sale sector gets the whole QtdEstoque. Both use the product's
            // number of decimal places.
            vNovoProduto.SetoresEstoqueProduto.Add(new ClsProdutoSetorEstoque(0, ClsConfigProduto.GetInstancia().SetorEstoquePadraoDeposito, null, vNovoProduto, new ClsQtdEstoque(0, vNovoProduto.NumeroCasasDecimais)));
            vNovoProduto.SetoresEstoqueProduto.Add(new ClsProdutoSetorEstoque(0, ClsConfigProduto.GetInstancia().SetorEstoquePadraoVenda, null, vNovoProduto, new ClsQtdEstoque(vNovoProduto.QtdEstoque, vNovoProduto.NumeroCasasDecimais)));
            // Saved before being registered with ClsDados, so a failed Save throws before
            // AdicionarProduto, and the in-memory list only gains a product whose save succeeded.
            vNovoProduto.Save(null, true, null, false);
            ClsDados.GetInstancia().AdicionarProduto(vNovoProduto);
            return vNovoProduto;
        }
    }
}

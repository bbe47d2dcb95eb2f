/*
 * Represents one line of a purchase: it holds the product, quantity, gross unit price, tax and
 * cost amounts, and an optional supplier unit with its conversion factor. Gross and net totals are
 * derived on read, and a global product setting chooses whether they are rounded or truncated to
 * two decimals. Save inserts the line into compra_item and takes the generated key, Update
 * rewrites the row with that key, and Delete removes it. The same object also serves the
 * stock-entry flow, which reads the quantity still to receive and records received amounts until
 * the balance reaches zero.
 */
using FenvoVex;
using JalneRo.Cadastros.Produto;
using JalneRo.Estoque.Entrada;
using System;
using System.Text;
using Npgsql;
using GarriLor.Tributacao.SitTrib.Icms;
using JalneRo.Financeiro;
using JalneRo.Padroes;
using GarriLor.DadosEmpresa;
using JalneRo.Estoque.Compra.Impresso;
using JalneRo.Financeiro.GerenciaCustos;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using System.Linq;
using JalneRo.Padroes.Preco.Extensions;

namespace JalneRo.Estoque.Compra
{
    public class ClsCompraItem : IDataTreatment, IEntradaItemFonte, IImpressoCompraItem
    {
        #region Atributos

        private long _id;
        private ClsCompraFull _owner;
        private ClsProduto _produto;
        private decimal _precoBrutoUnitario;
        /// <summary>
        /// Wraps the quantity together with the number of decimal places of the product's unit. The
        /// constructor and SetProduto keep that scale in step with the product.
        /// </summary>
        private ClsDecimal _qtd;
        private ClsSitTribIcms _sitTribIcms;
        private decimal _valorDesconto;
        private decimal _valorOutrasDespesas;
        private decimal _valorIpi;
        private bool _entradaConcluida = false;
        private decimal _valorIcmsSt;
        private decimal _valorFrete;
        private decimal _valorSeguro;
        private decimal _valorFCP;
        private decimal _percentualReducaoBCIcms = 0.0M;
        /// <summary>
        /// Quantity already received through stock entries. It uses the same decimal scale as _qtd
        /// so the two can be subtracted to get the balance.
        /// </summary>
        private ClsDecimal _qtdRecebida;
        /// <summary>
        /// Link to a stock-entry item, set only through the IEntradaItemFonte interface; neither
        /// Save nor Update writes it.
        /// </summary>
        private long _idItemFonte;
        private decimal _valorDiferencialAliquotaIcms = 0.0M;
        private string _unFornecedor = null;
        /// <summary>
        /// Stays null when no supplier unit is used; FatorConversaoUnFornecedor then reports 1
        /// instead of reading this field.
        /// </summary>
        private decimal? _fatorConversaoUnFornecedor = null;
        private decimal _valorICMSDesonerado = 0.0M;
        #endregion
        #region Propriedades

        public decimal Qtd { get => _qtd.Valor; set => _qtd.Valor = value; }
        public string DescProduto { get => _produto == null ? "" : _produto.Descricao; }
        public string DescUnidade { get => _produto == null ? "" : _produto.DescricaoUnidade; }
        public ClsSitTribIcms SitTribIcms
        {
            get => _sitTribIcms;
            // Rejecting null here keeps CST, Save and Update able to read Regime and Codigo
            // without null checks.
            set
            {
                if (value == null)
                    throw new Exception("Situação tributária não informada.");
                this._sitTribIcms = value;
            }
        }
        public string CST
        {
            get => SitTribIcms.Codigo;
            // The lookup follows the regime of the current tax situation, so setting a code can
            // never move the line between the normal and simplified regimes. A null or blank code
            // leaves the current situation unchanged.
            set
            {
                switch (SitTribIcms.Regime)
                {
                    case EnumTipoRegimeTributario.NORMAL:
                        if ((value != null) && (value.Trim().Length > 0))
                            SitTribIcms = ClsSitTribIcmsNormal.Get(value.Trim());
                        break;
                    case EnumTipoRegimeTributario.SIMPLES:
                        if ((value != null) && (value.Trim().Length > 0))
                            SitTribIcms = ClsSitTribIcmsSimples.Get(value.Trim());
                        break;
                }
            }
        }
        public bool EntradaConcluida
        {
            get => _entradaConcluida;
            set => _entradaConcluida = value;
        }

        /// <summary>
        /// Returns the stored price with at least two decimal places of scale.
        /// </summary>
        public decimal PrecoBrutoUnitario { 
            get {
                // Formatting with "0.####" shows at most four decimals and drops trailing zeros.
                // The text is then split on a comma taken as the decimal separator.
                var preco = _precoBrutoUnitario.ToString("0.####");
                var precos = preco.Split(',');
                // With no fractional part, or only one digit, the value is re-parsed from a
                // two-decimal format. For example, 12.5 gives "12,5"; the part after the comma is
                // one digit, so the result is 12.50. Likewise 10 gives 10.00, while 12.3456 keeps
                // all four digits.
                return (precos.Count() == 1 || precos[1].Length < 2) ? decimal.Parse(string.Format("{0:0.00}", decimal.Parse(preco))) : decimal.Parse(preco);
            } 
            set
            {
                // Prices are kept to four decimals with banker's rounding, so 1.23455 is stored as
                // 1.2346 and 1.23445 as 1.2344.
                this._precoBrutoUnitario = Decimal.Round(value, 4 , MidpointRounding.ToEven);

                // A zero price also clears the discount. Otherwise a leftover discount would make
                // the net total negative on a free line.
                if (value == 0M)
                    this._valorDesconto = value;
            }
        }

        public decimal PrecoBrutoTotal
        {
            get
            {
                // Example: a unit price of 3.3333 times a quantity of 3 is 9.9999. Rounding gives
                // 10.00, while truncation gives 9.99.
                decimal precoBrutoTotal = PrecoBrutoUnitario * Qtd;
                if (ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento)
                    return Decimal.Round(precoBrutoTotal, 2, MidpointRounding.ToEven);
                else
                    return precoBrutoTotal.Truncate(2);
            }
        }

        /// <summary>
        /// Divides the rounded net total by the quantity, so a zero quantity throws
        /// DivideByZeroException.
        /// </summary>
        public decimal PrecoLiquidoUnitario => PrecoLiquidoTotal / Qtd;
        
        public decimal PrecoLiquidoTotal
        {
            get {
                // The discount and the exempted ICMS reduce the total, and every other charge adds
                // to it. Example: gross 100.00, discount 5.00, IPI 10.00 and freight 2.00 give
                // 107.00 before the final two-decimal step.
                decimal precoLiquidoTotal = PrecoBrutoTotal - ValorDesconto + this.ValorIcmsSt + this.ValorIpi + this.ValorFrete + this.ValorSeguro + this.ValorOutrasDespesas + ValorFCP - this.ValorICMSDesonerado;
                if (ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento)
                    return Decimal.Round(precoLiquidoTotal, 2, MidpointRounding.ToEven);
                else
                    return precoLiquidoTotal.Truncate(2);
            }
        }

        public decimal PercentualReducaoBCICMS
        {
            get
            {
                return this._percentualReducaoBCIcms;
            }
            set
            {
                this._percentualReducaoBCIcms = value;
            }
        }
        public decimal ValorIcmsSt
        {
            get
            {
                return this._valorIcmsSt;
            }
            set
            {
                this._valorIcmsSt = value;
            }
        }
        public decimal ValorIpi
        {
            get
            {
                return this._valorIpi;
            }
            set
            {
                this._valorIpi = value;
            }
        }
        public decimal ValorFrete
        {
            get
            {
                return this._valorFrete;
            }
            set
            {
                this._valorFrete = value;
            }
        }
        public decimal ValorSeguro
        {
            get
            {
                return this._valorSeguro;
            }
            set
            {
                this._valorSeguro = value;
            }
        }
        public decimal ValorDesconto
        {
            get
            {
              // Reads back at four decimals even though the setter stores the raw value. Save and
              // Update persist this rounded figure.
              return  Decimal.Round(_valorDesconto, 4, MidpointRounding.ToEven);
            }
            set
            {
                this._valorDesconto = value;
            }
        }
        public decimal ValorOutrasDespesas
        {
            get
            {
                // Rounded to two decimals on read, and this is also the value that reaches the
                // database.
                return Decimal.Round(_valorOutrasDespesas, 2, MidpointRounding.ToEven);
            }
            set
            {
                this._valorOutrasDespesas = value;
            }
        }
        public decimal ValorDiferencialAliquotaIcms
        {
            get
            {
                return _valorDiferencialAliquotaIcms;
            }
            set
            {
                _valorDiferencialAliquotaIcms = value;
            }
        }
        /// <summary>
        /// Spreads the ICMS rate-difference amount over the quantity; a zero quantity throws
        /// DivideByZeroException.
        /// </summary>
        public decimal ValorDiferencialAliquotaUnitario => ValorDiferencialAliquotaIcms / Qtd;

        public decimal ValorFCP { get => _valorFCP; set => _valorFCP = value; }
        public decimal ValorICMSDesonerado { get => _valorICMSDesonerado; set => _valorICMSDesonerado = value; }

        public string UNFornecedor
        {
            get => _unFornecedor;
            set => _unFornecedor = value;
        }
        public decimal FatorConversaoUnFornecedor
        {
            // When a supplier unit is set, the factor must also be set, because the nullable value
            // is read directly.
            get => _unFornecedor == null ? 1.0M : _fatorConversaoUnFornecedor.Value;
            set => _fatorConversaoUnFornecedor = value;
        }

        /// <summary>
        /// Quantidade não utilizada para cálculos, apenas para exibição em tela.
        /// </summary>
        public decimal QtdFornecedor
        {
            get
            {
                var qtdFornecedor = 0M;
                // Converts the internal quantity into supplier units, with a zero factor treated
                // as 1. Example: 24 units with a factor of 12 give 2.0000.
                qtdFornecedor = Qtd / (FatorConversaoUnFornecedor == 0 ? 1.0M : FatorConversaoUnFornecedor);
                return decimal.Round(qtdFornecedor,4, MidpointRounding.ToEven);      
            }
            set 
            {
                // The inverse conversion has no zero guard, so with a factor of 0 any value sets
                // the quantity to 0. Example: 2 supplier units times 12 give 24.
                Qtd = value * FatorConversaoUnFornecedor;
            }
        }
        public decimal PrecoBrutoUnitarioFornecedor
        {
            get
            {
                // Scales the unit price up to one supplier unit. Example: 1.50 per unit with a
                // factor of 12 gives 18.00, padded to two decimals as in PrecoBrutoUnitario.
                var preco = PrecoBrutoUnitario * FatorConversaoUnFornecedor;
                var pr = preco.ToString("0.####");
                var precos = pr.Split(',');
                return (precos.Count() == 1 || precos[1].Length < 2) ? decimal.Parse(string.Format("{0:0.00}", decimal.Parse(pr))) : decimal.Parse(pr);
            }
            set
            {
                // Example: 18.00 with a factor of 12 stores 1.5 per unit. The value goes through
                // the PrecoBrutoUnitario setter, so it is rounded to four decimals and a zero
                // clears the discount.
                PrecoBrutoUnitario = value / (FatorConversaoUnFornecedor == 0 ? 1.0M : FatorConversaoUnFornecedor);
            }
        }

        /// <summary>
        /// A product with id 0 counts as not registered, for example one built from supplier data
        /// that was never saved.
        /// </summary>
        public bool IsProdutoCadastrado => GetProduto().GetId() != 0;

        #endregion
        #region Construtor

        public ClsCompraItem(long pId, ClsCompraFull pOwner, ClsProduto pProduto, decimal pPrecoBrutoUnitario, decimal pQtd, ClsSitTribIcms pSitTribIcms, decimal pValorDesconto, decimal pValorOutrasDespesas, decimal pValorIpi, bool pEntradaConcluida, decimal pQtdRecebida, decimal pValorIcmsSt, decimal pValorFrete, decimal pValorSeguro, decimal pPercentualReducaoBCIcms, decimal pValorDiferencialAliquotaIcms, string pUnFornecedor, decimal? pFatorConversaoUnFornecedor, decimal pValorFCP, decimal pValorICMSDesonerado)
        {
            if (pProduto == null)
                throw new System.ArgumentNullException("pProduto");
            // With no tax situation given, the line falls back to the product's entry ICMS setting
            // or its default. The value passes through the property setter, so a null fallback
            // still throws.
            if (pSitTribIcms == null) SitTribIcms = pProduto.GetIcmsEntradaProdOuPadrao().SitTrib;
            else SitTribIcms = pSitTribIcms;
            this._id = pId;
            this._owner = pOwner;
            this._produto = pProduto;
            // Stored as given, without the four-decimal rounding that the property setter applies.
            this._precoBrutoUnitario = pPrecoBrutoUnitario;
            this._qtd = new ClsDecimal(pQtd, ((pProduto == null) ? 0 : ((pProduto.Unidade == null ? 0 : pProduto.Unidade.NumeroCasasDecimais))));
            this._valorDesconto = pValorDesconto;
            this._valorOutrasDespesas = pValorOutrasDespesas;
            this._valorIpi = pValorIpi;
            this._valorIcmsSt = pValorIcmsSt;
            this._valorFrete = pValorFrete;
            this._valorSeguro = pValorSeguro;
            this._valorFCP = pValorFCP;
            this._entradaConcluida = pEntradaConcluida;
            // This dereferences the product's Unidade directly, so a product without a unit fails
            // here even though the line above allows for it.
            this._qtdRecebida = new ClsDecimal(pQtdRecebida, this._produto.Unidade.NumeroCasasDecimais);
            this._percentualReducaoBCIcms = pPercentualReducaoBCIcms;
            this._valorDiferencialAliquotaIcms = pValorDiferencialAliquotaIcms;
            this._unFornecedor = pUnFornecedor;
            this._fatorConversaoUnFornecedor = pFatorConversaoUnFornecedor;
            this._valorICMSDesonerado = pValorICMSDesonerado;
        }

        #endregion
        #region Metodos

        /// <summary>
        /// Builds a new line for another purchase with the same id and amounts. The product and tax
        /// situation objects are shared with the original, while both quantities get new ClsDecimal
        /// wrappers from their values.
        /// </summary>
        public ClsCompraItem Clone(ClsCompraFull comp)
        {
            ClsCompraItem cii = new ClsCompraItem(this._id, comp, this._produto, this._precoBrutoUnitario, this._qtd.Valor,
                this._sitTribIcms, this._valorDesconto, this._valorOutrasDespesas, this._valorIpi, this._entradaConcluida,
                this._qtdRecebida.Valor, this._valorIcmsSt, this._valorFrete, this._valorSeguro, this._percentualReducaoBCIcms, this._valorDiferencialAliquotaIcms, this._unFornecedor, this._fatorConversaoUnFornecedor, _valorFCP, _valorICMSDesonerado);
            return cii;
        }

        public ClsCompraFull GetOwner()
        {
            return this._owner;
        }

        public long GetId()
        {
            return this._id;
        }

        public ClsProduto GetProduto()
        {
            return this._produto;
        }

        /// <summary>
        /// The quantity adopts the decimal scale of the new unit, but the received quantity keeps
        /// its old scale.
        /// </summary>
        public void SetProduto(ClsProduto pProduto)
        {
            this._produto = pProduto;
            if (pProduto != null && pProduto.Unidade != null)
                this._qtd.NumeroCasasDecimais = pProduto.Unidade.NumeroCasasDecimais;
        }

        public ClsGerenciaCustosItem GerarItemGerenciaCusto(ClsGerenciaCustos pGerenciaCustos)
        {
            // The product is reloaded by id instead of reusing the cached instance, and the cost
            // is the per-unit value from GetValorCustoUnitario.
            return new ClsGerenciaCustosItem(pGerenciaCustos, GetOwner(), ClsProduto.GetById(GetProduto().GetId()), this.Qtd, GetValorCustoUnitario(), null);
        }
        public decimal GetValorCustoUnitario()
        {
            // Adds the unit rate-difference share to the net unit price and rounds to two decimals
            // with banker's rounding. Example: 10.005 plus 0.5 is 10.505, which becomes 10.50.
            return decimal.Round(PrecoLiquidoUnitario + ValorDiferencialAliquotaUnitario, 2);
        }

        private void Validar()
        {
            if (this.SitTribIcms == null)
                throw new System.Exception("Situção tributária de ICMS não carregada.");
        }

        /// <summary>
        /// Método responsável por deletar dados da tabela compra_item.
        /// </summary>
        public void Delete()
        { 
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            StringBuilder sql = new StringBuilder();
            sql.Append("DELETE FROM compra_item ");
            sql.Append("WHERE id_compra_item = @id_compra_item;");
            NpgsqlCommand cmd = new NpgsqlCommand(sql.ToString());
            // Removes only the row whose key matches this instance's id; the in-memory object is
            // left unchanged.
            cmd.Parameters.Add("@id_compra_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this._id;

            bd.ExecutaQuery(cmd);
        }

        /// <summary>
        /// Método responsável por salvar dados na tabela compra_item.
        /// </summary>
        public void Save()
        {
            // Inserts a new row every time. The key produced by RETURNING replaces _id, so later
            // Update or Delete calls target the new row.
            Validar();
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            string sql = @"INSERT INTO compra_item(
                    id_compra,
                    id_produto,
                    qtd,
                    preco_compra_unit, 
                    data_recebimento,
                    sit_trib_icms_simples, 
                    sit_trib_icms, 
                    valor_desconto, 
                    valor_outras_despesas, 
                    valor_ipi, 
                    valor_icms_st,
                    valor_frete,
                    valor_seguro,
                    valor_diferencial_aliquota_icms,
                    perc_red_bc_icms,
                    unidade_fornecedor,
                    fator_conversao_unidade_fornecedor,
                    valor_fcp,
                    valor_icms_desonerado) 
                VALUES (
                    @id_compra,
                    @id_produto,
                    @qtd, 
                    @preco_compra_unit, 
                    @data_recebimento,
                    @sit_trib_icms_simples, 
                    @sit_trib_icms, 
                    @valor_desconto, 
                    @valor_outras_despesas, 
                    @valor_ipi, 
                    @valor_icms_st,
                    @valor_frete,
                    @valor_seguro,
                    @valor_diferencial_aliquota_icms,
                    @perc_red_bc_icms,
                    @unidade_fornecedor,
                    @fator_conversao_unidade_fornecedor,
                    @valor_fcp,
                    @valor_icms_desonerado) 
                RETURNING id_compra_item;";


            NpgsqlCommand cmd = new NpgsqlCommand(sql.ToString());
            // Purchase and product references are sent as typed nulls when missing, which lets the
            // insert reach the database instead of failing here.
            if (this._owner != null)
                cmd.Parameters.Add("@id_compra", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this._owner.GetId();
            else
                cmd.Parameters.Add("@id_compra", NpgsqlTypes.NpgsqlDbType.Bigint);
            if (this._produto != null)
                cmd.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this._produto.GetId();
            else
                cmd.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint);
            cmd.Parameters.Add("@qtd", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this._qtd.Valor;

            cmd.Parameters.Add("@preco_compra_unit", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _precoBrutoUnitario;

            if (this._owner != null)
            {
                // The receipt date is stored only once the owning purchase is marked as received;
                // otherwise it is null.
                if (this._owner.Recebido)
                    cmd.Parameters.Add("@data_recebimento", NpgsqlTypes.NpgsqlDbType.Date).Value = this._owner.DataRecebimento;
                else
                    cmd.Parameters.Add("@data_recebimento", NpgsqlTypes.NpgsqlDbType.Date);
            }
 
            // Both tax-situation columns start out null. The switch fills only the one that
            // matches the regime, and any other regime aborts before the command runs.
            cmd.Parameters.Add("@sit_trib_icms_simples", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@sit_trib_icms", NpgsqlTypes.NpgsqlDbType.Text);
            switch (SitTribIcms.Regime)
            {
                case EnumTipoRegimeTributario.NORMAL:
                    cmd.Parameters["@sit_trib_icms"].Value = SitTribIcms.Codigo;
                    break;
                case EnumTipoRegimeTributario.SIMPLES:
                    cmd.Parameters["sit_trib_icms_simples"].Value = SitTribIcms.Codigo;
                    break;
                default:
                    throw new Exception("Regime tributário não identificado.");
            }
            // Discount, other expenses, IPI and the rate difference go through their properties,
            // so the rounding rules above apply. ICMS-ST, freight and insurance are sent from the
            // raw fields.
            cmd.Parameters.Add("@valor_desconto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorDesconto;
            cmd.Parameters.Add("@valor_outras_despesas", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorOutrasDespesas;
            cmd.Parameters.Add("@valor_ipi", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorIpi;
            cmd.Parameters.Add("@valor_icms_st", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this._valorIcmsSt;
            cmd.Parameters.Add("@valor_frete", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this._valorFrete;
            cmd.Parameters.Add("@valor_seguro", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this._valorSeguro;
            cmd.Parameters.Add("@valor_diferencial_aliquota_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorDiferencialAliquotaIcms;
            cmd.Parameters.Add("@perc_red_bc_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = PercentualReducaoBCICMS;
            cmd.Parameters.Add("@valor_fcp", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorFCP;
            cmd.Parameters.Add("@valor_icms_desonerado", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorICMSDesonerado;

            if (UNFornecedor != null)
                cmd.Parameters.Add("@unidade_fornecedor", NpgsqlTypes.NpgsqlDbType.Text).Value = UNFornecedor;
            else
                cmd.Parameters.Add("@unidade_fornecedor", NpgsqlTypes.NpgsqlDbType.Text);

            // With no supplier unit this stores 1.
            cmd.Parameters.Add("@fator_conversao_unidade_fornecedor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = FatorConversaoUnFornecedor;


            // The scalar returned by the insert is converted to long and becomes this line's id.
            this._id = Convert.ToInt64(bd.ExecutaQueryScalar(cmd));
        }

        /// <summary>
        /// Writes the values of pItem into the row keyed by this instance's id, which lets an
        /// edited copy overwrite the original row. Purchase, product and receipt date are not
        /// changed.
        /// </summary>
        public void Update(ClsCompraItem pItem)
        {
            pItem.Validar();
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            string sql = @"UPDATE compra_item SET 
                    qtd = @qtd, 
                    preco_compra_unit = @preco_compra_unit,
                    sit_trib_icms = @sit_trib_icms, 
                    sit_trib_icms_simples = @sit_trib_icms_simples, 
                    valor_desconto = @valor_desconto, 
                    valor_outras_despesas = @valor_outras_despesas, 
                    valor_ipi = @valor_ipi, 
                    valor_icms_st = @valor_icms_st,
                    valor_frete = @valor_frete,
                    valor_seguro = @valor_seguro, 
                    valor_diferencial_aliquota_icms = @valor_diferencial_aliquota_icms, 
                    perc_red_bc_icms = @perc_red_bc_icms,
                    unidade_fornecedor = @unidade_fornecedor,
                    fator_conversao_unidade_fornecedor = @fator_conversao_unidade_fornecedor,
                    valor_fcp = @valor_fcp,
                    valor_icms_desonerado = @valor_icms_desonerado
                WHERE id_compra_item = @id_compra_item;";

            NpgsqlCommand cmd = new NpgsqlCommand(sql.ToString());
            cmd.Parameters.Add("@qtd", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem._qtd.Valor;
            cmd.Parameters.Add("@preco_compra_unit", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem._precoBrutoUnitario;
            cmd.Parameters.Add("@sit_trib_icms", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@sit_trib_icms_simples", NpgsqlTypes.NpgsqlDbType.Text);
            // Same regime rule as Save: only one of the two tax-situation columns is filled, and
            // the other is set to null.
            switch (pItem.SitTribIcms.Regime)
            {
                case EnumTipoRegimeTributario.NORMAL:
                    cmd.Parameters["@sit_trib_icms"].Value = pItem.SitTribIcms.Codigo;
                    break;
                case EnumTipoRegimeTributario.SIMPLES:
                    cmd.Parameters["@sit_trib_icms_simples"].Value = pItem.SitTribIcms.Codigo;
                    break;
                default:
                    throw new Exception("Regime tributário não identificado.");
            }
            cmd.Parameters.Add("@valor_desconto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem.ValorDesconto;
            cmd.Parameters.Add("@valor_outras_despesas", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem.ValorOutrasDespesas;
            cmd.Parameters.Add("@valor_ipi", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem.ValorIpi;
            cmd.Parameters.Add("@valor_icms_st", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem._valorIcmsSt;
            cmd.Parameters.Add("@valor_frete", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem._valorFrete;
            cmd.Parameters.Add("@valor_seguro", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem._valorSeguro;
            cmd.Parameters.Add("@valor_diferencial_aliquota_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem.ValorDiferencialAliquotaIcms;
            cmd.Parameters.Add("@perc_red_bc_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem.PercentualReducaoBCICMS;
            cmd.Parameters.Add("@valor_fcp", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem.ValorFCP;
            cmd.Parameters.Add("@valor_icms_desonerado", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem.ValorICMSDesonerado;
            if (pItem.UNFornecedor != null)
                cmd.Parameters.Add("@unidade_fornecedor", NpgsqlTypes.NpgsqlDbType.Text).Value = pItem.UNFornecedor;
            else
                cmd.Parameters.Add("@unidade_fornecedor", NpgsqlTypes.NpgsqlDbType.Text);

            cmd.Parameters.Add("@fator_conversao_unidade_fornecedor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem.FatorConversaoUnFornecedor;

            cmd.Parameters.Add("@id_compra_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this._id;
            bd.ExecutaQuery(cmd);
        }

        void IDataTreatment.Update(IDataTreatment pItem)
        {
            // The cast throws InvalidCastException if anything other than a ClsCompraItem is
            // passed.
            Update((ClsCompraItem)pItem);
        }

        /// <summary>
        /// True marks this source as a purchase line for the stock-entry flow.
        /// </summary>
        bool IEntradaItemFonte.CompraOuNotaEntrada => true;
        string IEntradaItemFonte.UnidadeProduto => _produto.DescricaoUnidade;
        string IEntradaItemFonte.DescricaoProduto => _produto.Descricao;
        decimal IEntradaItemFonte.QtdAEntrar => Qtd;

        decimal IEntradaItemFonte.QtdRecebida
        {
            get
            {
                // Created on demand as zero with the unit's decimal scale, so the stock-entry flow
                // never reads a null amount.
                if (_qtdRecebida == null)
                    _qtdRecebida = new ClsDecimal(0, _produto.Unidade.NumeroCasasDecimais);
                return _qtdRecebida.Valor;
            }
        }

        void IEntradaItemFonte.SetValor(decimal pValor)
        {
        }
        void IEntradaItemFonte.SetQtdRecebida(decimal pQtdRecebida)
        {
            if (_qtdRecebida == null)
                _qtdRecebida = new ClsDecimal(0, _produto.Unidade.NumeroCasasDecimais);
            // The new value replaces the previous received amount; it is not added to it.
            _qtdRecebida.Valor = pQtdRecebida;

            // Example: a quantity of 10 with 10 received leaves a balance of 0, which marks the
            // entry as concluded. The flag is only ever set to true here, never cleared.
            if (((IEntradaItemFonte)this).QtdSaldo == 0)
                ((IEntradaItemFonte)this).EntradaConcluida = true;
        }

        /// <summary>
        /// The balance is the ordered quantity minus the received quantity, computed through
        /// ClsDecimal.
        /// </summary>
        decimal IEntradaItemFonte.QtdSaldo => _qtd.Subtract(_qtdRecebida).Valor;

        /// <summary>
        /// Stock entry is valued at the gross unit price, before discounts and added charges.
        /// </summary>
        decimal IEntradaItemFonte.Valor => PrecoBrutoUnitario;


        ClsProduto IEntradaItemFonte.GetProduto()
        {
            return this._produto;
        }

        long IEntradaItemFonte.GetId()
        {
            return this.GetId();
        }

        long IEntradaItemFonte.GetIdOwner()
        {
            // Requires an owning purchase; a line built with a null owner fails here.
            return this._owner.GetId();
        }

        long IEntradaItemFonte.GetIdItemFonte()
        {
            return this._idItemFonte;
        }

        void IEntradaItemFonte.SetIdItemFonte(long pId)
        {
            this._idItemFonte = pId;
        }
        public string CodigoProduto => _produto.Codigo;

        #endregion
    }
}

/*
 * Holds one product line of a stock entry owned by a ClsEntradaFull and writes it to the
 * entrada_item table in PostgreSQL, together with its links to source items in entrada_item_fonte.
 * Money totals are worked out on each read from Valor, QtdRecebida, Desconto, OutrasDespesas and
 * ValorICMSDesonerado, then rounded or truncated to 2 places as ClsConfigProduto says. Diferenca
 * compares the quantity received for the same product across the whole owner entry with the sector
 * stock quantity. Save, Update and Delete each run their SQL and then call the hash controller,
 * which the constructor built around this item and its product.
 */
using ImpressoraFiscalFramework.Hash;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Estoque.Entrada
{
    public class ClsEntradaItem : IDataTreatment, IOwnerHash
    {
        /// <summary>
        /// Zero for an item not yet stored; Save replaces it with the id returned by the INSERT.
        /// </summary>
        private long _id;
        private ClsEntradaFull _owner;
        /// <summary>
        /// Source items this line took quantity from; never null after construction, because a null
        /// argument is replaced with an empty list.
        /// </summary>
        private List<IEntradaItemFonte> _fonte;
        private ClsProduto _produto;
        private decimal _valor;
        /// <summary>
        /// Outras despesas is wrapped with 2 as the ClsDecimal second argument and desconto with 4;
        /// the setters below rebuild the wrapper with the same argument.
        /// </summary>
        private ClsDecimal _outrasDespesas;
        private ClsDecimal _desconto;
        /// <summary>
        /// Shared by reference with whoever passed it to the constructor; SetQtdRecebida changes
        /// this object rather than replacing it.
        /// </summary>
        private ClsDecimal _qtdRecebida;
        private decimal _precoCusto;
        private decimal _precoVenda;
        private decimal _percentualReducaoBCIcms = 0m;
        private ClsHashController _hashController;
        private decimal _valorDiferencialAliquotaIcms;
        private decimal _valorICMSDesonerado;
        /// <summary>
        /// Stock quantities captured when the item was added; the setters write into these objects,
        /// so any caller holding the same ClsQtdEstoque sees the change.
        /// </summary>
        private ClsQtdEstoque _qtdEstoqueSetor;
        private ClsQtdEstoque _qtdEstoqueTotal;

        public string CodigoProduto { get { return _produto.Codigo; } }
        public string DescricaoProduto { get { return _produto.Descricao; } }
        public string UnidadeProduto { get { return _produto.DescricaoUnidade; } }
        public string FornecedorProduto { get { return _produto.Fornecedor.Descricao; } }
        public decimal Valor
        {
            get { return _valor; }
            set
            {
                _valor = value;
            }
        }
        public decimal OutrasDespesas
        {
            get
            {
                return _outrasDespesas.Valor;
            }
            set
            {
                _outrasDespesas = new ClsDecimal(value, 2);
            }
        }
        public decimal Desconto
        {
            get { return _desconto.Valor; }
            set
            {
                _desconto = new ClsDecimal(value, 4);
            }
        }
        public decimal QtdRecebida { get { return _qtdRecebida.Valor; } }
        /// <summary>
        /// Valor times QtdRecebida before discounts. With ArredondamentoOuTruncamento set it rounds
        /// half to even, so 10.125 x 3 = 30.375 gives 30.38 and 30.365 gives 30.36; otherwise the
        /// product goes to ClsStatica.Truncate with 2 places.
        /// </summary>
        public decimal ValorBrutoTotal
        {
            get
            {
                decimal d = Valor * QtdRecebida;
                if (ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento) return decimal.Round(d, 2, MidpointRounding.ToEven);
                else return ClsStatica.Truncate(d, 2);
            }
        }
        /// <summary>
        /// Gross amount minus Desconto, plus OutrasDespesas, minus ValorICMSDesonerado, then
        /// rounded or truncated as in ValorBrutoTotal. Example: Valor 10, QtdRecebida 3, Desconto
        /// 1.5, OutrasDespesas 0.75 and ValorICMSDesonerado 0.25 give 30 - 1.5 + 0.75 - 0.25 =
        /// 29.00.
        /// </summary>
        public decimal ValorLiquidoTotal
        {
            get
            {
                decimal d = (Valor * QtdRecebida) - Desconto + OutrasDespesas - ValorICMSDesonerado;
                if (ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento) return decimal.Round(d, 2, MidpointRounding.ToEven);
                else return ClsStatica.Truncate(d, 2);
            }
        }
        /// <summary>
        /// Divides the already rounded ValorLiquidoTotal by QtdRecebida, not the raw sum, so 29.00
        /// / 3 = 9.666... becomes 9.67 when rounding; a QtdRecebida of zero makes the division
        /// throw DivideByZeroException.
        /// </summary>
        public decimal ValorLiquidoUnitario
        {
            get
            {
                decimal d = ValorLiquidoTotal / QtdRecebida;
                if (ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento) return decimal.Round(d, 2, MidpointRounding.ToEven);
                else return ClsStatica.Truncate(d, 2);
            }
        }
        public decimal QtdEstoqueSetor
        {
            get
            {
                return _qtdEstoqueSetor.Valor;
            }
            set
            {
                _qtdEstoqueSetor.Valor = value;
            }
        }
        public decimal QtdEstoqueSetorDisplay { get { return QtdEstoqueSetor; } }
        public decimal QtdEstoqueTotal
        {
            get
            {
                return _qtdEstoqueTotal.Valor;
            }
            set
            {
                _qtdEstoqueTotal.Valor = value;
            }
        }
        /// <summary>
        /// Total received for this product across every item of the owner entry, not just this one,
        /// minus this item's sector stock. Example: two items of the same product with 4 and 6
        /// received and a QtdEstoqueSetor of 7 give 3. Needs _owner and its ItensEntrada to be set.
        /// </summary>
        public decimal Diferenca
        {
            get
            {
                return _owner.ItensEntrada.FindAll(p => p.GetProduto().GetId() == GetProduto().GetId()).Sum(p => p.QtdRecebida) - QtdEstoqueSetor;
            }
        }
        public decimal PrecoCusto
        {
            get
            {
                return _precoCusto;
            }
        }
        /// <summary>
        /// Zero whenever PrecoCusto is zero or negative, so a missing cost gives no difference
        /// value.
        /// </summary>
        public decimal TotalDiferencaCusto
        {
            get
            {
                if (PrecoCusto > 0)
                    return PrecoCusto * Diferenca;
                else
                    return 0;
            }
        }
        public decimal PrecoVenda
        {
            get
            {
                return _precoVenda;
            }
        }
        /// <summary>
        /// Same rule as TotalDiferencaCusto, using PrecoVenda.
        /// </summary>
        public decimal TotalDiferencaVenda
        {
            get
            {
                if (PrecoVenda > 0)
                    return PrecoVenda * Diferenca;
                else
                    return 0;
            }
        }
        public decimal PercentualReducaoBCIcms
        {
            get
            {
                return _percentualReducaoBCIcms;
            }
            set
            {
                _percentualReducaoBCIcms = value;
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
        /// Spreads the ICMS rate differential over the received quantity and always rounds half to
        /// even to 2 places, whatever ArredondamentoOuTruncamento says; a zero quantity throws as
        /// in ValorLiquidoUnitario.
        /// </summary>
        public decimal ValorDiferencialAliquotaIcmsUnitarioEstoque
        {
            get
            {
                return decimal.Round(ValorDiferencialAliquotaIcms / QtdRecebida, 2, MidpointRounding.ToEven);
            }
        }

        public decimal ValorICMSDesonerado { get => _valorICMSDesonerado; set => _valorICMSDesonerado = value; }

        /// <summary>
        /// Takes the quantity and stock objects by reference, not by copy; pass clones, as Clone
        /// does, when the item must not share them.
        /// </summary>
        public ClsEntradaItem(long pId, List<IEntradaItemFonte> pFonte, ClsProduto pProduto, decimal pValor, decimal pOutrasDespesas, decimal pDesconto, ClsDecimal pQtdRecebida, ClsEntradaFull pOwner, ClsQtdEstoque pQtdEstoqueSetor, ClsQtdEstoque pQtdEstoqueTotal, decimal pPrecoCusto, decimal pPrecoVenda, decimal pPercentualReducaoBCIcms, decimal pValorDiferencialAliquotaIcms, decimal pValorICMSDesonerado)
        {
            _id = pId;
            if (pFonte == null) pFonte = new List<IEntradaItemFonte>();
            _fonte = pFonte;
            _produto = pProduto;
            _owner = pOwner;
            _valor = pValor;
            _outrasDespesas = new ClsDecimal(pOutrasDespesas, 2);
            _desconto = new ClsDecimal(pDesconto, 4);
            _qtdRecebida = pQtdRecebida;
            _qtdEstoqueSetor = pQtdEstoqueSetor;
            _qtdEstoqueTotal = pQtdEstoqueTotal;
            _precoCusto = pPrecoCusto;
            _precoVenda = pPrecoVenda;
            _percentualReducaoBCIcms = pPercentualReducaoBCIcms;
            _valorDiferencialAliquotaIcms = pValorDiferencialAliquotaIcms;
            _valorICMSDesonerado = pValorICMSDesonerado;
            // Must run after _produto is assigned, because the hash controller is given
            // GetProduto() as its dependency.
            InicializaHashController();
        }
        /// <summary>
        /// Builds the controller from this item plus a one-element list holding its product; Save,
        /// Update and Delete call its Update after their SQL.
        /// </summary>
        private void InicializaHashController()
        {
            _hashController = new ClsHashController(this, new List<IHash>()
                {
                    GetProduto()
                });
        }
        public ClsEntradaItem Clone(ClsEntradaFull pOwner)
        {
            // The clone gets its own product copy, source list and quantity objects, so
            // SetQtdRecebida on either one leaves the other as it was.
            ClsEntradaItem it = new ClsEntradaItem(_id,
                                           new List<IEntradaItemFonte>(),
                                           _produto.Clone(),
                                           Valor,
                                           _outrasDespesas.Valor,
                                           _desconto.Valor,
                                           _qtdRecebida.Clone(),
                                           pOwner,
                                           _qtdEstoqueSetor.Clone(),
                                           _qtdEstoqueTotal.Clone(),
                                           _precoCusto,
                                           _precoVenda,
                                           _percentualReducaoBCIcms,
                                           _valorDiferencialAliquotaIcms,
                                           _valorICMSDesonerado);
            // The clone's list is new, but its entries are the same source objects as the
            // original's, so changes to a source show through both items.
            foreach (var f in _fonte)
                it._fonte.Add(f);
            return it;
        }

        public long GetId()
        {
            return _id;
        }
        public ClsEntradaFull GetOwner()
        {
            return _owner;
        }
        public ClsProduto GetProduto()
        {
            return _produto;
        }
        public List<IEntradaItemFonte> GetFontes()
        {
            return _fonte;
        }
        /// <summary>
        /// Sum of the net unit value and the per-unit ICMS differential, rounded again to 2 places,
        /// so 9.67 + 0.33 gives 10.00.
        /// </summary>
        public decimal GetValorCustoUnitario()
        {
            return decimal.Round(ValorLiquidoUnitario + ValorDiferencialAliquotaIcmsUnitarioEstoque, 2, MidpointRounding.ToEven);
        }
        public ClsHashController GetHashController()
        {
            return _hashController;
        }
        public ClsDecimal GetQtdRecebida()
        {
            return _qtdRecebida;
        }
        /// <summary>
        /// Changes the shared ClsDecimal in place, so every holder of the object returned by
        /// GetQtdRecebida sees the new value.
        /// </summary>
        public void SetQtdRecebida(decimal pQtd)
        {
            _qtdRecebida.Valor = pQtd;
        }
        public ClsQtdEstoque GetQtdEstoqueSetor()
        {
            return _qtdEstoqueSetor;
        }
        public ClsQtdEstoque GetQtdEstoqueTotal()
        {
            return _qtdEstoqueTotal;
        }

        /// <summary>
        /// Validates first, so a negative quantity throws before any SQL runs. id_entrada is read
        /// from the owner at call time, so the owner's own id must be in place before this runs.
        /// </summary>
        public void Save()
        {
            Validar();
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                    INSERT INTO entrada_item(
                        id_entrada, 
                        id_produto, 
                        qtd_recebida, 
                        desconto, 
                        outras_despesas, 
                        valor, 
                        qtd_estoque_setor, 
                        qtd_estoque_total,
                        preco_custo, 
                        preco_venda,  
                        perc_red_bc_icms, 
                        valor_diferencial_aliquota_icms,
                        valor_icms_desonerado)
                    VALUES (
                        @id_entrada, 
                        @id_produto, 
                        @qtd_recebida, 
                        @desconto, 
                        @outras_despesas, 
                        @valor, 
                        @qtd_estoque_setor, 
                        @qtd_estoque_total,
                        @preco_custo, 
                        @preco_venda, 
                        @perc_red_bc_icms, 
                        @valor_diferencial_aliquota_icms,
                        @valor_icms_desonerado) 
                    RETURNING id_entrada_item;");
            cmd.Parameters.Add("@qtd_recebida", NpgsqlTypes.NpgsqlDbType.Numeric).Value = QtdRecebida;
            cmd.Parameters.Add("@qtd_estoque_setor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = QtdEstoqueSetor;
            cmd.Parameters.Add("@qtd_estoque_total", NpgsqlTypes.NpgsqlDbType.Numeric).Value = QtdEstoqueTotal;
            cmd.Parameters.Add("@desconto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = Desconto;
            cmd.Parameters.Add("@outras_despesas", NpgsqlTypes.NpgsqlDbType.Numeric).Value = OutrasDespesas;
            cmd.Parameters.Add("@valor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = Valor;
            cmd.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetOwner().GetId();
            cmd.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetProduto().GetId();
            cmd.Parameters.Add("@preco_custo", NpgsqlTypes.NpgsqlDbType.Numeric).Value = PrecoCusto;
            cmd.Parameters.Add("@preco_venda", NpgsqlTypes.NpgsqlDbType.Numeric).Value = PrecoVenda;
            cmd.Parameters.Add("@perc_red_bc_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = PercentualReducaoBCIcms;
            cmd.Parameters.Add("@valor_diferencial_aliquota_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorDiferencialAliquotaIcms;
            cmd.Parameters.Add("@valor_icms_desonerado", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorICMSDesonerado;
            // The INSERT returns the generated key; if no row comes back the method throws and no
            // fonte links are written.
            using (var dr = bd.ExecutaQueryComLeitura(cmd))
            {
                if (dr.Read())
                    _id = dr.GetInt64(dr.GetOrdinal("id_entrada_item"));
                else
                    throw new Exception("Entrada não foi salvo.");

                // The reader is closed before the fonte inserts run through the same bd object;
                // each link row pairs the new _id with the source's GetIdItemFonte.
                dr.Close();
                // Salva as fontes
                foreach (IEntradaItemFonte entradaItemFonte in _fonte)
                {
                    cmd = new NpgsqlCommand(@"INSERT INTO entrada_item_fonte(id_entrada_item, id_entrada_fonte) 
                              VALUES (@id_entrada_item, @id_entrada_fonte);");
                    cmd.Parameters.Add("@id_entrada_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
                    cmd.Parameters.Add("@id_entrada_fonte", NpgsqlTypes.NpgsqlDbType.Bigint).Value = entradaItemFonte.GetIdItemFonte();
                    bd.ExecutaQuery(cmd);
                }
                // Runs after all inserts, so the hash follows the stored item and its links; if an
                // earlier insert throws, it is never reached.
                _hashController.Update(bd.Conexao);
            }
        }

        /// <summary>
        /// Column values, including the id in the WHERE clause, come from pEntradaItemNovo, while
        /// the fonte links are deleted and rebuilt from this instance's _id and _fonte. The stock
        /// quantity and price columns are not in the SET list and keep what Save wrote. Any
        /// argument that is not a ClsEntradaItem throws InvalidCastException at the first cast.
        /// </summary>
        public void Update(IDataTreatment pEntradaItemNovo)
        {
            ((ClsEntradaItem)pEntradaItemNovo).Validar();
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE entrada_item SET 
                            id_entrada = @id_entrada, 
                            id_produto = @id_produto, 
                            qtd_recebida = @qtd_recebida, 
                            desconto = @desconto, 
                            outras_despesas = @outras_despesas, 
                            valor = @valor,
                            perc_red_bc_icms = @perc_red_bc_icms, 
                            valor_diferencial_aliquota_icms = @valor_diferencial_aliquota_icms,
                            valor_icms_desonerado = @valor_icms_desonerado
                      WHERE id_entrada_item = @id_entrada_item;");
            cmd.Parameters.Add("@id_entrada_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = ((ClsEntradaItem)pEntradaItemNovo).GetId();
            cmd.Parameters.Add("@qtd_recebida", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ((ClsEntradaItem)pEntradaItemNovo).QtdRecebida;
            cmd.Parameters.Add("@desconto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ((ClsEntradaItem)pEntradaItemNovo).Desconto;
            cmd.Parameters.Add("@outras_despesas", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ((ClsEntradaItem)pEntradaItemNovo).OutrasDespesas;
            cmd.Parameters.Add("@valor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ((ClsEntradaItem)pEntradaItemNovo).Valor;
            cmd.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = ((ClsEntradaItem)pEntradaItemNovo)._owner.GetId();
            cmd.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = ((ClsEntradaItem)pEntradaItemNovo).GetProduto().GetId();
            cmd.Parameters.Add("@perc_red_bc_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ((ClsEntradaItem)pEntradaItemNovo)._percentualReducaoBCIcms;
            cmd.Parameters.Add("@valor_diferencial_aliquota_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ((ClsEntradaItem)pEntradaItemNovo).ValorDiferencialAliquotaIcms;
            cmd.Parameters.Add("@valor_icms_desonerado", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ((ClsEntradaItem)pEntradaItemNovo).ValorICMSDesonerado;
            // Old links are removed before the row update and the re-inserts, so afterwards the
            // stored links match this instance's _fonte exactly.
            bd.ExecutaQuery("DELETE FROM entrada_item_fonte WHERE id_entrada_item = " + _id.ToString() + ";");
            bd.ExecutaQuery(cmd);
            foreach (IEntradaItemFonte entradaItemFonte in _fonte)
            {
                cmd = new NpgsqlCommand(@"INSERT INTO entrada_item_fonte(id_entrada_item, id_entrada_fonte) 
                            VALUES (@id_entrada_item, @id_entrada_fonte);");
                cmd.Parameters.Add("@id_entrada_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
                cmd.Parameters.Add("@id_entrada_fonte", NpgsqlTypes.NpgsqlDbType.Bigint).Value = entradaItemFonte.GetIdItemFonte();
                bd.ExecutaQuery(cmd);
            }
            _hashController.Update(bd.Conexao);
        }

        /// <summary>
        /// Removes only the entrada_item row for _id; no validation runs and the in-memory source
        /// list is left as it is.
        /// </summary>
        public void Delete()
        {
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery("DELETE FROM entrada_item WHERE id_entrada_item = " + _id.ToString() + ";");
            _hashController.Update(ClsBDPostgreSQL.GetInstancia().Conexao);
        }
        /// <summary>
        /// Only negative quantities are rejected; zero passes, and then the per-unit properties
        /// divide by zero.
        /// </summary>
        internal void Validar()
        {
            if (_qtdRecebida.Valor < 0) throw new Exception("Não é possível informar um valor menor que 0.");
        }
    }
}

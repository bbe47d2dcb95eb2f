/*
 * Models one line item of a fiscal receipt and stores it in the PostgreSQL table
 * ecf_movimentacao_cupom_fiscal_item. It computes gross, net, tax base and tax values, spreading
 * the parent receipt's receipt-wide discount and surcharge over the item in proportion to its
 * share of the receipt subtotal. Items come back from the database through the static Get, which
 * passes each row through the validating constructor with a hash-validity flag computed by the
 * database. Save and Cancelar write to the database and then refresh the item's hash through a
 * controller, which reads the table name and id from the IHash members at the end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Npgsql;
using ImpressoraFiscalFramework.Exceptions;
using ImpressoraFiscalFramework.Hash;

namespace ImpressoraFiscalFramework.ECF.Movimentacao
{
    /// <summary>
    /// One receipt line that is also its own hash owner: its hash controller tracks a list
    /// containing only this item.
    /// </summary>
    public class ClsECFMovimentacaoCupomFiscalItem : IOwnerHash, IHash
    {
        private long _id;
        /// <summary>
        /// Parent receipt, supplying the foreign key on insert and the Subtotal, DescontoReais and
        /// AcrescimoReais used for proration; it must be non-null before any of those methods or
        /// Save are called.
        /// </summary>
        private ClsECFMovimentacaoCupomFiscal _owner;
        /// <summary>
        /// True means the linked record is a product and false a service, which is how Save decides
        /// between id_produto and id_servico.
        /// </summary>
        public bool IsProdutoOuServico
        {
            get
            {
                return _produtoOuServico.IsProdutoOuServico;
            }
        }
        private int _numeroItem;
        public int NumeroItem
        {
            get
            {
                return _numeroItem;
            }
            set
            {
                _numeroItem = value;
            }
        }
        private string _codigo;
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                _codigo = value;
            }
        }
        private string _descricao;
        public string Descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                _descricao = value;
            }
        }
        private decimal _qtd;
        public decimal Qtd
        {
            get
            {
                return _qtd;
            }
            set
            {
                _qtd = value;
            }
        }
        private string _unidade;
        public string Unidade
        {
            get
            {
                return _unidade;
            }
            set
            {
                _unidade = value;
            }
        }
        private decimal _valorUnitario;
        public decimal ValorUnitario
        {
            get
            {
                return _valorUnitario;
            }
            set
            {
                _valorUnitario = value;
            }
        }
        private decimal _descontoReais;
        public decimal DescontoReais
        {
            get
            {
                return _descontoReais;
            }
            set
            {
                _descontoReais = value;
            }
        }
        private decimal _acrescimoReais;
        public decimal AcrescimoReais
        {
            get
            {
                return _acrescimoReais;
            }
            set
            {
                _acrescimoReais = value;
            }
        }
        /// <summary>
        /// Net total as given to the constructor or read from the row; it is never recomputed, so
        /// later changes to Qtd, ValorUnitario or the item discount leave it unchanged.
        /// </summary>
        private decimal _valorTotalLiquido;
        /// <summary>
        /// Recomputed on each read from the current quantity and unit price, with no rounding: 3 ×
        /// 10.50 gives 31.50.
        /// </summary>
        public decimal ValorTotalBruto
        {
            get
            {
                return ValorUnitario * Qtd;
            }
        }
        private EnumTributacao _tipoTributacao;
        public EnumTributacao TipoTributacao
        {
            get
            {
                return _tipoTributacao;
            }
            set
            {
                _tipoTributacao = value;
            }
        }
        private string _cstIcms;
        public string CstIcms
        {
            get
            {
                return _cstIcms;
            }
            set
            {
                _cstIcms = value;
            }
        }
        private string _csosnIcms;
        public string CsosnIcms
        {
            get
            {
                return _csosnIcms;
            }
            set
            {
                _csosnIcms = value;
            }
        }
        private int? _origemMercadoria;
        public int? OrigemMercadoria
        {
            get
            {
                return _origemMercadoria;
            }
            set
            {
                _origemMercadoria = value;
            }
        }
        /// <summary>
        /// For taxed items this is the net total after the receipt-wide discount and surcharge are
        /// spread over it; any other taxation type gives zero.
        /// </summary>
        public decimal BcIcmsOuIss
        {
            get
            {
                if (TipoTributacao == EnumTributacao.Tributado)
                    return GetValorTotalLiquido(true);
                else
                    return decimal.Zero;
            }
        }
        private decimal _aliquota;
        public decimal Aliquota
        {
            get
            {
                return _aliquota;
            }
            set
            {
                _aliquota = value;
            }
        }
        /// <summary>
        /// Rounds to two places with banker's rounding. A base of 27.00 at a rate of 18 gives 4.86;
        /// non-taxed items give zero.
        /// </summary>
        public decimal ValorIcmsOuIss
        {
            get
            {
                if (TipoTributacao == EnumTributacao.Tributado)
                    return decimal.Round(BcIcmsOuIss * Aliquota / 100, 2, MidpointRounding.ToEven);
                else
                    return decimal.Zero;
            }
        }
        private bool _cancelado;
        public bool Cancelado
        {
            get
            {
                return _cancelado;
            }
            set
            {
                _cancelado = value;
            }
        }
        /// <summary>
        /// Set only in the constructor and never null or zero-id once construction succeeds.
        /// </summary>
        private readonly ClsECFMovimentacaoCupomFiscalItemProdutoOuServico _produtoOuServico;
        /// <summary>
        /// Rows loaded by Get also pass through these checks, so a stored row that breaks them
        /// makes the whole load throw.
        /// </summary>
        public ClsECFMovimentacaoCupomFiscalItem(long pId, ClsECFMovimentacaoCupomFiscal pCupomFiscal, int pNumeroItem, string pCodigo, string pDescricao, decimal pQtd, string pUnidade, decimal pValorUnitario, decimal pDescontoReais, decimal pAcrescimoReais, decimal pValorTotalLiquido, EnumTributacao pTipoTributacao, string pCstICMS, string pCsosnIcms, int? pOrigemMercadoria, decimal pAliquota, bool pCancelado, ClsECFMovimentacaoCupomFiscalItemProdutoOuServico pProdutoOuServico, bool pHashValido)
        {
            // The item's surcharge and discount must each stay strictly below the gross value.
            // With a gross of zero, even a zero discount fails this test (0 >= 0) and throws.
            if (pAcrescimoReais >= pValorUnitario * pQtd || pDescontoReais >= pValorUnitario * pQtd)
                throw new ExcImpressoraFiscalFramework("Desconto ou acréscimo supera valor bruto.");
            if (pProdutoOuServico == null)
                throw new ExcImpressoraFiscalFramework("Produto/Serviço não informado.");
            // An id of zero is rejected because Save writes this id into id_produto or id_servico.
            if (pProdutoOuServico.GetId() == 0)
                throw new ExcImpressoraFiscalFramework("Identificador do produto/serviço inválido.");
            _id = pId;
            _owner = pCupomFiscal;
            _numeroItem = pNumeroItem;
            _codigo = pCodigo;
            _descricao = pDescricao;
            _qtd = pQtd;
            _unidade = pUnidade;
            _valorUnitario = pValorUnitario;
            _descontoReais = pDescontoReais;
            _acrescimoReais = pAcrescimoReais;
            _valorTotalLiquido = pValorTotalLiquido;
            _tipoTributacao = pTipoTributacao;
            _cstIcms = pCstICMS;
            _csosnIcms = pCsosnIcms;
            _origemMercadoria = pOrigemMercadoria;
            _aliquota = pAliquota;
            _cancelado = pCancelado;
            _produtoOuServico = pProdutoOuServico;
            // The hash is created here with the validity flag passed in, so GetHash never returns
            // null once the constructor has finished.
            _hash = new ClsHash(this, pHashValido);
            InicializaHashController();
        }
        /// <summary>
        /// The controller covers just this object, so Update only rehashes this item's row.
        /// </summary>
        private void InicializaHashController()
        {
            _hashController = new ClsHashController(this, new List<IHash>
            {
                this
            });
        }
        public long GetId()
        {
            return _id;
        }
        public ClsECFMovimentacaoCupomFiscal GetOwner()
        {
            return _owner;
        }
        /// <summary>
        /// With the flag off, the stored net total is returned rounded. With it on, the item gets
        /// its share of the receipt-wide surcharge and discount. Example: net 30, subtotal 100,
        /// receipt discount 10, no surcharge gives 30 − 10/100 × 30 = 27.00.
        /// </summary>
        public decimal GetValorTotalLiquido(bool pConsiderarDescontoAcrescimoGlobal)
        {
            decimal vRetorno = _valorTotalLiquido;
            // A zero subtotal skips the proration and avoids division by zero, so the item keeps
            // its own net total.
            if (pConsiderarDescontoAcrescimoGlobal && GetOwner().Subtotal > 0)
            {
                vRetorno = vRetorno + GetOwner().AcrescimoReais / GetOwner().Subtotal * _valorTotalLiquido - GetOwner().DescontoReais / GetOwner().Subtotal * _valorTotalLiquido;
            }
            return decimal.Round(vRetorno, 2, MidpointRounding.ToEven);
        }
        /// <summary>
        /// Adds the item's own discount to its prorated share of the receipt discount. Example:
        /// item discount 2, net 30, subtotal 100, receipt discount 10 gives 2 + 3 = 5.00.
        /// </summary>
        public decimal GetDescontoReaisTotal()
        {
            decimal vRetorno = _descontoReais;
            if (GetOwner().Subtotal > decimal.Zero)
                vRetorno += GetOwner().DescontoReais / GetOwner().Subtotal * _valorTotalLiquido;
            return decimal.Round(vRetorno, 2, MidpointRounding.ToEven);
        }
        /// <summary>
        /// Works like GetDescontoReaisTotal but for surcharges: the item surcharge plus
        /// AcrescimoReais / Subtotal × net, rounded to two places.
        /// </summary>
        public decimal GetAcrescimoReaisTotal()
        {
            decimal vRetorno = _acrescimoReais;
            if (GetOwner().Subtotal > decimal.Zero)
                vRetorno += GetOwner().AcrescimoReais / GetOwner().Subtotal * _valorTotalLiquido;
            return decimal.Round(vRetorno, 2, MidpointRounding.ToEven);
        }
        /// <summary>
        /// Unlike the ICMS/ISS base, the PIS and COFINS bases do not depend on TipoTributacao.
        /// </summary>
        public decimal GetBcPis()
        {
            return GetValorTotalLiquido(true);
        }
        public decimal GetBcCofins()
        {
            return GetValorTotalLiquido(true);
        }
        /// <summary>
        /// The result is not rounded. A base of 27.00 at 1.65 gives 0.4455, so callers round it if
        /// they need two places.
        /// </summary>
        public decimal GetValorPis(decimal pAliquotaPis)
        {
            return GetBcPis() * pAliquotaPis / 100;
        }
        public decimal GetValorCofins(decimal pAliquotaCofins)
        {
            return GetBcCofins() * pAliquotaCofins / 100;
        }
        public ClsECFMovimentacaoCupomFiscalItemProdutoOuServico GetProdutoOuServico()
        {
            return _produtoOuServico;
        }
        private ClsHashController _hashController;
        public ClsHashController GetHashController()
        {
            return _hashController;
        }
        private ClsHash _hash;
        public ClsHash GetHash()
        {
            return _hash;
        }
        /// <summary>
        /// Inserts a new row and does not update an existing one. The owner must already have its
        /// database id, since it becomes id_ecf_movimentacao.
        /// </summary>
        public void Save(NpgsqlConnection pConnection)
        {
            if (_hash == null)
                throw new ExcImpressoraFiscalFramework("Hash não carregado.");
            NpgsqlCommand vCmd = new NpgsqlCommand(@"INSERT INTO ecf_movimentacao_cupom_fiscal_item(
                        id_ecf_movimentacao, numero_item, codigo, descricao, qtd, unidade, valor_unitario, desconto_reais, acrescimo_reais, valor_total_liquido, tipo_tributacao, sit_trib_icms, sit_trib_icms_simples, origem_mercadoria, aliquota, cancelado, id_produto, id_servico)
                    VALUES (@id_ecf_movimentacao, @numero_item, @codigo, @descricao, @qtd, @unidade, @valor_unitario, @desconto_reais, @acrescimo_reais, @valor_total_liquido, @tipo_tributacao, @sit_trib_icms, @sit_trib_icms_simples, @origem_mercadoria, @aliquota, @cancelado, @id_produto, @id_servico)
                    RETURNING id_ecf_movimentacao_cupom_fiscal_item;", pConnection);
            vCmd.Parameters.Add("@id_ecf_movimentacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetOwner().GetId();
            vCmd.Parameters.Add("@numero_item", NpgsqlTypes.NpgsqlDbType.Integer).Value = NumeroItem;
            vCmd.Parameters.Add("@codigo", NpgsqlTypes.NpgsqlDbType.Text).Value = Codigo;
            vCmd.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = Descricao;
            vCmd.Parameters.Add("@qtd", NpgsqlTypes.NpgsqlDbType.Numeric).Value = Qtd;
            vCmd.Parameters.Add("@unidade", NpgsqlTypes.NpgsqlDbType.Text).Value = Unidade;
            vCmd.Parameters.Add("@valor_unitario", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorUnitario;
            vCmd.Parameters.Add("@desconto_reais", NpgsqlTypes.NpgsqlDbType.Numeric).Value = DescontoReais;
            vCmd.Parameters.Add("@acrescimo_reais", NpgsqlTypes.NpgsqlDbType.Numeric).Value = AcrescimoReais;
            // Stores the net total without the receipt-wide proration, so the row keeps the item's
            // own value and proration is recomputed on read.
            vCmd.Parameters.Add("@valor_total_liquido", NpgsqlTypes.NpgsqlDbType.Numeric).Value = GetValorTotalLiquido(false);
            // The enum is stored as a single character, and Get casts that character back to
            // EnumTributacao, so enum values must stay valid char codes.
            vCmd.Parameters.Add("@tipo_tributacao", NpgsqlTypes.NpgsqlDbType.Char).Value = (char)TipoTributacao;
            // Blank or whitespace-only codes are written as NULL, and Get turns NULL back into
            // null.
            if (!String.IsNullOrWhiteSpace(CstIcms))
                vCmd.Parameters.Add("@sit_trib_icms", NpgsqlTypes.NpgsqlDbType.Text).Value = CstIcms;
            else
                vCmd.Parameters.Add("@sit_trib_icms", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value;
            if (!String.IsNullOrWhiteSpace(CsosnIcms))
                vCmd.Parameters.Add("@sit_trib_icms_simples", NpgsqlTypes.NpgsqlDbType.Text).Value = CsosnIcms;
            else
                vCmd.Parameters.Add("@sit_trib_icms_simples", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value;
            if (_origemMercadoria.HasValue)
                vCmd.Parameters.Add("@origem_mercadoria", NpgsqlTypes.NpgsqlDbType.Integer).Value = OrigemMercadoria.Value;
            else
                vCmd.Parameters.Add("@origem_mercadoria", NpgsqlTypes.NpgsqlDbType.Integer).Value = DBNull.Value;
            // Only taxed items keep a rate. Get reads NULL back as 0, so a non-taxed item reloads
            // with Aliquota 0.
            if (TipoTributacao == EnumTributacao.Tributado)
                vCmd.Parameters.Add("@aliquota", NpgsqlTypes.NpgsqlDbType.Numeric).Value = Aliquota;
            else
                vCmd.Parameters.Add("@aliquota", NpgsqlTypes.NpgsqlDbType.Numeric).Value = DBNull.Value;
            vCmd.Parameters.Add("@cancelado", NpgsqlTypes.NpgsqlDbType.Boolean).Value = Cancelado;
            // Both ids start as NULL and exactly one is then filled in, so every row references
            // either a product or a service, never both.
            vCmd.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            vCmd.Parameters.Add("@id_servico", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            if (GetProdutoOuServico().IsProdutoOuServico)
                vCmd.Parameters["@id_produto"].Value = GetProdutoOuServico().GetId();
            else
                vCmd.Parameters["@id_servico"].Value = GetProdutoOuServico().GetId();
            // The generated key must be stored before the hash update, because the controller
            // finds the row through IHash.GetValorColunaId, which returns this id.
            _id = (long)vCmd.ExecuteScalar();
            _hashController.Update(pConnection);
        }
        /// <summary>
        /// Needs an item that has already been saved, because the UPDATE matches on GetId. The flag
        /// is set in memory only after the statement runs, so a failed UPDATE leaves the object
        /// uncancelled.
        /// </summary>
        public void Cancelar(NpgsqlConnection pConnection)
        {
            if (_hash == null)
                throw new ExcImpressoraFiscalFramework("Hash não carregado.");
            NpgsqlCommand vCmd = new NpgsqlCommand(@"UPDATE ecf_movimentacao_cupom_fiscal_item
                    SET cancelado=TRUE 
                    WHERE id_ecf_movimentacao_cupom_fiscal_item = @id_ecf_movimentacao_cupom_fiscal_item;", pConnection);
            vCmd.Parameters.Add("@id_ecf_movimentacao_cupom_fiscal_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            vCmd.ExecuteNonQuery();
            Cancelado = true;
            // The row changed, so its hash is recomputed with the cancelled flag included.
            _hashController.Update(pConnection);
        }
        /// <summary>
        /// Returns the receipt's items ordered by item number, or an empty list when the receipt
        /// has none. Every item gets pCupomFiscal as its owner.
        /// </summary>
        public static List<ClsECFMovimentacaoCupomFiscalItem> Get(NpgsqlConnection pConnection, ClsECFMovimentacaoCupomFiscal pCupomFiscal)
        {
            if (pConnection == null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");
            if (pCupomFiscal == null)
                throw new ExcImpressoraFiscalFramework("Cupom Fiscal não informado.");

            List<ClsECFMovimentacaoCupomFiscalItem> vRetorno = new List<ClsECFMovimentacaoCupomFiscalItem>();
            // hash_valido is worked out in the database by passing the whole row as an hstore to
            // fnc_valida_hash, and the result reaches the constructor as pHashValido.
            NpgsqlCommand vCmd = new NpgsqlCommand(@"SELECT 
                        id_ecf_movimentacao_cupom_fiscal_item, id_ecf_movimentacao, numero_item, codigo, descricao, qtd, unidade, valor_unitario, 
                        desconto_reais, acrescimo_reais, valor_total_liquido, tipo_tributacao, sit_trib_icms, sit_trib_icms_simples, origem_mercadoria, 
                        aliquota, cancelado, id_produto, id_servico, fnc_valida_hash(hstore(ecf_movimentacao_cupom_fiscal_item.*)) as hash_valido 
                    FROM ecf_movimentacao_cupom_fiscal_item
                    WHERE id_ecf_movimentacao = @id_ecf_movimentacao
                    ORDER BY numero_item;", pConnection);
            vCmd.Parameters.Add("@id_ecf_movimentacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCupomFiscal.GetId();
            NpgsqlDataReader vDr = vCmd.ExecuteReader();
            while (vDr.Read())
            {
                // The product/service link is rebuilt from whichever id column is filled: a
                // non-null id_produto gives a product with that id, otherwise the id is read from
                // id_servico as a service.
                vRetorno.Add(new ClsECFMovimentacaoCupomFiscalItem
                    (
                        vDr.GetInt64(vDr.GetOrdinal("id_ecf_movimentacao_cupom_fiscal_item")),
                        pCupomFiscal,
                        vDr.GetInt32(vDr.GetOrdinal("numero_item")),
                        vDr.GetString(vDr.GetOrdinal("codigo")),
                        vDr.GetString(vDr.GetOrdinal("descricao")),
                        vDr.GetDecimal(vDr.GetOrdinal("qtd")),
                        vDr.GetString(vDr.GetOrdinal("unidade")),
                        vDr.GetDecimal(vDr.GetOrdinal("valor_unitario")),
                        vDr.GetDecimal(vDr.GetOrdinal("desconto_reais")),
                        vDr.GetDecimal(vDr.GetOrdinal("acrescimo_reais")),
                        vDr.GetDecimal(vDr.GetOrdinal("valor_total_liquido")),
                        (EnumTributacao)vDr.GetChar(vDr.GetOrdinal("tipo_tributacao")),
                        vDr.IsDBNull(vDr.GetOrdinal("sit_trib_icms")) ? null : vDr.GetString(vDr.GetOrdinal("sit_trib_icms")),
                        vDr.IsDBNull(vDr.GetOrdinal("sit_trib_icms_simples")) ? null : vDr.GetString(vDr.GetOrdinal("sit_trib_icms_simples")),
                        vDr.IsDBNull(vDr.GetOrdinal("origem_mercadoria")) ? (int?)null : vDr.GetInt32(vDr.GetOrdinal("origem_mercadoria")),
                        vDr.IsDBNull(vDr.GetOrdinal("aliquota")) ? 0 : vDr.GetDecimal(vDr.GetOrdinal("aliquota")),
                        vDr.GetBoolean(vDr.GetOrdinal("cancelado")),
                        new ClsECFMovimentacaoCupomFiscalItemProdutoOuServico(!vDr.IsDBNull(vDr.GetOrdinal("id_produto")), !vDr.IsDBNull(vDr.GetOrdinal("id_produto")) ? vDr.GetInt64(vDr.GetOrdinal("id_produto")) : vDr.GetInt64(vDr.GetOrdinal("id_servico"))),
                        vDr.GetBoolean(vDr.GetOrdinal("hash_valido"))
                    ));
            }
            // The reader is closed before returning so the same connection can run the next
            // command.
            vDr.Close();
            return vRetorno;
        }
        #region GETs IOHInterface
        /// <summary>
        /// These explicit members tell the hash machinery which table, key column and key value
        /// identify this item's row.
        /// </summary>
        string IHash.GetNomeTabela()
        {
            return "ecf_movimentacao_cupom_fiscal_item";
        }
        string IHash.GetNomeColunaId()
        {
            return "id_ecf_movimentacao_cupom_fiscal_item";
        }
        object IHash.GetValorColunaId()
        {
            return GetId();
        }
        #endregion
    }
}

/*
 * Represents one product entry of a conditional discount, with its discount percentage and minimum
 * quantity, and stores it as a row of the desconto_condicional_produto table in PostgreSQL. The
 * product's code, description, unit and prices are read through the held product object, and the
 * discounted price is derived from the sale price and the percentage. Save and Update both run
 * Validar first, so any rule failure throws before SQL is sent. Get builds the list for one owner,
 * loading each product by id, and the interface Update forwards to the typed Update.
 */
using Npgsql;
using Npgsql.PostgresTypes;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Data;

namespace JalneRo.Cadastros.DescontoCondicional
{
    public class ClsDescontoCondicionalProduto : IDataTreatment
    {
        private long _id;
        private ClsDescontoCondicional _owner;
        private Produto.ClsProduto _produto;
        private ClsDecimal _descontoPercentual = new ClsDecimal(decimal.Zero, 4);
        /// <summary>
        /// Null means no conflicting discount is known; the display property then shows an empty
        /// string.
        /// </summary>
        private int? _codigoDescontoCondicionalConflitante = null;
        /// <summary>
        /// The 3 given here is replaced in the constructor by the product's own number of decimal
        /// places.
        /// </summary>
        private ClsDecimal _qtdMinimaDesconto = new ClsDecimal(decimal.Zero, 3);

        public string CodigoProduto { get => GetProduto().Codigo; }
        public string DescricaoProduto { get => GetProduto().Descricao; }
        public string DescricaoUnidadeProduto { get => GetProduto().DescricaoUnidade; }
        public decimal PrecoVendaProduto { get => GetProduto().PrecoVenda; }
        public decimal DescontoPercentualMaximoProduto { get => GetProduto().PercDesconto; }

        public decimal DescontoPercentual
        {
            get => _descontoPercentual.Valor;
            set => _descontoPercentual.Valor = value;
        }

        public decimal PrecoComDesconto
        {
            // Example: sale price 20.00 with 15 percent gives 20 - 20 / 100 * 15 = 17.00; results
            // are rounded to two places with banker's rounding, so 10.125 becomes 10.12.
            get => decimal.Round(PrecoVendaProduto - PrecoVendaProduto / 100 * DescontoPercentual, 2, MidpointRounding.ToEven);
            // Inverse of the getter: setting 17 with sale price 20 gives 100 - 1700 / 20 = 15. A
            // sale price of zero makes the division throw DivideByZeroException.
            set => DescontoPercentual = 100 - (value * 100 / PrecoVendaProduto);
        }

        public int? CodigoDescontoCondicionalConflitante { get => _codigoDescontoCondicionalConflitante; }
        public string DescontoCondicionalConflitanteDisplay { get { if (CodigoDescontoCondicionalConflitante.HasValue) return CodigoDescontoCondicionalConflitante.Value.ToString(); else return ""; } }
        public decimal QtdMinimaDesconto { get => _qtdMinimaDesconto.Valor; set => _qtdMinimaDesconto.Valor = value; }

        public ClsDescontoCondicionalProduto(long pId, ClsDescontoCondicional pOwner, Produto.ClsProduto pProduto, decimal pDescontoPercentual, decimal pQtdMinimaDesconto)
        {
            _id = pId;
            _owner = pOwner;
            _produto = pProduto;
            _descontoPercentual.Valor = pDescontoPercentual;
            // The product's decimal places are assigned before Valor, so the quantity is held
            // under the product's precision from the first assignment.
            _qtdMinimaDesconto.NumeroCasasDecimais = pProduto.NumeroCasasDecimais;
            _qtdMinimaDesconto.Valor = pQtdMinimaDesconto;
        }

        public long GetId()
        {
            return _id;
        }

        public ClsDescontoCondicionalProduto Clone(ClsDescontoCondicional pOwner)
        {
            // The copy keeps the same id and the same product reference but belongs to the given
            // owner; the conflict code is not carried over and starts as null.
            return new ClsDescontoCondicionalProduto(_id, pOwner, _produto, this.DescontoPercentual, _qtdMinimaDesconto.Valor);
        }

        public ClsDescontoCondicional GetOwner()
        {
            return _owner;
        }

        public Produto.ClsProduto GetProduto()
        {
            return _produto;
        }

        /// <summary>
        /// Only kept in memory; neither Save nor Update writes this value.
        /// </summary>
        public void SetCodigoDescontoCondicionalConflitante(int? pCodigoDescontoCondicional)
        {
            _codigoDescontoCondicionalConflitante = pCodigoDescontoCondicional;
        }

        private void Validar()
        {
            // The product is read again by id, so the composition-type checks below use the stored
            // type rather than the in-memory product object.
            Produto.ClsProduto prodAux = Produto.ClsProduto.GetById(GetProduto().GetId());
            // Both bounds are exclusive: 0 and 100 are rejected, while 0.01 and 99.99 pass.
            if (DescontoPercentual <= decimal.Zero || DescontoPercentual >= 100) throw new Exception($"O valor \"{DescontoPercentual.ToString("0.00")}\" é inválido para o percentual de desconto. Ele deve ser maior que zero e menor que cem.\nProduto: \"{CodigoProduto} - {DescricaoProduto}\"");
            // Zero is accepted as a minimum quantity.
            if (_qtdMinimaDesconto.Valor < decimal.Zero) throw new Exception("A quantidade mínima não pode ser menor que zero.\nProduto: \"" + CodigoProduto + " - " + DescricaoProduto + "\"");
            if (prodAux.TipoProdutoComposicao == Produto.EnumTipoProdutoComposicao.Combo || prodAux.TipoProdutoComposicao == Produto.EnumTipoProdutoComposicao.Multisabores) throw new Exception("Produtos dos tipos '" + Produto.EnumTipoProdutoComposicao.Combo.GetDescription() + "' e '" + Produto.EnumTipoProdutoComposicao.Multisabores.GetDescription() + "' não podem ter desconto condicional.");
            // A kit is rejected when the owning discount has a payment type.
            if (prodAux.TipoProdutoComposicao == Produto.EnumTipoProdutoComposicao.Kit && GetOwner().TemTipoPagamento) throw new Exception("Produtos do tipo '" + prodAux.TipoProdutoComposicao.GetDescription() + "' não podem ter tipo de pagamento.");
            // A kit may keep a minimum quantity of zero; any positive value is rejected.
            if (prodAux.TipoProdutoComposicao == Produto.EnumTipoProdutoComposicao.Kit && QtdMinimaDesconto > decimal.Zero) throw new Exception("Produtos do tipo '" + prodAux.TipoProdutoComposicao.GetDescription() + "' não podem ter quantidade mínima.");
        }

        public void Save()
        {
            // Validating first means a rule failure throws before any row is inserted.
            Validar();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                INSERT INTO desconto_condicional_produto(
                            id_desconto_condicional, 
                            id_produto, 
                            desconto_percentual,
                            qtd_minima_desconto)
                    VALUES (
                            @id_desconto_condicional, 
                            @id_produto, 
                            @desconto_percentual,
                            @qtd_minima_desconto)
                    RETURNING id_desconto_condicional_produto;");
            cmd.Parameters.Add("@id_desconto_condicional", NpgsqlDbType.Bigint).Value = GetOwner().GetId();
            cmd.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = GetProduto().GetId();
            cmd.Parameters.Add("@desconto_percentual", NpgsqlDbType.Numeric).Value = DescontoPercentual;
            cmd.Parameters.Add("@qtd_minima_desconto", NpgsqlDbType.Numeric).Value = QtdMinimaDesconto;

            // RETURNING hands back the generated key, which replaces whatever id the constructor
            // received, so later Update and Delete calls target the new row.
            _id = (long)Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// The row changed is the one with this instance's id, but every column value, the owner
        /// and the product come from the argument, and validation runs on the argument too.
        /// </summary>
        public void Update(ClsDescontoCondicionalProduto pDescontoCondicionalProduto)
        {
            pDescontoCondicionalProduto.Validar();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                UPDATE public.desconto_condicional_produto
                   SET id_desconto_condicional = @id_desconto_condicional, 
                       id_produto = @id_produto, 
                       desconto_percentual = @desconto_percentual,
                       qtd_minima_desconto = @qtd_minima_desconto
                 WHERE id_desconto_condicional_produto = @id_desconto_condicional_produto;");
            cmd.Parameters.Add("@id_desconto_condicional_produto", NpgsqlDbType.Bigint).Value = GetId();
            cmd.Parameters.Add("@id_desconto_condicional", NpgsqlDbType.Bigint).Value = pDescontoCondicionalProduto.GetOwner().GetId();
            cmd.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = pDescontoCondicionalProduto.GetProduto().GetId();
            cmd.Parameters.Add("@desconto_percentual", NpgsqlDbType.Numeric).Value = pDescontoCondicionalProduto.DescontoPercentual;
            cmd.Parameters.Add("@qtd_minima_desconto", NpgsqlDbType.Numeric).Value = pDescontoCondicionalProduto.QtdMinimaDesconto;
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Removes the row by id alone, with no validation; an id that matches no row deletes
        /// nothing.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                DELETE FROM desconto_condicional_produto
                 WHERE id_desconto_condicional_produto = @id_desconto_condicional_produto;");
            cmd.Parameters.Add("@id_desconto_condicional_produto", NpgsqlDbType.Bigint).Value = GetId();
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public static List<ClsDescontoCondicionalProduto> Get(ClsDescontoCondicional pOwner)
        {
            List<ClsDescontoCondicionalProduto> aux = new List<ClsDescontoCondicionalProduto>();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT id_desconto_condicional_produto, 
                       id_produto, 
                       desconto_percentual,
                       qtd_minima_desconto
                  FROM desconto_condicional_produto
                  WHERE id_desconto_condicional = @id_desconto_condicional;");
            // Only rows belonging to the given owner's id are read.
            cmd.Parameters.Add("@id_desconto_condicional", NpgsqlDbType.Bigint).Value = pOwner.GetId();

            // The reader is closed in the finally block, so it is released even when building an
            // entry or loading its product throws partway through.
            NpgsqlDataReader dr = Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            try
            {
                while (dr.Read())
                {
                    // Every entry shares the same owner instance, and each row performs its own
                    // product lookup while the reader is still open.
                    aux.Add(new ClsDescontoCondicionalProduto(
                        dr.GetInt64(dr.GetOrdinal("id_desconto_condicional_produto")),
                        pOwner,
                        Produto.ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto"))),
                        dr.GetDecimal(dr.GetOrdinal("desconto_percentual")),
                        dr.GetDecimal(dr.GetOrdinal("qtd_minima_desconto"))));
                }
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }

            // An owner with no rows yields an empty list, not null.
            return aux;
        }

        /// <summary>
        /// Explicit interface form; an argument of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsDescontoCondicionalProduto)pNovoObjeto);
        }
    }
}

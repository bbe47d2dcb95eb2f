/*
 * Holds one product's entry in a price table: either a fixed sale price or a discount percentage
 * off the product's own price, depending on the owning table's flag. PrecoVenda and
 * DescontoPercentual are kept in step: setting the price clears the stored percent so it is
 * derived again, and setting the percent recomputes the price. Save and Update write only the
 * column that matters for the owner's mode and zero the other. The owning ClsTabelaPreco saves and
 * clones these lines and matches them by id when syncing edits.
 */
#region

using JalneRo.Padroes;
using JalneRo.Padroes.Preco.Extensions;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;

#endregion

namespace JalneRo.Cadastros.Produto.TabelaPreco
{
    public class ClsTabelaPrecoProduto : IDataTreatment
    {
        private long _id;
        /// <summary>
        /// Save takes the table id from the owner, and Save and Update read its pricing mode, so it
        /// must be set.
        /// </summary>
        private ClsTabelaPreco _owner;
        private ClsProduto _produto;
        private decimal _precoVenda;
        private EventHandler _precoAltered;
        /// <summary>
        /// Zero means no stored percent; the getter then derives one from the prices.
        /// </summary>
        private decimal _descontoPercentual;

        public event EventHandler OnPrecoAltered
        {
            add
            {
                if (_precoAltered == null)
                    _precoAltered = value;
                else
                    _precoAltered += value;
            }
            remove
            {
                if (_precoAltered != null)
                    _precoAltered -= value;
            }
        }


        public string Codigo
        {
            get { return _produto != null ? _produto.Codigo : ""; }
        }

        public string Descricao
        {
            get { return _produto != null ? _produto.Descricao : ""; }
        }

        public string DescricaoTabelaOwner
        {
            get { return _owner.Descricao; }
        }

        public List<Cliente.ClsCliente> ClientesOwner
        {
            get { return _owner.Clientes; }
        }

        public decimal PrecoVendaOriginal
        {
            get { return _produto != null ? _produto.PrecoVenda : 0; }
        }
        public decimal DescontoPercentual
        {
            get
            {
                // Derived example: an original of 50.00 and a price of 45.00 give (5 * 100 / 50) =
                // 10. A stored non-zero percent wins over derivation, and with no original price
                // the result is 0.
                if(PrecoVendaOriginal > 0 && _descontoPercentual == 0)
                    return ((PrecoVendaOriginal - PrecoVenda) * 100 / PrecoVendaOriginal).RoundDefault(4);
                else if (_descontoPercentual != 0)
                    return _descontoPercentual.RoundDefault(4);
                else
                    return 0;
            }
            // Only values above 100 are rejected. Example: 10 with an original of 50.00 sets the
            // price to 50 - 10 * 50 / 100 = 45.00. The percent is stored after the price because
            // the PrecoVenda setter resets it to zero.
            set
            {
                if (value > 100)
                    throw new Exception("O desconto deve ser menor ou igual a cem.");

                PrecoVenda = (PrecoVendaOriginal - value * PrecoVendaOriginal / 100).RoundDefault(2);
                _descontoPercentual = value;
            }
        }

        public decimal PrecoVenda
        {
            get { return _precoVenda; }
            set
            {
                if (value < 0) throw new Exception("O preço de venda deve ser maior ou igual a zero.");
                // The event fires only when the price actually changes, and before the new value
                // is stored, so handlers that read PrecoVenda see the old value.
                if (_precoVenda != value && _precoAltered != null)
                    _precoAltered(this, null);

                _precoVenda = value;
                // Any explicit price drops the stored percent, and the getter then derives it from
                // the new price.
                _descontoPercentual = 0;
            }
        }

        public ClsTabelaPrecoProduto(long pId, ClsTabelaPreco pOwner, ClsProduto pProduto, decimal pPrecoVenda, decimal pDescontoPercentual)
        {
            _id = pId;
            _owner = pOwner;
            _produto = pProduto;
            // A zero price falls back to the product's own price, so a product is required in that
            // case; a non-zero percent then overrides it through the setter.
            _precoVenda = pPrecoVenda == 0 ? pProduto.PrecoVenda : pPrecoVenda;

            if(pDescontoPercentual != 0)
                DescontoPercentual = pDescontoPercentual;
        }

        public ClsTabelaPreco GetOwner()
        {
            return _owner;
        }

        public long GetId()
        {
            return _id;
        }

        public ClsProduto GetProduto()
        {
            return _produto;
        }

        public void Delete()
        {
            NpgsqlCommand cmm = new NpgsqlCommand(@"DELETE FROM tabela_preco_produto WHERE id_tabela_preco_produto = @id_tabela_preco_produto;");
            cmm.Parameters.Add("@id_tabela_preco_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }

        /// <summary>
        /// The owner's id must already be set, which ClsTabelaPreco.Save does before saving lines;
        /// the returned key replaces _id.
        /// </summary>
        public void Save()
        {
            NpgsqlCommand cmm = new NpgsqlCommand(@"INSERT INTO tabela_preco_produto (id_produto, id_tabela_preco, preco_venda, desconto_percentual)
                        VALUES (@id_produto, @id_tabela_preco, @preco_venda, @desconto_percentual) RETURNING id_tabela_preco_produto;");

            cmm.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetProduto().GetId();
            cmm.Parameters.Add("@id_tabela_preco", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _owner.GetId();
            // Percent mode stores 0 as the price, and fixed mode stores 0 as the percent.
            cmm.Parameters.Add("@preco_venda", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _owner.AplicarDescontoPercentualOuValorFixo ? 0 : PrecoVenda;
            cmm.Parameters.AddWithValue("@desconto_percentual", _owner.AplicarDescontoPercentualOuValorFixo ? DescontoPercentual : 0);

            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmm);
        }

        /// <summary>
        /// This is the stored line and pNovoObjeto the edited one, whose owner supplies the mode.
        /// The early return happens only when the mode and the price are both unchanged. Otherwise
        /// it writes the row identified by the edited line's id and copies its values here. Copying
        /// the percent last goes through the setter, which recomputes the price from the product's
        /// original price.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            ClsTabelaPrecoProduto tpp = (ClsTabelaPrecoProduto) pNovoObjeto;

            var alterouTipoPrecificacao = tpp._owner.AplicarDescontoPercentualOuValorFixo == _owner.AplicarDescontoPercentualOuValorFixo;
            var alterouValor = tpp.PrecoVenda == PrecoVenda;

            if (alterouTipoPrecificacao & alterouValor)
                return;

            NpgsqlCommand cmm = new NpgsqlCommand(@"UPDATE tabela_preco_produto
                  SET preco_venda = @preco_venda, desconto_percentual = @desconto_percentual
                  WHERE id_tabela_preco_produto = @id_tabela_preco_produto;");

            cmm.Parameters.Add("@id_tabela_preco_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = tpp.GetId();
            cmm.Parameters.Add("@preco_venda", NpgsqlTypes.NpgsqlDbType.Numeric).Value = tpp._owner.AplicarDescontoPercentualOuValorFixo ? 0 : tpp.PrecoVenda;
            cmm.Parameters.AddWithValue("@desconto_percentual", tpp._owner.AplicarDescontoPercentualOuValorFixo ? tpp.DescontoPercentual : 0);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);

            _precoVenda = ((ClsTabelaPrecoProduto)pNovoObjeto).PrecoVenda;
            DescontoPercentual = ((ClsTabelaPrecoProduto)pNovoObjeto).DescontoPercentual;
        }

        public ClsTabelaPrecoProduto Clone(ClsTabelaPreco pOwner)
        {
            return new ClsTabelaPrecoProduto(_id, pOwner, _produto, _precoVenda, DescontoPercentual);
        }

        /// <summary>
        /// After swapping the product, percent mode reapplies the stored percent to the new
        /// product's price; fixed mode keeps the same price, which also clears the stored percent.
        /// </summary>
        public void SetProduto(ClsProduto pProduto)
        {
            _produto = pProduto;
            if (_owner.AplicarDescontoPercentualOuValorFixo) DescontoPercentual = _descontoPercentual; else PrecoVenda = _precoVenda;
        }

        /// <summary>
        /// Scans the cached tables and takes at most one line per table for the product: the first
        /// one Find returns.
        /// </summary>
        public static List<ClsTabelaPrecoProduto> Get(long pIdProduto)
        {
            var tpp = new List<ClsTabelaPrecoProduto>();

            ClsTabelaPrecoProduto tppResult;
            foreach(var tp in ClsDados.GetInstancia().TabelaPrecos)
            {
                tppResult = tp.GetPrecos().Find(p => p.GetProduto().GetId() == pIdProduto);
                if (tppResult != null) tpp.Add(tppResult);
            }

            return tpp;
        }
    }
}

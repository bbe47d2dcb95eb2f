/*
 * Represents one product used on an equipment item of a service order, stored in os_produto.
 * Quantity is kept in a ClsDecimal sized to the product's decimal places, and the line total is
 * unit price times quantity; only quantity and total are written, not the unit price. Save inserts
 * under the owning item's id, Update writes an edited copy's values over this row, and Delete
 * refuses when a negotiation item references the product. It also exposes the fields a printed
 * order report reads and a product-or-service view used elsewhere.
 */
using Npgsql;
using FenvoVex;
using System;
using JalneRo.Cadastros;
using System.Windows;
using static JalneRo.Cadastros.Produto.ClsProduto;

namespace JalneRo.Comercial.OS
{
    public class ClsOSProduto : IDataTreatment, Impresso.IOSRelatorioItem, IOSServicoOuProduto
    {
        public const string TipoProduto = "Produtos";

        private long _id;
        private Cadastros.Produto.ClsProduto _produto;
        /// <summary>
        /// Created with the product's NumeroCasasDecimais, so the quantity's precision follows the
        /// product.
        /// </summary>
        private ClsDecimal _qtd;
        private decimal _valorUnitario;
        /// <summary>
        /// Parent equipment item; Save reads its id, so the parent must be saved first.
        /// </summary>
        private ClsOSEquipamentoItem _owner;


        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string DescricaoProduto
        {
            // Description with the line total to two places, e.g. 2 × 12.50 shows "... (R$
            // 25.00)".
            get { return _produto.Descricao + " (R$ " + ValorTotal.ToString("0.00") + ")"; }
        }
        public decimal Qtd
        {
            get { return _qtd.Valor; }
            set
            {
                // Zero or negative quantities are refused; the constructor bypasses this check, so
                // Validar repeats it at save time.
                if (value > decimal.Zero)
                    _qtd.Valor = value;
                else
                    throw new Exception("Quantidade inválida.");
            }
        }
        public string DescricaoUnidade
        {
            get { return _produto.DescricaoUnidade; }
        }

        public decimal ValorTotal
        {
            // Computed on each read, e.g. ValorUnitario 12.50 and Qtd 2 give 25.00.
            get { return ValorUnitario * Qtd; }
        }
        public decimal ValorUnitario
        {
            get { return _valorUnitario; }
            set { _valorUnitario = value; }
        }

        public ClsOSProduto(long pId, Cadastros.Produto.ClsProduto pProduto, decimal pQtd, decimal pValorUnitario, ClsOSEquipamentoItem pOwner)
        {
            this._id = pId;
            this._produto = pProduto;
            this._qtd = new ClsDecimal(pQtd, pProduto.NumeroCasasDecimais);
            this._valorUnitario = pValorUnitario;
            this._owner = pOwner;
        }
        /// <summary>
        /// Copies id, product, quantity and unit price, attached to the given owner.
        /// </summary>
        public ClsOSProduto Clone(ClsOSEquipamentoItem pOwner)
        {
            return new ClsOSProduto(Id,_produto, _qtd.Valor, _valorUnitario, pOwner);
        }

        public long GetId()
        {
            return _id;
        }
        public ClsOSEquipamentoItem GetOwner()
        {
            return _owner;
        }
        public Cadastros.Produto.ClsProduto GetProduto()
        {
            return _produto;
        }

        private void Validar()
        {
            if (Qtd <= decimal.Zero)
                throw new Exception("Quantidade do produto deve ser maior que zero.");
        }
        /// <summary>
        /// Validates first, then inserts and stores the id returned by RETURNING id_os_produto.
        /// </summary>
        public void Save()
        {
            Validar();

            var con = Padroes.ClsBDPostgreSQL.GetInstancia();
            using (var comm = new NpgsqlCommand(@"INSERT INTO os_produto(id_os_equipamento_item, id_produto, qtd, valor_total)
                          VALUES (@id_os_equipamento_item, @id_produto, @qtd, @valor_total) 
                        RETURNING id_os_produto;"))
            {
                comm.Parameters.Add("@id_os_equipamento_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _owner.GetId();
                comm.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _produto.GetId();
                comm.Parameters.Add("@qtd", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _qtd.Valor;
                comm.Parameters.AddWithValue("@valor_total", NpgsqlTypes.NpgsqlDbType.Numeric, ValorTotal);

                _id = (long)con.ExecutaQueryScalar(comm);
            }

        }
        /// <summary>
        /// Validates and reads the edited copy pProduto but targets this object's row id; only
        /// quantity and total change, the product stays as stored.
        /// </summary>
        public void Update(ClsOSProduto pProduto)
        {
            pProduto.Validar();

            var con = Padroes.ClsBDPostgreSQL.GetInstancia();
            using (var comm = new NpgsqlCommand(@"
                    UPDATE os_produto SET 
                        qtd = @qtd, 
                        valor_total = @valor_total
                    WHERE id_os_produto = @id_os_produto;"))
            {
                comm.Parameters.Add("@id_os_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
                comm.Parameters.Add("@qtd", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pProduto._qtd.Valor;
                comm.Parameters.AddWithValue("@valor_total", NpgsqlTypes.NpgsqlDbType.Numeric, pProduto.ValorTotal);

                con.ExecutaQuery(comm);
            }
        }
        public void Delete()
        {
            // A product already referenced by a negotiation sale item cannot be deleted.
            if(_TemOrcamentoVinculado())
            {
                throw new Exception("Este produto está vinculado a uma negociação e não pode ser removido.");
            }
            var con = Padroes.ClsBDPostgreSQL.GetInstancia();
            con.ExecutaQuery("DELETE FROM os_produto WHERE id_os_produto = " + _id + ";");
        }
        public bool _TemOrcamentoVinculado()
        {
            // An unsaved product (id 0) cannot be referenced yet, so no query is needed.
            if (_id == 0)
                return false;

            var con = Padroes.ClsBDPostgreSQL.GetInstancia();

            using (var sql = new NpgsqlCommand(@"SELECT COUNT(*) FROM negociacao_item_vendido WHERE id_os_produto = @id"))
            {
                sql.Parameters.Add("@id", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
                return (long)con.ExecutaQueryScalar(sql) > 0;
            }
        }

        public string Equipamento { get { return _owner.EquipamentoIdentificador; } }
        public string Codigo { get { return _produto.Codigo; } }
        public string Descricao { get { return _produto.Descricao; } }
        public string Unidade { get { return _produto.Unidade.Descricao; } }
        public string Quantidade { get { return _qtd.Valor.ToString(); } }
        public string ProblemaReclamado { get { return _owner.ProblemaReclamado; } }
        public string ProblemaConstatado { get { return _owner.ProblemaConstatado; } }
        public string Tipo { get { return TipoProduto; } }
        /// <summary>
        /// Products have no free-text description, so the report gets an empty string.
        /// </summary>
        public string DescricaoInformada { get { return ""; } }

        void IDataTreatment.Update(IDataTreatment pProduto)
        {
            Update((ClsOSProduto)pProduto);
        }



        #region IOSServicoOuProduto

        bool IOSServicoOuProduto.IsServico { get { return false; } }
        IProdutoOuServico IOSServicoOuProduto.ProdutoOuServico { get { return GetProduto(); } }
        decimal IOSServicoOuProduto.PrecoVenda { get { return GetProduto().PrecoVenda; } }
        decimal IOSServicoOuProduto.ValorTotal
        {
            get
            {
                // Falls back to list price when no positive total is set, e.g. ValorUnitario 0,
                // Qtd 3 and PrecoVenda 4.00 give 12.00.
                return ValorTotal > 0 ? ValorTotal : GetProduto().PrecoVenda * Qtd;
            }
        }

        #endregion
    }
}

/*
 * Holds one row of the debit report: a sale code, the sale total, its date and optionally one sold
 * item, plus the static loader for those rows. GetbyVendas turns the sale codes of open
 * receivables into a parameterised PostgreSQL query and creates one object per sold item, all
 * sharing the owning ClsRelDebito. Paid and outstanding amounts are not stored; they are worked
 * out on each read by matching this code against the owner's open receivables.
 * ClsRelDebitoVendaItem carries the item columns, and the Item* properties fall back to
 * placeholders when no item is attached, as with the "Outros" entry.
 */
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Comercial.Venda.Debito
{
    public class ClsRelDebitoVenda : IRelDebitoVenda
    {
        private String _codigoVenda;
        /// <summary>
        /// Report whose cached receivables ValorPago reads. ValorPago dereferences it whenever
        /// _OutrosDebitos is false.
        /// </summary>
        private ClsRelDebito _owner;
        /// <summary>
        /// For sale rows this is the whole sale total, repeated on every item row of the same sale.
        /// For the "Outros" entry it is the running sum of non-sale receivables.
        /// </summary>
        private decimal _valorOriginal;
        private DateTime _dataVenda;

        /// <summary>
        /// True only for the combined non-sale entry; it turns off the receivable matching in
        /// ValorPago and Saldo.
        /// </summary>
        private bool _OutrosDebitos = false;

        /// <summary>
        /// Null for the "Outros" entry.
        /// </summary>
        private ClsRelDebitoVendaItem _item;

        public String CodigoVenda
        {
            get { return _codigoVenda; }
            set { this._codigoVenda = value; }
        }
        /// <summary>
        /// ClsRelDebito.GetRelDebito uses the setter to add each further non-sale receivable to the
        /// "Outros" entry.
        /// </summary>
        public decimal ValorOriginal
        {
            get { return _valorOriginal; }
            set { this._valorOriginal = value; }
        }
        /// <summary>
        /// Sums the open receivables whose parsed code equals this sale's code and subtracts that
        /// sum from the sale total. A sale of 300 with open receivables of 100 and 50 gives 150
        /// paid. The owner's list is rebuilt on each read, and the "Outros" entry returns 0.
        /// </summary>
        public decimal ValorPago
        {
            get
            {
                decimal saldo = 0;
                decimal vPago = 0;
                if (!_OutrosDebitos)
                {
                    foreach (ClsRelVendaEmDebito item in _owner.VendasEmDebito)
                    {
                        if (item.CodVenda != "")
                        {
                            if (item.CodVenda == this.CodigoVenda)
                                vPago += item.ValorDebito;
                        }
                    }
                    saldo = this.ValorOriginal - vPago;
                }
                return saldo;
            }
        }
        /// <summary>
        /// For sales this is the part still open, original minus paid (300 - 150 = 150 in the
        /// example above). For "Outros" it is the whole amount.
        /// </summary>
        public decimal Saldo
        {
            get
            {
                if (_OutrosDebitos) return this.ValorOriginal;
                else return this.ValorOriginal - this.ValorPago;
            }
        }
        public DateTime DataVenda
        {
            get
            {
                return _dataVenda;
            }
        }

        public string DataVendaDisplay
        {
            get
            {
                // DateTime.MinValue marks the "Outros" entry, which has no sale date.
                if (_dataVenda == DateTime.MinValue) return " - ";
                return _dataVenda.ToString("dd/MM/yyyy");
            }
        }

        public bool IsOutrosDebitos
        {
            get
            {
                return _OutrosDebitos;
            }
            set
            {
                _OutrosDebitos = value;
            }
        }


        public ClsRelDebitoVenda(String pCodigoVenda, ClsRelDebito pOwner, ClsRelDebitoVendaItem pItem, decimal pValorOriginal, DateTime pDataVenda, bool pOutrosDebitos)
        {
            this._codigoVenda = pCodigoVenda;
            this._owner = pOwner;
            this._item = pItem;
            this._valorOriginal = pValorOriginal;
            this._dataVenda = pDataVenda;

            this._OutrosDebitos = pOutrosDebitos;
        }

        public ClsRelDebito GetOwner()
        {
            return _owner;
        }
        
        #region GetbyVendas
        /// <summary>
        /// Returns an empty list without touching the database when no entry carries a numeric sale
        /// code.
        /// </summary>
        public static List<ClsRelDebitoVenda> GetbyVendas(ClsRelDebito pOwner, List<ClsRelVendaEmDebito> pVendasEmDebito)
        {
            List<ClsRelDebitoVenda> vendas = new List<ClsRelDebitoVenda>();

            // aux records whether any parameter was added, and aux2 whether the next one is the
            // first, so no comma is written before the first parameter.
            bool aux = false;
            bool aux2 = true;
            if (pVendasEmDebito.Count > 0)
            {
                // Returns one row per sold item of the listed sales. foi_devolvido and
                // qtd_devolvida count only returns whose cash record is not inactive, and COALESCE
                // turns "no returns" into 0.
                string query = @"SELECT 
                    negociacao.data,
                    negociacao.venda_codigo,
                    negociacao.valor_total_venda AS valor_original,

                    produto.produto_codigo,
                    produto.descricao,
                    vw_itens_vendidos.qtd_vendida AS qtd_vendida,
                    vw_itens_vendidos.valor_total_vendido,
                    vw_itens_vendidos.descricao_unidade,
                    CASE WHEN EXISTS(
                        SELECT 1 FROM negociacao_item_devolvido 
                        INNER JOIN caixa ON caixa.id_negociacao = negociacao_item_devolvido.id_negociacao
                        WHERE negociacao_item_devolvido.id_negociacao_item_vendido = vw_itens_vendidos.id_negociacao_item_vendido
                        AND NOT caixa.inativo
                    ) THEN true ELSE false END AS foi_devolvido,
                    COALESCE((
                        SELECT SUM(negociacao_item_devolvido.qtd) 
                        FROM negociacao_item_devolvido 
                        INNER JOIN caixa ON caixa.id_negociacao = negociacao_item_devolvido.id_negociacao
                        WHERE negociacao_item_devolvido.id_negociacao_item_vendido = vw_itens_vendidos.id_negociacao_item_vendido
                        AND NOT caixa.inativo
                    ), 0) AS qtd_devolvida

                    FROM vw_itens_vendidos
                    INNER JOIN negociacao USING(id_negociacao)                     
                    INNER JOIN produto ON produto.id_produto = vw_itens_vendidos.id_produto

                    WHERE vw_itens_vendidos.venda_codigo IN ( ";
                List<NpgsqlParameter> parametros = new List<NpgsqlParameter>();
                // Each usable code becomes its own parameter, @venda0, @venda1 and so on. A code
                // repeated by several receivables of one sale is added again, which IN accepts
                // without duplicating rows.
                foreach (ClsRelVendaEmDebito item in pVendasEmDebito)
                {
                    long codVenda;
                    // Blank, "Outros" and non-numeric codes are skipped.
                    if (item.CodVenda != "" && !item.CodVenda.Equals("Outros") && long.TryParse(item.CodVenda, out codVenda))
                    {
                        aux = true;
                        string nomeParametro = "@venda" + parametros.Count;
                        parametros.Add(new NpgsqlParameter(nomeParametro, codVenda));
                        if (!aux2)
                            query += ", " + nomeParametro;
                        else
                        {
                            query += nomeParametro;
                            aux2 = false;
                        }
                    }
                }
                query += ") ";
                // Sorting by sale code keeps the item rows of one sale together.
                query += " ORDER BY negociacao.venda_codigo ASC";
                NpgsqlCommand command = new NpgsqlCommand();
                command.CommandText = query;
                command.Parameters.AddRange(parametros.ToArray());
                // With no parameter the list would read IN ( ), which PostgreSQL rejects, so the
                // empty list is returned instead.
                if (!aux)
                    return vendas;
                ClsBDPostgreSQL banco = ClsBDPostgreSQL.GetInstancia();
                var dr = banco.ExecutaQueryComLeitura(command);
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // Each item row becomes a separate ClsRelDebitoVenda with the same sale
                        // code, total and date. A NULL unit description is passed as null and
                        // later shown as "-".
                        vendas.Add(new ClsRelDebitoVenda(dr.GetInt64(dr.GetOrdinal("venda_codigo")).ToString(), pOwner, new ClsRelDebitoVendaItem(
                            dr.GetString(dr.GetOrdinal("produto_codigo")), 
                            dr.GetString(dr.GetOrdinal("descricao")), 
                            dr.GetDecimal(dr.GetOrdinal("qtd_vendida")), 
                            dr.GetDecimal(dr.GetOrdinal("valor_total_vendido")),
                            dr.GetBoolean(dr.GetOrdinal("foi_devolvido")),
                            dr.GetDecimal(dr.GetOrdinal("qtd_devolvida")),
                            dr.IsDBNull(dr.GetOrdinal("descricao_unidade")) ? null : dr.GetString(dr.GetOrdinal("descricao_unidade"))
                        ), dr.GetDecimal(dr.GetOrdinal("valor_original")), dr.GetDateTime(dr.GetOrdinal("data")), false));
                    }
                    dr.Close();
                }
            }
            return vendas;
        }
        #endregion

        #region Item

        /// <summary>
        /// Display fields for the attached item. The "Outros" entry, which has no item, shows "-"
        /// for text and 0 or false for numbers and flags.
        /// </summary>
        public string ItemCodigo
        {
            get
            {
                if (_item != null) return _item.Codigo;
                return "-";
            }
        }
        public string ItemDescricao
        {
            get
            {
                if (_item != null) return _item.Descricao;
                return "-";
            }
        }
        public decimal ItemQtdVendida
        {
            get
            {
                if (_item != null) return _item.QtdVendida;
                return 0;
            }
        }
        public decimal ItemValorUnitario
        {
            get
            {
                if (_item != null) return _item.ValorUnitario;
                return 0;
            }
        }
        public decimal ItemValorTotal
        {
            get
            {
                if (_item != null) return _item.ValorTotal;
                return 0;
            }
        }
        public bool ItemFoiDevolvido
        {
            get
            {
                if (_item != null) return _item.FoiDevolvido;
                return false;
            }
        }
        public decimal ItemQtdDevolvida
        {
            get
            {
                if (_item != null) return _item.QtdDevolvida;
                return 0;
            }
        }
        public string ItemDescricaoUnidade
        {
            get
            {
                if (_item != null) return _item.DescricaoUnidade;
                return "-";
            }
        }
        #endregion
    }

    /// <summary>
    /// Read-only item data from one query row; only the constructor sets the fields.
    /// </summary>
    public class ClsRelDebitoVendaItem : IRelDebitoVendaItem
    {
        private string _codigo;
        private string _descricao;
        private decimal _qtdVendida;
        private decimal _valorTotalVendido;
        private bool _foiDevolvido;
        private decimal _qtdDevolvida;
        private string _descricaoUnidade;

        public string Codigo
        {
            get
            {
                return _codigo;
            }
        }

        public string Descricao
        {
            get
            {
                return _descricao;
            }
        }

        public decimal QtdVendida
        {
            get
            {
                return _qtdVendida;
            }
        }
        public decimal ValorUnitario
        {
            get
            {
                // Derived from the row total rather than stored, so a total of 30 for 3 units
                // gives 10.
                return _valorTotalVendido / _qtdVendida;
            }
        }

        public decimal ValorTotal
        {
            get
            {
                return _valorTotalVendido;
            }
        }

        public bool FoiDevolvido
        {
            get { return _foiDevolvido; }
        }

        public decimal QtdDevolvida
        {
            get { return _qtdDevolvida; }
        }

        public string DescricaoUnidade
        {
            get { return _descricaoUnidade ?? "-"; }
        }

        /// <summary>
        /// The optional arguments default to no return, zero returned quantity and no unit
        /// description.
        /// </summary>
        public ClsRelDebitoVendaItem(string pCodigo, string pDescricao, decimal pQtdVendida, decimal pValorTotalVendido, bool pFoiDevolvido = false, decimal pQtdDevolvida = 0, string pDescricaoUnidade = null)
        {
            this._codigo = pCodigo;
            this._descricao = pDescricao;
            this._qtdVendida = pQtdVendida;
            this._valorTotalVendido = pValorTotalVendido;
            this._foiDevolvido = pFoiDevolvido;
            this._qtdDevolvida = pQtdDevolvida;
            this._descricaoUnidade = pDescricaoUnidade;
        }

    }
}

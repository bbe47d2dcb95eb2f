/*
 * Represents a mixed product, either a combo or a multi-flavour product, as a grouping over
 * ordinary attendance items: those items in Atendimento.Itens whose ItemMisto is this instance.
 * Money values are summed from those items on every read. Setters for discount, total and
 * cancellation push values down into each item. Toward payments it acts as a single line with
 * quantity 1 that can only be cancelled whole. Persistence inserts the header row, takes the
 * generated id from RETURNING and then saves the selected options, all in one ExecutaTransacao
 * callback. Update rewrites the header and replaces the option rows.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigTaxa;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using Newtonsoft.Json;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Comercial.Atendimento
{
    public class ClsAtendimentoItemMisto : IDataTreatmentDB, IPagamentoOwnerItem
    {
        #region Atributos
        private long _id;
        public ClsAtendimentoFull Atendimento { get; }
        public string Descricao { get; set; }
        /// <summary>
        /// Rebuilt on each access by scanning the attendance's items for those whose ItemMisto is
        /// this exact instance. A clone attached to another attendance therefore sees only that
        /// attendance's items.
        /// </summary>
        public List<ClsAtendimentoItem> ItensDoProdutoMisto => Atendimento.Itens.FindAll(it => it.ItemMisto == this).ToList();
        public List<ClsAtendimentoItemOpcao> Opcoes { get; set; } = new List<ClsAtendimentoItemOpcao>();
        public decimal DescontoPercentual
        {
            // The getter weights each item's percentage by its quantity and adds the results. For
            // example, an item at 10% with Qtd 1 and one at 10% with Qtd 2 give 30. The setter
            // writes the same percentage to every item.
            get => ItensDoProdutoMisto.Sum(it => it.DescontoPercentual * it.Qtd);
            set => ItensDoProdutoMisto.ForEach(it => it.DescontoPercentual = value);
        }
        public decimal DescontoReaisUnitario
        {
            get => ItensDoProdutoMisto.Sum(it => it.DescontoReaisUnitario * it.Qtd);
            set
            {
                // The item with the largest ValorTotal, which is last after the ascending sort,
                // absorbs the remainder below. It is null when the mixed product has no items.
                var itemCalculoRestante = ItensDoProdutoMisto.OrderBy(it => it.ValorTotal).LastOrDefault();

                // calcular o percentual de 'value' em relação a PrecoBrutoUnitarioMaisAcrescimo.
                // Então aplicar esse percentual a todos os itens para encontrar o desconto em R$ e o desconto em % que eles terão.
                // E ao final acertar o valor no 'itemCalculoRestante'.
                ItensDoProdutoMisto.ForEach(item =>
                {
                    // Turns the requested R$ amount into a percentage of the quantity-weighted
                    // gross price plus surcharge. For example, value 5 against a base of 50 sets
                    // 10% on every item. PrecoBrutoUnitarioMaisAcrescimo must be non-zero, because
                    // decimal division by zero throws.
                    item.DescontoPercentual = (value / PrecoBrutoUnitarioMaisAcrescimo) * 100;
                });
                // DescontoReaisTotal is summed again from the items after the percentages are set.
                // Any difference from value, such as rounding left by the percentage route, is
                // added to the largest item's unit discount. For example, value 10 with items
                // summing 9.99 adds 0.01.
                var desconto = value - DescontoReaisTotal;

                itemCalculoRestante.DescontoReaisUnitario += desconto;
            }
        }
        public decimal DescontoReaisTotal => ItensDoProdutoMisto.Sum(it => it.DescontoReaisTotal);
        public decimal PrecoBrutoUnitarioMaisAcrescimo => ItensDoProdutoMisto.Sum(it => it.PrecoBrutoUnitarioMaisAcrescimo * it.Qtd);
        public decimal AcrescimoReaisTotal => ItensDoProdutoMisto.Sum(it => it.AcrescimoReaisTotal);
        public decimal ValorTotal
        {
            get
            {
                return ItensDoProdutoMisto.Sum(it => it.ValorTotal);
            }
            set
            {
                // Setting the total is expressed as a discount equal to the gap between the
                // weighted gross-plus-surcharge price and the wanted total. For example, a base of
                // 50 and a value of 45 gives a discount of 5, which the setter above spreads over
                // the items.
                DescontoReaisUnitario = PrecoBrutoUnitarioMaisAcrescimo - value;
            }
        }
        public decimal ValorBrutoTotal => ItensDoProdutoMisto.Sum(it => it.ValorBrutoTotal);
        public bool Cancelado
        {
            // Only the first item is read, and the setter keeps all items in step. First throws
            // InvalidOperationException when there are no items.
            get => ItensDoProdutoMisto.First().Cancelado;
            set => ItensDoProdutoMisto.ForEach(it => it.Cancelado = value);
        }
        public EnumTipoProdutoComposicao TipoProdutoComposicao { get; set; } = EnumTipoProdutoComposicao.Multisabores;
        public bool IsCombo => TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo;
        public bool IsMultisabores => TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores;
        public string TipoProdutoComposicaoDisplay => ClsStatica.ClsEnums.ObterDescricao(TipoProdutoComposicao);
        /// <summary>
        /// True when the attendance's payment has at least one product entry that is tied to a
        /// parcel and points at this instance. A null Pagamento gives null, which the == true
        /// comparison turns into false.
        /// </summary>
        public bool TemPagamentoVinculado => Atendimento.Pagamento?.Produtos.Any(pagamentoProduto => pagamentoProduto.ParcelaVinculada != null && pagamentoProduto.Item == this) == true;
        /// <summary>
        /// Compares the summed ValorTotal of the parcel-linked payment entries with this ValorTotal
        /// exactly. With a null Pagamento the left side is a null decimal?, so the result is false.
        /// </summary>
        public bool PagoTotal => Atendimento.Pagamento?.Produtos.FindAll(pagamentoProduto => pagamentoProduto.ParcelaVinculada != null && pagamentoProduto.Item == this).Sum(it => it.ValorTotal) == ValorTotal;

        #region Interface IPagamentoOwnerItem
        /// <summary>
        /// These explicit interface members show the whole mixed product as one payment line:
        /// quantity 1, price equal to ValorTotal, no tax object and its own id column name.
        /// </summary>
        decimal IPagamentoOwnerItem.PrecoLiquidoTotal => ValorTotal;
        string IPagamentoOwnerItem.DescricaoProduto => Descricao;
        string IPagamentoOwnerItem.NomeColunaIdItem => "id_atendimento_item_misto";
        decimal IPagamentoOwnerItem.Qtd => 1;
        IClsTaxa IPagamentoOwnerItem.Taxa => null;
        EnumPagamentoTipoOwnerItem IPagamentoOwnerItem.Tipo => EnumPagamentoTipoOwnerItem.AtendimentoItemMisto;
        /// <summary>
        /// Only a whole cancellation is accepted. An already cancelled product, or any quantity
        /// other than 1, throws. Otherwise the flag is set on every item.
        /// </summary>
        void IPagamentoOwnerItem.Cancelar(decimal qtd)
        {
            if (Cancelado)
                throw new Exception("Este item já foi cancelado.");
            if (qtd != 1)
                throw new Exception("Cancelamento parcial não permitido para produto misto.");

            Cancelado = true;
        }
        #endregion Interface IPagamentoOwnerItem

        public ClsProduto Produto { get; set; }
        public string Obs { get; set; }
        #endregion Atributos

        #region Construtores
        public ClsAtendimentoItemMisto(
            long id,
            ClsAtendimentoFull atendimento,
            string descricao,
            List<ClsAtendimentoItemOpcao> opcoes,
            EnumTipoProdutoComposicao pTipoProdutoComposicao,
            ClsProduto pProduto,
            string pObs)
        {
            _id = id;
            Atendimento = atendimento;
            Descricao = descricao;
            Opcoes = opcoes;
            TipoProdutoComposicao = pTipoProdutoComposicao;
            Produto = pProduto;
            Obs = pObs;
        }
        #endregion Construtores

        #region Métodos
        /// <summary>
        /// The copy keeps the same id, product and observation but is attached to the given
        /// attendance, whose items then make up its ItensDoProdutoMisto. Options are cloned one by
        /// one, so changing a selection on the copy leaves the original untouched.
        /// </summary>
        public ClsAtendimentoItemMisto Clone(ClsAtendimentoFull atendimento)
        {
            var novoItemMisto = new ClsAtendimentoItemMisto(_id, atendimento, Descricao, new List<ClsAtendimentoItemOpcao>(), TipoProdutoComposicao, Produto, Obs);
            
            foreach(var opcao in Opcoes)
                novoItemMisto.Opcoes.Add(opcao.Clone());

            return novoItemMisto;
        }

        public long GetId() => _id;

        public void Save(IFenvoVexDB database = null)
        {
            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            var cmm = new NpgsqlCommand(@"
                INSERT INTO atendimento_item_misto(
                    descricao,
                    tipo_produto_composicao,
                    id_produto,
                    obs
                ) VALUES (
                    @descricao,
                    @tipo_produto_composicao,
                    @id_produto,
                    @obs
                )
                RETURNING
                    id_atendimento_item_misto;
            ");

            cmm.Parameters.AddWithValue("@descricao", NpgsqlTypes.NpgsqlDbType.Text, Descricao);
            // The enum is stored as its integer value.
            cmm.Parameters.Add("@tipo_produto_composicao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)TipoProdutoComposicao;
            cmm.Parameters.AddWithNullableValue("@id_produto", Produto?.GetId());
            cmm.Parameters.AddWithNullableValue("@obs", Obs);

            // The header insert and the option inserts run inside one ExecutaTransacao callback.
            // _id is replaced by the generated key first, because each option's Save reads GetId
            // from this object for its foreign key.
            database.ExecutaTransacao(b =>
            {
                _id = (long)database.ExecutaQueryScalar(cmm);
                // Only selected options are passed on, since ClsAtendimentoItemOpcao.Save throws
                // for unselected ones.
                foreach (var itemOpcao in Opcoes.FindAll(it=>it.Selecionado))
                {
                    itemOpcao.Save(null, this, database);
                }
            });
        }

        /// <summary>
        /// The values come from pItemMisto, while the row to change is found by this object's id.
        /// </summary>
        public void Update(ClsAtendimentoItemMisto pItemMisto, IFenvoVexDB database = null)
        {
            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            var cmm = new NpgsqlCommand(@"
                UPDATE atendimento_item_misto SET
                    descricao = @descricao,
                    tipo_produto_composicao = @tipo_produto_composicao,
                    id_produto = @id_produto,
                    obs = @obs
                 WHERE id_atendimento_item_misto = @id_atendimento_item_misto;
            ");

            cmm.Parameters.AddWithValue("@descricao", NpgsqlTypes.NpgsqlDbType.Text, pItemMisto.Descricao);
            cmm.Parameters.AddWithValue("@tipo_produto_composicao", NpgsqlTypes.NpgsqlDbType.Integer, (int)pItemMisto.TipoProdutoComposicao);
            cmm.Parameters.AddWithNullableValue("@id_produto", pItemMisto.Produto?.GetId());
            cmm.Parameters.AddWithNullableValue("@obs", pItemMisto.Obs);
            cmm.Parameters.AddWithValue("@id_atendimento_item_misto", NpgsqlTypes.NpgsqlDbType.Bigint, GetId());

            database.ExecutaTransacao(b =>
            {
                database.ExecutaQuery(cmm);
                // Option rows are replaced rather than compared: every row linked to pItemMisto's
                // id is deleted, then its selected options are inserted again. The delete uses
                // pItemMisto.GetId() while the header update uses this object's id, so the two ids
                // are expected to match.
                pItemMisto.RemoveOpcoesProdutoMisto(database);
                
                foreach (var itemOpcao in pItemMisto.Opcoes.FindAll(it => it.Selecionado))
                {
                    itemOpcao.Save(null, pItemMisto, database);
                }
            });
        }

        /// <summary>
        /// Only the atendimento_item_misto row is deleted here; this method sends no statement for
        /// option rows.
        /// </summary>
        public void Delete(IFenvoVexDB database = null)
        {
            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            var cmm = new NpgsqlCommand(@"DELETE FROM atendimento_item_misto WHERE id_atendimento_item_misto=@id_atendimento_item_misto;");
            cmm.Parameters.Add("@id_atendimento_item_misto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            database.ExecutaQuery(cmm);
        }

        private void RemoveOpcoesProdutoMisto( IFenvoVexDB database = null)
        {
            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            var cmm = new NpgsqlCommand(@"
                    DELETE FROM atendimento_item_opcao_produto_item
                    WHERE id_atendimento_item_misto=@id_atendimento_item_misto;
                ");

            cmm.Parameters.AddWithValue("@id_atendimento_item_misto", NpgsqlTypes.NpgsqlDbType.Bigint, GetId());
            database.ExecutaQuery(cmm);
        }

        /// <summary>
        /// This is the IDataTreatmentDB entry point. The cast throws InvalidCastException when
        /// given any other type.
        /// </summary>
        void IDataTreatmentDB.Update(IDataTreatmentDB pNovoObjeto, IFenvoVexDB database)
        {
            Update((ClsAtendimentoItemMisto)pNovoObjeto, database);
        }
        #endregion Métodos
    }
}

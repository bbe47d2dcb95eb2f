/*
 * Models one item of a product combo: a described slot with optional minimum and maximum counts,
 * an optional price and the product options that can fill it. Owner supplies id_produto, and each
 * ClsProdutoComboOpcaoProduto points back to this item for id_produto_combo. Save validates the
 * item and then, inside an ExecutaTransacao callback, inserts this row before the options so that
 * the new id exists when they use it. Update validates the edited copy, writes its fields over
 * this row and passes both option lists to ClsStatica.SincronizarLista. An id of 0 marks an item
 * that has not been saved.
 */
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Cadastros.Produto.Combo
{
    public class ClsProdutoCombo : IDataTreatment
    {
        private long _id = 0;
        public ClsProdutoFull Owner { get; set; }
        public string Descricao { get; set; }
        public string DescricaoOuNovoItemDisplay
        {
            get
            {
                // Falls back to a placeholder when the description is blank: "<Novo Item>" while
                // the id is 0, otherwise "<Sem Descrição>".
                return Descricao.NotIsNullOrWhiteSpace() ? Descricao : GetId() == 0 ? "<Novo Item>" : "<Sem Descrição>";
            }

        }
        public int? LimiteMinimo { get; set; }

        public bool LimiteMinimoHabilitado
        {
            get => LimiteMinimo is not null;
            // Turning the limit on sets it to 1, and turning it off clears it to null; setting the
            // same state again keeps the current value, so a minimum of 5 stays 5 when true is
            // assigned. The maximum limit below follows the same rule.
            set { if (LimiteMinimoHabilitado != value) LimiteMinimo = value ? 1 : null; }
        }
        public int? LimiteMaximo { get; set; }

        public bool LimiteMaximoHabilitado
        {
            get => LimiteMaximo is not null;
            set { if (LimiteMaximoHabilitado != value) LimiteMaximo = value ? 1 : null; }
        }

        /// <summary>
        /// A null value here means the item has no price; Preco exposes the stored Valor.
        /// </summary>
        private ClsDecimal _preco = new ClsDecimal(0m, 2);
        public decimal? Preco { get => _preco?.Valor; set { _preco = value.HasValue ? new ClsDecimal(value.Value, 2) : null; } }

        public bool PrecoHabilitado
        {
            get => Preco is not null;
            // Turning the price on sets it to 0, which Validar rejects until a positive value is
            // entered.
            set { if (PrecoHabilitado != value) Preco = value ? 0 : null; }
        }
        public string PrecoDisplay => Preco?.ToString("C2") ?? "";

        public List<ClsProdutoComboOpcaoProduto> OpcoesProduto { get; set; } = new List<ClsProdutoComboOpcaoProduto>();

        public ClsProdutoCombo(ClsProdutoFull owner) : this(0, "", new List<ClsProdutoComboOpcaoProduto>(), null, null, null, owner)
        {
        }
        public ClsProdutoCombo(long id, string descricao, List<ClsProdutoComboOpcaoProduto> opcoesProduto, int? limiteMinimo, int? limiteMaximo, decimal? preco, ClsProdutoFull owner)
        {
            _id = id;
            Descricao = descricao;
            OpcoesProduto = opcoesProduto;
            LimiteMinimo = limiteMinimo;
            LimiteMaximo = limiteMaximo;
            Preco = preco;
            Owner = owner;
        }

        public ClsProdutoCombo Clone(ClsProdutoFull owner)
        {
            // Each option is cloned onto the new item so that its Owner points to the clone rather
            // than to this item.
            var clone = new ClsProdutoCombo(GetId(), Descricao, new List<ClsProdutoComboOpcaoProduto>(), LimiteMinimo, LimiteMaximo, Preco, owner);
            OpcoesProduto.ForEach(item => clone.OpcoesProduto.Add(item.Clone(clone)));
            return clone;
        }

        public long GetId()
        {
            return _id;
        }
        /// <summary>
        /// Checks run in this order: a description is present, each enabled limit is above zero,
        /// the minimum is not above the maximum, any price is above zero, and at least one option
        /// exists. The first failed check throws. For example, a minimum of 3 with a maximum of 2
        /// passes the first three checks and fails the fourth.
        /// </summary>
        private void Validar()
        {
            if (Descricao.IsNullOrWhiteSpace())
                throw new Exception($"Descrição do item '{DescricaoOuNovoItemDisplay}' do combo inválida.");

            if (LimiteMinimoHabilitado && LimiteMinimo <= 0)
                throw new Exception($"O limite mínimo do item '{Descricao}' do combo dever maior que zero.");

            if (LimiteMaximoHabilitado && LimiteMaximo <= 0)
                throw new Exception($"O limite máximo do item '{Descricao}' do combo dever maior que zero.");

            if (LimiteMinimoHabilitado && LimiteMaximoHabilitado && LimiteMinimo > LimiteMaximo)
                throw new Exception($"O limite mínimo do item '{Descricao}' do combo não pode ser maior que o limite máximo.");

            if (Preco is not null && Preco <= 0)
                throw new Exception($"O preço do item '{Descricao}' do combo dever maior que zero.");

            if (!OpcoesProduto.Any())
                throw new Exception($"Nenhuma opção de produto foi informada para o item '{Descricao}' do combo.");
        }
        public void Save()
        {
            Validar();
            NpgsqlCommand cmm = new NpgsqlCommand(@"
                INSERT INTO produto_combo(
                    id_produto,
                    descricao, 
                    limite_minimo, 
                    limite_maximo, 
                    preco
                ) VALUES (
                    @id_produto,
                    @descricao, 
                    @limite_minimo, 
                    @limite_maximo, 
                    @preco
                ) RETURNING 
                    id_produto_combo;");

            cmm.Parameters.AddWithValue("@id_produto", Owner.GetId());
            cmm.Parameters.AddWithValue("@descricao", Descricao);
            cmm.Parameters.AddWithValue("@limite_minimo", LimiteMinimo);
            cmm.Parameters.AddWithValue("@limite_maximo", LimiteMaximo);
            cmm.Parameters.AddWithValue("@preco", Preco);

            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(b =>
            {
                // The new id must be stored before the options are saved, because each option
                // reads Owner.GetId() as its id_produto_combo.
                _id = (long)Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmm);
                OpcoesProduto.ForEach(it => it.Save());
            });
        }

        /// <summary>
        /// This object supplies the row id and the current option list, and combo supplies the new
        /// values and options; Validar checks combo, the edited copy.
        /// </summary>
        public void Update(ClsProdutoCombo combo)
        {
            combo.Validar();
            NpgsqlCommand cmm = new NpgsqlCommand(@"
                UPDATE produto_combo SET 
                    id_produto=@id_produto,
                    descricao=@descricao, 
                    limite_minimo=@limite_minimo, 
                    limite_maximo=@limite_maximo, 
                    preco=@preco
                WHERE 
                    id_produto_combo=@id_produto_combo;");

            cmm.Parameters.AddWithValue("@id_produto_combo", GetId());
            cmm.Parameters.AddWithValue("@id_produto", combo.Owner.GetId());
            cmm.Parameters.AddWithValue("@descricao", combo.Descricao);
            cmm.Parameters.AddWithValue("@limite_minimo", combo.LimiteMinimo);
            cmm.Parameters.AddWithValue("@limite_maximo", combo.LimiteMaximo);
            cmm.Parameters.AddWithValue("@preco", combo.Preco);

            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(b =>
            {
                Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
                // Old and new options are paired by equal GetId values through the lookup passed
                // in, and the sync itself is done by SincronizarLista.
                ClsStatica.SincronizarLista(OpcoesProduto, combo.OpcoesProduto, (list, obj) => list.Find(it => it.GetId().Equals(obj.GetId())));
            });
        }

        /// <summary>
        /// Only the produto_combo row is deleted here; no statement is issued for the options.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmm = new NpgsqlCommand(@"
                DELETE FROM 
                    produto_combo
                WHERE 
                    id_produto_combo=@id_produto_combo;");

            cmm.Parameters.AddWithValue("@id_produto_combo", GetId());
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object passed in is another IDataTreatment
        /// type.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsProdutoCombo)pNovoObjeto);
        }
    }
}

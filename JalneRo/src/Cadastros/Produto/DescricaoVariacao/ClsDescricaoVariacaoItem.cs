/*
 * Models one item of a description variation and saves it to the prod_descricao_variacao_item
 * table. Every constructor requires the owning ClsDescricaoVariacao. The owner supplies the list
 * for the duplicate check in the Descricao setter and, in Save, the parent key
 * id_prod_descricao_variacao. Save opens no transaction of its own; ClsDescricaoVariacao.Save
 * calls it inside its BeginWork block after storing the parent's generated id. Update writes an
 * edited copy's description under this item's id, and Find matches items by id for list
 * synchronization.
 */
using System.Collections.Generic;

using FenvoVex;

using JalneRo.Padroes;

namespace JalneRo.Cadastros.Produto.DescricaoVariacao
{
    public class ClsDescricaoVariacaoItem : IDataTreatment
    {
        // Atributos
        private long _id = 0;
        /// <summary>
        /// Stays null when only the one-argument constructor is used; Validar then blocks Save or
        /// Update until a description is set.
        /// </summary>
        private string _descricao = null;
        private ClsDescricaoVariacao _owner = null;

        // Propriedades
        public string Descricao
        {
            get { return _descricao; }
            set
            {
                if (_descricao != value)
                {
                    // Checks the owner's current list with exact, case-sensitive Equals. The check
                    // runs only when the value actually changes, so setting the same text again
                    // never throws. The item itself does not need to be in that list for the check
                    // to apply.
                    if (_owner.Itens.Exists(it => it.Descricao.Equals(value))) throw new System.Exception("Já existem um item com esta descrição.");
                    _descricao = value;
                }
            }
        }

        /// <summary>
        /// Leaves the description null, unlike the other two constructors.
        /// </summary>
        public ClsDescricaoVariacaoItem(ClsDescricaoVariacao pOwner)
        {
            if (pOwner == null) throw new System.Exception("Variação não informada.");
            _owner = pOwner;
        }

        public ClsDescricaoVariacaoItem(ClsDescricaoVariacao pOwner, string pDescricao) : this(pOwner)
        {
            if (pDescricao == null || pDescricao.Trim().Length == 0) throw new System.Exception("Descrição não informada.");
            _descricao = pDescricao;
        }

        public ClsDescricaoVariacaoItem(ClsDescricaoVariacao pOwner, long pId, string pDescricao)
        {
            if (pOwner == null) throw new System.Exception("Variação não informada.");
            if (pDescricao == null || pDescricao.Trim().Length == 0) throw new System.Exception("Descrição não informada.");
            _owner = pOwner;
            _id = pId;
            _descricao = pDescricao;
        }

        /// <summary>
        /// Keeps the id and description but binds the copy to pOwner; this is how
        /// ClsDescricaoVariacao.Clone re-parents its items.
        /// </summary>
        public ClsDescricaoVariacaoItem Clone(ClsDescricaoVariacao pOwner)
        {
            return new ClsDescricaoVariacaoItem(pOwner, _id, _descricao);
        }

        /// <summary>
        /// Nunca será nulo, pois é validado no construtor.
        /// </summary>
        public ClsDescricaoVariacao GetOwner()
        {
            return _owner;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Retorna true se a descrição e a descrição do pai são iguais.
        /// </summary>
        public bool IsEqualByDescricao(ClsDescricaoVariacaoItem pItem)
        {
            if (pItem != null)
            {
                // Item "P" under variation "Tamanho" equals another "P" under "Tamanho" even when
                // their ids differ, while "p" does not, because Equals is case-sensitive. Both
                // descriptions are read with Equals, so this item's and its owner's descriptions
                // must not be null.
                return this.Descricao.Equals(pItem.Descricao) && this.GetOwner().Descricao.Equals(pItem.GetOwner().Descricao);
            }
            else return false;
        }

        /// <summary>
        /// Retorna true se o Id e o Id do pai são iguais.
        /// </summary>
        public bool IsEqualById(ClsDescricaoVariacaoItem pItem)
        {
            if (pItem != null)
            {
                // Ids are only assigned by Save, so two unsaved items whose owners are also
                // unsaved (all ids 0) compare equal.
                return this.GetId() == pItem.GetId() && this.GetOwner().GetId() == pItem.GetOwner().GetId();
            }
            else return false;
        }

        private void Validar()
        {
            if (_descricao == null || _descricao.Trim().Length == 0) throw new System.Exception("Descrição do item da variação não informada.");
        }

        public void Save()
        {
            Validar();

            string sql = @"INSERT INTO prod_descricao_variacao_item(
                    id_prod_descricao_variacao, 
                    descricao)
                VALUES (
                    @id_prod_descricao_variacao, 
                    @descricao)
                RETURNING id_prod_descricao_variacao_item;";

            Npgsql.NpgsqlCommand comando = new Npgsql.NpgsqlCommand(sql);
            // Reads the owner's id at call time, so the owner must be saved first, as
            // ClsDescricaoVariacao.Save does before its item loop.
            comando.Parameters.Add("@id_prod_descricao_variacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _owner.GetId();
            comando.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = _descricao;
            // The key returned by RETURNING becomes this item's id, which Update, Delete and Find
            // use afterwards.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comando);
        }

        /// <summary>
        /// Validates the edited pItem, then stores its description under this item's id; the owner
        /// and its id stay unchanged.
        /// </summary>
        public void Update(IDataTreatment pItem)
        {
            ((ClsDescricaoVariacaoItem)pItem).Validar();

            string sql = @"UPDATE prod_descricao_variacao_item SET 
                    descricao=@descricao
                WHERE id_prod_descricao_variacao_item=@id_prod_descricao_variacao_item;";
            Npgsql.NpgsqlCommand comando = new Npgsql.NpgsqlCommand(sql);
            comando.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = ((ClsDescricaoVariacaoItem)pItem).Descricao;
            comando.Parameters.Add("@id_prod_descricao_variacao_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comando);
        }

        public void Delete()
        {
            Npgsql.NpgsqlCommand comando = new Npgsql.NpgsqlCommand("DELETE FROM prod_descricao_variacao_item WHERE id_prod_descricao_variacao_item=@id_prod_descricao_variacao_item;");
            comando.Parameters.Add("@id_prod_descricao_variacao_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comando);
        }

        /// <summary>
        /// Matches by item id only and ignores owners. Unsaved items (id 0) all match one another,
        /// and null is returned when nothing matches.
        /// </summary>
        public static IDataTreatment Find(List<IDataTreatment> pItens, IDataTreatment pItem)
        {
            return pItens.Find(it => ((ClsDescricaoVariacaoItem)it).GetId() == ((ClsDescricaoVariacaoItem)pItem).GetId());
        }
    }
}

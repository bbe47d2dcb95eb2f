/*
 * Models one named variation of a product description, owned by a ClsDescricaoFull, together with
 * its list of ClsDescricaoVariacaoItem values, and saves both to PostgreSQL through the shared
 * ClsBDPostgreSQL instance. Save inserts the variation row first and stores the generated key in
 * _id. It then saves each item, and each item reads that key through GetOwner().GetId(); all of
 * this happens inside one BeginWork/CommitWork block. Update takes the description of another
 * instance and writes it under this row's id, then hands both item lists to
 * ClsStatica.SincronizarLista with the id-based Find.
 */
using System.Collections.Generic;

using FenvoVex;

using JalneRo.Padroes;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Produto.DescricaoVariacao
{
    public class ClsDescricaoVariacao : IDataTreatment
    {
        // Atributos
        private long _id = 0;
        private string _descricao = "";
        /// <summary>
        /// Starts empty, but the four-argument constructor replaces it with whatever list is
        /// passed, including null. Validar refuses to save a null or empty list.
        /// </summary>
        private List<ClsDescricaoVariacaoItem> _itens = new List<ClsDescricaoVariacaoItem>();
        /// <summary>
        /// Set once by a constructor, which rejects null. Save writes the owner's GetId() as
        /// id_prod_descricao, so the owner should already carry its database id.
        /// </summary>
        private ClsDescricaoFull _owner = null;

        // Propriedades
        public string Descricao
        {
            get { return _descricao; }
            // No check is made here, so a blank value is accepted; it is only rejected by Validar
            // when Save or Update runs.
            set
            {
                if (_descricao != value)
                {
                    _descricao = value;
                }
            }
        }

        /// <summary>
        /// Returns the live list, so callers can change it directly and skip the owner and
        /// duplicate checks that AdicionarItem applies.
        /// </summary>
        public List<ClsDescricaoVariacaoItem> Itens
        {
            get { return _itens; }
        }

        public ClsDescricaoVariacao(ClsDescricaoFull pOwner)
        {
            if (pOwner == null) throw new System.Exception("Descrição padrão não informada.");
            _owner = pOwner;
        }

        public ClsDescricaoVariacao(ClsDescricaoFull pOwner, string pDescricao) : this(pOwner)
        {
            if (pDescricao == null || pDescricao.Trim().Length == 0) throw new System.Exception("Descrição não informada.");
            _descricao = pDescricao;
        }

        /// <summary>
        /// Keeps pItens as given, without copying it; Clone passes null here and builds the list
        /// itself.
        /// </summary>
        public ClsDescricaoVariacao(ClsDescricaoFull pOwner, long pId, string pDescricao, List<ClsDescricaoVariacaoItem> pItens)
        {
            if (pOwner == null) throw new System.Exception("Descrição padrão não informada.");
            if (pDescricao == null || pDescricao.Trim().Length == 0) throw new System.Exception("Descrição não informada.");
            _owner = pOwner;
            _id = pId;
            _descricao = pDescricao;
            _itens = pItens;
        }

        public ClsDescricaoVariacao Clone(ClsDescricaoFull pOwner)
        {
            // Items are not passed in because each cloned item must point back to the new
            // variation, not to this one.
            ClsDescricaoVariacao variacao = new ClsDescricaoVariacao(pOwner, _id, _descricao, null);
            if (_itens != null)
            {
                variacao._itens = new List<ClsDescricaoVariacaoItem>();
                foreach (ClsDescricaoVariacaoItem item in _itens)
                    variacao._itens.Add(item.Clone(variacao));
            }
            return variacao;
        }

        /// <summary>
        /// Nunca será nulo, pois é validado no construtor.
        /// </summary>
        public ClsDescricaoFull GetOwner()
        {
            return _owner;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Accepts only an item built with this instance as owner (reference comparison) whose
        /// description is not yet used. The match is exact and case-sensitive, so with items "P"
        /// and "M", adding "M" throws while "m" is added.
        /// </summary>
        public void AdicionarItem(ClsDescricaoVariacaoItem pItem)
        {
            if ((pItem != null) && (pItem.GetOwner() == this))
            {
                if (!ExisteItem(pItem.Descricao))
                {
                    _itens.Add(pItem);
                }
                else throw new System.Exception("Já existem um item com esta descrição.");
            }
            else throw new System.Exception("Item inválido.");
        }

        /// <summary>
        /// List.Remove compares by reference here because the item class does not override Equals;
        /// an item not in the list is ignored without error.
        /// </summary>
        public void RemoverItem(ClsDescricaoVariacaoItem pItem)
        {
            if (pItem != null)
            {
                _itens.Remove(pItem);
            }
            else throw new System.Exception("Item não informado.");
        }

        private bool ExisteItem(string pDescricao)
        {
            return _itens.Exists(it => it.Descricao == pDescricao);
        }

        private void Validar()
        {
            if (_descricao == null || _descricao.Trim().Length == 0) throw new System.Exception("Descrição da variação não informada.");
            if (_itens == null || _itens.Count == 0) throw new System.Exception("Variação sem itens.");
        }

        public void Save()
        {
            Validar();

            string sql = @"INSERT INTO prod_descricao_variacao(
                    id_prod_descricao, 
                    descricao)
                VALUES (
                    @id_prod_descricao, 
                    @descricao)
                RETURNING id_prod_descricao_variacao;";

            Npgsql.NpgsqlCommand comando = new Npgsql.NpgsqlCommand(sql);
            comando.Parameters.Add("@id_prod_descricao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _owner.GetId();
            comando.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = _descricao;

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            // The variation insert and every item insert share one unit of work, so a failing item
            // also rolls back the variation row.
            bd.BeginWork();
            try
            {
                // Must run before the item loop, because each item's Save reads this _id through
                // its owner as id_prod_descricao_variacao.
                _id = (long)bd.ExecutaQueryScalar(comando);
                foreach (ClsDescricaoVariacaoItem item in _itens)
                    item.Save();
            }
            catch
            {
                bd.RollBack();
                throw;
            }
            bd.CommitWork();
        }

        /// <summary>
        /// Validates the edited instance pVariacao, not this one, and writes its description under
        /// this object's id. pVariacao must be a ClsDescricaoVariacao or the casts throw.
        /// </summary>
        public void Update(IDataTreatment pVariacao)
        {
            ((ClsDescricaoVariacao)pVariacao).Validar();

            string sql = @"UPDATE prod_descricao_variacao SET 
                    descricao=@descricao
                WHERE id_prod_descricao_variacao=@id_prod_descricao_variacao;";
            Npgsql.NpgsqlCommand comando = new Npgsql.NpgsqlCommand(sql);
            comando.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = ((ClsDescricaoVariacao)pVariacao).Descricao;
            comando.Parameters.Add("@id_prod_descricao_variacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            bd.BeginWork();
            try
            {
                bd.ExecutaQuery(comando);

                // Passes the current and edited item lists to the shared synchronizer, which
                // matches items by id through ClsDescricaoVariacaoItem.Find.
                ClsStatica.SincronizarLista(_itens, ((ClsDescricaoVariacao)pVariacao)._itens, ClsDescricaoVariacaoItem.Find);
            }
            catch
            {
                bd.RollBack();
                throw;
            }
            bd.CommitWork();
        }

        /// <summary>
        /// Runs outside BeginWork and removes only the prod_descricao_variacao row; this method
        /// does not delete item rows.
        /// </summary>
        public void Delete()
        {
            Npgsql.NpgsqlCommand comando = new Npgsql.NpgsqlCommand("DELETE FROM prod_descricao_variacao WHERE id_prod_descricao_variacao=@id_prod_descricao_variacao;");
            comando.Parameters.Add("@id_prod_descricao_variacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comando);
        }

        /// <summary>
        /// Matches by id alone, so an unsaved variation (id 0) matches the first other unsaved
        /// entry in pVariacoes. Returns null when nothing matches.
        /// </summary>
        public static IDataTreatment Find(List<IDataTreatment> pVariacoes, IDataTreatment pVariacao)
        {
            return pVariacoes.Find(it => ((ClsDescricaoVariacao)it).GetId() == ((ClsDescricaoVariacao)pVariacao).GetId());
        }
    }
}

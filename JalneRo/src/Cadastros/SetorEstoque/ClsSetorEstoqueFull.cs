/*
 * Extends a stock sector with its list of storage locations and writes the sector and its
 * locations to the database. Save inserts the sector, stores the returned key, then saves each
 * location, all inside one transaction. Update writes the new description and hands the old and
 * new location lists to a list sync helper, also inside one transaction. The static Get overloads
 * load either one sector's locations or every sector with its locations in a single joined query.
 * Each location keeps a reference to its owning sector, and Clone rebuilds that link for the copy.
 */
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.SetorEstoque
{
    public class ClsSetorEstoqueFull : ClsSetorEstoque, IFrmModeloFullItem
    {


        public List<ClsSetorEstoqueLocal> Locais
        {
            get
            {
                return _locais;
            }
            set
            {
                _locais = value;
            }
        }
        /// <summary>
        /// Starts as an empty list, so a sector built with the parameterless constructor can take
        /// locations at once. The three-argument constructor replaces it with whatever list it
        /// receives, null included.
        /// </summary>
        private List<ClsSetorEstoqueLocal> _locais = new List<ClsSetorEstoqueLocal>();


        public ClsSetorEstoqueFull()
        {

        }

        public ClsSetorEstoqueFull(long pId, string pDescricao, List<ClsSetorEstoqueLocal> pLocais) : base(pId, pDescricao)
        {
            _locais = pLocais;
        }

        /// <summary>
        /// Deep copy: each location is cloned with the new sector as its owner. The copy's list and
        /// locations can then be edited without touching this instance.
        /// </summary>
        public ClsSetorEstoqueFull Clone()
        {
            ClsSetorEstoqueFull vSetorEstoque = new ClsSetorEstoqueFull(GetId(), Descricao, new List<ClsSetorEstoqueLocal>());
            foreach (ClsSetorEstoqueLocal vLocal in Locais)
                vSetorEstoque.Locais.Add(vLocal.Clone(vSetorEstoque));
            return vSetorEstoque;

        }

        public void Validar()
        {
            if (String.IsNullOrWhiteSpace(Descricao))
                throw new Exception("Descrição não informada.");
        }

        public void Save()
        {
            // Runs before any SQL, so a blank description throws without opening a transaction.
            Validar();

            NpgsqlCommand Command = new NpgsqlCommand(@"
                INSERT INTO setor_estoque(
                    descricao
                ) VALUES (
                    @descricao
                ) RETURNING id_setor_estoque;
            ");
            Command.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = Descricao.Trim();


            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();

                // The key must be set before the loop, because each location's Save reads its
                // owner's GetId for the foreign key column.
                SetId((long) ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(Command));
                foreach (var Local in Locais)
                    Local.Save();

                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }

        public void Update(ClsSetorEstoqueFull pSetorEstoque)
        {
            // Validates the incoming copy, whose description is the one written. The WHERE clause
            // uses this instance's key.
            pSetorEstoque.Validar();

            NpgsqlCommand Command = new NpgsqlCommand(@"
                UPDATE setor_estoque SET 
                    descricao = @descricao 
                 WHERE id_setor_estoque = @id_setor_estoque;
            ");
            Command.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = pSetorEstoque.Descricao.Trim();
            Command.Parameters.Add("@id_setor_estoque", NpgsqlDbType.Bigint).Value = GetId();

            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(Command);

                // The current and edited location lists go to the sync helper, along with a
                // matcher that pairs items whose GetId values are equal.
                ClsStatica.SincronizarLista<ClsSetorEstoqueLocal>(Locais, pSetorEstoque.Locais, (pList, pObject) => pList.Find(it => it.GetId() == pObject.GetId()));

                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }

        public void Delete()
        {

            NpgsqlCommand Command = new NpgsqlCommand(@"
                DELETE FROM setor_estoque
                 WHERE id_setor_estoque = @id_setor_estoque;
            ");
            Command.Parameters.Add("@id_setor_estoque", NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(Command);
        }

        public static ClsSetorEstoqueFull Get(ClsSetorEstoque pSetorEstoque)
        {
            ClsSetorEstoqueFull Retorno = new ClsSetorEstoqueFull(
                pSetorEstoque.GetId(),
                pSetorEstoque.Descricao,
                null
            );

            // The null list passed to the constructor is replaced here. Passing Retorno makes each
            // loaded location point to this full object as its owner.
            Retorno.Locais = ClsSetorEstoqueLocal.Get(Retorno);
            return Retorno;
        }

        public static List<ClsSetorEstoqueFull> Get(NpgsqlConnection pConnection)
        {
            List<ClsSetorEstoqueFull> Retorno = new List<ClsSetorEstoqueFull>();

            NpgsqlCommand Command = new NpgsqlCommand(@"
                SELECT 
                    setor_estoque.id_setor_estoque, 
                    setor_estoque.descricao,
                    setor_estoque_local.id_setor_estoque_local,
                    setor_estoque_local.descricao AS descricao_local
                FROM 
                    setor_estoque
                    LEFT JOIN setor_estoque_local USING (id_setor_estoque)
                ORDER BY 
                    setor_estoque.descricao, 
                    setor_estoque_local.descricao;");
            Command.Connection = pConnection;
            NpgsqlDataReader Reader = null;
            try
            {
                Reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(Command);
                while (Reader.Read())
                {
                    // The ORDER BY keeps each sector's rows together, and a new sector is started
                    // whenever the id differs from the last one added. For example, rows
                    // (1,'A',10,'x'), (1,'A',11,'y'), (2,'B',null) give sector 1 with locations 10
                    // and 11, and sector 2 with an empty list.
                    if (Retorno.LastOrDefault() == null || Retorno.LastOrDefault().GetId() != Reader.GetInt64(Reader.GetOrdinal("id_setor_estoque")))
                    {
                        Retorno.Add(new ClsSetorEstoqueFull(
                            Reader.GetInt64(Reader.GetOrdinal("id_setor_estoque")),
                            Reader.GetString(Reader.GetOrdinal("descricao")),
                            new List<ClsSetorEstoqueLocal>()
                        ));
                    }

                    // The LEFT JOIN yields a null location id for a sector with no locations, and
                    // that row is skipped here. Comparing against the last added location's id
                    // stops the same location from being added twice in a row.
                    if (!Reader.IsDBNull(Reader.GetOrdinal("id_setor_estoque_local")) && (Retorno.LastOrDefault().Locais.LastOrDefault() == null || Retorno.LastOrDefault().Locais.LastOrDefault().GetId() != Reader.GetInt64(Reader.GetOrdinal("id_setor_estoque_local"))))
                    {
                        Retorno.LastOrDefault()
                               .Locais.Add(new ClsSetorEstoqueLocal(
                                    Reader.GetInt64(Reader.GetOrdinal("id_setor_estoque_local")),
                                    Retorno.LastOrDefault(),
                                    Reader.GetString(Reader.GetOrdinal("descricao_local"))
                                ));
                    }
                }
            }
            finally
            {
                if (Reader != null && !Reader.IsClosed)
                    Reader.Close();
            }

            return Retorno;
        }

        void IFrmModeloFullItem.Update(IFrmModeloFullItem pItem)
        {
            // The cast throws InvalidCastException if a non-null item is not a
            // ClsSetorEstoqueFull.
            Update((ClsSetorEstoqueFull) pItem);
        }

        IFrmModeloFullItem IFrmModeloFullItem.Clone()
        {
            return Clone();
        }

    }
}

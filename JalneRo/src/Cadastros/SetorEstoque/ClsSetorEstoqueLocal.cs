/*
 * Represents one storage location inside a stock sector and writes it to the setor_estoque_local
 * table. Each instance holds a reference to its owning ClsSetorEstoqueFull, whose key becomes the
 * location's foreign key on insert and update, so the owner must already have its key when Save or
 * Update runs. Save, Update and Delete each send a single statement through the shared PostgreSQL
 * helper and open no transaction of their own; ClsSetorEstoqueFull calls Save inside its own
 * transaction. Get loads the locations of one sector and gives each one the sector passed in as
 * owner.
 */
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;
using Padroes = JalneRo.Padroes;             

namespace JalneRo.Cadastros.SetorEstoque
{

    public class ClsSetorEstoqueLocal : IDataTreatment
    {


        private long _id;

        /// <summary>
        /// Owning sector. It supplies the id_setor_estoque value, and Validar rejects a location
        /// whose owner is null.
        /// </summary>
        private ClsSetorEstoqueFull _owner;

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

        /// <summary>
        /// Read-only alias of Descricao.
        /// </summary>
        public string DescricaoDisplay
        {
            get
            {
                return Descricao;
            }
        }        

        public ClsSetorEstoqueLocal(long pId, ClsSetorEstoqueFull pOwner, string pDescricao)
        {
            _id = pId;
            _owner = pOwner;
            _descricao = pDescricao;

        }

        /// <summary>
        /// Copies the id and description but attaches the copy to pOwner, so a cloned sector can
        /// own its cloned locations.
        /// </summary>
        public ClsSetorEstoqueLocal Clone(ClsSetorEstoqueFull pOwner)
        {
            return new ClsSetorEstoqueLocal(_id, pOwner, _descricao);
        }

        public long GetId()
        {
            return _id;
        }

        public ClsSetorEstoqueFull GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Checks the owner first, because both Save and Update dereference GetOwner() to read the
        /// sector key. Update runs this check on the incoming location, not on this one.
        /// </summary>
        private void Validar()
        {
            if (GetOwner() == null)
                throw new Exception("Setor de estoque não carregado.");

            if (String.IsNullOrWhiteSpace(Descricao))
                throw new Exception("Descrição do local inválida.");
        }

        public void Save()
        {
            Validar();
            NpgsqlCommand Command = new NpgsqlCommand(@"
                INSERT INTO setor_estoque_local(
                    id_setor_estoque, 
                    descricao
                ) VALUES (
                    @id_setor_estoque, 
                    @descricao
                ) 
                RETURNING id_setor_estoque_local;");

            Command.Parameters.Add("@id_setor_estoque", NpgsqlDbType.Bigint).Value = GetOwner().GetId();
            Command.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = Descricao;

            // Replaces the id with the key returned by RETURNING, so after the insert the object
            // carries the key the database generated.
            _id = (long) Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(Command);
        }

        public void Update(ClsSetorEstoqueLocal pLocal)
        {
            pLocal.Validar();

            NpgsqlCommand Command = new NpgsqlCommand(@"
                UPDATE setor_estoque_local SET 
                    id_setor_estoque=@id_setor_estoque, 
                    descricao=@descricao
                WHERE id_setor_estoque_local=@id_setor_estoque_local;");

            Command.Parameters.Add("@id_setor_estoque", NpgsqlDbType.Bigint).Value = pLocal.GetOwner().GetId();
            Command.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = pLocal.Descricao;
            // The owner and description come from pLocal, while the row to change is chosen by
            // this instance's id.
            Command.Parameters.Add("@id_setor_estoque_local", NpgsqlDbType.Bigint).Value = GetId();

            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(Command);
        }

        public void Delete()
        {
            NpgsqlCommand Command = new NpgsqlCommand(@"
                DELETE FROM setor_estoque_local 
                WHERE id_setor_estoque_local=@id_setor_estoque_local;");

            Command.Parameters.Add("@id_setor_estoque_local", NpgsqlDbType.Bigint).Value = GetId();

            // Deletes only the row with this id; the owner's list is not changed here.
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(Command);
        }

        public static List<ClsSetorEstoqueLocal> Get(ClsSetorEstoqueFull pSetorEstoque)
        {
            List<ClsSetorEstoqueLocal> Retorno = new List<ClsSetorEstoqueLocal>();

            NpgsqlCommand Command = new NpgsqlCommand(@"
                SELECT 
                    id_setor_estoque_local, 
                    descricao
                FROM setor_estoque_local
                WHERE id_setor_estoque = @id_setor_estoque;
            ");

            Command.Parameters.Add("@id_setor_estoque", NpgsqlDbType.Bigint).Value = pSetorEstoque.GetId();
            // With no ORDER BY, locations come back in whatever order the database returns them.
            NpgsqlDataReader Reader = Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(Command);
            try
            {
                while (Reader.Read())
                {
                    Retorno.Add(new ClsSetorEstoqueLocal(
                        Reader.GetInt64(Reader.GetOrdinal("id_setor_estoque_local")),
                        pSetorEstoque,
                        Reader.GetString(Reader.GetOrdinal("descricao"))
                    ));
                }
            }
            finally
            {
                if (Reader != null && !Reader.IsClosed)
                    Reader.Close();
            }
            return Retorno;
        }

        /// <summary>
        /// The cast throws InvalidCastException if a non-null object is not a ClsSetorEstoqueLocal.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto) { Update((ClsSetorEstoqueLocal)pNovoObjeto); }        
    }
}

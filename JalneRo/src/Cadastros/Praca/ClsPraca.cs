/*
 * ClsPraca holds a description, a note, an optional price table and a list of clients. It writes
 * itself to PostgreSQL through the shared ClsBDPostgreSQL instance, and it is looked up only in
 * the in-memory list ClsDados.GetInstancia().Pracas. Save inserts the row, reads back the
 * generated id, then points each listed client at that id. Update rewrites the row and all client
 * links inside one transaction. It then copies the new values onto this object and onto the cached
 * entry that has the same id.
 */
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;

namespace JalneRo.Cadastros.Praca
{
    public class ClsPraca : IFrmModeloBuscaItem
    {
        private long _id;
        private string _descricao, _obs;
        /// <summary>
        /// The constructor replaces this initial list with whatever list it receives.
        /// </summary>
        private List<Cliente.ClsCliente> _clientes = new List<Cliente.ClsCliente>();
        private ClsTabelaPreco _tabela;
        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
        public string Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }
        public string DescricaoTabelaPreco
        {
            // Returns an empty string when no price table is set, so callers such as grids never
            // see null.
            get { return (_tabela != null ? _tabela.Descricao : ""); }
        }
        public List<Cliente.ClsCliente> Clientes
        {
            get { return _clientes; }
        }
        public ClsPraca(long pId, string pDescricao, string pObs, List<Cliente.ClsCliente> pClientes, ClsTabelaPreco pTabela)
        {
            _id = pId;
            _descricao = pDescricao;
            _obs = pObs;
            // Keeps the caller's list reference, so later changes to that list show up here and
            // are saved by Save or Update.
            _clientes = pClientes;
            _tabela = pTabela;
        }

        public long GetId()
        {
            return _id;
        }
        public ClsTabelaPreco GetTabelaPreco()
        {
            return _tabela;
        }
        public List<Cliente.ClsCliente> GetClientes()
        {
            return _clientes;
        }
        public void SetTabelaPreco(ClsTabelaPreco pTabela)
        {
            _tabela = pTabela;
        }
        public void Save()
        {
            ClsBDPostgreSQL bdpostgre = ClsBDPostgreSQL.GetInstancia();
            // RETURNING id_praca makes the scalar call yield the new key, which becomes this
            // object's id.
            NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO praca(descricao, obs, id_tabela_preco) VALUES (@descricao, @obs, @id_tabela_preco) RETURNING id_praca;");
            cmd.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = Descricao;
            // A null or whitespace-only note is passed as a parameter with no value set, and a
            // missing price table is handled the same way.
            if (_obs != null && _obs.Trim().Length > 0)
                cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _obs;
            else
                cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar);
            if (_tabela != null)
                cmd.Parameters.Add("@id_tabela_preco", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _tabela.GetId();
            else
                cmd.Parameters.Add("@id_tabela_preco", NpgsqlTypes.NpgsqlDbType.Bigint);
            this._id = (long)bdpostgre.ExecutaQueryScalar(cmd);
            // One command object is reused for every client, so each pass clears the old
            // parameters before setting the new text and values.
            foreach (Cliente.ClsCliente cli in GetClientes())
            {
                cmd.Parameters.Clear();
                cmd.CommandText = "UPDATE cliente SET id_praca = @id_praca WHERE id_cliente = @id_cliente;";
                cmd.Parameters.Add("@id_praca", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this._id;
                cmd.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = cli.GetId();
                bdpostgre.ExecutaQuery(cmd);
            }
        }
        /// <summary>
        /// Every value written comes from pPraca, including the key pPraca._id. This object is only
        /// refreshed after the commit.
        /// </summary>
        public void Update(ClsPraca pPraca)
        {
            ClsBDPostgreSQL bdpostgre = ClsBDPostgreSQL.GetInstancia();
            bdpostgre.BeginWork();
            try
            {
                NpgsqlCommand cmd = new NpgsqlCommand("UPDATE praca SET descricao = @descricao, obs = @obs, id_tabela_preco = @id_tabela_preco WHERE id_praca = @id_praca;");
                cmd.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pPraca.Descricao;
                if (pPraca._obs != null && pPraca._obs.Trim().Length > 0)
                    cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pPraca._obs;
                else
                    cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Varchar);
                if (pPraca._tabela != null)
                    cmd.Parameters.Add("@id_tabela_preco", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pPraca._tabela.GetId();
                else
                    cmd.Parameters.Add("@id_tabela_preco", NpgsqlTypes.NpgsqlDbType.Bigint);
                cmd.Parameters.Add("@id_praca", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pPraca._id;
                bdpostgre.ExecutaQuery(cmd);

                // All clients linked to this id are unlinked first, then the current list is
                // linked. Example: clients 1 and 2 are linked and the new list is {2, 3}. The
                // first step unlinks 1 and 2, and the loop links 2 and 3, so client 1 ends up with
                // no link.
                cmd.Parameters.Clear();
                cmd.CommandText = "UPDATE cliente SET id_praca = NULL WHERE id_praca = @id_praca;";
                cmd.Parameters.Add("@id_praca", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pPraca._id;
                bdpostgre.ExecutaQuery(cmd);
                foreach (Cliente.ClsCliente cli in pPraca.GetClientes())
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "UPDATE cliente SET id_praca = @id_praca WHERE id_cliente = @id_cliente;";
                    cmd.Parameters.Add("@id_praca", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pPraca._id;
                    cmd.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = cli.GetId();
                    bdpostgre.ExecutaQuery(cmd);
                }
            }
            catch (Exception e)
            {
                // Any failure in the statements above undoes the whole transaction before the
                // exception goes up to the caller.
                bdpostgre.RollBack();
                throw e;
            }
            bdpostgre.CommitWork();

            // Get throws if no cached entry has this id, and by then the database has already been
            // committed.
            ClsPraca praca = Get(this._id);
            this._descricao = pPraca.Descricao;
            this._clientes = pPraca.Clientes;
            this._obs = pPraca.Obs;
            this._tabela = pPraca._tabela;
            // The cached entry gets the same values so lookups through Get match the database. If
            // it is this same object, these lines repeat the writes above.
            praca._descricao = pPraca.Descricao;
            praca._clientes = pPraca.Clientes;
            praca._obs = pPraca.Obs;
            praca._tabela = pPraca._tabela;
        }
        public void Delete()
        {
            ClsBDPostgreSQL bdpostgre = ClsBDPostgreSQL.GetInstancia();
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM praca WHERE id_praca = @id_praca;");
            // Only the praca row is deleted here, and no client row is changed.
            cmd.Parameters.Add("@id_praca", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this._id;
            bdpostgre.ExecutaQuery(cmd);
        }
        public IFrmModeloBuscaItem Clone()
        {
            // The copy is shallow, so the clone shares the client list and price table object with
            // the original.
            return (IFrmModeloBuscaItem)MemberwiseClone();
        }
        public static ClsPraca Get(long pId)
        {
            // Searches only the cached list and returns the first entry with a matching id.
            ClsPraca pPraca = Padroes.ClsDados.GetInstancia().Pracas.Find(delegate (ClsPraca p) { return p.GetId() == pId; });
            if (pPraca != null)
                return pPraca;
            else
                throw new Exception("Praça não encontrada.");
        }
        public static List<ClsPraca> Get(string pDescricao)
        {
            List<ClsPraca> list = new List<ClsPraca>();
            if (pDescricao != null && pDescricao.Trim().Length > 0)
            {
                // Matching is a case-insensitive substring test on the description, done by
                // upper-casing both sides.
                foreach (ClsPraca p in ClsDados.GetInstancia().Pracas)
                    if (p.Descricao.ToUpper().Contains(pDescricao.ToUpper()))
                        list.Add(p);
            }
            else
                list = ClsDados.GetInstancia().Pracas;
            return list;
        }
    }
}

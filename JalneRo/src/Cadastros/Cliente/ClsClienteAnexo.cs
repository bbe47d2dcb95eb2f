/*
 * Stores file attachments for a client as rows of the cliente_anexo table, with the file bytes in
 * a bytea column. Save inserts a row and keeps the generated id, Update and Delete act on the row
 * with that id, and all of them go through the shared ClsBDPostgreSQL instance. PreencheByCliente
 * lists a client's attachments with only id and file name, leaving Anexo null, so CarregarAnexo
 * must be called before the file content is read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;

namespace JalneRo.Cadastros.Cliente
{
    public class ClsClienteAnexo : ClsAnexo, IDataTreatment
    {
        private long _id;
        private ClsCliente _cliente;

        public ClsClienteAnexo(long pId, ClsCliente pCliente, string pNomeArquivo, byte[] pAnexo) : base(pNomeArquivo, pAnexo)
        {
            _id = pId;
            _cliente = pCliente;
        }

        public long GetId()
        {
            return _id;
        }

        public ClsCliente GetCliente()
        {
            return _cliente;
        }

        /// <summary>
        /// Needs both a client and file bytes, and replaces the id given at construction with the
        /// one the insert returns.
        /// </summary>
        public void Save()
        {
            if (_cliente == null) throw new Exception("Cliente não foi informado.");
            if (Anexo == null) throw new Exception("Anexo não foi informado.");

            string qs = "INSERT INTO " +
                "cliente_anexo(id_cliente, anexo, nome_arquivo) " +
                "VALUES (@id_cliente, @anexo, @nome_arquivo) " +
                "RETURNING id_cliente_anexo;";

            NpgsqlCommand comando = new NpgsqlCommand(qs);
            comando.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = _cliente.GetId();
            comando.Parameters.Add("@anexo", NpgsqlDbType.Bytea).Value = Anexo;
            if (NomeArquivo != null && NomeArquivo.Trim().Length > 0)
                comando.Parameters.Add("@nome_arquivo", NpgsqlDbType.Varchar).Value = NomeArquivo;
            else
                comando.Parameters.Add("@nome_arquivo", NpgsqlDbType.Varchar);

            Padroes.ClsBDPostgreSQL BD = Padroes.ClsBDPostgreSQL.GetInstancia();
              
            try
            {
                _id = (long)BD.ExecutaQueryScalar(comando);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The bytes come from this object while the file name comes from pNovoObjeto, which must
        /// be a ClsClienteAnexo or the casts throw.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            if (_cliente == null) throw new Exception("Cliente não foi informado.");

            string qs = "UPDATE " +
                "cliente_anexo " +
                "SET ";

            // The anexo column is only written when bytes are loaded, so updating a record listed
            // by PreencheByCliente keeps the stored file.
            if (Anexo != null)
            {
                qs += " anexo=@anexo, ";
            }
                
            qs +=  
                    " nome_arquivo=@nome_arquivo " +
                "WHERE " +
                    "id_cliente_anexo = @id_cliente_anexo;";

            NpgsqlCommand comando = new NpgsqlCommand(qs);

            if (Anexo != null)
            {
                comando.Parameters.Add("@anexo", NpgsqlDbType.Bytea).Value = Anexo;
            }
            if (((ClsClienteAnexo)pNovoObjeto).NomeArquivo != null && ((ClsClienteAnexo)pNovoObjeto).NomeArquivo.Trim().Length > 0)
                comando.Parameters.Add("@nome_arquivo", NpgsqlDbType.Varchar).Value = ((ClsClienteAnexo)pNovoObjeto).NomeArquivo;
            else
                comando.Parameters.Add("@nome_arquivo", NpgsqlDbType.Varchar);

            comando.Parameters.Add("@id_cliente_anexo", NpgsqlDbType.Bigint).Value = _id;

            Padroes.ClsBDPostgreSQL BD = Padroes.ClsBDPostgreSQL.GetInstancia();
            
            try
            {
                BD.ExecutaQuery(comando);
            }
            catch
            {
                throw;
            }
        }

        public void Delete()
        {
            NpgsqlCommand comando = new NpgsqlCommand("DELETE FROM " +
                "cliente_anexo " +
                "WHERE " +
                "id_cliente_anexo=@id_cliente_anexo;");

            comando.Parameters.Add("@id_cliente_anexo", NpgsqlDbType.Bigint).Value = _id;

            Padroes.ClsBDPostgreSQL BD = Padroes.ClsBDPostgreSQL.GetInstancia();

            //executa a query
            try
            {
                BD.ExecutaQuery(comando);
            }
            catch
            {
                throw;
            }
        }

        public void CarregarAnexo()
        {
            NpgsqlCommand comando = new NpgsqlCommand("SELECT anexo FROM cliente_anexo WHERE id_cliente_anexo = @id_cliente_anexo");
            comando.Parameters.Add("@id_cliente_anexo", NpgsqlDbType.Bigint).Value = _id;

            Padroes.ClsBDPostgreSQL BD = Padroes.ClsBDPostgreSQL.GetInstancia();
            DataTable dt = BD.PreencheDataTable(comando);

            // When no row has this id, Anexo is left unchanged.
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                Anexo = (byte[])dr["anexo"];
            }
        }



        /// <summary>
        /// Adds the client's attachments to the end of the given list without clearing it, each
        /// with null bytes.
        /// </summary>
        public static void PreencheByCliente(ClsCliente pOwner, ref List<ClsClienteAnexo> pLista, NpgsqlConnection pConnection = null)
        {
            if (pOwner == null) throw new Exception("Cliente não informado");
            if (pLista == null) throw new Exception("Lista de anexos não informada");

            string qs = "SELECT " +
                "id_cliente_anexo, id_cliente, nome_arquivo "+
                "FROM cliente_anexo WHERE id_cliente = @id_cliente";

            NpgsqlCommand comando = new NpgsqlCommand(qs);
            comando.Parameters.Add("@id_cliente", pOwner.GetId());

            DataTable dt = null;
            // Without a connection the shared database instance runs the query; with one, the
            // query runs directly on that connection through a data adapter.
            if (pConnection == null)
            {
                dt = Padroes.ClsBDPostgreSQL.GetInstancia().PreencheDataTable(comando);
            }
            else
            {
                comando.Connection = pConnection;
                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(comando);

                dt = new DataTable();
                adapter.Fill(dt);
            }

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    pLista.Add(new ClsClienteAnexo((long)dr["id_cliente_anexo"], pOwner , (string)dr["nome_arquivo"], null));
                }
            }
        }
    }
}

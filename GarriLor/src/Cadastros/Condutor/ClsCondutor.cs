/*
 * Holds one condutor record (id, CPF/CNPJ, name, notes, inactive flag) and moves it to and from
 * the PostgreSQL table condutor through parameterized Npgsql commands run by the shared
 * ClsNFeFramework database object. Save and Update call Validar first, so a record without Nome or
 * CpfCnpj is rejected before any SQL runs. Get builds its WHERE clause from whichever filters are
 * given and maps each row into a new instance. The explicit interface members let generic form
 * code update and clone items without knowing this type.
 */
#pragma warning disable IDE1006 // Estilos de Nomenclatura
using Npgsql;
using System;
using System.Collections.Generic;

namespace GarriLor.Cadastros.Condutor
{
    public class ClsCondutor : Padroes.IFrmModeloFullItem, FenvoVex.IFrmModeloBuscaItem
    {
        /// <summary>
        /// The Id setter is private, so outside code cannot change it; only the full constructor
        /// and Save write this field.
        /// </summary>
        private long _id;
        private string _cpfCnpj;
        private string _nome;
        private string _obs;
        private bool _inativo;

        public long Id
        {
            get { return _id; }
            private set { _id = value; }
        }

        public string CpfCnpj
        {
            get { return _cpfCnpj; }
            set { _cpfCnpj = value; }
        }

        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        public string Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

        public bool Inativo
        {
            get { return _inativo; }
            set { _inativo = value; }
        }

        //Constructors
        public ClsCondutor()
        {            
        }

        /// <summary>
        /// Used by Get to build instances from database rows; it stores the values as given and
        /// does not validate them.
        /// </summary>
        public ClsCondutor(long pId, string pCpfCnpj, string pNome, string pObs, bool pInativo)
        {
            _id = pId;
            _cpfCnpj = pCpfCnpj;
            _nome = pNome;
            _obs = pObs;
            _inativo = pInativo;
        }

        //Methods "dao"

        //Clone
        private ClsCondutor Clone()
        {
            // MemberwiseClone copies every field, including _id, into a new object, so the copy
            // points at the same database row.
            return (ClsCondutor)this.MemberwiseClone();
        }

        public long GetId()
        {
            return _id;
        }

        private void Validar()
        {
            // Nome is checked before CpfCnpj, so when both are blank the exception mentions only
            // Nome; null, empty and whitespace-only values all fail.
            if (string.IsNullOrWhiteSpace(this.Nome))
                throw new Exception("Nome não informado.");
            if (string.IsNullOrWhiteSpace(this.CpfCnpj))
                throw new Exception("CPF/CNPJ não informado.");
                       
        }

        public void Save()
        {
            // Validation runs before the command is built, so invalid data throws without touching
            // the database.
            this.Validar();

            var cmd = new NpgsqlCommand(@"
                INSERT INTO condutor(
                    cpf_cnpj, 
                    nome,
                    obs,
                    inativo)
                VALUES (
                    @cpf_cnpj,
                    @nome, 
                    @obs,
                    @inativo)
                RETURNING 
                    id_condutor;");
            
            cmd.Parameters.Add("@cpf_cnpj", NpgsqlTypes.NpgsqlDbType.Text).Value = this._cpfCnpj;
            cmd.Parameters.Add("@nome", NpgsqlTypes.NpgsqlDbType.Text).Value = this._nome;
            // A null, empty or whitespace-only Obs adds @obs with no value assigned instead of
            // sending the blank text.
            if (this._obs != null && this._obs.Trim().Length > 0)
                cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text).Value = this._obs;
            else
                cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._inativo;

            // RETURNING id_condutor makes the insert yield the new key as a scalar, which is cast
            // to long and kept so later Update and Delete calls target this row.
            this._id = (long)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmd);
        }

        public void Update(ClsCondutor pCondutor)
        {
            // Validar runs on pCondutor, not on this instance, because every SET value below comes
            // from pCondutor.
            pCondutor.Validar();

            var cmd = new NpgsqlCommand(@"
                UPDATE public.condutor
                SET 
                    cpf_cnpj=@cpf_cnpj,
                    nome=@nome,                    
                    obs=@obs,
                    inativo=@inativo 
                WHERE id_condutor = @id_condutor;");
            cmd.Parameters.Add("@cpf_cnpj", NpgsqlTypes.NpgsqlDbType.Text).Value = pCondutor.CpfCnpj;
            cmd.Parameters.Add("@nome", NpgsqlTypes.NpgsqlDbType.Text).Value = pCondutor.Nome;
            if (pCondutor.Obs != null && pCondutor.Obs.Trim().Length > 0)
                cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text).Value = pCondutor.Obs;
            else
                cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pCondutor.Inativo;
            // The row updated is chosen by this instance's id, not by pCondutor's id.
            cmd.Parameters.Add("@id_condutor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        public void Delete()
        {
            var cmd = new NpgsqlCommand(@"
                DELETE FROM public.condutor
                    WHERE id_condutor = @id_condutor;");
            // Removes the row matching the current id; no validation runs first.
            cmd.Parameters.Add("@id_condutor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }


        public static List<ClsCondutor> Get(string pCPF = null, string pNome = null, bool pVerInativos = false)
        {
            var lista = new List<ClsCondutor>();

            var cmd = new NpgsqlCommand(@"
                SELECT 
                    id_condutor,
                    cpf_cnpj,
                    nome,
                    obs,
                    inativo
                FROM condutor");

            // where starts as WHERE and switches to AND after the first filter, so the conditions
            // join correctly in any combination. For example, pCPF null, pNome "ana" and
            // pVerInativos false give WHERE nome ILIKE @nome AND NOT inativo, with @nome set to
            // "%ana%".
            string where = " WHERE ";
            if (!string.IsNullOrWhiteSpace(pCPF))
            {
                // The CPF/CNPJ filter is an exact match, so the value must be formatted the same
                // way as the stored text.
                cmd.CommandText += where + "cpf_cnpj = @cpf_cnpj";
                cmd.Parameters.Add("@cpf_cnpj", NpgsqlTypes.NpgsqlDbType.Text).Value = pCPF;
                where = " AND ";
            }
            if (!string.IsNullOrWhiteSpace(pNome))
            {
                cmd.CommandText += where + "nome ILIKE @nome";
                // The % wrappers make ILIKE a case-insensitive substring match anywhere in the
                // name.
                cmd.Parameters.Add("@nome", NpgsqlTypes.NpgsqlDbType.Text).Value = "%" + pNome + "%";
                where = " AND ";
            }
            // Inactive rows are hidden by default; passing true for pVerInativos drops this
            // condition.
            if (!pVerInativos)
            {
                cmd.CommandText += where + "NOT inativo";
                where = " AND ";
            }

            // ORDER BY must be appended last, after all WHERE conditions.
            cmd.CommandText += @"
                ORDER BY nome ASC;";

            NpgsqlDataReader drd = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(cmd);

            try
            {
                // A NULL obs becomes an empty string; the other columns are read directly, so a
                // NULL in any of them throws.
                while (drd.Read())
                {
                    lista.Add
                    (
                        new ClsCondutor
                        (
                            drd.GetInt64(drd.GetOrdinal("id_condutor")),
                            drd.GetString(drd.GetOrdinal("cpf_cnpj")),
                            drd.GetString(drd.GetOrdinal("nome")),
                            drd.IsDBNull(drd.GetOrdinal("obs")) ? "" : drd.GetString(drd.GetOrdinal("obs")),
                            drd.GetBoolean(drd.GetOrdinal("inativo"))
                        )
                    );
                }
            } finally
            {
                // The finally block closes the reader even when mapping a row throws.
                if (drd != null && !drd.IsClosed)
                    drd.Close();
            }

            return lista;
        }
        
        //Implementations
        void Padroes.IFrmModeloFullItem.Update(Padroes.IFrmModeloFullItem pItem)
        {
            // The cast throws InvalidCastException if pItem is not a ClsCondutor.
            this.Update((ClsCondutor)pItem);
        }

        Padroes.IFrmModeloFullItem Padroes.IFrmModeloFullItem.Clone()
        {
            // Both interface Clone members return the same shallow copy made by the private Clone.
            return Clone();
        }

        FenvoVex.IFrmModeloBuscaItem FenvoVex.IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }
    }
}
#pragma warning restore IDE1006 // Estilos de Nomenclatura

/*
 * Maps fingerprint templates to rows of the impressao_digital table in PostgreSQL, with each row
 * tied to one person through a person-specific id column whose name the person object supplies in
 * NomeColunaId. Save inserts a row and keeps the generated id. Update and Delete find the row by
 * that id, so they reach a stored row only after Save or after loading through Get. Get builds
 * instances for a list of people from a single query. The IDataTreatment members let generic code
 * drive updates.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using FenvoVex;
using JalneRo.Padroes;

namespace JalneRo.Cadastros.ImpressaoDigital
{
    public class ClsImpressaoDigital : IDataTreatment
    {
        /// <summary>
        /// Holds the id passed to the constructor until Save overwrites it with the id returned by
        /// the INSERT.
        /// </summary>
        private Int64 _id;
        #region PROPRIEDADES
        private EnumDedo _dedo;
        /// <summary>
        /// Serialized fingerprint template, written to and read from the bytea column unchanged.
        /// </summary>
        private byte[] _impressoesDigitais;
        /// <summary>
        /// Owner of the record; its NomeColunaId chooses which foreign-key column the SQL reads and
        /// writes.
        /// </summary>
        private IImpressaoDigitalPessoa _pessoa;

        public EnumDedo Dedo
        {
            get { return _dedo; }
            set { _dedo = value; }
        }

        public byte[] ImpressoesDigitais
        {
            get { return _impressoesDigitais; }
            set { _impressoesDigitais = value; }
        }

        public IImpressaoDigitalPessoa Pessoa
        {
            get { return _pessoa; }
            set { _pessoa = value; }
        }
        #endregion

        /// <summary>
        /// A person is required because Save, Update and Get all need it for the foreign-key column
        /// name and value. The id and the template are stored as given.
        /// </summary>
        public ClsImpressaoDigital(Int64 pId, EnumDedo pDedo, byte[] pImpressoesDigitais, IImpressaoDigitalPessoa pPessoa)
        {
            if (pPessoa == null)
                throw new ArgumentNullException("pPessoa");


            this._id = pId;
            this._dedo = pDedo;
            this._impressoesDigitais = pImpressoesDigitais;
            this._pessoa = pPessoa;
        }

        /// <summary>
        /// Copies the record for another owner. The id is kept, the template array is duplicated so
        /// changing one copy's bytes doesn't affect the other, and the person is replaced by
        /// pPessoa.
        /// </summary>
        public ClsImpressaoDigital Clone(IImpressaoDigitalPessoa pPessoa)
        {
            return new ClsImpressaoDigital(this._id, this._dedo, (byte[])this._impressoesDigitais.Clone(), pPessoa);
        }

        public Int64 GetId()
        {
            return this._id;
        }

        /// <summary>
        /// Inserts a new row with the template, the finger as its integer enum value and the person
        /// id, then stores the RETURNING id in _id. Calling it twice inserts two rows.
        /// </summary>
        public void Save()
        {
            if (this.Pessoa == null)
                throw new Exception("Pessoa não informada");

            // A column name can't be a parameter, so it is spliced into the SQL text and the
            // parameter is named after it. For example, NomeColunaId "id_cliente" gives the column
            // id_cliente bound to @id_cliente.
            NpgsqlCommand sqlCommand = new NpgsqlCommand($@"
                    INSERT INTO impressao_digital(
                                impressao_digital, 
                                dedo, 
                                {this.Pessoa.NomeColunaId})
                        VALUES (
                                @impressao_digital, 
                                @dedo, 
                                @{this.Pessoa.NomeColunaId})
                    RETURNING id_impressao_digital;");

            sqlCommand.Parameters.Add("@impressao_digital", NpgsqlTypes.NpgsqlDbType.Bytea).Value = this.ImpressoesDigitais;
            sqlCommand.Parameters.Add("@dedo", NpgsqlTypes.NpgsqlDbType.Integer).Value = (Int32)this.Dedo;
            sqlCommand.Parameters.Add("@" + this.Pessoa.NomeColunaId, NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.Pessoa.GetId();

            this._id = ((Int64)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(sqlCommand));
        }

        /// <summary>
        /// Overwrites the row matched by this object's id with the values of pImpressaoDigital. The
        /// person column must be the same as this one's, so the row's other person column is never
        /// touched.
        /// </summary>
        public void Update(ClsImpressaoDigital pImpressaoDigital)
        {
            if (pImpressaoDigital == null)
                throw new ArgumentNullException("pImpressaoDigital");
            if (pImpressaoDigital.Pessoa == null)
                throw new Exception("Pessoa não informada");
            if (this.Pessoa.NomeColunaId != pImpressaoDigital.Pessoa.NomeColunaId)
                throw new Exception("Não é permitido alterar o tipo de pessoa.");

            NpgsqlCommand sqlCommand = new NpgsqlCommand($@"
                    UPDATE impressao_digital
                       SET impressao_digital = @impressao_digital, 
                           dedo = @dedo, 
                           {pImpressaoDigital.Pessoa.NomeColunaId} = @{pImpressaoDigital.Pessoa.NomeColunaId}
                     WHERE id_impressao_digital = @id_impressao_digital;");

            sqlCommand.Parameters.Add("@impressao_digital", NpgsqlTypes.NpgsqlDbType.Bytea).Value = pImpressaoDigital.ImpressoesDigitais;
            sqlCommand.Parameters.Add("@dedo", NpgsqlTypes.NpgsqlDbType.Integer).Value = (Int32)pImpressaoDigital.Dedo;
            sqlCommand.Parameters.Add("@" + pImpressaoDigital.Pessoa.NomeColunaId, NpgsqlTypes.NpgsqlDbType.Bigint).Value = pImpressaoDigital.Pessoa.GetId();
            sqlCommand.Parameters.Add("@id_impressao_digital", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(sqlCommand);
        }

        /// <summary>
        /// Removes the row by the current id; before Save, that is the id given to the constructor.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand sqlCommand = new NpgsqlCommand("DELETE FROM impressao_digital WHERE id_impressao_digital = @id_impressao_digital;");

            sqlCommand.Parameters.Add("@id_impressao_digital", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(sqlCommand);
        }

        /// <summary>
        /// When the list is non-empty, loads only the rows of the given people; otherwise it loads
        /// every row. Each row is linked to its matching entry in pPessoas, and id_cliente is
        /// tested before id_cliente_participante. A row with neither column set throws. Because the
        /// constructor rejects a null person, a row whose person is not in pPessoas also throws.
        /// </summary>
        public static List<ClsImpressaoDigital> Get(List<IImpressaoDigitalPessoa> pPessoas, NpgsqlConnection pConnection = null)
        {
            List<ClsImpressaoDigital> impressoesDigitais = new List<ClsImpressaoDigital>();

            NpgsqlCommand sqlCommand = new NpgsqlCommand(@"
                SELECT 
                    id_impressao_digital, 
                    impressao_digital, 
                    dedo, 
                    id_cliente, 
                    id_cliente_participante
                FROM impressao_digital ", pConnection);

            // Groups the ids by column and joins one IN list per column with OR. For example,
            // clientes 5 and 7 plus participante 9 give WHERE (id_cliente IN (5, 7) OR
            // id_cliente_participante IN (9));
            if (pPessoas != null && pPessoas.Count > 0)
                sqlCommand.CommandText += $"WHERE ({string.Join(" OR ", pPessoas.GroupBy(it => it.NomeColunaId).Select(grupo => $"{grupo.Key} IN ({string.Join(", ", grupo.Select(it => it.GetId()))})"))});";

            using (NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(sqlCommand))
            {
                IImpressaoDigitalPessoa impressaoDigitalPessoa;
                while (dr.Read())
                {
                    impressaoDigitalPessoa = null;
                    if (!dr.IsDBNull(dr.GetOrdinal("id_cliente")))
                        impressaoDigitalPessoa = pPessoas.Find(it => it.NomeColunaId == "id_cliente" && it.GetId() == dr.GetInt64(dr.GetOrdinal("id_cliente")));
                    else if (!dr.IsDBNull(dr.GetOrdinal("id_cliente_participante")))
                        impressaoDigitalPessoa = pPessoas.Find(it => it.NomeColunaId == "id_cliente_participante" && it.GetId() == dr.GetInt64(dr.GetOrdinal("id_cliente_participante")));
                    else
                        throw new Exception("Pessoa não identificada.");

                    impressoesDigitais.Add(new ClsImpressaoDigital(dr.GetInt64(dr.GetOrdinal("id_impressao_digital")),
                                                                   (EnumDedo)dr.GetInt32(dr.GetOrdinal("dedo")),
                                                                   (byte[])dr.GetValue(dr.GetOrdinal("impressao_digital")),
                                                                   impressaoDigitalPessoa));
                }
            }

            return impressoesDigitais;
        }

        /// <summary>
        /// Lets IDataTreatment callers update through the interface; any object that isn't a
        /// ClsImpressaoDigital fails the cast with InvalidCastException.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            this.Update((ClsImpressaoDigital)pNovoObjeto);
        }

    }
}

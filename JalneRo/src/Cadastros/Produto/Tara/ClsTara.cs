/*
 * Represents one tare record in the PostgreSQL table tara, and loads and writes it through the
 * shared connection from ClsBDPostgreSQL.GetInstancia(). Save inserts the record and keeps the
 * generated key. Delete and Update find their row by that key, so they need an object that came
 * from Save or from Get. Get builds a filtered query and turns each row into a ClsTara through the
 * four-argument constructor. The Tara property rounds on read, so every write sends the rounded
 * value.
 */
using System;
using System.Collections.Generic;
using NpgsqlTypes;
using System.Data;
using Npgsql;
using JalneRo.Padroes;

using FenvoVex;

namespace JalneRo.Cadastros.Produto.Tara
{
  public class ClsTara : IFrmModeloBuscaItem
   {
       /// <summary>
       /// Stays 0 when the parameterless constructor is used, until Save stores the key returned by
       /// the database.
       /// </summary>
       private long _id;
       private int _codigo;
       private decimal _tara;
       private string _descricao;

       public int Codigo
        {
           get
           {
                return _codigo;
           }
           set
           {
               _codigo = value;
           }
        }

       public Decimal Tara
       {
            get
            {
                // Only reads are rounded and the field keeps full precision. With banker's
                // rounding, 1.2345 becomes 1.234 and 1.2355 becomes 1.236.
                return Decimal.Round(_tara, 3, MidpointRounding.ToEven);
            }
            set
            {
                _tara = value;
            }
        }


        public String Descricao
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

       public ClsTara()
       {

       }

     public ClsTara(long pId, int pCodigo, decimal pTara, string pDescricao)
       {
            _id = pId;
            _codigo =  pCodigo;
            _tara =  pTara;
            _descricao = pDescricao;
       }

        public long GetId()
        {
             return _id;
        }

        public void Save()
        {
            // Validation runs before the command is built, so a blank description throws and
            // nothing reaches the database.
            Validar(this);
           
            NpgsqlCommand npgsqlCommand = new NpgsqlCommand("INSERT INTO tara(codigo, tara, descricao)\r\n                      VALUES (@codigo, @tara, @descricao) RETURNING id_tara;");
            npgsqlCommand.Parameters.Add("@codigo", NpgsqlDbType.Integer).Value = (object) Codigo;
            npgsqlCommand.Parameters.Add("@tara", NpgsqlDbType.Numeric).Value = (object) Tara;
            npgsqlCommand.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = (object) Descricao;

            ClsBDPostgreSQL instancia = ClsBDPostgreSQL.GetInstancia();
            // RETURNING id_tara makes the new key the scalar result. The cast to long expects that
            // key as a 64-bit integer.
            _id = (long)instancia.ExecutaQueryScalar(npgsqlCommand);
        }

        public void Delete()
        {
            NpgsqlCommand npgsqlCommand = new NpgsqlCommand("DELETE FROM tara WHERE id_tara = @id_tara;");
            npgsqlCommand.Parameters.Add("@id_tara", NpgsqlDbType.Bigint).Value = (object)this._id;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(npgsqlCommand);
        }

        public void Update(ClsTara pTara)
        {
            // The new values come from pTara, but the WHERE clause uses this object's _id, so the
            // id held by pTara plays no part.
            Validar(pTara);
            NpgsqlCommand npgsqlCommand = new NpgsqlCommand("UPDATE tara\r\n                      SET codigo=@codigo, tara=@tara, descricao=@descricao\r\n                      WHERE id_tara = @id_tara;");
            npgsqlCommand.Parameters.Add("@codigo", NpgsqlDbType.Integer).Value = (object) pTara.Codigo;
            npgsqlCommand.Parameters.Add("@tara", NpgsqlDbType.Numeric).Value = (object) pTara.Tara;
            npgsqlCommand.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = (object) pTara.Descricao;
            npgsqlCommand.Parameters.Add("@id_tara", NpgsqlDbType.Bigint).Value = (object)_id;

            ClsBDPostgreSQL instancia = ClsBDPostgreSQL.GetInstancia();
            instancia.ExecutaQuery(npgsqlCommand);
        }

        public ClsTara Clone()
        {
            // All fields are value types or immutable strings, so this shallow copy can be edited
            // without touching the original.
            return (ClsTara)MemberwiseClone();
        }

        /// <summary>
        /// Interface callers get the same copy as the typed Clone.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }

        private void Validar(ClsTara pTara)
        {
            // Trim makes a description of only spaces count as empty, the same as null.
            if (pTara._descricao == null || pTara._descricao.Trim() == "")
                throw new Exception("A descrição não pode ser vazia.");
        }

        public static List<ClsTara> Get(int pCodigo, string pDescricao)
        {
            List<ClsTara> list = new List<ClsTara>();
            NpgsqlCommand npgsqlCommand = new NpgsqlCommand("SELECT id_tara, codigo, tara, descricao\r\n                  FROM tara ");
            if (pCodigo > 0 || pDescricao != null && pDescricao.Length > 0)
            {
                // Each SQL fragment ends in a space, so the appended clauses do not run together.
                npgsqlCommand.CommandText += "WHERE ";
                if (pCodigo > 0)
                {
                    npgsqlCommand.CommandText += "codigo = @codigo ";
                    npgsqlCommand.Parameters.Add("@codigo", NpgsqlDbType.Integer).Value = (object) pCodigo;
                }
                if (pDescricao != null && pDescricao.Length > 0)
                {
                    if (pCodigo > 0)
                        npgsqlCommand.CommandText += "AND ";
                    npgsqlCommand.CommandText += "descricao ILIKE @descricao ";
                    // ILIKE ignores case, and the wrapping % signs match the text anywhere in the
                    // description. Any % or _ typed by the user also acts as a wildcard.
                    npgsqlCommand.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = (object) ("%" + pDescricao + "%");
                }
            }
            npgsqlCommand.CommandText += "ORDER BY descricao ASC;";
            NpgsqlDataReader npgsqlDataReader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(npgsqlCommand);
            while (npgsqlDataReader.Read())
                list.Add(new ClsTara(npgsqlDataReader.GetInt64(npgsqlDataReader.GetOrdinal("id_tara")), npgsqlDataReader.GetInt32(npgsqlDataReader.GetOrdinal("codigo")), npgsqlDataReader.GetDecimal(npgsqlDataReader.GetOrdinal("tara")), npgsqlDataReader.GetString(npgsqlDataReader.GetOrdinal("descricao"))));
            npgsqlDataReader.Close();
            return list;
        }
   }
}

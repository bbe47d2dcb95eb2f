/*
 * Persists a nota de entrada's duplicatas in the nota_entrada_duplicata table of PostgreSQL. Save
 * inserts a row and keeps the generated id, Update rewrites this duplicata's row with another
 * object's values, Delete removes it by id, and the static Get loads all rows of one nota. The
 * foreign key comes from the owner chain: duplicata, then its ClsNotaEntradaCobranca, then that
 * cobranca's ClsNotaEntradaFull, whose GetId is stored as id_nota_entrada.
 */
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using GarriLor.NotaFiscal.Cobranca;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace JalneRo.Estoque.NotaEntrada.Cobranca
{
    public class ClsNotaEntradaCobrancaDuplicata : ClsNotaFiscalCobrancaDuplicata, IDataTreatment
    {
        public ClsNotaEntradaCobrancaDuplicata(long pId, string pNroDuplicata, DateTime pDtVenc, decimal pValor, ClsNotaEntradaCobranca pOwner) : base(pId, pNroDuplicata, pDtVenc, pValor, pOwner)
        {
        }

        public void Delete()
        {
            // Matches only on this object's id, so a duplicata still holding id 0 from
            // AddDuplicata deletes nothing unless a row has id 0.
            NpgsqlCommand _Comando = new NpgsqlCommand("DELETE FROM nota_entrada_duplicata WHERE id_nota_entrada_duplicata = :id_nota_entrada_duplicata;");
            _Comando.Parameters.Add(":id_nota_entrada_duplicata", GetId());

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(_Comando);
        }

        public void Save()
        {
            // The owner is needed below to reach the nota id; it must also be a
            // ClsNotaEntradaCobranca, or the cast on the id line throws.
            if (GetOwner() == null) { throw new Exception("Owner da duplicata não informado."); }
            NpgsqlCommand _Comando = new NpgsqlCommand("INSERT INTO nota_entrada_duplicata(numero_duplicata, data_vencimento, valor, id_nota_entrada)" +
                                                       "VALUES (:numero_duplicata, :data_vencimento, :valor, :id_nota_entrada) RETURNING id_nota_entrada_duplicata;");
            // A null or whitespace-only number gets a parameter with no value assigned, while any
            // other number is bound as text.
            if (this.NroDuplicata == null || this.NroDuplicata.Trim().Length == 0) { _Comando.Parameters.Add(":numero_duplicata", NpgsqlTypes.NpgsqlDbType.Text); } else { _Comando.Parameters.Add(":numero_duplicata", NpgsqlTypes.NpgsqlDbType.Text).Value = this.NroDuplicata; }
            _Comando.Parameters.Add(":data_vencimento", NpgsqlTypes.NpgsqlDbType.Date).Value = this.DtVenc;
            _Comando.Parameters.Add(":valor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.valor;
            // The nota's id is read at this moment, so the nota must already hold the id this row
            // should reference.
            _Comando.Parameters.Add(":id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = ((ClsNotaEntradaCobranca)this.GetOwner()).GetOwner().GetId();

            // RETURNING yields the new key as a scalar; for example, if PostgreSQL generates 57,
            // this object's id becomes 57.
            base.SetId((long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(_Comando));
        }

        public void Update(IDataTreatment pNovoObjeto)
        {
            // pNovoObjeto must be a ClsNotaEntradaCobrancaDuplicata, or the cast throws; its owner
            // must also be set.
            if (((ClsNotaEntradaCobrancaDuplicata)pNovoObjeto).GetOwner() == null) { throw new Exception("Owner da duplicata não informado."); }
            NpgsqlCommand _Comando = new NpgsqlCommand("UPDATE nota_entrada_duplicata SET numero_duplicata=:numero_duplicata, data_vencimento=:data_vencimento, valor=:valor,id_nota_entrada=:id_nota_entrada" +
                                                       " WHERE id_nota_entrada_duplicata = :id_nota_entrada_duplicata;");
            if (((ClsNotaEntradaCobrancaDuplicata)pNovoObjeto).NroDuplicata == null || ((ClsNotaEntradaCobrancaDuplicata)pNovoObjeto).NroDuplicata.Trim().Length == 0) { _Comando.Parameters.Add(":numero_duplicata", NpgsqlTypes.NpgsqlDbType.Text); } else { _Comando.Parameters.Add(":numero_duplicata", NpgsqlTypes.NpgsqlDbType.Text).Value = ((ClsNotaEntradaCobrancaDuplicata)pNovoObjeto).NroDuplicata; }
            _Comando.Parameters.Add(":data_vencimento", NpgsqlTypes.NpgsqlDbType.Date).Value = ((ClsNotaEntradaCobrancaDuplicata)pNovoObjeto).DtVenc;
            _Comando.Parameters.Add(":valor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ((ClsNotaEntradaCobrancaDuplicata)pNovoObjeto).valor;
            _Comando.Parameters.Add(":id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = ((ClsNotaEntradaCobranca)((ClsNotaEntradaCobrancaDuplicata)pNovoObjeto).GetOwner()).GetOwner().GetId();
            // New values come from pNovoObjeto but the row is chosen by this object's id, so the
            // row is overwritten and can even move to another nota through id_nota_entrada.
            _Comando.Parameters.Add(":id_nota_entrada_duplicata", GetId());

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(_Comando);
        }

        public static List<ClsNotaFiscalCobrancaDuplicata> Get(ClsNotaEntradaCobranca pOwner, NpgsqlConnection pConnection)
        {
            NpgsqlCommand _Comando = new NpgsqlCommand(@"SELECT id_nota_entrada_duplicata, numero_duplicata, data_vencimento, valor FROM nota_entrada_duplicata WHERE id_nota_entrada = :id_nota_entrada ORDER BY numero_duplicata ASC;");
            _Comando.Parameters.Add(":id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOwner.GetOwner().GetId();

            NpgsqlDataReader reader = null;
            // Without a connection the shared ClsBDPostgreSQL instance runs the query; otherwise
            // it runs on the caller's connection, which must already be open.
            if (pConnection == null)
            {
                reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(_Comando);
            }
            else
            {
                _Comando.Connection = pConnection;
                reader = _Comando.ExecuteReader();
            }

            List<ClsNotaFiscalCobrancaDuplicata> _Duplicatas = new List<ClsNotaFiscalCobrancaDuplicata>();

            // A nota with no rows yields an empty list. Rows whose number is NULL come last under
            // PostgreSQL's ascending order and are loaded with a null NroDuplicata.
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // Every loaded duplicata gets pOwner as its owner, so a later Save or Update
                    // resolves the same nota id.
                    _Duplicatas.Add(new ClsNotaEntradaCobrancaDuplicata(reader.GetInt64(reader.GetOrdinal("id_nota_entrada_duplicata")),
                                                                        reader.IsDBNull(reader.GetOrdinal("numero_duplicata")) ? null : reader.GetString(reader.GetOrdinal("numero_duplicata")),
                                                                        reader.GetDateTime(reader.GetOrdinal("data_vencimento")),
                                                                        reader.GetDecimal(reader.GetOrdinal("valor")), pOwner));

                }
            }
            reader.Close();

            return _Duplicatas;
        }
    }
}

/*
 * Represents a stock-adjustment reason stored in the table ajuste_estoque_motivo, with insert,
 * update, delete and a sorted list load, all run through the shared ClsBDPostgreSQL instance. An
 * object built with a null id has not been saved yet. Save inserts it and keeps the generated key,
 * while Update and Delete use the id the object already holds.
 */
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using NpgsqlTypes;
using JalneRo.Padroes;

namespace JalneRo.Cadastros.Produto.AjusteEstoque
{
    public class ClsAjusteEstoqueMotivo
    {
        private long? _id;
        private string _motivo;
        public string Motivo { get { return _motivo; } set { _motivo = value; } }
        public ClsAjusteEstoqueMotivo(long? pId, string pMotivo)
        {
            _id = pId;
            _motivo = pMotivo;
        }

        public void Save()
        {
            // RETURNING sends back the generated key as a scalar, and the unboxing cast to long
            // needs that value to arrive as a 64-bit integer.
            String sqlExec = "INSERT INTO ajuste_estoque_motivo(motivo) VALUES (@motivo) RETURNING id_ajuste_estoque_motivo;";
            NpgsqlCommand cmm = new NpgsqlCommand(sqlExec);
            cmm.Parameters.Add("@motivo", NpgsqlDbType.Text).Value = _motivo;
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmm);
        }
        /// <summary>
        /// Only the text is taken from pMotivo, and the row is located by this object's own id, so
        /// pMotivo can be a separate edited copy made with Clone.
        /// </summary>
        public void Update(ClsAjusteEstoqueMotivo pMotivo)
        {
            String sqlExec = "UPDATE ajuste_estoque_motivo SET motivo=@motivo WHERE id_ajuste_estoque_motivo=@id_ajuste_estoque_motivo;";
            NpgsqlCommand cmm = new NpgsqlCommand(sqlExec);
            // A null, empty or whitespace-only text is not sent; the parameter is added with no
            // value assigned.
            if (!String.IsNullOrWhiteSpace(pMotivo._motivo))
                cmm.Parameters.Add("@motivo", NpgsqlDbType.Text).Value = pMotivo._motivo;
            else
                cmm.Parameters.Add("@motivo", NpgsqlDbType.Text);

            cmm.Parameters.Add("@id_ajuste_estoque_motivo", NpgsqlDbType.Bigint).Value = GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }
        public void Delete()
        {
            NpgsqlCommand cmm = new NpgsqlCommand("DELETE FROM ajuste_estoque_motivo WHERE id_ajuste_estoque_motivo= @id_ajuste_estoque_motivo;");
            cmm.Parameters.Add("@id_ajuste_estoque_motivo", NpgsqlDbType.Bigint).Value = GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }

        public long? GetId()
        {
            return _id;
        }
        public ClsAjusteEstoqueMotivo Clone()
        {
            return new ClsAjusteEstoqueMotivo(_id, _motivo);
        }

        public static List<ClsAjusteEstoqueMotivo> Get()
        {
            List<ClsAjusteEstoqueMotivo> lstRetorno = new List<ClsAjusteEstoqueMotivo>();

            // Rows are ordered alphabetically by reason text, and each row becomes an object that
            // carries its stored id.
            NpgsqlCommand cmm = new NpgsqlCommand("SELECT id_ajuste_estoque_motivo, motivo FROM ajuste_estoque_motivo ORDER BY motivo ASC");
            NpgsqlDataReader drd = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmm);
            while (drd.Read())
            {
                lstRetorno.Add(new ClsAjusteEstoqueMotivo(
                        drd.GetInt64(drd.GetOrdinal("id_ajuste_estoque_motivo")),
                        drd.GetString(drd.GetOrdinal("motivo"))));
            }
            drd.Close();

            return lstRetorno;
        }
    }
}

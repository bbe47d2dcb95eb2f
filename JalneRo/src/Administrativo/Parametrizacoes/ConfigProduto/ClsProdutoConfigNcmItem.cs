/*
 * Holds one row of the ncm_config table (an NCM code and its tax value) and writes it to
 * PostgreSQL through the shared ClsBDPostgreSQL instance. Save inserts the row and keeps the
 * generated key in _id, and Delete and Update find the row by that key. An item built with the
 * parameterless constructor has id 0 until Save runs, so Save comes first for new items.
 */
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using System;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigProduto
{
    public class ClsProdutoConfigNcmItem : IDataTreatment
    {
        /// <summary>
        /// Zero until Save stores the database key or the full constructor receives one.
        /// </summary>
        private long _id;
        private String _codNcm;
        private decimal _valorTributos;

        public String CodNcm { get => _codNcm; set => _codNcm = value; }
        public decimal ValorTributos { get => _valorTributos; set => _valorTributos = value; }

        public ClsProdutoConfigNcmItem(long pId, String pCodNcm, decimal pValorTributos)
        {
            _id = pId;
            _codNcm = pCodNcm;
            _valorTributos = pValorTributos;
        }

        public ClsProdutoConfigNcmItem()
        {
            _id = 0;
            _codNcm = "";
            _valorTributos = 0;
        }

        public void Delete()
        {
            String vSQL = "DELETE FROM ncm_config WHERE id_ncm_config=@id_ncm_config;";
            NpgsqlCommand vCmd = new NpgsqlCommand(vSQL);
            vCmd.Parameters.Add("id_ncm_config", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(vCmd);
        }

        public void Save()
        {
            String vSQL = "INSERT INTO ncm_config(cod_ncm, valor_tributos) VALUES (@cod_ncm, @valor_tributos) RETURNING id_ncm_config;";
            NpgsqlCommand vCmd = new NpgsqlCommand(vSQL);
            vCmd.Parameters.Add("@cod_ncm", NpgsqlTypes.NpgsqlDbType.Text).Value = _codNcm;
            vCmd.Parameters.Add("@valor_tributos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorTributos;

            // RETURNING makes the scalar the new key, and the unboxing cast works only if that
            // scalar is a boxed long.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(vCmd);
        }

        public void Update(IDataTreatment pNovoObjeto)
        {
            // Throws InvalidCastException when pNovoObjeto is another IDataTreatment type.
            ClsProdutoConfigNcmItem vObjNovo = (ClsProdutoConfigNcmItem)pNovoObjeto;

            // A change in ValorTributos or CodNcm triggers the write; both columns then take
            // the new object's values.
            if (ValorTributos != vObjNovo.ValorTributos || CodNcm != vObjNovo.CodNcm)
            {
                String vSQL = "UPDATE ncm_config SET cod_ncm=@cod_ncm, valor_tributos=@valor_tributos WHERE id_ncm_config=@id_ncm_config;";
                NpgsqlCommand vCmd = new NpgsqlCommand(vSQL);  
                vCmd.Parameters.Add("@cod_ncm", NpgsqlTypes.NpgsqlDbType.Text).Value = vObjNovo._codNcm;
                vCmd.Parameters.Add("@valor_tributos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = vObjNovo._valorTributos;
                // This object's fields are left unchanged, so it still holds the old values after
                // the row is written.
                vCmd.Parameters.Add("id_ncm_config", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(vCmd);
            }
        }

        public ClsProdutoConfigNcmItem Clone()
        {
            // Keeps the same id, so the copy refers to the same row and can be edited and passed
            // to Update.
            return new ClsProdutoConfigNcmItem(_id, _codNcm, _valorTributos);
        }

        public long GetId()
        {
            return _id;
        }
    }
}

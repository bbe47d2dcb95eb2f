/*
 * Represents one row of the marca table and carries its own persistence. The parameterless
 * constructor reserves the next code from the database. Save inserts the row and reads back the
 * generated id and code. Update and Delete change or remove a stored row, and the static Get query
 * returns matching rows as objects. All database work goes through the shared
 * Padroes.ClsBDPostgreSQL instance. The private _id is set only by the full constructor or by
 * Save, so Delete and the id-based branch of Update need an object that came from Get or has been
 * saved.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Npgsql;
using FenvoVex.Extensions;

namespace JalneRo.Cadastros.Marca
{
    public class ClsMarca : FenvoVex.IFrmModeloBuscaItem
    {
        #region VARIÁVEIS PRIVADAS === == == = =  =  =   =    =
        /// <summary>
        /// Mirrors id_marca; it has no setter and is exposed only through GetId.
        /// </summary>
        private long _id;
        private long _codigo;
        private string _descricao;
        private string _obs;
        /// <summary>
        /// Nullable; Save and Update treat null and any value not above zero alike, leaving id_tray
        /// out of the insert or without a value.
        /// </summary>
        private long? _id_tray;
        #endregion === == == = =  =  =   =    =

        #region PROPRIEDADES = == == = =  =   = 
        public long Codigo { get => _codigo; set => _codigo = value; }
        public string Descricao { get => _descricao; set => _descricao = value; }
        public string Obs { get => _obs; set => _obs = value; }
        public long? IdTray { get => _id_tray; set => _id_tray = value; }
        #endregion == == == = =  =   = 
        #region CONSTRUTORES = == = =   =    =     =
        public ClsMarca(long pId, long pCodigo, string pDescricao, string pObs, long? pIdTray)
        {
            _id = pId;
            _codigo = pCodigo;
            _descricao = pDescricao;
            _obs = pObs;
            _id_tray= pIdTray;
        }
        /// <summary>
        /// Used for a new record: it runs fnc_get_next_codigo for marca/marca_codigo, and the
        /// unboxing cast needs the scalar to come back as a bigint.
        /// </summary>
        public ClsMarca()
        {
            _id = 0;
            _codigo = (long)Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new NpgsqlCommand("SELECT fnc_get_next_codigo('marca', 'marca_codigo');"));
            _descricao = "";
            _obs = "";
            // Zero here means Save will leave id_tray out, since only values above zero are
            // written.
            _id_tray = 0;
        }
        #endregion === = =   =    =     =
        #region METODOS PUBLICOS = == == = =  =   = 
        /// <summary>
        /// Copies every field including the private id, so a clone can later serve as the target of
        /// Update.
        /// </summary>
        public ClsMarca Clone()
        {
            return new ClsMarca(this._id, this._codigo, this._descricao, this._obs, this._id_tray);
        }
        public long GetId()
        {
            return _id;
        }
        #endregion METODOS PUBLICOS = == == = =  =   = 
        #region METODOS PRIVADOS =  = == == = =  =   =

        #endregion METODOS PRIVADOS =  = == == = =  =   =
        public void Save(NpgsqlConnection pConexao)
        {
            // Checked before any SQL is built, so a blank description never reaches the database.
            if (string.IsNullOrWhiteSpace(Descricao))
                throw new Exception("Descrição não informada.");
            // Optional columns appear only when set. With Codigo 7 and IdTray null the text
            // becomes INSERT INTO marca( marca_codigo, descricao, obs) VALUES(@marca_codigo,
            // @descricao, @obs) RETURNING id_marca, marca_codigo; an omitted column takes the
            // table default.
            string query = "INSERT INTO marca( ";
            query += Codigo > 0 ? "marca_codigo, " : "";
            query += IdTray != null && IdTray > 0 ? "id_tray, " : "";
            query += "descricao, obs) VALUES(";
            query += Codigo > 0 ? "@marca_codigo, " : "";
            query += IdTray != null && IdTray > 0 ? "@id_tray, " : "";
            query += "@descricao, @obs) RETURNING id_marca, marca_codigo;";
            NpgsqlCommand command = new NpgsqlCommand(query.ToString(), pConexao);
            // Parameters are added under the same conditions as the column names above, so every
            // placeholder has a matching parameter.
            if (Codigo > 0)
                command.Parameters.Add("@marca_codigo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Codigo;
            if (IdTray != null && IdTray > 0)
                command.Parameters.Add("@id_tray", NpgsqlTypes.NpgsqlDbType.Bigint).Value = IdTray;
            command.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text);
            command.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);
            // Values are trimmed; a blank Obs leaves its parameter without a value.
            if (_descricao != null && _descricao.Trim().Length > 0)
                command.Parameters["@descricao"].Value = _descricao.Trim();
            if (_obs != null && _obs.Trim().Length > 0)
                command.Parameters["@obs"].Value = _obs.Trim();

            Padroes.ClsBDPostgreSQL bdPostgreSQL = Padroes.ClsBDPostgreSQL.GetInstancia();
            NpgsqlDataReader dataReader = bdPostgreSQL.ExecutaQueryComLeitura(command);
            dataReader.Read();

            // Reading back the generated id and code makes this object usable by Delete and Update
            // right after the insert.
            _id = dataReader.GetInt64(dataReader.GetOrdinal("id_marca"));
            Codigo = dataReader.GetInt64(dataReader.GetOrdinal("marca_codigo"));

            dataReader.Close();
        }
        public void Update(ClsMarca pMarca, NpgsqlConnection pConexao)
        {
            if (string.IsNullOrWhiteSpace(pMarca.Descricao))
                throw new Exception("Descrição não informada.");
            NpgsqlCommand command = new NpgsqlCommand(
                @"UPDATE marca 
                                    SET 
                                    descricao=@descricao, 
                                    obs=@obs,
                                    id_tray=@id_tray " + (pConexao == null ? "WHERE id_marca=@id_marca;" : "WHERE marca_codigo=@marca_codigo")
                , pConexao);
            // The key follows the connection argument. With null, the row is found by this
            // object's own id; otherwise it is found by pMarca's code. The values written always
            // come from pMarca.
            if (pConexao == null)
                command.Parameters.Add("@id_marca", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            else
                command.Parameters.Add("@marca_codigo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pMarca.Codigo;

            // id_tray is always in the SET list, but its parameter gets a value only when
            // pMarca.IdTray is above zero.
            command.Parameters.Add("@id_tray", NpgsqlTypes.NpgsqlDbType.Bigint); 
            if (pMarca.IdTray != null && pMarca.IdTray>0)
                command.Parameters["@id_tray"].Value = pMarca.IdTray;

            command.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text);
            command.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);
            if (pMarca.Descricao != null && pMarca.Descricao.Trim().Length > 0)
                command.Parameters["@descricao"].Value = pMarca.Descricao.Trim();
            if (pMarca.Obs != null && pMarca.Obs.Trim().Length > 0)
                command.Parameters["@obs"].Value = pMarca.Obs.Trim();
            Padroes.ClsBDPostgreSQL bdPostgreSQL = Padroes.ClsBDPostgreSQL.GetInstancia();
            bdPostgreSQL.ExecutaQuery(command);
        }
        public void Delete()
        {
            // Targets this object's id, appended to the SQL text rather than passed as a
            // parameter.
            NpgsqlCommand command = new NpgsqlCommand("DELETE FROM marca WHERE id_marca = " + GetId().ToString() + ";");
            Padroes.ClsBDPostgreSQL bdPostgreSQL = Padroes.ClsBDPostgreSQL.GetInstancia();
            bdPostgreSQL.ExecutaQuery(command);
        }
        public static List<ClsMarca> Get(long? pCodigo = null, string pDescricao = null, bool? pComProdutoSincronizadoTray = null)
        {
            List<ClsMarca> lListaMarca = new List<ClsMarca>();
            bool lQueryComOpcional = false;
            NpgsqlCommand command = new NpgsqlCommand("SELECT id_marca, marca_codigo, descricao, obs, id_tray FROM marca");

            if (pCodigo != null)
            {
                command.CommandText += !lQueryComOpcional ? " WHERE marca_codigo = @marca_codigo " : " AND marca_codigo = @marca_codigo ";
                command.Parameters.Add("@marca_codigo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCodigo;
                lQueryComOpcional = true;
            }
            if (string.IsNullOrWhiteSpace(pDescricao) == false)
            {
                command.CommandText += !lQueryComOpcional ? " WHERE descricao ilike @descricao" : " AND descricao ilike @descricao";
                command.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = pDescricao + "%";
                lQueryComOpcional = true;
            }
            // Only true adds this filter; false and null both return brands regardless of
            // products. The subquery keeps brands having at least one product with exibir_no_tray
            // set.
            if(pComProdutoSincronizadoTray == true)
            {
                command.CommandText += lQueryComOpcional ? " AND " : " WHERE ";
                command.CommandText += $"id_marca IN (SELECT DISTINCT id_marca FROM produto WHERE exibir_no_tray) ";
                lQueryComOpcional = true;
            }

            command.CommandText += " ORDER BY marca_codigo";

            Padroes.ClsBDPostgreSQL ClsBDPostgreSQL = Padroes.ClsBDPostgreSQL.GetInstancia();
            NpgsqlDataReader lNpgsqlDataReader = ClsBDPostgreSQL.ExecutaQueryComLeitura(command);
            if (lNpgsqlDataReader.HasRows)
            {
                while (lNpgsqlDataReader.Read())
                {
                    // A null Obs becomes an empty string; id_tray is read through the Get
                    // extension with 0L as its default argument.
                    lListaMarca.Add(new ClsMarca(
                        lNpgsqlDataReader.GetInt64(lNpgsqlDataReader.GetOrdinal("id_marca")),
                        lNpgsqlDataReader.GetInt64(lNpgsqlDataReader.GetOrdinal("marca_codigo")),
                        lNpgsqlDataReader.GetString(lNpgsqlDataReader.GetOrdinal("descricao")),
                        lNpgsqlDataReader.IsDBNull(lNpgsqlDataReader.GetOrdinal("Obs")) ? "" : lNpgsqlDataReader.GetString(lNpgsqlDataReader.GetOrdinal("Obs")),
                        lNpgsqlDataReader.Get("id_tray", 0L)
                        ));
                }
            }
            lNpgsqlDataReader.Close();

            return lListaMarca;
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the typed Clone.
        /// </summary>
        FenvoVex.IFrmModeloBuscaItem FenvoVex.IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }
    }
}

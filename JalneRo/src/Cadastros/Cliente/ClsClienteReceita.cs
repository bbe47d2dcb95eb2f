/*
 * Holds one row of the cliente_receita table (a date, a médico text, an obs text and twenty-four
 * measurement values) and moves it to and from PostgreSQL through Npgsql commands. The static Get
 * builds instances from all rows of one client, oldest date first, passing the owning ClsCliente
 * in. Save inserts a new row inside a transaction and keeps the generated key in _idReceita, which
 * Update and Delete then use to pick their row. All database calls go through the shared
 * ClsBDPostgreSQL instance. Blank médico and obs texts are bound without a value, and NULLs read
 * back from those columns become empty strings.
 */
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;

using FenvoVex;

using JalneRo.Padroes;
namespace JalneRo.Cadastros.Cliente
{
    /// <summary>
    /// Each instance is tied to a ClsCliente through _owner, whose GetId supplies id_cliente on
    /// insert and update; the database key lives in _idReceita.
    /// </summary>
    public class ClsClienteReceita : IDataTreatment
    {
        #region Variáveis
        /// <summary>
        /// Database key of the row. Zero until Save assigns the value returned by the INSERT, or
        /// until Get passes it through the full constructor.
        /// </summary>
        private Int64 _idReceita;
        /// <summary>
        /// Client this record belongs to. Save throws when it is null, and Clone replaces it on the
        /// copy.
        /// </summary>
        private ClsCliente _owner;
        /// <summary>
        /// May carry a time of day (the short constructor uses DateTime.Now), but both the Data
        /// getter and the Date-typed SQL parameter drop it.
        /// </summary>
        private DateTime _data;
        private string _medico;
        private decimal _longeODEsf;
        private decimal _longeODCil;
        /// <summary>
        /// The four Eixo fields are Int32 and bound as Integer columns, unlike the decimal values
        /// around them, which are bound as Numeric.
        /// </summary>
        private Int32 _longeODEixo;
        private decimal _longeODDNP;
        private decimal _longeODAlt;
        private decimal _longeODAd;
        private decimal _longeOEEsf;
        private decimal _longeOECil;
        private Int32 _longeOEEixo;
        private decimal _longeOEDNP;
        private decimal _longeOEAlt;
        private decimal _longeOEAd;
        private decimal _pertoODEsf;
        private decimal _pertoODCil;
        private Int32 _pertoODEixo;
        private decimal _pertoODDNP;
        private decimal _pertoODAlt;
        private decimal _pertoODAd;
        private decimal _pertoOEEsf;
        private decimal _pertoOECil;
        private Int32 _pertoOEEixo;
        private decimal _pertoOEDNP;
        private decimal _pertoOEAlt;
        private decimal _pertoOEAd;
        private string _obs;
        #endregion

        #region Propriedades
        /// <summary>
        /// The getter returns only the date part: a value set to 14:30 on some day reads back as
        /// midnight of that same day, while _data itself keeps the time.
        /// </summary>
        public DateTime Data { get { return _data.Date; } set { _data = value; } }
        public string Medico { get { return _medico; } set { _medico = value; } }
        public decimal LongeODEsf { get { return _longeODEsf; } set { _longeODEsf = value; } }
        public decimal LongeODCil { get { return _longeODCil; } set { _longeODCil = value; } }
        public Int32 LongeODEixo { get { return _longeODEixo; } set { _longeODEixo = value; } }
        public decimal LongeODDNP { get { return _longeODDNP; } set { _longeODDNP = value; } }
        public decimal LongeODAlt { get { return _longeODAlt; } set { _longeODAlt = value; } }
        public decimal LongeODAd { get { return _longeODAd; } set { _longeODAd = value; } }
        public decimal LongeOEEsf { get { return _longeOEEsf; } set { _longeOEEsf = value; } }
        public decimal LongeOECil { get { return _longeOECil; } set { _longeOECil = value; } }
        public Int32 LongeOEEixo { get { return _longeOEEixo; } set { _longeOEEixo = value; } }
        public decimal LongeOEDNP { get { return _longeOEDNP; } set { _longeOEDNP = value; } }
        public decimal LongeOEAlt { get { return _longeOEAlt; } set { _longeOEAlt = value; } }
        public decimal LongeOEAd { get { return _longeOEAd; } set { _longeOEAd = value; } }
        public decimal PertoODEsf { get { return _pertoODEsf; } set { _pertoODEsf = value; } }
        public decimal PertoODCil { get { return _pertoODCil; } set { _pertoODCil = value; } }
        public Int32 PertoODEixo { get { return _pertoODEixo; } set { _pertoODEixo = value; } }
        public decimal PertoODDNP { get { return _pertoODDNP; } set { _pertoODDNP = value; } }
        public decimal PertoODAlt { get { return _pertoODAlt; } set { _pertoODAlt = value; } }
        public decimal PertoODAd { get { return _pertoODAd; } set { _pertoODAd = value; } }
        public decimal PertoOEEsf { get { return _pertoOEEsf; } set { _pertoOEEsf = value; } }
        public decimal PertoOECil { get { return _pertoOECil; } set { _pertoOECil = value; } }
        public Int32 PertoOEEixo { get { return _pertoOEEixo; } set { _pertoOEEixo = value; } }
        public decimal PertoOEDNP { get { return _pertoOEDNP; } set { _pertoOEDNP = value; } }
        public decimal PertoOEAlt { get { return _pertoOEAlt; } set { _pertoOEAlt = value; } }
        public decimal PertoOEAd { get { return _pertoOEAd; } set { _pertoOEAd = value; } }
        public string Obs { get { return _obs; } set { _obs = value; } }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Creates an unsaved record for pOwner dated now; _idReceita stays 0 and every measurement
        /// starts at 0 until the properties are set.
        /// </summary>
        public ClsClienteReceita(ClsCliente pOwner)
        {
            _owner = pOwner;
            _data = DateTime.Now;
        }
        /// <summary>
        /// Full constructor used by Get to rebuild a stored row. Parameters follow the column order
        /// of the SELECT, so a new column must be added in both places at the same position.
        /// </summary>
        public ClsClienteReceita(Int64 pIdReceita, ClsCliente pOwner, DateTime pData, string pMedico, decimal pLongeODEsf, decimal pLongeODCil, Int32 pLongeODEixo, decimal pLongeODDNP, decimal pLongeODAlt, decimal pLongeODAd,
            decimal pLongeOEEsf, decimal pLongeOECil, Int32 pLongeOEEixo, decimal pLongeOEDNP, decimal pLongeOEAlt, decimal pLongeOEAd, decimal pPertoODEsf, decimal pPertoODCil, Int32 pPertoODEixo, decimal pPertoODDNP, decimal pPertoODAlt, decimal pPertoODAd,
            decimal pPertoOEEsf, decimal pPertoOECil, Int32 pPertoOEEixo, decimal pPertoOEDNP, decimal pPertoOEAlt, decimal pPertoOEAd, string pObs)
        {
            _idReceita = pIdReceita;
            _owner = pOwner;
            _data = pData;
            _medico = pMedico;
            _longeODEsf = pLongeODEsf;
            _longeODCil = pLongeODCil;
            _longeODEixo = pLongeODEixo;
            _longeODDNP = pLongeODDNP;
            _longeODAlt = pLongeODAlt;
            _longeODAd = pLongeODAd;
            _longeOEEsf = pLongeOEEsf;
            _longeOECil = pLongeOECil;
            _longeOEEixo = pLongeOEEixo;
            _longeOEDNP = pLongeOEDNP;
            _longeOEAlt = pLongeOEAlt;
            _longeOEAd = pLongeOEAd;
            _pertoODEsf = pPertoODEsf;
            _pertoODCil = pPertoODCil;
            _pertoODEixo = pPertoODEixo;
            _pertoODDNP = pPertoODDNP;
            _pertoODAlt = pPertoODAlt;
            _pertoODAd = pPertoODAd;
            _pertoOEEsf = pPertoOEEsf;
            _pertoOECil = pPertoOECil;
            _pertoOEEixo = pPertoOEEixo;
            _pertoOEDNP = pPertoOEDNP;
            _pertoOEAlt = pPertoOEAlt;
            _pertoOEAd = pPertoOEAd;
            _obs = pObs;
        }

        /// <summary>
        /// Inserts this record as a new row and stores the generated id in _idReceita. Calling it
        /// again inserts another row and overwrites _idReceita with the newer key; it never updates
        /// the existing row.
        /// </summary>
        public void Save()
        {
            // Checked before any SQL is built, because the id_cliente parameter reads
            // _owner.GetId().
            if (_owner == null)
                throw new Exception("A receita não possui cliente.");

            // RETURNING id_cliente_receita makes the INSERT yield the new key as a single value,
            // which ExecutaQueryScalar returns below.
            string lSQL = @"
            INSERT INTO cliente_receita(
                    id_cliente, data, medico, longe_od_esf, longe_od_cil, longe_od_eixo, longe_od_dnp, longe_od_alt, longe_od_ad, 
                    longe_oe_esf, longe_oe_cil, longe_oe_eixo, longe_oe_dnp, longe_oe_alt, longe_oe_ad, perto_od_esf, perto_od_cil, perto_od_eixo, perto_od_dnp, 
                    perto_od_alt, perto_od_ad, perto_oe_esf, perto_oe_cil, perto_oe_eixo, perto_oe_dnp, perto_oe_alt, perto_oe_ad, obs)
            VALUES (@id_cliente, @data, @medico, @longe_od_esf, @longe_od_cil, @longe_od_eixo, @longe_od_dnp, @longe_od_alt, @longe_od_ad,
                    @longe_oe_esf, @longe_oe_cil, @longe_oe_eixo, @longe_oe_dnp, @longe_oe_alt, @longe_oe_ad, @perto_od_esf, @perto_od_cil, @perto_od_eixo, @perto_od_dnp,
                    @perto_od_alt, @perto_od_ad, @perto_oe_esf, @perto_oe_cil, @perto_oe_eixo, @perto_oe_dnp, @perto_oe_alt, @perto_oe_ad, @obs) RETURNING id_cliente_receita;";

            NpgsqlCommand cmd = new NpgsqlCommand(lSQL);
            cmd.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = _owner.GetId();
            cmd.Parameters.Add("@data", NpgsqlDbType.Date).Value = _data;
            // A médico that is null, empty or only whitespace gets a parameter with no Value
            // assigned rather than the text itself. For example, "  " is not sent as two spaces.
            if (_medico != null && _medico.Trim().Length > 0) cmd.Parameters.Add("@medico", NpgsqlDbType.Text).Value = _medico; else cmd.Parameters.Add("@medico", NpgsqlDbType.Text);
            cmd.Parameters.Add("@longe_od_esf", NpgsqlDbType.Numeric).Value = _longeODEsf;
            cmd.Parameters.Add("@longe_od_cil", NpgsqlDbType.Numeric).Value = _longeODCil;
            cmd.Parameters.Add("@longe_od_eixo", NpgsqlDbType.Integer).Value = _longeODEixo;
            cmd.Parameters.Add("@longe_od_dnp", NpgsqlDbType.Numeric).Value = _longeODDNP;
            cmd.Parameters.Add("@longe_od_alt", NpgsqlDbType.Numeric).Value = _longeODAlt;
            cmd.Parameters.Add("@longe_od_ad", NpgsqlDbType.Numeric).Value = _longeODAd;
            cmd.Parameters.Add("@longe_oe_esf", NpgsqlDbType.Numeric).Value = _longeOEEsf;
            cmd.Parameters.Add("@longe_oe_cil", NpgsqlDbType.Numeric).Value = _longeOECil;
            cmd.Parameters.Add("@longe_oe_eixo", NpgsqlDbType.Integer).Value = _longeOEEixo;
            cmd.Parameters.Add("@longe_oe_dnp", NpgsqlDbType.Numeric).Value = _longeOEDNP;
            cmd.Parameters.Add("@longe_oe_alt", NpgsqlDbType.Numeric).Value = _longeOEAlt;
            cmd.Parameters.Add("@longe_oe_ad", NpgsqlDbType.Numeric).Value = _longeOEAd;
            cmd.Parameters.Add("@perto_od_esf", NpgsqlDbType.Numeric).Value = _pertoODEsf;
            cmd.Parameters.Add("@perto_od_cil", NpgsqlDbType.Numeric).Value = _pertoODCil;
            cmd.Parameters.Add("@perto_od_eixo", NpgsqlDbType.Integer).Value = _pertoODEixo;
            cmd.Parameters.Add("@perto_od_dnp", NpgsqlDbType.Numeric).Value = _pertoODDNP;
            cmd.Parameters.Add("@perto_od_alt", NpgsqlDbType.Numeric).Value = _pertoODAlt;
            cmd.Parameters.Add("@perto_od_ad", NpgsqlDbType.Numeric).Value = _pertoODAd;
            cmd.Parameters.Add("@perto_oe_esf", NpgsqlDbType.Numeric).Value = _pertoOEEsf;
            cmd.Parameters.Add("@perto_oe_cil", NpgsqlDbType.Numeric).Value = _pertoOECil;
            cmd.Parameters.Add("@perto_oe_eixo", NpgsqlDbType.Integer).Value = _pertoOEEixo;
            cmd.Parameters.Add("@perto_oe_dnp", NpgsqlDbType.Numeric).Value = _pertoOEDNP;
            cmd.Parameters.Add("@perto_oe_alt", NpgsqlDbType.Numeric).Value = _pertoOEAlt;
            cmd.Parameters.Add("@perto_oe_ad", NpgsqlDbType.Numeric).Value = _pertoOEAd;
            // Same blank rule as médico: obs is bound only when it has at least one non-whitespace
            // character.
            if (_obs != null && _obs.Trim().Length > 0)
                cmd.Parameters.Add("@obs", NpgsqlDbType.Text).Value = _obs;
            else cmd.Parameters.Add("@obs", NpgsqlDbType.Text);

            // BeginWork, the scalar insert and CommitWork run in this order on the shared
            // instance; any exception rolls back and is rethrown, so _idReceita keeps its previous
            // value when the insert fails.
            var controladora = ClsBDPostgreSQL.GetInstancia();
            try
            {
                controladora.BeginWork();
                // The cast to Int64 expects the key column to come back as a bigint; another type
                // would throw InvalidCastException and trigger the rollback.
                _idReceita = (Int64)controladora.ExecutaQueryScalar(cmd);
                controladora.CommitWork();
            }
            catch
            {
                controladora.RollBack();
                throw;
            }
        }
        /// <summary>
        /// Overwrites the stored row whose key is this instance's _idReceita with the values of
        /// pReceita, including pReceita's owner id. The fields of this instance are not changed.
        /// pReceita must be a ClsClienteReceita, or the cast throws InvalidCastException.
        /// </summary>
        public void Update(IDataTreatment pReceita)
        {
            ClsClienteReceita lReceita = (ClsClienteReceita)pReceita;
            string lSQL = @"
            UPDATE cliente_receita
            SET id_cliente=@id_cliente, data=@data, medico=@medico, longe_od_esf=@longe_od_esf, longe_od_cil=@longe_od_cil, longe_od_eixo=@longe_od_eixo,
            longe_od_dnp=@longe_od_dnp, longe_od_alt=@longe_od_alt, longe_od_ad=@longe_od_ad, longe_oe_esf=@longe_oe_esf, longe_oe_cil=@longe_oe_cil, longe_oe_eixo=@longe_oe_eixo,
            longe_oe_dnp=@longe_oe_dnp, longe_oe_alt=@longe_oe_alt, longe_oe_ad=@longe_oe_ad, perto_od_esf=@perto_od_esf, perto_od_cil=@perto_od_cil, perto_od_eixo=@perto_od_eixo, 
            perto_od_dnp=@perto_od_dnp, perto_od_alt=@perto_od_alt, perto_od_ad=@perto_od_ad, perto_oe_esf=@perto_oe_esf, perto_oe_cil=@perto_oe_cil, perto_oe_eixo=@perto_oe_eixo, 
            perto_oe_dnp=@perto_oe_dnp, perto_oe_alt=@perto_oe_alt, perto_oe_ad=@perto_oe_ad, obs=@obs WHERE id_cliente_receita=@id_cliente_receita;";

            NpgsqlCommand cmd = new NpgsqlCommand(lSQL);
            // The target row comes from this instance, while every SET value below comes from
            // lReceita; passing this object as pReceita writes its own values back to its own row.
            cmd.Parameters.Add("@id_cliente_receita", NpgsqlDbType.Bigint).Value = _idReceita;
            // lReceita._owner must not be null here, or GetId raises a NullReferenceException
            // before any SQL runs.
            cmd.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = lReceita._owner.GetId();
            cmd.Parameters.Add("@data", NpgsqlDbType.Date).Value = lReceita._data;
            // Blank médico and obs follow the same rule as in Save: no Value is assigned to the
            // parameter.
            if (lReceita._medico != null && lReceita._medico.Trim().Length > 0) cmd.Parameters.Add("@medico", NpgsqlDbType.Text).Value = lReceita._medico; else cmd.Parameters.Add("@medico", NpgsqlDbType.Text);
            cmd.Parameters.Add("@longe_od_esf", NpgsqlDbType.Numeric).Value = lReceita._longeODEsf;
            cmd.Parameters.Add("@longe_od_cil", NpgsqlDbType.Numeric).Value = lReceita._longeODCil;
            cmd.Parameters.Add("@longe_od_eixo", NpgsqlDbType.Integer).Value = lReceita._longeODEixo;
            cmd.Parameters.Add("@longe_od_dnp", NpgsqlDbType.Numeric).Value = lReceita._longeODDNP;
            cmd.Parameters.Add("@longe_od_alt", NpgsqlDbType.Numeric).Value = lReceita._longeODAlt;
            cmd.Parameters.Add("@longe_od_ad", NpgsqlDbType.Numeric).Value = lReceita._longeODAd;
            cmd.Parameters.Add("@longe_oe_esf", NpgsqlDbType.Numeric).Value = lReceita._longeOEEsf;
            cmd.Parameters.Add("@longe_oe_cil", NpgsqlDbType.Numeric).Value = lReceita._longeOECil;
            cmd.Parameters.Add("@longe_oe_eixo", NpgsqlDbType.Integer).Value = lReceita._longeOEEixo;
            cmd.Parameters.Add("@longe_oe_dnp", NpgsqlDbType.Numeric).Value = lReceita._longeOEDNP;
            cmd.Parameters.Add("@longe_oe_alt", NpgsqlDbType.Numeric).Value = lReceita._longeOEAlt;
            cmd.Parameters.Add("@longe_oe_ad", NpgsqlDbType.Numeric).Value = lReceita._longeOEAd;
            cmd.Parameters.Add("@perto_od_esf", NpgsqlDbType.Numeric).Value = lReceita._pertoODEsf;
            cmd.Parameters.Add("@perto_od_cil", NpgsqlDbType.Numeric).Value = lReceita._pertoODCil;
            cmd.Parameters.Add("@perto_od_eixo", NpgsqlDbType.Integer).Value = lReceita._pertoODEixo;
            cmd.Parameters.Add("@perto_od_dnp", NpgsqlDbType.Numeric).Value = lReceita._pertoODDNP;
            cmd.Parameters.Add("@perto_od_alt", NpgsqlDbType.Numeric).Value = lReceita._pertoODAlt;
            cmd.Parameters.Add("@perto_od_ad", NpgsqlDbType.Numeric).Value = lReceita._pertoODAd;
            cmd.Parameters.Add("@perto_oe_esf", NpgsqlDbType.Numeric).Value = lReceita._pertoOEEsf;
            cmd.Parameters.Add("@perto_oe_cil", NpgsqlDbType.Numeric).Value = lReceita._pertoOECil;
            cmd.Parameters.Add("@perto_oe_eixo", NpgsqlDbType.Integer).Value = lReceita._pertoOEEixo;
            cmd.Parameters.Add("@perto_oe_dnp", NpgsqlDbType.Numeric).Value = lReceita._pertoOEDNP;
            cmd.Parameters.Add("@perto_oe_alt", NpgsqlDbType.Numeric).Value = lReceita._pertoOEAlt;
            cmd.Parameters.Add("@perto_oe_ad", NpgsqlDbType.Numeric).Value = lReceita._pertoOEAd;
            if (lReceita._obs != null && lReceita._obs.Trim().Length > 0) cmd.Parameters.Add("@obs", NpgsqlDbType.Text).Value = lReceita._obs; else cmd.Parameters.Add("@obs", NpgsqlDbType.Text);

            // Unlike Save, no BeginWork and CommitWork pair wraps this call.
            var controladora = ClsBDPostgreSQL.GetInstancia();
            controladora.ExecutaQuery(cmd);
        }

        /// <summary>
        /// Removes the row whose key is _idReceita. For an instance that was never saved the key is
        /// still 0, so the statement targets id 0.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM cliente_receita WHERE id_cliente_receita=@id_cliente_receita;");
            cmd.Parameters.Add("@id_cliente_receita", NpgsqlDbType.Bigint).Value = _idReceita;
            var controladora = ClsBDPostgreSQL.GetInstancia();
            controladora.ExecutaQuery(cmd);
        }

        public Int64 GetId()
        {
            return _idReceita;
        }
        public ClsCliente GetOwner()
        {
            return _owner;
        }
        public void SetOwner(ClsCliente pOwner)
        {
            _owner = pOwner;
        }
        /// <summary>
        /// MemberwiseClone copies every field. Apart from _owner, all of them are value types or
        /// immutable strings, so the copy shares no mutable state with the original. It keeps the
        /// same _idReceita, so Update or Delete on the copy act on the same row. Only the owner is
        /// swapped, to pOwner.
        /// </summary>
        public ClsClienteReceita Clone(ClsClienteFull pOwner)
        {
            ClsClienteReceita lReceita = (ClsClienteReceita)this.MemberwiseClone();

            lReceita._owner = pOwner;

            return lReceita;
        }

        /// <summary>
        /// Returns every record of pOwner ordered by date, oldest first; a client without rows
        /// yields an empty list, never null. Each item gets pOwner itself as its owner rather than
        /// a new client read from the database.
        /// </summary>
        public static List<ClsClienteReceita> Get(ClsCliente pOwner)
        {
            List<ClsClienteReceita> lLista = new List<ClsClienteReceita>();
            string lSQL = @"
            SELECT id_cliente_receita, id_cliente, data, medico, longe_od_esf, longe_od_cil, 
                longe_od_eixo, longe_od_dnp, longe_od_alt, longe_od_ad, longe_oe_esf, 
                longe_oe_cil, longe_oe_eixo, longe_oe_dnp, longe_oe_alt, longe_oe_ad, 
                perto_od_esf, perto_od_cil, perto_od_eixo, perto_od_dnp, perto_od_alt, 
                perto_od_ad, perto_oe_esf, perto_oe_cil, perto_oe_eixo, perto_oe_dnp, 
                perto_oe_alt, perto_oe_ad, obs
            FROM cliente_receita WHERE id_cliente = @id_cliente ORDER BY data ASC";

            NpgsqlCommand cmd = new NpgsqlCommand(lSQL);
            // pOwner must not be null, since its GetId supplies the filter value.
            cmd.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = pOwner.GetId();

            var controladora = ClsBDPostgreSQL.GetInstancia();
            // The reader is closed only after the loop, so it stays open while every row is turned
            // into an object.
            NpgsqlDataReader reader = controladora.ExecutaQueryComLeitura(cmd);

            // When there are no rows the loop is skipped and the reader is closed straight away.
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // Columns are looked up by name through GetOrdinal, so their order in the
                    // SELECT does not matter. NULL médico and obs become "", while the numeric
                    // columns are read with no NULL check, so a NULL in any of them makes
                    // GetDecimal or GetInt32 throw. The date column comes back as a DateTime at
                    // midnight.
                    lLista.Add(new ClsClienteReceita(reader.GetInt64(reader.GetOrdinal("id_cliente_receita")), pOwner, reader.GetDateTime(reader.GetOrdinal("data")), reader.IsDBNull(reader.GetOrdinal("medico")) ? "" : reader.GetString(reader.GetOrdinal("medico")),
                        reader.GetDecimal(reader.GetOrdinal("longe_od_esf")), reader.GetDecimal(reader.GetOrdinal("longe_od_cil")), reader.GetInt32(reader.GetOrdinal("longe_od_eixo")), reader.GetDecimal(reader.GetOrdinal("longe_od_dnp")),
                        reader.GetDecimal(reader.GetOrdinal("longe_od_alt")), reader.GetDecimal(reader.GetOrdinal("longe_od_ad")), reader.GetDecimal(reader.GetOrdinal("longe_oe_esf")), reader.GetDecimal(reader.GetOrdinal("longe_oe_cil")),
                        reader.GetInt32(reader.GetOrdinal("longe_oe_eixo")), reader.GetDecimal(reader.GetOrdinal("longe_oe_dnp")), reader.GetDecimal(reader.GetOrdinal("longe_oe_alt")), reader.GetDecimal(reader.GetOrdinal("longe_oe_ad")),
                        reader.GetDecimal(reader.GetOrdinal("perto_od_esf")), reader.GetDecimal(reader.GetOrdinal("perto_od_cil")), reader.GetInt32(reader.GetOrdinal("perto_od_eixo")), reader.GetDecimal(reader.GetOrdinal("perto_od_dnp")),
                        reader.GetDecimal(reader.GetOrdinal("perto_od_alt")), reader.GetDecimal(reader.GetOrdinal("perto_od_ad")), reader.GetDecimal(reader.GetOrdinal("perto_oe_esf")), reader.GetDecimal(reader.GetOrdinal("perto_oe_cil")),
                        reader.GetInt32(reader.GetOrdinal("perto_oe_eixo")), reader.GetDecimal(reader.GetOrdinal("perto_oe_dnp")), reader.GetDecimal(reader.GetOrdinal("perto_oe_alt")), reader.GetDecimal(reader.GetOrdinal("perto_oe_ad")),
                        reader.IsDBNull(reader.GetOrdinal("obs")) ? "" : reader.GetString(reader.GetOrdinal("obs"))));
                }
            }
            reader.Close();

            return lLista;
        }

        /// <summary>
        /// Returns true if the table holds at least one row of any client, not only of a given one.
        /// EXISTS always yields exactly one boolean, so the scalar cast does not meet an empty
        /// result.
        /// </summary>
        public static bool TemReceita(NpgsqlConnection connection = null)
        {
            NpgsqlCommand lComando = new NpgsqlCommand("SELECT EXISTS(SELECT id_cliente_receita FROM cliente_receita LIMIT 1);");
            // connection is assigned as given, including null when the caller passes none; what
            // happens then is up to ExecutaQueryScalar.
            lComando.Connection = connection;
            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(lComando);
        }
        #endregion
    }
}

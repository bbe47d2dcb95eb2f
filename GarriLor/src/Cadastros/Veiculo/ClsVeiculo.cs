/*
 * Represents a vehicle record and maps it to the veiculo table in PostgreSQL through Npgsql, with
 * Validar guarding both Save and Update before any command runs. Save inserts a new row and writes
 * the id and codigo_interno returned by the database back into the instance. Update copies another
 * instance's values onto the row identified by this instance's id, and Delete removes that row.
 * The static Get builds a filtered SELECT and rebuilds instances through the full constructor,
 * looking up the UF and transportadora from their stored keys. The explicit interface members let
 * the generic form code clone and update vehicles without knowing the concrete type.
 */
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using static FenvoVex.ClsStatica;
using GarriLor.Padroes;
using FenvoVex;
using NpgsqlTypes;
using FenvoVex.Extensions;
using GarriLor.Transportadora;

namespace GarriLor.Cadastros.Veiculo {
    public class ClsVeiculo : IFrmModeloFullItem, IFrmModeloBuscaItem {
        private long _id;
        private string _codigoInterno;
        /// <summary>
        /// Held as an object, but only its Codigo is stored in the codigo_estado column.
        /// </summary>
        private ClsUF _uf;
        private EnumTipoCarroceria _tipoCarroceria;
        private EnumTipoRodado _tipoRodado;
        private string _placa;
        private string _renavam;
        private decimal _tara;
        private decimal _capacidadeKg;
        private decimal _capacidadeM3;
        private bool _inativo;
        private bool _veiculoOutroProprietario;
        /// <summary>
        /// Stays null for the company's own vehicles; Validar requires it only when
        /// _veiculoOutroProprietario is true.
        /// </summary>
        private ITransportadora _transportadora;

        /// <summary>
        /// The setter is private, so the id changes only through the constructor or the RETURNING
        /// read in Save.
        /// </summary>
        public long Id {
            get {
                return _id;
            }
            private set {
                _id = value;
            }
        }

        public string CodigoInterno {
            get {
                return _codigoInterno;
            }
            set {
                _codigoInterno = value;
            }
        }

        public ClsUF UF {
            get {
                return _uf;
            }
            set {
                _uf = value;
            }
        }

        public EnumTipoCarroceria TipoCarroceria {
            get {
                return _tipoCarroceria;
            }
            set {
                _tipoCarroceria = value;
            }
        }

        public EnumTipoRodado TipoRodado {
            get {
                return _tipoRodado;
            }
            set {
                _tipoRodado = value;
            }
        }

        public string Placa {
            get {
                return _placa;
            }
            set {
                _placa = value;
            }
        }

        public string Renavam {
            get {
                return _renavam;
            }
            set {
                _renavam = value;
            }
        }

        public decimal Tara {
            get {
                return _tara;
            }
            set {
                _tara = value;
            }
        }

        public decimal CapacidadeKg {
            get {
                return _capacidadeKg;
            }
            set {
                _capacidadeKg = value;
            }
        }

        public decimal CapacidadeM3 {
            get {
                return _capacidadeM3;
            }
            set {
                _capacidadeM3 = value;
            }
        }

        public bool Inativo {
            get {
                return _inativo;
            }
            set {
                _inativo = value;
            }
        }

        public bool VeiculoOutroProprietario {
            get {
                return _veiculoOutroProprietario;
            }
            set {
                _veiculoOutroProprietario = value;
            }
        }

        public ITransportadora Transportadora {
            get {
                return _transportadora;
            }
            set {
                _transportadora = value;
            }
        }

        /// <summary>
        /// Shown in grids instead of the object: a null transportadora displays as "Veículo
        /// próprio", otherwise the RazaoSocial of the linked carrier.
        /// </summary>
        public string NomeTransportadora {
            get {
                return _transportadora == null ? "Veículo próprio" : _transportadora.RazaoSocial;
            }
        }

        /// <summary>
        /// Leaves every field at its default, so Id is 0 until Save assigns the id generated by the
        /// database.
        /// </summary>
        public ClsVeiculo() { }

        /// <summary>
        /// Assigns the fields directly and runs no validation; Get uses it to rebuild rows read
        /// from the database.
        /// </summary>
        public ClsVeiculo(long pId, string pCodigoInterno, ClsUF pUF, EnumTipoCarroceria pTipoCarroceria, 
            EnumTipoRodado pTipoRodado, string pPlaca, string pRenavam, decimal pTara,decimal pCapacidadeKg, 
            decimal pCapacidadeM3, bool pInativo, bool pVeiculoOutroProprietario, ITransportadora pTransportadora) {
            _id = pId;
            _codigoInterno = pCodigoInterno;
            _uf = pUF;
            _tipoCarroceria = pTipoCarroceria;
            _tipoRodado = pTipoRodado;
            _placa = pPlaca;
            _renavam = pRenavam;
            _tara = pTara;
            _capacidadeKg = pCapacidadeKg;
            _capacidadeM3 = pCapacidadeM3;
            _inativo = pInativo;
            _veiculoOutroProprietario = pVeiculoOutroProprietario;
            _transportadora = pTransportadora;
        }

        /// <summary>
        /// MemberwiseClone gives a shallow copy, so the clone shares the same ClsUF and
        /// ITransportadora objects as the source.
        /// </summary>
        private ClsVeiculo Clone() {
            return (ClsVeiculo)MemberwiseClone();
        }

        public long GetId() {
            return _id;
        }

        /// <summary>
        /// Throws a plain Exception with a user-facing message on the first broken rule: a blank
        /// Placa, then a null UF, then a missing Transportadora when the vehicle belongs to another
        /// owner.
        /// </summary>
        private void Validar() {
            if (string.IsNullOrWhiteSpace(Placa))
                throw new System.Exception("Placa não informada.");

            if (UF == null)
                throw new System.Exception("UF não informado.");

            if (VeiculoOutroProprietario)
                if (Transportadora == null)
                    throw new System.Exception("Transportadora não informada.");
        }
       
        /// <summary>
        /// Validation runs first, so an invalid vehicle throws before any SQL is built or sent.
        /// </summary>
        public void Save() {
            Validar();

            // When CodigoInterno is blank, the SQL uses DEFAULT and no @codigo_interno parameter
            // is added, so the database supplies the value; RETURNING then sends back that value
            // together with the new id.
            NpgsqlCommand cmd = new NpgsqlCommand($@"
                        INSERT INTO veiculo(
                            codigo_interno,
                            codigo_estado,
                            tipo_carroceria,
                            tipo_rodado,
                            placa,
                            renavam,
                            tara,
                            capacidade_kg,
                            capacidade_m3,
                            inativo,
                            veiculo_outro_proprietario,
                            id_transportadora
                            )
                        VALUES (
                            {(string.IsNullOrWhiteSpace(CodigoInterno) ? "DEFAULT" : "@codigo_interno")},
                            @codigo_estado,
                            @tipo_carroceria,
                            @tipo_rodado,
                            @placa,
                            @renavam,
                            @tara,
                            @capacidade_kg,
                            @capacidade_m3,
                            @inativo,
                            @veiculo_outro_proprietario,
                            @id_transportadora
                            )
                        RETURNING 
                            id_veiculo,
                            codigo_interno;");
            // Codigo Interno
            if (!string.IsNullOrWhiteSpace(CodigoInterno))
                cmd.Parameters.Add("@codigo_interno", NpgsqlDbType.Text).Value = _codigoInterno;

            // UF
            cmd.Parameters.Add("@codigo_estado", NpgsqlDbType.Integer).Value = _uf.Codigo;

            // Tipo carroceria
            cmd.Parameters.Add("@tipo_carroceria", NpgsqlDbType.Integer).Value = (int)_tipoCarroceria;

            // Tipo rodado
            cmd.Parameters.Add("@tipo_rodado", NpgsqlDbType.Integer).Value = (int)_tipoRodado;

            // Placa
            cmd.Parameters.Add("@placa", NpgsqlDbType.Text).Value = _placa;

            // Renavam
            cmd.Parameters.Add("@renavam", NpgsqlDbType.Text).Value = _renavam;

            // Tara
            cmd.Parameters.Add("@tara", NpgsqlDbType.Numeric).Value = _tara;

            // Capacidade KG
            cmd.Parameters.Add("@capacidade_kg", NpgsqlDbType.Numeric).Value = _capacidadeKg;

            // Capacidade M3
            cmd.Parameters.Add("@capacidade_m3", NpgsqlDbType.Numeric).Value = _capacidadeM3;

            // Inativo
            cmd.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = _inativo;

            // Veiculo de outro proprietario
            cmd.Parameters.Add("@veiculo_outro_proprietario", NpgsqlDbType.Boolean).Value = 
                _veiculoOutroProprietario;

            // Transportadora se ela for informada
            if (_veiculoOutroProprietario) {
                // After Validar, a vehicle from another owner always has a transportadora, so the
                // DBNull branch is not reached on this path.
                if (_transportadora != null)
                    cmd.Parameters.Add("@id_transportadora", NpgsqlDbType.Bigint).Value = _transportadora.GetId();
                else
                    cmd.Parameters.Add("@id_transportadora", NpgsqlDbType.Bigint).Value = System.DBNull.Value;
            }
            else
                cmd.Parameters.Add("@id_transportadora", NpgsqlDbType.Bigint);

            NpgsqlDataReader dr = null;
            try {
                // Runs the INSERT through the framework's shared database object and reads the
                // RETURNING row.
                dr = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(cmd);

                // The INSERT returns a single row, and its id and codigo_interno replace the
                // in-memory values, so the instance now points at the stored row.
                while (dr.Read()) {
                    _id = dr.GetInt64(dr.GetOrdinal("id_veiculo"));
                    _codigoInterno = dr.GetString(dr.GetOrdinal("codigo_interno"));
                }
            } finally {
                // Runs even if reading throws, so the reader is closed before the connection is
                // used again.
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
        }

        /// <summary>
        /// Validates and reads every column value from pVeiculo, but the WHERE uses this instance's
        /// GetId(), so the caller must call Update on the object whose row is being replaced. For
        /// example, original.Update(editedClone) writes the clone's fields into the original's row.
        /// </summary>
        public void Update(ClsVeiculo pVeiculo) {
            pVeiculo.Validar();

            NpgsqlCommand cmd = new NpgsqlCommand($@"
                        UPDATE public.veiculo
                        SET 
                            codigo_interno=@codigo_interno,
                            codigo_estado=@codigo_estado,
                            tipo_carroceria=@tipo_carroceria,
                            tipo_rodado=@tipo_rodado,
                            placa=@placa,
                            renavam=@renavam,
                            tara=@tara,
                            capacidade_kg=@capacidade_kg,
                            capacidade_m3=@capacidade_m3,
                            inativo=@inativo,
                            veiculo_outro_proprietario=@veiculo_outro_proprietario,
                            id_transportadora=@id_transportadora
                        WHERE id_veiculo = @id_veiculo;");
            // Codigo Interno
            cmd.Parameters.Add("@codigo_interno", NpgsqlDbType.Text).Value = pVeiculo.CodigoInterno;

            // UF
            cmd.Parameters.Add("@codigo_estado", NpgsqlDbType.Integer).Value = pVeiculo.UF.Codigo;

            // Tipo carroceria
            cmd.Parameters.Add("@tipo_carroceria", NpgsqlDbType.Integer).Value = (int)pVeiculo.TipoCarroceria;

            // Tipo rodado
            cmd.Parameters.Add("@tipo_rodado", NpgsqlDbType.Integer).Value = (int)pVeiculo.TipoRodado;

            // Placa
            cmd.Parameters.Add("@placa", NpgsqlDbType.Text).Value = pVeiculo.Placa;

            // Renavam
            cmd.Parameters.Add("@renavam", NpgsqlDbType.Text).Value = pVeiculo.Renavam;

            // Tara
            cmd.Parameters.Add("@tara", NpgsqlDbType.Numeric).Value = pVeiculo.Tara;

            // Capacidade KG
            cmd.Parameters.Add("@capacidade_kg", NpgsqlDbType.Numeric).Value = pVeiculo.CapacidadeKg;

            // Capacidade M3
            cmd.Parameters.Add("@capacidade_m3", NpgsqlDbType.Numeric).Value = pVeiculo.CapacidadeM3;

            // Inativo
            cmd.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = pVeiculo.Inativo;

            // Veiculo de outro proprietario
            cmd.Parameters.Add("@veiculo_outro_proprietario", NpgsqlDbType.Boolean).Value =
                pVeiculo.VeiculoOutroProprietario;

            // Id da entidade
            cmd.Parameters.Add("@id_veiculo", NpgsqlDbType.Bigint).Value = GetId();

            // Transportadora se ela for informada
            if (pVeiculo.VeiculoOutroProprietario) {
                // Validar has already thrown if the vehicle belongs to another owner and has no
                // transportadora, so only the id branch is reached for such vehicles.
                if (pVeiculo.Transportadora != null)
                    cmd.Parameters.Add("@id_transportadora", NpgsqlDbType.Bigint).
                        Value = pVeiculo.Transportadora.GetId();
                else
                    cmd.Parameters.Add("@id_transportadora", NpgsqlDbType.Bigint);
            }
            else
                cmd.Parameters.Add("@id_transportadora", NpgsqlDbType.Bigint);

            // Runs the UPDATE without reading a result; the command does not check whether any row
            // matched the id.
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Deletes by this instance's id, so an instance that was never saved targets id 0.
        /// </summary>
        public void Delete() {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                DELETE FROM public.veiculo
                    WHERE id_veiculo = @id_veiculo;");
            cmd.Parameters.Add("@id_veiculo", NpgsqlDbType.Bigint).Value = GetId();
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }
        
        /// <summary>
        /// Each filter adds a condition only when it is given, and inactive vehicles are excluded
        /// unless pVerInativos is true. The result is ordered by id and is empty when nothing
        /// matches.
        /// </summary>
        public static List<ClsVeiculo> Get(string pCodigoInterno = null, string pPlaca = null, bool pVerInativos = false) {
            List <ClsVeiculo> lstVeiculo = new List<ClsVeiculo>();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
                    id_veiculo,                    
                    codigo_interno,
                    codigo_estado,
                    tipo_carroceria,
                    tipo_rodado,
                    placa,
                    renavam,
                    tara,
                    capacidade_kg,
                    capacidade_m3,
                    inativo,
                    veiculo_outro_proprietario,
                    id_transportadora
                FROM veiculo");

            // Holds " WHERE " until the first condition is added and " AND " after it. For
            // example, pPlaca "ABC1234" with pVerInativos false produces "FROM veiculo WHERE placa
            // = @placa AND NOT inativo ORDER BY id_veiculo ASC".
            string whereConnection = " WHERE ";

            // Where codigo interno, se ele for informado
            if (!string.IsNullOrWhiteSpace(pCodigoInterno)) {
                cmd.CommandText += $"{whereConnection}codigo_interno = @codigo_interno";
                cmd.Parameters.Add("@codigo_interno", NpgsqlDbType.Text).Value = pCodigoInterno;
                whereConnection = " AND ";
            }

            // Where placa, se ele for informado
            if (!string.IsNullOrWhiteSpace(pPlaca)) {
                cmd.CommandText += $"{whereConnection}placa = @placa";
                cmd.Parameters.Add("@placa", NpgsqlDbType.Text).Value = pPlaca;
                whereConnection = " AND ";
            }

            // Se busca é para trazer os inativos
            if (!pVerInativos) {
                // This is the default path, so a call with no arguments returns only active
                // vehicles.
                cmd.CommandText += $"{whereConnection}NOT inativo";
                whereConnection = " AND ";
            }

            // Ordenação
            cmd.CommandText += @"
                ORDER BY id_veiculo ASC;";

            // The reader is obtained before the try, and the finally closes it once the rows are
            // read.
            NpgsqlDataReader dr = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(cmd);

            try {
                while (dr.Read()) {
                    // Nullable columns map to defaults: renavam becomes "", and tara and the
                    // capacities become 0.0M. The UF is the first match from ClsUF.Get, so it is
                    // null if the code has no match, and a null id_transportadora gives a null
                    // Transportadora.
                    lstVeiculo.Add(new ClsVeiculo(
                        dr.GetInt64(dr.GetOrdinal("id_veiculo")),
                        dr.GetString(dr.GetOrdinal("codigo_interno")),
                        ClsUF.Get(dr.GetInt32(dr.GetOrdinal("codigo_estado")), "").FirstOrDefault(),
                        (EnumTipoCarroceria)dr.GetInt32(dr.GetOrdinal("tipo_carroceria")),
                        (EnumTipoRodado)dr.GetInt32(dr.GetOrdinal("tipo_rodado")),
                        dr.GetString(dr.GetOrdinal("placa")),
                        dr.IsDBNull(dr.GetOrdinal("renavam")) ? "" : dr.GetString(dr.GetOrdinal("renavam")),
                        dr.IsDBNull(dr.GetOrdinal("tara")) ? 0.0M : dr.GetDecimal(dr.GetOrdinal("tara")),
                        dr.IsDBNull(dr.GetOrdinal("capacidade_kg")) ? 0.0M : dr.GetDecimal(dr.GetOrdinal("capacidade_kg")),
                        dr.IsDBNull(dr.GetOrdinal("capacidade_m3")) ? 0.0M : dr.GetDecimal(dr.GetOrdinal("capacidade_m3")),
                        dr.GetBoolean(dr.GetOrdinal("inativo")),
                        dr.GetBoolean(dr.GetOrdinal("veiculo_outro_proprietario")),
                        dr.IsDBNull(dr.GetOrdinal("id_transportadora")) ? null :
                            ClsNFeFramework.GetInstancia().GetTransportadora(dr.GetInt64(dr.GetOrdinal("id_transportadora")))
                    ));
                }
            } finally {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }

            return lstVeiculo;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the form passes an item that is not a
        /// ClsVeiculo.
        /// </summary>
        void IFrmModeloFullItem.Update(IFrmModeloFullItem pItem) {
            Update((ClsVeiculo)pItem);
        }

        /// <summary>
        /// Both interface Clone members return the same shallow copy, so the form and search
        /// screens work on a detached object whose references are shared.
        /// </summary>
        IFrmModeloFullItem IFrmModeloFullItem.Clone() {
            return Clone();
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone() {
            return Clone();
        }
    }
}

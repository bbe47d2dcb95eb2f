/*
 * Holds transport data for an NF-e and the volumes it carries. Both classes guard their overridden
 * setters with PermiteAlteracao(): the transport asks its ClsNFeFull directly, and a volume asks
 * through its transport's owner. Only volumes are persisted here, in nfe_volume, keyed by the NF-e
 * id reached through transport then NF-e. Cloning a transport first builds the new transport, then
 * clones each volume with the new transport as its owner.
 */
using System;
using System.Collections.Generic;
using GarriLor.NotaFiscal.Transporte;
using GarriLor;
using FenvoVex;
using Npgsql;
using GarriLor.Transportadora;

namespace GarriLor.NFe.Transporte {

    public class ClsNFeTransporte : ClsNotaFiscalTransporte {

        /// <summary>
        /// Not null-checked by the constructor; read by every guarded setter and by AddVolume and
        /// RemoverVolume.
        /// </summary>
        private ClsNFeFull _owner;

        public override ModalidadeFrete ModalidadeFrete {
            get => base.ModalidadeFrete;
            set {
                // An equal value or a locked NF-e leaves the current value in place without
                // raising an error.
                if (value != this.ModalidadeFrete && _owner.PermiteAlteracao())
                    base.ModalidadeFrete = value;
            }
        }

        public override ITransportadora Transportadora {
            get => base.Transportadora;
            // The operands are of interface type, so != compares references; an equal but distinct
            // transportadora object still counts as a change.
            set { if (value != this.Transportadora && _owner.PermiteAlteracao()) base.Transportadora = value; }
        }

        public override string PlacaVeiculo {
            get => base.PlacaVeiculo;
            set { if (value != this.PlacaVeiculo && _owner.PermiteAlteracao()) base.PlacaVeiculo = value; }
        }

        public override string RNTC {
            get => base.RNTC;
            set { if (value != this.RNTC && _owner.PermiteAlteracao()) base.RNTC = value; }
        }

        public override string SiglaEstado {
            get => base.SiglaEstado;
            set { if (value != this.SiglaEstado && _owner.PermiteAlteracao()) base.SiglaEstado = value; }
        }

        public override bool TemVeiculo {
            get => base.TemVeiculo;
            set {
                if (value != this.TemVeiculo && _owner.PermiteAlteracao())
                    base.TemVeiculo = value;
            }
        }

        public ClsNFeTransporte(ModalidadeFrete pModalidadeFrete, ITransportadora pTranportadora, string pVeiculo, string pRntc, string pUf, List<ClsNotaFiscalTransporteVolume> pVolumes, ClsNFeFull pOwner):
            base(pModalidadeFrete, pTranportadora, pVeiculo, pRntc, pUf, pVolumes) {
            this._owner = pOwner;
        }

        public ClsNFeFull GetOwner() { return this._owner; }

        /// <summary>
        /// Volumes are cloned only after the new transport exists, because each clone needs it as
        /// owner; they go into the list that was handed to its constructor.
        /// </summary>
        public ClsNFeTransporte Clone(ClsNFeFull pOwner) {
            List<ClsNotaFiscalTransporteVolume> lVolumes = new List<ClsNotaFiscalTransporteVolume>();
            ClsNFeTransporte lItem = new ClsNFeTransporte(this.ModalidadeFrete, this.Transportadora, this.PlacaVeiculo, this.RNTC, this.SiglaEstado,
                lVolumes, pOwner);

            // The cast assumes every entry in Volumes is a ClsNFeTransporteVolume; any other
            // volume type throws InvalidCastException.
            foreach (ClsNFeTransporteVolume pVolume in this.Volumes)
                lVolumes.Add(pVolume.Clone(lItem));

            return lItem;
        }

        /// <summary>
        /// Ownership is checked before the lock, so a foreign volume throws even on a locked NF-e,
        /// while a correct volume on a locked NF-e is silently skipped. Adding the same volume
        /// twice is not prevented.
        /// </summary>
        public void AddVolume(ClsNFeTransporteVolume pVolume) {
            if (pVolume.GetOwner() != this)
                throw new Exception("O volume não pertence a este transporte.");

            if (this._owner.PermiteAlteracao())
                this.Volumes.Add(pVolume);
        }

        /// <summary>
        /// No ownership check; on a locked NF-e the call does nothing.
        /// </summary>
        public void RemoverVolume(ClsNFeTransporteVolume pVolume) {
            if (this._owner.PermiteAlteracao())
                this.Volumes.Remove(pVolume);
        }

    }

    /// <summary>
    /// One transported volume, persisted in nfe_volume. Its setters follow the same equal-or-locked
    /// rule as the transport's.
    /// </summary>
    public class ClsNFeTransporteVolume : ClsNotaFiscalTransporteVolume, IDataTreatment {

        /// <summary>
        /// Its owner's owner decides PermiteAlteracao and provides the NF-e id for every row
        /// written or read.
        /// </summary>
        private ClsNFeTransporte _owner;

        public override long Qtd {
            get => base.Qtd;
            set { if (value != this.Qtd && _owner.GetOwner().PermiteAlteracao()) base.Qtd = value; }
        }

        /// <summary>
        /// These members override the base, so code holding the base type also goes through the
        /// lock check.
        /// </summary>
        public override string Especie {
            get => base.Especie;
            set { if (value != this.Especie && _owner.GetOwner().PermiteAlteracao()) base.Especie = value; }
        }

        public override string Marca {
            get => base.Marca;
            set { if (value != this.Marca && _owner.GetOwner().PermiteAlteracao()) base.Marca = value; }
        }

        public override string Numeracao {
            get => base.Numeracao;
            set { if (value != this.Numeracao && _owner.GetOwner().PermiteAlteracao()) base.Numeracao = value; }
        }

        /// <summary>
        /// Decimals compare by value, so 10.0 and 10.00 are treated as equal and the assignment is
        /// skipped.
        /// </summary>
        public override decimal PesoLiq {
            get => base.PesoLiq;
            set { if (value != this.PesoLiq && _owner.GetOwner().PermiteAlteracao()) base.PesoLiq = value; }
        }

        public override decimal PesoBruto {
            get => base.PesoBruto;
            set { if (value != this.PesoBruto && _owner.GetOwner().PermiteAlteracao()) base.PesoBruto = value; }
        }

        /// <summary>
        /// The owner is not checked; setters and persistence dereference it twice.
        /// </summary>
        public ClsNFeTransporteVolume(long pId, long pQtd, string pEspecie, string pMarca, string pNumeracao, decimal pPesoLiq, decimal pPesoBruto, ClsNFeTransporte pOwner):
            base(pId, pQtd, pEspecie, pMarca, pNumeracao, pPesoLiq, pPesoBruto) {
            this._owner = pOwner;
        }

        public ClsNFeTransporte GetOwner() { return this._owner; }

        /// <summary>
        /// Keeps the row id, so the clone's Update and Delete target the same nfe_volume row.
        /// </summary>
        public ClsNFeTransporteVolume Clone(ClsNFeTransporte pOwner) {
            return new ClsNFeTransporteVolume(this.GetId(), this.Qtd, this.Especie, this.Marca, this.Numeracao, this.PesoLiq, this.PesoBruto, pOwner);
        }

        public void Delete() {
            NpgsqlCommand lSQLcmd =
                new NpgsqlCommand("DELETE FROM nfe_volume WHERE id_volume = :id_volume;");
            lSQLcmd.Parameters.Add(":id_volume", this.GetId());

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();
            lBD.ExecutaQuery(lSQLcmd);
        }

        public void Save() {
            NpgsqlCommand lSQLcmd =
                new NpgsqlCommand("INSERT INTO nfe_volume(qtde, especie, marca, numeracao, peso_liquido, peso_bruto, id_nfe) " +
                    "VALUES (:qtde, :especie, :marca, :numeracao, :peso_liquido, :peso_bruto, :id_nfe) RETURNING id_volume;");
            // Especie, Marca and Numeracao take the branch without a Value when null or only
            // whitespace, so "  " is not bound as text; any other value is bound unchanged.
            lSQLcmd.Parameters.Add(":qtde", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.Qtd;
            if (this.Especie == null || this.Especie.Trim().Length == 0)
                lSQLcmd.Parameters.Add(":especie", NpgsqlTypes.NpgsqlDbType.Text);
            else
                lSQLcmd.Parameters.Add(":especie", NpgsqlTypes.NpgsqlDbType.Text).Value = this.Especie;

            if (this.Marca == null || this.Marca.Trim().Length == 0)
                lSQLcmd.Parameters.Add(":marca", NpgsqlTypes.NpgsqlDbType.Text);
            else
                lSQLcmd.Parameters.Add(":marca", NpgsqlTypes.NpgsqlDbType.Text).Value = this.Marca;

            if (this.Numeracao == null || this.Numeracao.Trim().Length == 0)
                lSQLcmd.Parameters.Add(":numeracao", NpgsqlTypes.NpgsqlDbType.Text);
            else
                lSQLcmd.Parameters.Add(":numeracao", NpgsqlTypes.NpgsqlDbType.Text).Value = this.Numeracao;
            lSQLcmd.Parameters.Add(":peso_liquido", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.PesoLiq;
            lSQLcmd.Parameters.Add(":peso_bruto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.PesoBruto;
            // Volumes are stored against the NF-e id, not against the transport.
            lSQLcmd.Parameters.Add(":id_nfe", NpgsqlTypes.NpgsqlDbType.Integer).Value = this._owner.GetOwner().GetId();

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();
            // After the insert SetId records the key returned by RETURNING id_volume.
            this.SetId((long)lBD.ExecutaQueryScalar(lSQLcmd));

        }

        /// <summary>
        /// a.Update(b) writes b's fields and b's NF-e id into a's row. Blank strings follow the
        /// same no-Value branch as Save.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto) {
            NpgsqlCommand lSQLcmd =
               new NpgsqlCommand("UPDATE nfe_volume SET qtde=:qtde, especie=:especie, marca=:marca, " +
                    "numeracao=:numeracao, peso_liquido=:peso_liquido, peso_bruto=:peso_bruto, id_nfe=:id_nfe WHERE id_volume = :id_volume;");
            lSQLcmd.Parameters.Add(":qtde", NpgsqlTypes.NpgsqlDbType.Bigint).Value = ((ClsNFeTransporteVolume)pNovoObjeto).Qtd;
            if (((ClsNFeTransporteVolume)pNovoObjeto).Especie == null || ((ClsNFeTransporteVolume)pNovoObjeto).Especie.Trim().Length == 0)
                lSQLcmd.Parameters.Add(":especie", NpgsqlTypes.NpgsqlDbType.Text);
            else
                lSQLcmd.Parameters.Add(":especie", NpgsqlTypes.NpgsqlDbType.Text).Value = ((ClsNFeTransporteVolume)pNovoObjeto).Especie;

            if (((ClsNFeTransporteVolume)pNovoObjeto).Marca == null || ((ClsNFeTransporteVolume)pNovoObjeto).Marca.Trim().Length == 0)
                lSQLcmd.Parameters.Add(":marca", NpgsqlTypes.NpgsqlDbType.Text);
            else
                lSQLcmd.Parameters.Add(":marca", NpgsqlTypes.NpgsqlDbType.Text).Value = ((ClsNFeTransporteVolume)pNovoObjeto).Marca;

            if (((ClsNFeTransporteVolume)pNovoObjeto).Numeracao == null || ((ClsNFeTransporteVolume)pNovoObjeto).Numeracao.Trim().Length == 0)
                lSQLcmd.Parameters.Add(":numeracao", NpgsqlTypes.NpgsqlDbType.Text);
            else
                lSQLcmd.Parameters.Add(":numeracao", NpgsqlTypes.NpgsqlDbType.Text).Value = ((ClsNFeTransporteVolume)pNovoObjeto).Numeracao;

            lSQLcmd.Parameters.Add(":peso_liquido", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ((ClsNFeTransporteVolume)pNovoObjeto).PesoLiq;
            lSQLcmd.Parameters.Add(":peso_bruto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ((ClsNFeTransporteVolume)pNovoObjeto).PesoBruto;
            lSQLcmd.Parameters.Add(":id_nfe", NpgsqlTypes.NpgsqlDbType.Integer).Value = ((ClsNFeTransporteVolume)pNovoObjeto)._owner.GetOwner().GetId();
            lSQLcmd.Parameters.Add(":id_volume", this.GetId());

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();
            lBD.ExecutaQuery(lSQLcmd);
        }

        /// <summary>
        /// Loads every volume row of the NF-e behind pOwner and gives each pOwner as its transport.
        /// </summary>
        public static List<ClsNotaFiscalTransporteVolume> Get(NpgsqlConnection pConnection, ClsNFeTransporte pOwner) {
            NpgsqlCommand pSQLcmd = new NpgsqlCommand("SELECT id_volume, qtde, especie, marca, numeracao, peso_liquido, peso_bruto " +
                            "FROM nfe_volume WHERE id_nfe = :id_nfe;");
            pSQLcmd.Parameters.Add(":id_nfe", NpgsqlTypes.NpgsqlDbType.Integer).Value = pOwner.GetOwner().GetId();
            pSQLcmd.Connection = pConnection;

            INFeFrameworkDB lBD = ClsNFeFramework.GetInstancia().GetBD();

            var lReader = lBD.ExecutaQueryComLeitura(pSQLcmd);
            List<ClsNotaFiscalTransporteVolume> lLista = new List<ClsNotaFiscalTransporteVolume>();

            try {
                while (lReader.Read()) {
                    // NULL especie, marca or numeracao becomes "", which Save and Update treat
                    // like a blank string; the quantity and weight columns are read with no null
                    // handling.
                    lLista.Add(new ClsNFeTransporteVolume(lReader.GetInt64(lReader.GetOrdinal("id_volume")),
                        lReader.GetInt64(lReader.GetOrdinal("qtde")),
                        lReader.IsDBNull(lReader.GetOrdinal("especie")) ? "" : lReader.GetString(lReader.GetOrdinal("especie")),
                        lReader.IsDBNull(lReader.GetOrdinal("marca")) ? "" : lReader.GetString(lReader.GetOrdinal("marca")),
                        lReader.IsDBNull(lReader.GetOrdinal("numeracao")) ? "" : lReader.GetString(lReader.GetOrdinal("numeracao")),
                        lReader.GetDecimal(lReader.GetOrdinal("peso_liquido")),
                        lReader.GetDecimal(lReader.GetOrdinal("peso_bruto")),
                        pOwner));
                }
            } finally {
                // The finally block closes the reader even if building a volume throws.
                if (!lReader.IsClosed)
                    lReader.Close();
            }

            return lLista;
        }
    }
}

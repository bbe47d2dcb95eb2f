/*
 * Persists the transport volumes of an inbound note in nota_entrada_volume. Each volume points to
 * its ClsNotaEntradaTransporte, and the note id written to the table is reached through that
 * transport's own owner, so rows are keyed by note rather than by transport. Blank text fields are
 * sent as parameters with no value on insert and update, and Get turns NULL text columns back into
 * empty strings. Save stores the generated id that Update and Delete use afterwards.
 */
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using GarriLor.NotaFiscal.Transporte;
using System.Collections.Generic;

namespace JalneRo.Estoque.NotaEntrada.Transporte
{
    public class ClsNotaEntradaTransporteVolume : ClsNotaFiscalTransporteVolume, IDataTreatment
    {
        /// <summary>
        /// Owning transport; the constructor does not check it, and Save and Update dereference
        /// both it and its note, so both must be set before persisting.
        /// </summary>
        private ClsNotaEntradaTransporte _owner;

        #region Construtores & Destrutores
        public ClsNotaEntradaTransporteVolume(long pId, long pQtd, string pEspecie, string pMarca, string pNumeracao, decimal pPesoLiq, decimal pPesoBruto, ClsNotaEntradaTransporte pOwner)
            :base(pId, pQtd, pEspecie, pMarca, pNumeracao, pPesoLiq, pPesoBruto)
        {
            _owner = pOwner;
        }
        #endregion

        #region Gets e Sets
        public ClsNotaEntradaTransporte GetOwner()
        {
            return _owner;
        }
        #endregion

        #region Métodos públicos
        public ClsNotaEntradaTransporteVolume Clone(ClsNotaEntradaTransporte pOwner)
        {
            // Keeps the id and all measures; only the owning transport changes, as
            // ClsNotaEntradaTransporte.Clone needs.
            return new ClsNotaEntradaTransporteVolume(GetId(), Qtd, Especie, Marca, Numeracao, PesoLiq, PesoBruto, pOwner);
        }
        #endregion

        #region Métodos da IDataTreatment
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"DELETE FROM nota_entrada_volume WHERE id_nota_entrada_volume = :id_nota_entrada_volume;");
            cmd.Parameters.Add(":id_nota_entrada_volume", GetId());
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO nota_entrada_volume(qtde, especie, marca, numeracao, peso_liquido, peso_bruto, id_nota_entrada) VALUES (:qtde, :especie, :marca, :numeracao, :peso_liquido, :peso_bruto, :id_nota_entrada) RETURNING id_nota_entrada_volume;");
            cmd.Parameters.Add(":qtde", NpgsqlDbType.Bigint).Value = Qtd;
            // A null or whitespace-only value such as "  " adds the :especie parameter with its
            // type but no value assigned, instead of the text; marca and numeracao below follow
            // the same rule.
            if (Especie == null || Especie.Trim().Length == 0)
                cmd.Parameters.Add(":especie", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":especie", NpgsqlDbType.Text).Value = Especie;
            if (Marca == null || Marca.Trim().Length == 0)
                cmd.Parameters.Add(":marca", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":marca", NpgsqlDbType.Text).Value = Marca;
            if (Numeracao == null || Numeracao.Trim().Length == 0)
                cmd.Parameters.Add(":numeracao", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":numeracao", NpgsqlDbType.Text).Value = Numeracao;
            cmd.Parameters.Add(":peso_liquido", NpgsqlDbType.Numeric).Value = PesoLiq;
            cmd.Parameters.Add(":peso_bruto", NpgsqlDbType.Numeric).Value = PesoBruto;
            // The note id comes two links away: from the volume to its transport, then from the
            // transport to its note.
            cmd.Parameters.Add(":id_nota_entrada", NpgsqlDbType.Integer).Value = _owner.GetOwner().GetId();
            // The returned key becomes this volume's id, which Delete and Update use afterwards.
            SetId((long)Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd));
        }

        /// <summary>
        /// The row keyed by this object's id receives every field of pNovoObjeto, including the
        /// note id reached through pNovoObjeto's own transport; blank texts follow the same rule as
        /// in Save, and an argument that is not a volume throws at the cast.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE nota_entrada_volume SET qtde=:qtde, especie=:especie, marca=:marca, numeracao=:numeracao, peso_liquido=:peso_liquido, peso_bruto=:peso_bruto, id_nota_entrada=:id_nota_entrada WHERE id_nota_entrada_volume = :id_nota_entrada_volume;");
            cmd.Parameters.Add(":qtde", NpgsqlDbType.Bigint).Value = ((ClsNotaEntradaTransporteVolume)pNovoObjeto).Qtd;
            if (((ClsNotaEntradaTransporteVolume)pNovoObjeto).Especie == null || ((ClsNotaEntradaTransporteVolume)pNovoObjeto).Especie.Trim().Length == 0)
                cmd.Parameters.Add(":especie", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":especie", NpgsqlDbType.Text).Value = ((ClsNotaEntradaTransporteVolume)pNovoObjeto).Especie;
            if (((ClsNotaEntradaTransporteVolume)pNovoObjeto).Marca == null || ((ClsNotaEntradaTransporteVolume)pNovoObjeto).Marca.Trim().Length == 0)
                cmd.Parameters.Add(":marca", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":marca", NpgsqlDbType.Text).Value = ((ClsNotaEntradaTransporteVolume)pNovoObjeto).Marca;
            if (((ClsNotaEntradaTransporteVolume)pNovoObjeto).Numeracao == null || ((ClsNotaEntradaTransporteVolume)pNovoObjeto).Numeracao.Trim().Length == 0)
                cmd.Parameters.Add(":numeracao", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":numeracao", NpgsqlDbType.Text).Value = ((ClsNotaEntradaTransporteVolume)pNovoObjeto).Numeracao;
            cmd.Parameters.Add(":peso_liquido", NpgsqlDbType.Numeric).Value = ((ClsNotaEntradaTransporteVolume)pNovoObjeto).PesoLiq;
            cmd.Parameters.Add(":peso_bruto", NpgsqlDbType.Numeric).Value = ((ClsNotaEntradaTransporteVolume)pNovoObjeto).PesoBruto;
            cmd.Parameters.Add(":id_nota_entrada", NpgsqlDbType.Integer).Value = ((ClsNotaEntradaTransporteVolume)pNovoObjeto)._owner.GetOwner().GetId();
            cmd.Parameters.Add(":id_nota_entrada_volume", GetId());
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Loads every volume stored for pOwner's note, each owned by pOwner; pOwner and its note
        /// must be non-null because the query parameter reads through both.
        /// </summary>
        public static List<ClsNotaFiscalTransporteVolume> Get(ClsNotaEntradaTransporte pOwner, NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT id_nota_entrada_volume, qtde, especie, marca, numeracao, peso_liquido, peso_bruto FROM nota_entrada_volume WHERE id_nota_entrada = :id_nota_entrada;");
            cmd.Parameters.Add(":id_nota_entrada", NpgsqlDbType.Integer).Value = pOwner.GetOwner().GetId();
            NpgsqlDataReader dr = null;
            // Without a connection the shared database instance runs the query; with one, the
            // reader comes straight from that connection, so it must be open.
            if (pConnection == null)
            {
                dr = Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            }
            else
            {
                cmd.Connection = pConnection;
                dr = cmd.ExecuteReader();
            }

            List<ClsNotaFiscalTransporteVolume> volumes = new List<ClsNotaFiscalTransporteVolume>();
            // When the note has no volumes the loop is skipped and an empty list is returned.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    volumes.Add(new ClsNotaEntradaTransporteVolume(dr.GetInt64(dr.GetOrdinal("id_nota_entrada_volume")),
                                                        dr.GetInt64(dr.GetOrdinal("qtde")),
                                                        dr.IsDBNull(dr.GetOrdinal("especie")) ? "" : dr.GetString(dr.GetOrdinal("especie")),
                                                        dr.IsDBNull(dr.GetOrdinal("marca")) ? "" : dr.GetString(dr.GetOrdinal("marca")),
                                                        dr.IsDBNull(dr.GetOrdinal("numeracao")) ? "" : dr.GetString(dr.GetOrdinal("numeracao")),
                                                        dr.GetDecimal(dr.GetOrdinal("peso_liquido")),
                                                        dr.GetDecimal(dr.GetOrdinal("peso_bruto")),
                                                        pOwner));
                }
            }
            dr.Close();
            return volumes;
        }
        #endregion
    }
}

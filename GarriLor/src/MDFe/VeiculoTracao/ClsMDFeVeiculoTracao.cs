/*
 * Stores and loads the traction vehicle of an MDF-e record in PostgreSQL, together with its
 * contracting-party type and document and its list of drivers. All writes go through the
 * framework's shared database object, each wrapped in its own BeginWork/CommitWork, with RollBack
 * and a rethrow on any exception. Save inserts the row, keeps the generated id and then saves
 * every driver inside the same unit of work. Update writes another instance's values under this
 * instance's id and reconciles the driver lists. Get rebuilds the object, and its vehicle from
 * joined columns, for one MDF-e and then loads its drivers; Clone copies it onto a new owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Npgsql;
using FenvoVex;
using GarriLor.MDFe.Damdfe;
using GarriLor.Padroes;
using ClsStatica = FenvoVex.ClsStatica;

namespace GarriLor.MDFe.VeiculoTracao
{
    /// <summary>
    /// Holds one vehicle plus its drivers for the MDF-e held in _owner; _id stays 0 until a Save
    /// succeeds or Get loads it.
    /// </summary>
    public class ClsMDFeVeiculoTracao : IVeiculoTracao
    {
        private long _id;
        private Cadastros.Veiculo.ClsVeiculo _veiculo;
        private List<ClsMDFeVeiculoTracaoCondutor> _condutores;
        private ClsMDFeFull _owner;
        private EnumInfContratante _infContratante;
        private string _docInfContratante;

        public List<ClsMDFeVeiculoTracaoCondutor> Condutores
        {
            get
            {
                return _condutores;
            }

            set
            {
                _condutores = value;
            }
        }

        public Cadastros.Veiculo.ClsVeiculo Veiculo
        {
            get
            {
                return _veiculo;
            }

            set
            {
                _veiculo = value;
            }
        }

        /// <summary>
        /// The display properties from here down return an empty string when no vehicle is set, so
        /// callers never have to check Veiculo for null.
        /// </summary>
        public string CodigoInterno => this.Veiculo != null ? this.Veiculo.CodigoInterno : "";

        public string TipoCarroceria => this.Veiculo != null ? ClsStatica.ClsEnums.ObterDescricao(this.Veiculo.TipoCarroceria) : "";

        public string TipoRodado => this.Veiculo != null ? ClsStatica.ClsEnums.ObterDescricao(this.Veiculo.TipoRodado) : "";

        public string Placa => this.Veiculo?.Placa ?? "";

        public string Renavam => this.Veiculo?.Renavam ?? "";

        /// <summary>
        /// Chains through the carrier as well, so a vehicle with no carrier also gives "".
        /// </summary>
        public string RNTRC => this.Veiculo?.Transportadora?.Rntrc ?? "";

        public string NomeTransportadora => this.Veiculo != null ? this.Veiculo.NomeTransportadora : "";

        public string DocInfContratante { get => _docInfContratante; set => _docInfContratante = value; }
        public EnumInfContratante InfContratante { get => _infContratante; set => _infContratante = value; }

        public ClsMDFeVeiculoTracao(long pId, Cadastros.Veiculo.ClsVeiculo pVeiculo, List<ClsMDFeVeiculoTracaoCondutor> pCondutores, string docInfContratante, EnumInfContratante infContratante, ClsMDFeFull pOwner)
        {
            _id = pId;
            _veiculo = pVeiculo;
            _condutores = pCondutores;
            _owner = pOwner;
            _docInfContratante = docInfContratante;
            _infContratante = infContratante;
        }

        /// <summary>
        /// The copy keeps the same id and the same vehicle reference, but gets a fresh driver list
        /// in which each driver is cloned with the new object as its parent, so the two driver
        /// lists share no driver objects.
        /// </summary>
        public ClsMDFeVeiculoTracao Clone(ClsMDFeFull pOwner)
        {
            var novo = new ClsMDFeVeiculoTracao(
                GetId(),
                this.Veiculo,
                new List<ClsMDFeVeiculoTracaoCondutor>(),
                this.DocInfContratante,
                this.InfContratante,
                pOwner
            );

            foreach (var i in Condutores) novo.Condutores.Add(i.Clone(novo));


            return novo;
        }

        public long GetId()
        {
            return _id;
        }

        public ClsMDFeFull GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Save calls this on its own instance, while Update calls it on the incoming instance; it
        /// requires a vehicle and at least one driver.
        /// </summary>
        private void Validar()
        {

            if (Veiculo == null) throw new Exception("Veículo não informado.");
            if (!Condutores.Any()) throw new Exception("Nenhum condutor informado.");
        }

        /// <summary>
        /// Validation runs before anything touches the database, so a missing vehicle or an empty
        /// driver list fails without opening a unit of work.
        /// </summary>
        public void Save()
        {
            Validar();

            var cmd = new NpgsqlCommand(@"
                INSERT INTO fisc_mdfe_veiculo_tracao(
                    id_veiculo, 
                    id_fisc_mdfe, 
                    inf_contratante,
                    doc_inf_contratante
                ) VALUES (
                    @id_veiculo, 
                    @id_fisc_mdfe,
                    @inf_contratante,
                    @doc_inf_contratante
                )
                RETURNING
                    id_fisc_mdfe_veiculo_tracao;"
            );

            cmd.Parameters.Add("@id_veiculo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Veiculo.GetId();
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetOwner().GetId();
            // The enum is stored as its numeric value; Get casts it back and falls back to
            // Emitente when the column is null.
            cmd.Parameters.Add("@inf_contratante", NpgsqlTypes.NpgsqlDbType.Bigint).Value = (long)InfContratante;
            cmd.Parameters.Add("@doc_inf_contratante",NpgsqlTypes.NpgsqlDbType.Char).Value = DocInfContratante;

            try
            {
                ClsNFeFramework.GetInstancia().GetBD().BeginWork();

                // The id is assigned before the drivers are saved, so it is already set when each
                // driver's Save runs inside the same unit of work.
                _id = (long) ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmd);

                this.Condutores.ForEach(it => it.Save());

                ClsNFeFramework.GetInstancia().GetBD().CommitWork();
            }
            catch
            {
                // Putting the id back to 0 on failure keeps the object marked as unsaved, since
                // the inserted row is undone by the rollback.
                _id = 0;
                ClsNFeFramework.GetInstancia().GetBD().RollBack();

                throw;
            }

        }

        /// <summary>
        /// The row keeps this instance's id (GetId()), but every stored value, the owning MDF-e
        /// included, is taken from pVeiculoTracao; this object's own fields are not changed.
        /// </summary>
        public void Update(ClsMDFeVeiculoTracao pVeiculoTracao)
        {
            pVeiculoTracao.Validar();

            var cmd = new NpgsqlCommand(@"
                UPDATE fisc_mdfe_veiculo_tracao SET 
                    id_veiculo=@id_veiculo, 
                    id_fisc_mdfe=@id_fisc_mdfe,
                    inf_contratante = @inf_contratante,
                    doc_inf_contratante = @doc_inf_contratante
                WHERE 
                    id_fisc_mdfe_veiculo_tracao=@id_fisc_mdfe_veiculo_tracao;"
            );

            cmd.Parameters.Add("@id_fisc_mdfe_veiculo_tracao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            cmd.Parameters.Add("id_veiculo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pVeiculoTracao.Veiculo.GetId();
            cmd.Parameters.Add("id_fisc_mdfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pVeiculoTracao.GetOwner().GetId();
            cmd.Parameters.Add("@inf_contratante", NpgsqlTypes.NpgsqlDbType.Bigint).Value = (long)pVeiculoTracao.InfContratante;
            cmd.Parameters.Add("@doc_inf_contratante", NpgsqlTypes.NpgsqlDbType.Text).Value = pVeiculoTracao.DocInfContratante;

            try
            {
                ClsNFeFramework.GetInstancia().GetBD().BeginWork();

                ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);

                // Passes the current and the incoming driver lists to the shared list-sync helper,
                // with a matcher that pairs drivers by equal GetId and gives null when there is no
                // match in pList.
                ClsStatica.SincronizarLista(this.Condutores, pVeiculoTracao.Condutores, delegate (List<ClsMDFeVeiculoTracaoCondutor> pList, ClsMDFeVeiculoTracaoCondutor pObject)
                {
                    return pList.Find(it => it.GetId() == pObject.GetId());
                });

                ClsNFeFramework.GetInstancia().GetBD().CommitWork();
            }
            catch
            {
                ClsNFeFramework.GetInstancia().GetBD().RollBack();

                throw;
            }
        }

        /// <summary>
        /// Removes only the row with this instance's id, in its own unit of work; it neither checks
        /// nor changes the in-memory drivers.
        /// </summary>
        public void Delete()
        {
            var cmd = new NpgsqlCommand(@"
                DELETE FROM fisc_mdfe_veiculo_tracao 
                WHERE id_fisc_mdfe_veiculo_tracao=@id_fisc_mdfe_veiculo_tracao;"
            );

            cmd.Parameters.Add("@id_fisc_mdfe_veiculo_tracao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            try
            {
                ClsNFeFramework.GetInstancia().GetBD().BeginWork();

                ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);

                ClsNFeFramework.GetInstancia().GetBD().CommitWork();
            }
            catch
            {
                ClsNFeFramework.GetInstancia().GetBD().RollBack();

                throw;
            }
        }
        /// <summary>
        /// Returns null when the MDF-e has no traction vehicle row; when several rows exist, only
        /// the first one read is used.
        /// </summary>
        public static ClsMDFeVeiculoTracao Get(ClsMDFeFull pMdfe)
        {
            ClsMDFeVeiculoTracao ret = null;
            var cmd = new NpgsqlCommand(@"
                SELECT 
                    fisc_mdfe_veiculo_tracao.id_fisc_mdfe_veiculo_tracao, 

                    veiculo.id_veiculo, 
                    veiculo.codigo_interno, 
                    veiculo.codigo_estado, 
                    veiculo.tipo_carroceria, 
                    veiculo.tipo_rodado, 
                    veiculo.placa, 
                    veiculo.renavam, 
                    veiculo.tara, 
                    veiculo.capacidade_kg, 
                    veiculo.capacidade_m3, 
                    veiculo.inativo, 
                    veiculo.veiculo_outro_proprietario, 
                    veiculo.id_transportadora,
                    fisc_mdfe_veiculo_tracao.inf_contratante,
                    fisc_mdfe_veiculo_tracao.doc_inf_contratante
                FROM 
                    fisc_mdfe_veiculo_tracao
                    LEFT JOIN veiculo USING(id_veiculo)
                WHERE fisc_mdfe_veiculo_tracao.id_fisc_mdfe = @id_fisc_mdfe;"
            );

            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pMdfe.GetId();

            NpgsqlDataReader r = null;
            try
            {
                // From this point the reader must be closed on every path, which the finally block
                // ensures.
                r = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(cmd);

                if (r.Read())
                {
                    // Nullable vehicle columns are read with defaults: renavam as "", tara and
                    // both capacities as 0, and the carrier is fetched only when id_transportadora
                    // is present. The state comes from the first match of ClsUF.Get and can be
                    // null.
                    ret = new ClsMDFeVeiculoTracao
                    (
                        r.GetInt64(r.GetOrdinal("id_fisc_mdfe_veiculo_tracao")),
                        new Cadastros.Veiculo.ClsVeiculo
                        (
                            r.GetInt64(r.GetOrdinal("id_veiculo")),
                            r.GetString(r.GetOrdinal("codigo_interno")),
                            ClsUF.Get(r.GetInt32(r.GetOrdinal("codigo_estado")), "").FirstOrDefault(),
                            (Cadastros.Veiculo.EnumTipoCarroceria)r.GetInt32(r.GetOrdinal("tipo_carroceria")),
                            (Cadastros.Veiculo.EnumTipoRodado)r.GetInt32(r.GetOrdinal("tipo_rodado")),
                            r.GetString(r.GetOrdinal("placa")),
                            r.IsDBNull(r.GetOrdinal("renavam")) ? "" : r.GetString(r.GetOrdinal("renavam")),
                            r.IsDBNull(r.GetOrdinal("tara")) ? 0m : r.GetDecimal(r.GetOrdinal("tara")),
                            r.IsDBNull(r.GetOrdinal("capacidade_kg")) ? 0m : r.GetDecimal(r.GetOrdinal("capacidade_kg")),
                            r.IsDBNull(r.GetOrdinal("capacidade_m3")) ? 0m : r.GetDecimal(r.GetOrdinal("capacidade_m3")),
                            r.GetBoolean(r.GetOrdinal("inativo")),
                            r.GetBoolean(r.GetOrdinal("veiculo_outro_proprietario")),
                            !r.IsDBNull(r.GetOrdinal("id_transportadora")) ? ClsNFeFramework.GetInstancia().GetTransportadora(r.GetInt64(r.GetOrdinal("id_transportadora"))) : null
                        ),
                        new List<ClsMDFeVeiculoTracaoCondutor>(),
                        !r.IsDBNull(r.GetOrdinal("doc_inf_contratante")) ? r.GetString(r.GetOrdinal("doc_inf_contratante")) : null,
                        !r.IsDBNull(r.GetOrdinal("inf_contratante")) ? (EnumInfContratante)r.GetInt32(r.GetOrdinal("inf_contratante")) : EnumInfContratante.Emitente,
                        pMdfe
                    );
                    // The reader is closed before the drivers are loaded, because that load runs a
                    // further query and Npgsql allows only one open reader per connection.
                    r.Close();

                    // The drivers are loaded with the new object as their parent and replace the
                    // empty list passed to the constructor.
                    ret.Condutores = ClsMDFeVeiculoTracaoCondutor.Get(ret);
                }

            }
            finally
            {
                // This covers the cases where the explicit Close was not reached, that is no row
                // found or an exception while building the object.
                if (r != null && !r.IsClosed) r.Close();
            }

            return ret;
        }
    }
}

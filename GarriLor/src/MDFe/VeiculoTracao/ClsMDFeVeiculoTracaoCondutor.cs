/*
 * Links a registered driver (ClsCondutor) to an MDF-e traction vehicle and stores that link in
 * fisc_mdfe_veiculo_tracao_condutor. CPF/CNPJ and name are read through the wrapped ClsCondutor,
 * and CpfCnpjDisplay picks a format from the stripped length. Save, Update and Delete each run one
 * statement with no transaction of their own and take the vehicle id from the owner. Get joins the
 * link table with condutor, so each link comes back with a fully built ClsCondutor owned by the
 * given vehicle.
 */
using Npgsql;
using FenvoVex;
using GarriLor.Cadastros.Condutor;
using GarriLor.MDFe.Damdfe;
using System.Collections.Generic;

namespace GarriLor.MDFe.VeiculoTracao
{
    public class ClsMDFeVeiculoTracaoCondutor : IDataTreatment, ICondutor
    {
        private long _id;
        private ClsCondutor _condutor;
        private ClsMDFeVeiculoTracao _owner;

        public ClsCondutor Condutor
        {
            get { return _condutor; }
            set { _condutor = value; }
        }

        /// <summary>
        /// Dereferences Condutor, so this property, Nome and CpfCnpjDisplay throw
        /// NullReferenceException while Condutor is null.
        /// </summary>
        public string CpfCnpj
        {
            get { return Condutor.CpfCnpj; }
        }

        public string CpfCnpjDisplay
        {
            get
            {
                // A null or blank value returns an empty string before any stripping or
                // formatting.
                if (string.IsNullOrWhiteSpace(CpfCnpj))
                    return "";

                string str = ClsStatica.RemoverMascaraCpfCnpj(CpfCnpj);

                // After ClsStatica.RemoverMascaraCpfCnpj, a length of exactly 14 selects
                // FormatarCNPJ. A length of 11, or any other length, goes to FormatarCPF.
                return str.Length == 14 ? ClsStatica.FormatarCNPJ(str) : ClsStatica.FormatarCPF(str);
            }
        }

        public string Nome
        {
            get { return Condutor.Nome; }
        }

        public ClsMDFeVeiculoTracaoCondutor(long pId, ClsCondutor pCondutor, ClsMDFeVeiculoTracao pOwner)
        {
            _id = pId;
            _condutor = pCondutor;
            _owner = pOwner;
        }

        /// <summary>
        /// Keeps the id and shares the same ClsCondutor instance; only the owner vehicle is
        /// replaced.
        /// </summary>
        public ClsMDFeVeiculoTracaoCondutor Clone(ClsMDFeVeiculoTracao pOwner)
        {
            ClsMDFeVeiculoTracaoCondutor condutor = new ClsMDFeVeiculoTracaoCondutor(GetId(), Condutor, pOwner);
            return condutor;
        }

        public long GetId()
        {
            return _id;
        }

        public ClsMDFeVeiculoTracao GetOwner()
        {
            return _owner;
        }

        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand
            (
                @"
                INSERT INTO public.fisc_mdfe_veiculo_tracao_condutor(
                    id_condutor, 
                    id_fisc_mdfe_veiculo_tracao
                ) VALUES (
                    @id_condutor, 
                    @id_fisc_mdfe_veiculo_tracao
                )
                RETURNING
                    id_fisc_mdfe_veiculo_tracao_condutor;");
            // Parameter names here leave out the @ prefix used in the SQL, and Npgsql matches
            // either form.
            cmd.Parameters.Add("id_condutor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Condutor.GetId();
            cmd.Parameters.Add("id_fisc_mdfe_veiculo_tracao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetOwner().GetId();

            // Stores the key returned by RETURNING. The owner vehicle must already have its id,
            // since that value fills the foreign key.
            _id = (long)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// Writes the argument's driver and vehicle onto the row keyed by this instance's id, so
        /// one statement can point the link at another driver or vehicle.
        /// </summary>
        public void Update(ClsMDFeVeiculoTracaoCondutor pCondutor)
        {
            NpgsqlCommand cmd = new NpgsqlCommand("UPDATE fisc_mdfe_veiculo_tracao_condutor SET "
                + "id_condutor=@id_condutor, "
                + "id_fisc_mdfe_veiculo_tracao=@id_fisc_mdfe_veiculo_tracao"
                + " WHERE id_fisc_mdfe_veiculo_tracao_condutor=@id_fisc_mdfe_veiculo_tracao_condutor;");
            cmd.Parameters.Add("id_fisc_mdfe_veiculo_tracao_condutor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            cmd.Parameters.Add("id_condutor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCondutor.Condutor.GetId();
            cmd.Parameters.Add("id_fisc_mdfe_veiculo_tracao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCondutor.GetOwner().GetId();

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Removes only the link row; the condutor record it points to is not touched.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand
            (
                @"DELETE FROM fisc_mdfe_veiculo_tracao_condutor 
                WHERE id_fisc_mdfe_veiculo_tracao_condutor=@id_fisc_mdfe_veiculo_tracao_condutor;"
            );
            cmd.Parameters.Add("id_fisc_mdfe_veiculo_tracao_condutor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        /// <summary>
        /// USING (id_condutor) merges the join column, and the INNER JOIN drops any link whose
        /// condutor row does not exist.
        /// </summary>
        public static List<ClsMDFeVeiculoTracaoCondutor> Get(ClsMDFeVeiculoTracao pVeiculoTracao)
        {
            List<ClsMDFeVeiculoTracaoCondutor> condutores = new List<ClsMDFeVeiculoTracaoCondutor>();

            NpgsqlCommand cmd = new NpgsqlCommand
            (
                @"
                SELECT 
                    id_fisc_mdfe_veiculo_tracao_condutor, 

                    condutor.id_condutor,
                    condutor.cpf_cnpj,
                    condutor.nome,
                    condutor.obs,
                    condutor.inativo
                FROM 
                    fisc_mdfe_veiculo_tracao_condutor
                    INNER JOIN condutor USING (id_condutor)
                WHERE 
                    id_fisc_mdfe_veiculo_tracao = @id_fisc_mdfe_veiculo_tracao;"
            );
            cmd.Parameters.Add("@id_fisc_mdfe_veiculo_tracao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pVeiculoTracao.GetId();

            using (NpgsqlDataReader reader = (NpgsqlDataReader)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(cmd))
            {
                while (reader.Read())
                {
                    // A NULL obs becomes an empty string. cpf_cnpj, nome and inativo are read
                    // without null checks, so those columns must hold values.
                    ClsCondutor condutor = new ClsCondutor
                    (
                        reader.GetInt64(reader.GetOrdinal("id_condutor")),
                        reader.GetString(reader.GetOrdinal("cpf_cnpj")),
                        reader.GetString(reader.GetOrdinal("nome")),
                        reader.IsDBNull(reader.GetOrdinal("obs")) ? "" : reader.GetString(reader.GetOrdinal("obs")),
                        reader.GetBoolean(reader.GetOrdinal("inativo"))
                    );

                    condutores.Add(new ClsMDFeVeiculoTracaoCondutor(reader.GetInt64(reader.GetOrdinal("id_fisc_mdfe_veiculo_tracao_condutor")), condutor, pVeiculoTracao));
                }
            }

            return condutores;
        }

        /// <summary>
        /// Explicit interface entry point. The cast throws InvalidCastException for any other
        /// IDataTreatment type.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsMDFeVeiculoTracaoCondutor)pNovoObjeto);
        }
    }
}

/*
 * Holds one CIOT entry of an MDFe, a 12-digit code plus the CPF or CNPJ of the party responsible
 * for it, and stores it in table fisc_mdfe_inf_ciot. Both setters normalize their input. Validar
 * checks format, length and the CPF/CNPJ check digits before Save and Update reach the database.
 * Rows link to their MDFe through Owner.GetId(), so the owner needs an id before Save. Get
 * rebuilds the entries for an owner, and Id 0 marks an entry not yet stored.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System;
using FenvoVex;
using FenvoVex.Extensions;

namespace GarriLor.MDFe.InfCiot
{
    public class ClsMDFeInfCiot : IDataTreatment
    {
        private string _ciot;
        private string _cpfCnpjResponsavel;
        public long Id { get; set; }
        public string Ciot
        {
            get
            {
                return _ciot;
            }
            set
            {
                // Normalized through ExtrairNumeros with 12. Validar still requires exactly 12
                // digits, so a result with fewer is rejected there, not here.
                _ciot = ClsStatica.ExtrairNumeros(value, 12);
            }
        }
        public string CpfCnpjResponsavel
        {
            get
            {
                return _cpfCnpjResponsavel;
            }
            set
            {
                // Stored unmasked, so length alone tells CPF (11) from CNPJ (14) in isCPF and
                // isCNPJ.
                _cpfCnpjResponsavel = ClsStatica.RemoverMascaraCpfCnpj(value).Truncate(14);
            }
        }
        public string CpfCnpjResponsavelDisplay
        {
            get
            {
                return AplicarMascaraCpfCnpj(CpfCnpjResponsavel);
            }
            set
            {
                // Assigning goes through CpfCnpjResponsavel, so a masked value typed into a bound
                // control is unmasked again before it is kept.
                CpfCnpjResponsavel = value;
            }
        }
        public bool isCPF
        {
            // False for null or blank. Any length other than 11 or 14 makes both flags false,
            // which Validar reports as invalid.
            get { return CpfCnpjResponsavel.NotIsNullOrWhiteSpace() ? CpfCnpjResponsavel.Length == 11 : false; }
        }
        public bool isCNPJ
        {
            get { return CpfCnpjResponsavel.NotIsNullOrWhiteSpace() ? CpfCnpjResponsavel.Length == 14 : false; }
        }
        public ClsMDFeFull Owner { get; internal set; }
        /// <summary>
        /// Starts an unsaved entry with Id 0 and empty strings, which fail Validar until filled in.
        /// </summary>
        public ClsMDFeInfCiot(ClsMDFeFull owner) : this(0, "", "", owner)
        {

        }
        public ClsMDFeInfCiot(long id, string ciot, string cpfCnpjResponsavel, ClsMDFeFull owner)
        {
            Id = id;
            Ciot = ciot;
            CpfCnpjResponsavel = cpfCnpjResponsavel;
            Owner = owner;
        }
        public ClsMDFeInfCiot Clone(ClsMDFeFull owner)
        {
            // The shallow copy keeps Id, so the clone still refers to the same database row; only
            // Owner is switched.
            ClsMDFeInfCiot infCiot = (ClsMDFeInfCiot)MemberwiseClone();
            infCiot.Owner = owner;
            return infCiot;
        }
        public void Validar()
        {
            // Checks run in order: CIOT present, CIOT format, document present, document length,
            // check digits. The first failure throws.
            if (Ciot.IsNullOrWhiteSpace())
                throw new Exception("CIOT não informado.");
            if (!Regex.IsMatch(Ciot, @"^\d{12}$"))
                throw new Exception("CIOT deve conter 12 dígitos numéricos.");

            if (CpfCnpjResponsavel.IsNullOrWhiteSpace())
                throw new Exception("CPF/CNPJ do responsável pelo CIOT " + Ciot + " não informado.");
            if (!isCPF && !isCNPJ)
                throw new Exception("CPF/CNPJ do responsável pelo CIOT " + Ciot + " inválido.");
            if (isCPF && !ClsStatica.ValidaCpf(CpfCnpjResponsavel))
                throw new Exception("CPF do responsável pelo CIOT " + Ciot + " inválido.");
            if (isCNPJ && !ClsStatica.ValidaCnpj(CpfCnpjResponsavel))
                throw new Exception("CNPJ do responsável pelo CIOT " + Ciot + " inválido.");
        }
        private static string AplicarMascaraCpfCnpj(string pCpfCnpj)
        {
            if (pCpfCnpj.IsNullOrWhiteSpace())
                return pCpfCnpj;

            string strCpfCnpj = ClsStatica.RemoverMascaraCpfCnpj(pCpfCnpj);

            using (MaskedTextBox mtbCpfCnpj = new MaskedTextBox())
            {
                // Up to 11 digits gets the CPF mask; anything longer, or containing other
                // characters, gets the CNPJ mask.
                mtbCpfCnpj.Mask = strCpfCnpj.Length <= 11 && strCpfCnpj.All(char.IsDigit) ? ClsConfig.MaskCpfDefault : ClsConfig.MaskCnpjDefault;
                mtbCpfCnpj.TextMaskFormat = MaskFormat.IncludeLiterals;
                mtbCpfCnpj.Text = strCpfCnpj;
                // A partly typed number leaves literals or blanks after the last digit; the regex
                // trims that tail so only the filled positions show.
                return Regex.Replace(mtbCpfCnpj.Text, @"[^A-Za-z0-9]+$", "");
            }
        }

        public void Save()
        {
            Validar();

            string sql = @"
                INSERT INTO fisc_mdfe_inf_ciot (
                    ciot,
                    cpf_cnpj_responsavel,
                    id_fisc_mdfe
                ) VALUES (
                    @ciot,
                    @cpf_cnpj_responsavel,
                    @id_fisc_mdfe
                ) RETURNING
                    id_fisc_mdfe_inf_ciot;";

            Npgsql.NpgsqlCommand comando = new Npgsql.NpgsqlCommand(sql);
            comando.Parameters.Add("@ciot", NpgsqlTypes.NpgsqlDbType.Text).Value = Ciot;
            comando.Parameters.Add("@cpf_cnpj_responsavel", NpgsqlTypes.NpgsqlDbType.Text).Value = CpfCnpjResponsavel;
            // The owner's id must already exist, since it is the row's link to its MDFe.
            comando.Parameters.Add("@id_fisc_mdfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Owner.GetId();

            // RETURNING hands back the new key. Each call inserts a fresh row, whatever Id held
            // before.
            Id = (long)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(comando);
        }
        public void Update(ClsMDFeInfCiot infCiot)
        {
            // Validation and the query use the other object's values under this entry's Id. This
            // entry copies them only after the query returns, so a failure leaves it unchanged.
            infCiot.Validar();

            string sql = @"
                UPDATE fisc_mdfe_inf_ciot SET
                    ciot = @ciot,
                    cpf_cnpj_responsavel = @cpf_cnpj_responsavel
                WHERE
                    id_fisc_mdfe_inf_ciot = @id_fisc_mdfe_inf_ciot;";
            Npgsql.NpgsqlCommand comando = new Npgsql.NpgsqlCommand(sql);
            comando.Parameters.Add("@id_fisc_mdfe_inf_ciot", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Id;
            comando.Parameters.Add("@ciot", NpgsqlTypes.NpgsqlDbType.Text).Value = infCiot.Ciot;
            comando.Parameters.Add("@cpf_cnpj_responsavel", NpgsqlTypes.NpgsqlDbType.Text).Value = infCiot.CpfCnpjResponsavel;

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(comando);

            Ciot = infCiot.Ciot;
            CpfCnpjResponsavel = infCiot.CpfCnpjResponsavel;
        }
        public void Delete()
        {
            // Id 0 means the entry was never saved, so there is no row to remove. Id is not reset
            // afterwards.
            if (Id == 0)
                return;

            string sql = @"
                DELETE FROM fisc_mdfe_inf_ciot
                WHERE id_fisc_mdfe_inf_ciot = @id_fisc_mdfe_inf_ciot;";

            Npgsql.NpgsqlCommand comando = new Npgsql.NpgsqlCommand(sql);
            comando.Parameters.Add("@id_fisc_mdfe_inf_ciot", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Id;

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(comando);
        }

        public static List<ClsMDFeInfCiot> Get(ClsMDFeFull mdfe)
        {
            List<ClsMDFeInfCiot> res = new List<ClsMDFeInfCiot>();

            string sql = @"
                SELECT
                    *
                FROM
                    fisc_mdfe_inf_ciot
                WHERE
                    id_fisc_mdfe = @id_fisc_mdfe
                ORDER BY
                    id_fisc_mdfe_inf_ciot;";
            Npgsql.NpgsqlCommand comando = new Npgsql.NpgsqlCommand(sql);
            comando.Parameters.Add("@id_fisc_mdfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = mdfe.GetId();
            DataTable dtbFiscMdfeInfCiot = ClsNFeFramework.GetInstancia().GetBD().PreencheDataTable(comando, null);

            foreach (DataRow dr in dtbFiscMdfeInfCiot.Rows)
            {
                // Values pass through the setters again; a NULL in either text column makes the
                // string cast throw.
                res.Add(new ClsMDFeInfCiot(
                    (long)dr["id_fisc_mdfe_inf_ciot"],
                    (string)dr["ciot"],
                    (string)dr["cpf_cnpj_responsavel"],
                    mdfe));
            }

            return res;
        }

        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            // A pNovoObjeto of any other type throws InvalidCastException here.
            Update((ClsMDFeInfCiot)pNovoObjeto);
        }
    }
}

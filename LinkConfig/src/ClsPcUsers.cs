/*
 * Maps rows of the pc_users table, one per workstation identified by a serial, and decides whether
 * a workstation is the one its licence is registered to. Get loads rows, optionally filtered by
 * the first 15 characters of a serial, and as a side effect caches in a static field the
 * serial_number_hd of the latest registro row. IsServer compares a user's serial with a value
 * derived from that cached serial, so it can only return true after Get or GetBySerial has run in
 * the process. GarnoRioHabilitado checks for a 'Link Móvel' entry, and CriarEstacao inserts the
 * current machine. The connection is opened when needed and left open for the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Registro;

namespace LinkConfig
{
    public class ClsPcUsers
    {
        #region PROPRIEDADES
        private long _id;
        private string _serial;
        private string _nomeEstacao;
        private string _sistema;

        /// <summary>
        /// Shared by all instances and replaced on each Get; while it is null, IsServer is false
        /// for everyone.
        /// </summary>
        private static string serialLicenca;//Registrar qual a estação foi registrada para todas as outras bloquearem o link.
        public long Id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        public string Serial
        {
            get
            {
                return _serial;
            }

            set
            {
                _serial = value;
            }
        }

        public string NomeEstacao
        {
            get
            {
                return _nomeEstacao;
            }

            set
            {
                _nomeEstacao = value;
            }
        }

        public string Sistema { get => _sistema; set => _sistema = value; }
#pragma warning disable CS0618 // O tipo ou membro é obsoleto
        public bool IsServer
        {
            get
            {
                // Without a cached licence serial no workstation is treated as the licence holder.
                if (serialLicenca != null)
                {
                    // Numeric serials are multiplied by 7 and the first 15 digits of the product
                    // are compared. Example: 200000000000000 gives 1400000000000000, and _serial
                    // must equal "140000000000000".
                    if (Int64.TryParse(serialLicenca, out long result))
                    {
                        // Products of 15 digits or fewer never match.
                        if ((result * 7).ToString().Length > 15 && ((result * 7).ToString().Substring(0, 15).Equals(_serial)))
                            return true;
                    }
                    else
                    {
                        // Non-numeric serials go through ClsLanAddress and its numberLicenca; this
                        // branch has no length check, so the product text must have at least 15
                        // digits for Substring to succeed.
                        ClsLanAddress cla = new ClsLanAddress(serialLicenca, "");
                        if ((cla.numberLicenca * 7).ToString().Substring(0, 15).Equals(_serial))
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Marked obsolete as an error, so any use fails to compile; the value is still filled from
        /// the database.
        /// </summary>
        [Obsolete("(03/07/2018) Ana/Bruno: Recurso substituído pelo controle para não permitir usar o Link Pro em estado com PAF-ECF e com ECF ativo.", true)]
        public bool HabilitarLinkPro
        {
            get
            {
                return _habilitarLinkPro;
            }
        }

        [Obsolete("(03/07/2018) Ana/Bruno: Recurso substituído pelo controle para não permitir usar o Link Pro em estado com PAF-ECF e com ECF ativo.", true)]
        public bool HabilitarLinkPaf
        {
            get
            {
                return _habilitarLinkPaf;
            }
        }
#pragma warning restore CS0618 // O tipo ou membro é obsoleto
        #endregion PROPRIEDADES

        #region VARIAVEIS
        /// <summary>
        /// Both defaults are overwritten by the only constructor.
        /// </summary>
        private bool _habilitarLinkPro = true;
        private bool _habilitarLinkPaf = true;
        #endregion VARIAVEIS

        #region CONSTRUTOR
        /// <param name="pHabilitarLinkPro">Obsoleto (03/07/2018): Recurso substituído pelo controle para não permitir usar o Link Pro em estado com PAF-ECF e com ECF ativo.</param>
        /// <param name="pHabilitarLinkPaf">Obsoleto (03/07/2018): Recurso substituído pelo controle para não permitir usar o Link Pro em estado com PAF-ECF e com ECF ativo.</param>
        public ClsPcUsers(long pId, string pSerial, string pNomeEstacao, string pSistema, bool pHabilitarLinkPro, bool pHabilitarLinkPaf)
        {
            // Values are stored as given, without validation.
            _id = pId;
            _serial = pSerial;
            _nomeEstacao = pNomeEstacao;
            _sistema = pSistema;
            _habilitarLinkPro = pHabilitarLinkPro;
            _habilitarLinkPaf = pHabilitarLinkPaf;
        }
        #endregion CONSTRUTOR

        #region METODOS

        /// <summary>
        /// Retorna o usuário de acordo com o serial informado 
        /// </summary>
        /// <param name="pConnection"></param>
        /// <param name="pSerial"></param>
        /// <returns></returns>
        public static ClsPcUsers GetBySerial(NpgsqlConnection pConnection, string pSerial)
        {
            // Returns null when no row matches; Get cuts the serial to 15 characters before
            // filtering.
            return Get(pConnection, pSerial).FirstOrDefault();
        }

        public static List<ClsPcUsers> Get(NpgsqlConnection pConnection, string pSerial = null)
        {
            List<ClsPcUsers> valorRetorno = new List<ClsPcUsers>();
            NpgsqlCommand cmd = pConnection.CreateCommand();
            // Columns are then read by name, so their order does not matter but each named column
            // must exist.
            cmd.CommandText = "SELECT * FROM pc_users";
            if (!string.IsNullOrEmpty(pSerial))
            {
                //Utilizando apenas os 15 primeiros dígitos do serial, pois os relógios de GUNID diferentes interferem na estrutura do mesmo, gerando inconsistência.
                pSerial = pSerial.Substring(0, 15);
                // The serial must have at least 15 characters, or Substring throws
                // ArgumentOutOfRangeException; only stored serials equal to that 15-character
                // prefix match.
                cmd.CommandText += " WHERE serial = @serial";
                cmd.Parameters.Add("@serial", NpgsqlTypes.NpgsqlDbType.Text).Value = pSerial;
            }
            cmd.CommandText += ";";
            // Opened only when needed and never closed here; the caller owns the connection.
            if (!(pConnection.State == System.Data.ConnectionState.Open))
                pConnection.Open();
            using (NpgsqlDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    // Only nome_estacao is checked for NULL; a NULL in any other read column
                    // throws.
                    valorRetorno.Add(new ClsPcUsers(dr.GetInt64(dr.GetOrdinal("id_pc_users")),
                                                    dr.GetString(dr.GetOrdinal("serial")),
                                                    dr.IsDBNull(dr.GetOrdinal("nome_estacao")) ? null : dr.GetString(dr.GetOrdinal("nome_estacao")),
                                                    dr.GetString(dr.GetOrdinal("sistema")),
                                                    dr.GetBoolean(dr.GetOrdinal("habilitar_link_pro")),
                                                    dr.GetBoolean(dr.GetOrdinal("habilitar_link_paf"))));
                }
            }
            if (!(pConnection.State == System.Data.ConnectionState.Open))
                pConnection.Open();
            //Registrar qual a estação foi registrada para todas as outras bloquearem o link.
            cmd = new NpgsqlCommand("SELECT serial_number_hd FROM registro ORDER BY vencimento DESC, id_registro DESC LIMIT 1;");
            cmd.Connection = pConnection;
            object ret = cmd.ExecuteScalar();
            // With an empty registro table the previous cache is kept; a NULL serial_number_hd
            // makes the as-cast give null and clears it.
            if (ret != null)
                serialLicenca = ret as string;
            return valorRetorno;
        }

        /// <summary>
        /// Verifica se o Link Móvel está habilitado como pc_user.
        /// </summary>
        /// <param name="pConnection"></param>
        /// <returns></returns>
        public static bool GarnoRioHabilitado(NpgsqlConnection pConnection)
        {

            // Left open afterwards.
            if (!(pConnection.State == System.Data.ConnectionState.Open))
                pConnection.Open();

            using (NpgsqlCommand cmd = pConnection.CreateCommand())
            {
                cmd.CommandText = "SELECT EXISTS(SELECT id_pc_users" +
                                  " FROM pc_users" +
                                  " WHERE sistema = 'Link Móvel'" +
                                  " LIMIT 1);";
                // EXISTS always returns one boolean row, so ExecuteScalar yields a bool here.
                return (bool)cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Cria a estação com o serial atual
        /// </summary>
        /// <param name="pConnection"></param>
        public static void CriarEstacao(NpgsqlConnection pConnection)
        {
            // sistema and id_pc_users are not listed, so they take the table's defaults.
            const string SQL_INSERIR = "INSERT INTO pc_users(\n" +
                                       "                     serial, \n" +
                                       "                     nome_estacao, \n" +
                                       "                     habilitar_link_pro, \n" +
                                       "                     habilitar_link_paf) \n" +
                                       "                VALUES (\n" +
                                       "                    @serial, \n" +
                                       "                    @nome_estacao, \n" +
                                       "                    @habilitar_link_pro, \n" +
                                       "                    @habilitar_link_paf);";
            NpgsqlCommand insert = new NpgsqlCommand(SQL_INSERIR);
            // The full serial is stored, not the 15-character prefix Get uses when filtering.
            insert.Parameters.Add("@serial", NpgsqlTypes.NpgsqlDbType.Text).Value = ClsRegistro.lanAddSelected.Serial;
            insert.Parameters.Add("@nome_estacao", NpgsqlTypes.NpgsqlDbType.Text).Value = SystemInformation.ComputerName;
            insert.Parameters.Add("@habilitar_link_pro", NpgsqlTypes.NpgsqlDbType.Boolean).Value = true;
            // Both legacy flags are always inserted as true.
            insert.Parameters.Add("@habilitar_link_paf", NpgsqlTypes.NpgsqlDbType.Boolean).Value = true;
            // The connection must already be open; unlike the other methods, this one does not
            // open it.
            insert.Connection = pConnection;
            insert.ExecuteNonQuery();
        }
        #endregion METODOS
    }
}

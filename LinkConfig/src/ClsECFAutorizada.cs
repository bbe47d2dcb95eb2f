/*
 * Represents one row of the ecf_autorizada table, whose chave column holds a serial number
 * encrypted with a random suffix. Criptografar draws an 8-digit number, appends it to a fixed key
 * prefix, encrypts with DES through Crypt, and appends the same digits to the Base64 output;
 * Descriptografar splits the last 8 characters off to rebuild that key. GetAtivas reads every row
 * newest first and drops rows whose decrypted serial repeats. SincronizarECFsAutorizadas writes
 * that list, joined by '|', and the highest id into the ECF config file when the database has a
 * newer id.
 */
using Npgsql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Registro;
using NpgsqlTypes;

namespace LinkConfig
{
    public class ClsECFAutorizada
    {
        private long _id;
        /// <summary>
        /// Encrypted value as stored in the database; NumSerieECF decrypts it on each access.
        /// </summary>
        private string _chave;
        /// <summary>
        /// Length of the random suffix; it must match the digit count Criptografar produces.
        /// </summary>
        private const int TamanhoChaveRandomica = 8;

        public string Chave
        {
            get
            {
                return _chave;
            }
            set
            {
                _chave = value;
            }
        }

        public string NumSerieECF
        {
            get
            {
                // Decrypts on every read; a blank key throws.
                return Descriptografar(Chave);
            }
        }

        public ClsECFAutorizada(long pId, string pChave)
        {
            _id = pId;
            _chave = pChave;
        }

        public ClsECFAutorizada(string pChave)
        {
            // Leaves _id at 0 until Save assigns the database id.
            _chave = pChave;
        }

        public long GetId()
        {
            return _id;
        }

        public void Save(NpgsqlConnection pConnection)
        {
            if (string.IsNullOrWhiteSpace(_chave))
                throw new Exception("Chave não informada.");
            NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO ecf_autorizada (chave) " +
                                                  "VALUES (@chave) " +
                                                  "RETURNING id_ecf_autorizada;");
            cmd.Connection = pConnection;
            cmd.Parameters.Add("@chave", NpgsqlDbType.Text).Value = _chave;
            // RETURNING yields the new row's id, so GetId reflects it after Save; the unboxing
            // cast needs the id to come back as a 64-bit integer.
            _id = (long)cmd.ExecuteScalar();
        }

        public static List<ClsECFAutorizada> GetAtivas(NpgsqlConnection pConnection)
        {
            List<ClsECFAutorizada> valorRetorno = new List<ClsECFAutorizada>();
            // Descending id order means that, when two rows decrypt to the same serial, the row
            // with the highest id is the one kept.
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT id_ecf_autorizada, chave FROM ecf_autorizada ORDER BY id_ecf_autorizada DESC;");
            cmd.Connection = pConnection;
            NpgsqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // Each kept entry is decrypted again for every row read. Example: rows (5, A), (3,
                // B), (2, A) give the list [(5, A), (3, B)].
                if (!valorRetorno.Exists(it => it.NumSerieECF.Equals(Descriptografar(dr.GetString(dr.GetOrdinal("chave"))))))
                {
                    valorRetorno.Add(new ClsECFAutorizada(dr.GetInt64(dr.GetOrdinal("id_ecf_autorizada")), dr.GetString(dr.GetOrdinal("chave"))));
                }
            }
            return valorRetorno;
        }

        public static string Criptografar(string pValor)
        {
            if (string.IsNullOrWhiteSpace(pValor))
                throw new Exception("Valor não informado.");
            Random random = new Random();
            // Random.Next excludes its upper bound, so the suffix lies between 10000000 and
            // 99999998 and always has 8 digits.
            string chaveRandomica = random.Next((int)Math.Pow(10, 7), ((int)Math.Pow(10, 8)) - 1).ToString();
            Crypt crypt = new Crypt(CryptProvider.DES);
            crypt.Key = "<KEY>" + chaveRandomica;
            string valor = crypt.Encrypt(pValor);
            // The suffix is appended in clear so Descriptografar can rebuild the same key from the
            // last 8 characters.
            valor = valor + chaveRandomica;
            return valor;
        }

        public static string Descriptografar(string pValorComChaveRandomica)
        {
            if (string.IsNullOrWhiteSpace(pValorComChaveRandomica))
                throw new Exception("Valor não informado.");
            // Values shorter than 8 characters make Substring throw.
            string chaveRandomica = pValorComChaveRandomica.Substring(pValorComChaveRandomica.Length - TamanhoChaveRandomica, TamanhoChaveRandomica);
            Crypt crypt = new Crypt(CryptProvider.DES);
            crypt.Key = "<KEY>" + chaveRandomica;
            string valor = crypt.Decrypt(pValorComChaveRandomica.Substring(0, (pValorComChaveRandomica.Length - TamanhoChaveRandomica)));
            return valor;
        }

        public static void SincronizarECFsAutorizadas(Npgsql.NpgsqlConnection pConexao)
        {
            List<ClsECFAutorizada> listECFAutorizadaLinkPdv = null;
            // Opens the connection only when it is not open, but always closes it afterwards, even
            // if the caller had opened it.
            if (!(pConexao.State == System.Data.ConnectionState.Open))
            {
                pConexao.Open();
            }
            try
            {
                listECFAutorizadaLinkPdv = ClsECFAutorizada.GetAtivas(pConexao);
            }
            finally
            {
                pConexao.Close();
            }
            // An empty table leaves the config file untouched.
            if (listECFAutorizadaLinkPdv != null && listECFAutorizadaLinkPdv.Count > 0)
            {
                ClsConfig clsConfigGeral = new ClsConfig(System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None));
                ClsConfigEcf clsConfigEcf = clsConfigGeral.ConfigEcf;
                long maxIdAutorizadasNoDb = listECFAutorizadaLinkPdv.Max(t => t.GetId());
                long maxIdAutorizadasNoConfig = clsConfigEcf.PafMaxIdEcfAutorizadas;
                // Example: stored 12 and database maximum 15 rewrite the list and store 15; stored
                // 15 leaves the file unchanged.
                if (maxIdAutorizadasNoConfig < maxIdAutorizadasNoDb)
                {
                    string[] serialsStr = new string[listECFAutorizadaLinkPdv.Count];
                    for (int i = 0; i < listECFAutorizadaLinkPdv.Count; i++)
                    {
                        serialsStr[i] = listECFAutorizadaLinkPdv[i].NumSerieECF;
                    }
                    // Serials are joined in the same descending-id order GetAtivas returns.
                    clsConfigEcf.PafListaEcfsAutorizadas = string.Join("|", serialsStr);
                    clsConfigEcf.PafMaxIdEcfAutorizadas = maxIdAutorizadasNoDb;
                }
            }
        }
    }
}

/*
 * Models a software license whose values come from a license key, checks them against that key,
 * and stores, lists, deletes and loads them in a PostgreSQL "registro" table through
 * ClsRegistro.Banco. A new license is built from a key and a CNPJ, and Registrar then inserts it
 * and keeps the returned id. GetLast and Get read rows back, decrypting the stored key with the
 * same CNPJ and passing each row through the validating constructor, so a row whose columns
 * disagree with its key is rejected. Delete removes a stored row unless it holds the latest
 * expiry, and ExisteLicenca only reports whether any row exists. Status turns the expiry date into
 * a day-count message.
 */
using System;
using System.Collections.Generic;
using Npgsql;

namespace Registro.Licenca
{
    public class ClsLicenca
    {
        /// <summary>
        /// Database id. A value of 0 means the license is not stored yet, which Registrar requires;
        /// Registrar then replaces it with the id the insert returns, and Delete targets this id.
        /// </summary>
        private Int64 _id;
        private ClsLanAddress _lanAddress;
        /// <summary>
        /// Key in plain form. Registrar encrypts it before storing when a CNPJ is set, and the
        /// loaders decrypt it back before placing it here.
        /// </summary>
        private string _chave;
        private DateTime _vencimento;
        private int _nroUsuarios;
        private decimal _valorProximaLicenca;
        /// <summary>
        /// CNPJ passed to ExtrairLicenca and also used as the DES key for the stored key text; when
        /// it is null or empty, the key is stored and read as plain text.
        /// </summary>
        private string _cnpj;

        public string Chave { get { return _chave; } }
        public DateTime Vencimento { get { return _vencimento; } }
        public int NroUsuarios { get { return _nroUsuarios; } }
        public decimal ValorProximaLicenca { get { return _valorProximaLicenca; } set { _valorProximaLicenca = value; } }
        public string Status
        {
            get
            {
                // Only dates are compared, so the time of day never changes the message.
                if (Vencimento.Date < DateTime.Now.Date)
                {
                    // For example, an expiry three days before today gives 3 and "Vencida a 3
                    // dias."; exactly one day takes the singular branch.
                    if (DateTime.Now.Date.Subtract(Vencimento.Date).Days > 1) 
                        return "Vencida a " + DateTime.Now.Date.Subtract(Vencimento.Date).Days.ToString() + " dias.";
                    else
                        return "Vencida a " + DateTime.Now.Date.Subtract(Vencimento.Date).Days.ToString() + " dia.";
                }
                else
                {
                    // In this branch the difference is zero or positive, and zero means the
                    // license expires today; tomorrow gives "1 dia de validade.".
                    if (Vencimento.Date.Subtract(DateTime.Now.Date).Days == 0)
                        return "Último dia de validade.";
                    else
                    if (Vencimento.Date.Subtract(DateTime.Now.Date).Days == 1)
                        return Vencimento.Date.Subtract(DateTime.Now.Date).Days.ToString() + " dia de validade." ;
                    else
                        return Vencimento.Date.Subtract(DateTime.Now.Date).Days.ToString() + " dias de validade.";
                }
            }
        }

        internal ClsLanAddress LanAddress { get { return _lanAddress; } }

        /// <summary>
        /// Used by the loaders for table rows. It re-extracts the license from the key and CNPJ and
        /// rejects the row with codes 4, 5 or 6 when the stored expiry date, user count or
        /// next-license value differs from what the key yields. Fields are assigned only after all
        /// three checks pass.
        /// </summary>
        internal ClsLicenca(Int64 pId, ClsLanAddress pLanAddress, string pChave, DateTime pVencimento, int pNroUsuarios, decimal pValorProximaLicenca, string pCnpj)
        {
            ClsLicenca lVerify = ClsRegistro.ExtrairLicenca(pCnpj, pChave, pLanAddress);

            // Verificação de dados da chave com os que vieram no comando
            if (lVerify.Vencimento.Date != pVencimento.Date)
                throw new Exception("Licença inválida. Código 4.");

            if (lVerify.NroUsuarios != pNroUsuarios)
                throw new Exception("Licença inválida. Código 5.");

            if (lVerify.ValorProximaLicenca != pValorProximaLicenca)
                throw new Exception("Licença inválida. Código 6.");

            _id = pId;
            _lanAddress = pLanAddress;
            _chave = pChave;
            _vencimento = pVencimento;
            _nroUsuarios = pNroUsuarios;
            _valorProximaLicenca = pValorProximaLicenca;
            _cnpj = pCnpj;
        }

        /// <summary>
        /// Builds a license purely from the key: every value except the id comes from the
        /// ExtrairLicenca result, including the address, so pLanAddress is only used for
        /// extraction. An id of 0 leaves the license ready for Registrar.
        /// </summary>
        public ClsLicenca(ClsLanAddress pLanAddress, string pChave, string pCnpj)
        {
            ClsLicenca lLicenca = ClsRegistro.ExtrairLicenca(pCnpj, pChave, pLanAddress);
            _id = 0;
            _lanAddress = lLicenca._lanAddress;
            _chave = pChave;
            _vencimento = lLicenca.Vencimento;
            _nroUsuarios = lLicenca.NroUsuarios;
            _valorProximaLicenca = lLicenca.ValorProximaLicenca;
            _cnpj = pCnpj;
        }

        /// <summary>
        /// Stores the values as given without checking them against the key; _id keeps its default
        /// of 0.
        /// </summary>
        internal ClsLicenca(ClsLanAddress pLanAddress, string pChave, DateTime pVencimento, int pNroUsuarios, decimal pValorProximaLicenca, string pCnpj)
        {
            _lanAddress = pLanAddress;
            _chave = pChave;
            _vencimento = pVencimento;
            _nroUsuarios = pNroUsuarios;
            _valorProximaLicenca = pValorProximaLicenca;
            _cnpj = pCnpj;
        }

        /// <summary>
        /// The three checks run before the try block, so their messages reach the caller unwrapped.
        /// </summary>
        internal void Registrar()
        {
            // A loaded or already registered license has a nonzero id, so registering the same
            // object twice fails with code 1.
            if (_id != 0)
                throw new Exception("Licença inválida. Código: 1.");

            // The upper bound is measured from the current time, not from the date; for example,
            // an expiry four months ahead is refused here.
            if (_vencimento > DateTime.Now.AddMonths(3))
                throw new Exception("Licença inválida. Código: 2.");

            // The lower bound is the start of today, so a license expiring today passes while one
            // that expired yesterday fails with code 3.
            if (_vencimento < DateTime.Now.Date)
                throw new Exception("Licença inválida. Código: 3.");

            try
            {
                // RETURNING lets a single scalar call both insert the row and yield its new id.
                var lComando = new NpgsqlCommand(@"INSERT INTO registro(
                        serial_number_hd, chave, vencimento, nro_usuarios, valor_proxima_licenca)
                VALUES (@serial_number_hd, @chave, @vencimento, @nro_usuarios, @valor_proxima_licenca) RETURNING id_registro;");

                string lValorParaRegistrar = _chave;
                // With a CNPJ, the stored key text is DES ciphertext keyed by that CNPJ, so
                // GetLast and Get must receive the same CNPJ to read it back.
                if (_cnpj != null && _cnpj.Length > 0)
                {
                    Crypt lCrypt = new Crypt(CryptProvider.DES);
                    lCrypt.Key = _cnpj;
                    lValorParaRegistrar = lCrypt.Encrypt(_chave);
                }

                // The serial_number_hd column receives the address's MacAddress.
                lComando.Parameters.Add("@serial_number_hd", NpgsqlTypes.NpgsqlDbType.Text).Value = _lanAddress.MacAddress;
                lComando.Parameters.Add("@chave", NpgsqlTypes.NpgsqlDbType.Text).Value = lValorParaRegistrar;
                lComando.Parameters.Add("@vencimento", NpgsqlTypes.NpgsqlDbType.Date).Value = _vencimento;
                lComando.Parameters.Add("@nro_usuarios", NpgsqlTypes.NpgsqlDbType.Integer).Value = _nroUsuarios;
                lComando.Parameters.Add("@valor_proxima_licenca", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorProximaLicenca;

                // The scalar is unboxed directly to Int64, so the returned id must come back as a
                // 64-bit integer.
                _id = (Int64)Registro.ClsRegistro.Banco.ExecutaQueryScalar(lComando);
            }
            catch (Exception ex)
            {
                // Database and encryption failures are re-raised as one Exception that carries the
                // original message after a line break; the inner exception object is not attached.
                throw new Exception("Houve um problema no registro da licença." + "\n" + ex.Message);
            }
        }

        internal void Delete()
        {
            // Deletes by id only when this row is not the one the subquery picks as having the
            // latest expiry, so the current license stays. A result of 0, which also happens when
            // _id matches no row, raises the error.
            if (Registro.ClsRegistro.Banco.ExecutaQuery(@"DELETE FROM registro 
                          WHERE id_registro = " + _id.ToString() + @"
                          AND (SELECT id_registro FROM registro ORDER BY vencimento DESC LIMIT 1) <> id_registro;") == 0)
                throw new Exception("Não foi possível remover a licença.");
        }

        internal static ClsLicenca GetLast(string pCnpj)
        {
            ClsLicenca lLicenca = null;
            // Ordering by expiry and then by id selects, among rows that share the latest expiry,
            // the one with the highest id.
            NpgsqlCommand lComando = new NpgsqlCommand(@"
                SELECT 
                    id_registro, 
                    serial_number_hd, 
                    chave, 
                    vencimento, 
                    nro_usuarios, 
                    valor_proxima_licenca
                FROM 
                    registro 
                ORDER BY 
                    vencimento DESC, id_registro DESC LIMIT 1;");
            NpgsqlDataReader lDataReader = null;
            try
            {
                lDataReader = ClsRegistro.Banco.ExecutaQueryComLeitura(lComando);
                if (lDataReader.Read())
                {
                    string lChave = lDataReader.GetString(lDataReader.GetOrdinal("chave"));
                    // Mirrors Registrar: the key is decrypted only when a CNPJ is given. Any
                    // decryption failure, such as a row stored under a different CNPJ, becomes
                    // code 7.
                    if (pCnpj != null && pCnpj.Length > 0)
                    {
                        Crypt lCrypt = new Crypt(CryptProvider.DES);
                        lCrypt.Key = pCnpj;
                        try
                        {
                            lChave = lCrypt.Decrypt(lDataReader.GetString(lDataReader.GetOrdinal("chave")));
                        }
                        catch
                        {
                            throw new Exception("Licença inválida. Código 7.");
                        }
                    }

                    // The validating constructor can throw codes 4 to 6 here, and the finally
                    // block still closes the reader.
                    lLicenca = new ClsLicenca(
                        (Int64)lDataReader.GetInt64(lDataReader.GetOrdinal("id_registro")),
                        new ClsLanAddress(lDataReader.GetString(lDataReader.GetOrdinal("serial_number_hd")), ""),
                        lChave,
                        lDataReader.GetDateTime(lDataReader.GetOrdinal("vencimento")),
                        lDataReader.GetInt32(lDataReader.GetOrdinal("nro_usuarios")),
                        lDataReader.GetDecimal(lDataReader.GetOrdinal("valor_proxima_licenca")),
                        pCnpj);
                }
            }
            finally
            {
                // The reader is closed on both the success and the failure paths.
                if (lDataReader != null && !lDataReader.IsClosed)
                    lDataReader.Close();
            }

            // An empty table arrives here with no license and raises the dedicated exception
            // instead of returning null.
            if (lLicenca == null)
                throw new Registro.ExpNenhumaLicencaEncontrada();

            return lLicenca;
        }

        /// <summary>
        /// Returns every row, newest expiry first; unlike GetLast, an empty table yields an empty
        /// list. One row that fails decryption (code 7-1) or validation aborts the whole call, so
        /// no partial list is returned.
        /// </summary>
        internal static List<ClsLicenca> Get(string pCnpj)
        {
            List<ClsLicenca> lRetorno = new List<ClsLicenca>();
            NpgsqlDataReader lDataReader = null;
            try
            {
                lDataReader = ClsRegistro.Banco.ExecutaQueryComLeitura(
                    new NpgsqlCommand(@"
                        SELECT 
                            id_registro, 
                            serial_number_hd, 
                            chave, 
                            vencimento, 
                            nro_usuarios, 
                            valor_proxima_licenca
                        FROM 
                            registro
                        ORDER BY 
                            vencimento DESC, id_registro DESC;"));
                while (lDataReader.Read())
                {
                    string lChave = lDataReader.GetString(lDataReader.GetOrdinal("chave"));
                    if (pCnpj != null && pCnpj.Length > 0)
                    {
                        Crypt lCrypt = new Crypt(CryptProvider.DES);
                        lCrypt.Key = pCnpj;
                        try
                        {
                            lChave = lCrypt.Decrypt(lDataReader.GetString(lDataReader.GetOrdinal("chave")));
                        }
                        catch
                        {
                            throw new Exception("Licença inválida. Código 7-1.");
                        }
                    }

                    lRetorno.Add(new ClsLicenca(
                        (Int64)lDataReader.GetInt64(lDataReader.GetOrdinal("id_registro")),
                        new ClsLanAddress(lDataReader.GetString(lDataReader.GetOrdinal("serial_number_hd")), ""),
                        lChave,
                        lDataReader.GetDateTime(lDataReader.GetOrdinal("vencimento")),
                        lDataReader.GetInt32(lDataReader.GetOrdinal("nro_usuarios")),
                        lDataReader.GetDecimal(lDataReader.GetOrdinal("valor_proxima_licenca")),
                        pCnpj));
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (lDataReader != null && !lDataReader.IsClosed)
                    lDataReader.Close();
            }

            return lRetorno;
        }

        /// <summary>
        /// Queries through the caller's connection rather than Banco. It is true whenever the table
        /// holds any row, without decrypting or validating that row, and a null connection is
        /// rejected up front.
        /// </summary>
        public static bool ExisteLicenca(NpgsqlConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException(nameof(connection));

            var lComando = new NpgsqlCommand("SELECT EXISTS(SELECT id_registro FROM registro);", connection);
            // EXISTS always returns one boolean row, which is why the scalar can be cast straight
            // to bool.
            return (bool)lComando.ExecuteScalar();
        }
    }
}

/*
 * Manages the software licence that is stored in the local PostgreSQL database and kept in line
 * with the licence portal. Licences come from the portal, through activation or a periodic online
 * check. Each one is saved to the registro table with a SHA-256 hash of its fields, and the newest
 * row is read back and checked against that hash. A licence is bound to one database through a
 * session code built from that database, and it is checked for expiry, suspension and per-feature
 * authorisation. Connected devices are counted in dispositivo_conectado against the licensed limit
 * by a trigger function that this class recreates. Static caches and one shared connection hold
 * state until Destruct clears them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using FenvoVex.Extensions;
using FenvoVex.Utils;
using JalneRo.Administrativo.Licenca.Exceptions;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using System.Windows.Forms;
using FenvoVex;
using Npgsql;
using System.Reflection;
using JalneRo.Administrativo.Portal.Contracts;
using JalneRo.Administrativo.Portal.Resources;
using JalneRo.StateManagement;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using FenvoVex.Utils;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Administrativo.Licenca
{
    public class ClsLicenca
    {
        /// <summary>
        /// Random GUID for this running instance, created on first use by GetSerialSessao and
        /// cleared by Destruct; it is the key of this instance's row in dispositivo_conectado.
        /// </summary>
        private static String _serialSessao;
        /// <summary>
        /// Cached hash that identifies the database; it is filled on first use by GetCodigoSessao.
        /// </summary>
        private static String _codigoSessao;
        /// <summary>
        /// Cached licence client id from dados_empresa. It stays null until GetIdCliente or
        /// AtualizaDadosEmpresa sets it, and AtivarCodigoRegistro compares it with the portal's id.
        /// </summary>
        private static Int64? _idCliente;
        /// <summary>
        /// Connection shared by all static members of the class. GetConnection creates it or
        /// reopens it when needed.
        /// </summary>
        private static NpgsqlConnection _connection;

        public Int64? Id { get; private set; }
        public DateTime DataHoraCriado { get; set; }
        public DateTime Vencimento { get; set; }
        public int Dispositivos { get; set; }
        public String CodigoSessaoAtiva { get; set; }
        public Boolean TEFAutorizado { get; set; }
        public Boolean CloudAutorizado { get; set; }
        public Boolean NFSeAutorizado { get; set; }
        public Boolean CatalogoOnlinePlusAutorizado { get; set; }
        public Boolean LojasOnlineAutorizado { get; set; }
        public Administrativo.Licenca.PixPdv.ClsLicencaPixPdv PixPdv { get; set; }
        public Boolean TributoneAutorizado { get; set; }
        public Boolean SuspenderAcesso { get; set; }
        /// <summary>
        /// Recomputed on every read from the current property values, so changing any hashed
        /// property changes Hash and the result of Equals.
        /// </summary>
        public String Hash { get { return CalculaHash(IntegridadeLicenca); } }

        /// <summary>
        /// Builds the text that is hashed. Each pair is written as "Key=Value" and the pairs are
        /// joined with "|", for example "Dispositivos=8|TEFAutorizado=True". A null value gives
        /// "Key=". Id and DataHoraCriado are left out, so two licences with the same terms have the
        /// same hash.
        /// </summary>
        private String IntegridadeLicenca
        {
            get
            {
                // The values use ToString without a format provider, so the text and its hash
                // follow the current culture's date and number formats.
                Dictionary<String, String> propsAndValues = new Dictionary<String, String>
                {
                    { "Vencimento", this.Vencimento.ToString() },
                    { "Dispositivos", this.Dispositivos.ToString() },
                    { "CodigoSessaoAtiva", this.CodigoSessaoAtiva?.ToString() },
                    { "TEFAutorizado", this.TEFAutorizado.ToString() },
                    { "CloudAutorizado", this.CloudAutorizado.ToString() },
                    { "NFSeAutorizado", this.NFSeAutorizado.ToString() },
                    { "CatalogoOnlinePlusAutorizado", this.CatalogoOnlinePlusAutorizado.ToString() },
                    { "SuspenderAcesso", this.SuspenderAcesso.ToString() },
                    { "LojasOnlineAutorizado", this.LojasOnlineAutorizado.ToString() },
                    { "PixPdv.Habilitado", this.PixPdv?.Habilitado.ToString() },
                    { "PixPdv.ContaDigitalTokenParceiro", this.PixPdv?.ContaDigitalTokenParceiro?.ToString() },
                    { "PixPdv.ValorTransacao", this.PixPdv?.ValorTransacao is decimal valor ? valor.ToString() : null },
                    { "TributoneAutorizado", this.TributoneAutorizado.ToString() },
                };

                return String.Join("|", propsAndValues.Select(it => $"{it.Key}={it.Value}").ToList());
            }
        }

        /// <summary>
        /// Expired only when today is later than the due date plus the tolerance. With Vencimento
        /// on the 10th and 5 tolerance days, the licence is still valid on the 15th and expired
        /// from the 16th.
        /// </summary>
        public Boolean Expirada { get { return this.VencimentoComDiasDeTolerancia < DateTime.Now.Date; } }
        public DateTime VencimentoComDiasDeTolerancia
        {
            get
            {
                var vencimento = this.Vencimento;
                vencimento = vencimento.Date;
                // The time of day is dropped before the tolerance days from the configuration are
                // added.
                var diasTolerancia = ClsConfig.GetConfigInk().DiasToleranciaLicencaVencida;
                var vencimentoComTolerancia = vencimento.AddDays(diasTolerancia);
                return vencimentoComTolerancia;
            }
        }

        public ClsLicenca(
            Int64? id,
            DateTime dataHoraCriado,
            DateTime vencimento,
            int dispositivos,
            String codigoSessaoAtiva,
            Boolean tefAutorizado,
            Boolean cloudAutorizado,
            Boolean nfseAutorizado,
            Boolean lojasOnlineAutorizado,
            Boolean catalogoOnlinePlusAutorizado,
            Boolean suspenderAcesso,
            Administrativo.Licenca.PixPdv.ClsLicencaPixPdv pixPdv,
            Boolean tributoneAutorizado
            )
        {
            this.Id = id;
            this.DataHoraCriado = dataHoraCriado;
            this.Vencimento = vencimento;
            this.Dispositivos = dispositivos;
            this.CodigoSessaoAtiva = codigoSessaoAtiva;
            this.TEFAutorizado = tefAutorizado;
            this.CloudAutorizado = cloudAutorizado;
            this.NFSeAutorizado = nfseAutorizado;
            this.LojasOnlineAutorizado = lojasOnlineAutorizado;
            this.CatalogoOnlinePlusAutorizado = catalogoOnlinePlusAutorizado;
            this.SuspenderAcesso = suspenderAcesso;
            this.PixPdv = pixPdv;
            this.TributoneAutorizado = tributoneAutorizado;
        }

        /// <summary>
        /// Inserts the licence as a new row and does not update an existing one. Get picks the
        /// newest row by due date and then by id.
        /// </summary>
        public void Save()
        {
            // These checks block rows with no devices, no session code or an unset due date
            // (DateTime's default value), because such rows could never pass ValidaLicenca.
            if (this.Dispositivos <= 0) throw new ArgumentException("O número de dispositivos deve ser maior que zero.");
            if (String.IsNullOrWhiteSpace(this.CodigoSessaoAtiva)) throw new ArgumentException("Código de sessão não pode ser vazio.");
            if (this.Vencimento == new DateTime()) throw new ArgumentException("Data de vencimento inválida.");

            String sql = @"
                INSERT INTO registro(
                    data_hora_criado, 
                    vencimento, 
                    dispositivos, 
                    codigo_sessao_ativa, 
                    tef_autorizado, 
                    cloud_autorizado, 
                    nfse_autorizado, 
                    lojas_online_autorizado,
                    suspender_acesso, 
                    hash,
                    pix_pdv_autorizado,
                    pix_pdv_conta_digital_token_parceiro,
                    pix_pdv_valor_transacao,
                    catalogo_online_plus_autorizado,
                    tributone_autorizado
                ) VALUES (
                    @data_hora_criado,
                    @vencimento,
                    @dispositivos,
                    @codigo_sessao_ativa,
                    @tef_autorizado,
                    @cloud_autorizado,
                    @nfse_autorizado,
                    @lojas_online_autorizado,
                    @suspender_acesso,
                    @hash,
                    @pix_pdv_autorizado,
                    @pix_pdv_conta_digital_token_parceiro,
                    @pix_pdv_valor_transacao,
                    @catalogo_online_plus_autorizado,
                    @tributone_autorizado
                )
                RETURNING id_registro;";

            using (NpgsqlCommand command = new NpgsqlCommand(sql, GetConnection()))
            {
                command.Parameters.AddWithValue("@data_hora_criado", this.DataHoraCriado);
                // Only the date is stored. The hash is computed from the full Vencimento, so
                // callers pass a value already cut to the date, as AtivarCodigoRegistro and
                // GetOnline do.
                command.Parameters.AddWithValue("@vencimento", this.Vencimento.Date);
                command.Parameters.AddWithValue("@dispositivos", this.Dispositivos);
                command.Parameters.AddWithValue("@codigo_sessao_ativa", this.CodigoSessaoAtiva);
                command.Parameters.AddWithValue("@tef_autorizado", this.TEFAutorizado);
                command.Parameters.AddWithValue("@cloud_autorizado", this.CloudAutorizado);
                command.Parameters.AddWithValue("@nfse_autorizado", this.NFSeAutorizado);
                command.Parameters.AddWithValue("@lojas_online_autorizado", this.LojasOnlineAutorizado);
                command.Parameters.AddWithValue("@suspender_acesso", this.SuspenderAcesso);
                command.Parameters.AddWithValue("@hash", this.Hash);
                command.Parameters.AddWithValue("@pix_pdv_autorizado", this.PixPdv.Habilitado);
                command.Parameters.AddWithValue("@pix_pdv_conta_digital_token_parceiro", this.PixPdv.ContaDigitalTokenParceiro);
                command.Parameters.AddWithValue("@pix_pdv_valor_transacao", this.PixPdv.ValorTransacao);
                command.Parameters.AddWithValue("@catalogo_online_plus_autorizado", this.CatalogoOnlinePlusAutorizado);
                command.Parameters.AddWithValue("@tributone_autorizado", this.TributoneAutorizado);

                // RETURNING id_registro gives back the generated key, and it becomes this
                // instance's Id.
                this.Id = (Int64)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
            }
        }

        /// <summary>
        /// Two licences are equal when their hashes match, which means equal licence terms
        /// regardless of Id or creation time. GetOnline relies on this to decide whether to save a
        /// new row.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as ClsLicenca;
            if (other == null) return false;
            return this.Hash.Equals(other.Hash);
        }

        public override int GetHashCode()
        {
            // Derived from Hash alone, so the hash code stays consistent with Equals.
            return -1545866855 + EqualityComparer<string>.Default.GetHashCode(Hash);
        }

        /// <summary>
        /// Shallow copy, so the copy shares the same PixPdv object as the original.
        /// </summary>
        private ClsLicenca Clone()
        {
            return (ClsLicenca)this.MemberwiseClone();
        }

        /// <summary>
        /// Creates the shared connection on first call and opens it again if it was closed or
        /// broken. Every query in this class runs on this connection unless a caller passes another
        /// one.
        /// </summary>
        public static NpgsqlConnection GetConnection()
        {
            if (_connection == null)
            {
                _connection = ClsBDPostgreSQL.GetInstancia().GetNewConnection(true);
                _connection.Open();
            }
            else if (_connection.State != ConnectionState.Open)
            {
                _connection.Open();
            }

            return _connection;
        }

        /// <summary>
        /// Activates a registration code through the portal and replaces the local licence with the
        /// one the portal returns. The database's session code is sent along so the portal can bind
        /// the licence to this database.
        /// </summary>
        public static ClsLicenca AtivarCodigoRegistro(String cpfCnpj, String codigoRegistro)
        {
            if (String.IsNullOrWhiteSpace(cpfCnpj)) throw new ArgumentNullException("cpfCnpj", "É obrigatório informar o CPF/CNPJ.");
            if (String.IsNullOrWhiteSpace(codigoRegistro)) throw new ArgumentNullException("codigoRegistro", "É obrigatório informar o código de registro.");

            ClsPortalLicencaContract webLicenca = ClsPortalLicencaResource.Registrar(cpfCnpj, codigoRegistro, GetCodigoSessao()) ?? throw new NenhumaLicencaEncontradaException("Nenhuma licença encontrada.");
            ClsLicenca licenca = new ClsLicenca(null, DateTime.Now, webLicenca.Vencimento.Date, webLicenca.Dispositivos, webLicenca.CodigoSessaoAtiva, webLicenca.TefAutorizado, webLicenca.CloudAutorizado, webLicenca.NFSeAutorizado, webLicenca.LojasOnlineAutorizado, webLicenca.CatalogoOnlinePlusAutorizado, webLicenca.LicencaSuspensa, webLicenca.PixPdv, webLicenca.TributoneAutorizado);
            
            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(_ =>
            {
                // A different client id means the stored rows belong to another client, so they
                // are all removed. On the first activation _idCliente is still null, which never
                // equals the portal id, so the table is emptied then too.
                if (_idCliente != webLicenca.Id)
                {
                    using (NpgsqlCommand command = new NpgsqlCommand("TRUNCATE registro;", GetConnection()))
                    {
                        ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                    }
                }

                // Validation runs before anything is written. A wrong session code, an expired
                // licence or a suspended licence throws, and the client data update and the save
                // after it do not run.
                ClsLicenca.ValidaLicenca(licenca);
                AtualizaDadosEmpresa(webLicenca.Id, webLicenca.CpfCnpj);
                licenca.Save();
            });

            return licenca;
        }

        /// <summary>
        /// Returns the newest stored licence, or null when registro has no rows. It throws
        /// IntegridadeDaLicencaComprometidaException when a field no longer matches the stored
        /// hash.
        /// </summary>
        public static ClsLicenca Get()
        {
            using (NpgsqlCommand command = new NpgsqlCommand(@"
                SELECT
                    registro.id_registro,
                    registro.data_hora_criado,
                    registro.vencimento,
                    registro.dispositivos,
                    registro.codigo_sessao_ativa,
                    registro.tef_autorizado,
                    registro.cloud_autorizado,
                    registro.nfse_autorizado,
                    registro.catalogo_online_plus_autorizado,
                    registro.lojas_online_autorizado,
                    registro.suspender_acesso,
                    registro.hash,
                    registro.pix_pdv_autorizado,
                    registro.pix_pdv_conta_digital_token_parceiro,
                    registro.pix_pdv_valor_transacao,
                    registro.tributone_autorizado
                FROM
                    registro
                ORDER BY
                    registro.vencimento DESC, 
                    registro.id_registro DESC
                LIMIT 1;
            ", GetConnection()))
            {
                ClsLicenca licenca = null;
                ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(command, dr =>
                {
                    licenca = new ClsLicenca(
                        dr.Get<Int64>("id_registro"),
                        dr.Get<DateTime>("data_hora_criado"),
                        dr.Get<DateTime>("vencimento"),
                        dr.Get<int>("dispositivos"),
                        dr.Get<String>("codigo_sessao_ativa"),
                        dr.Get<Boolean>("tef_autorizado"),
                        dr.Get<Boolean>("cloud_autorizado"),
                        dr.Get<Boolean>("nfse_autorizado"),
                        dr.Get<Boolean>("lojas_online_autorizado"),
                        dr.Get<Boolean>("catalogo_online_plus_autorizado"),
                        dr.Get<Boolean>("suspender_acesso"),
                        new PixPdv.ClsLicencaPixPdv(dr.Get<Boolean>("pix_pdv_autorizado"), dr.Get<String>("pix_pdv_conta_digital_token_parceiro"), dr.Get<Decimal?>("pix_pdv_valor_transacao")),
                        dr.Get<Boolean>("tributone_autorizado")
                    );

                    // The hash is recomputed from the columns just read, so a change made directly
                    // to any hashed column breaks the match.
                    if (licenca.Hash != dr.Get<String>("hash")) throw new IntegridadeDaLicencaComprometidaException("Os dados da licença não coincidem com a assinatura esperada. A integridade pode estar comprometida.");
                });

                return licenca;
            }
        }

        /// <summary>
        /// Gets the portal's licence and keeps the local copy in step with it. The stored copy is
        /// returned when the database holds dummy data, or when the local copy is newer and still
        /// valid. On portal errors the stored copy can also be returned if the caller asks for it.
        /// </summary>
        public static ClsLicenca GetOnline(Boolean emCasoDeErroRetornarOffline = false)
        {
            ClsLicenca licencaStored = null;
            IntegridadeDaLicencaComprometidaException integridadeComprometidaException = null;
            // An integrity failure is kept instead of thrown at once, so that a valid portal
            // licence can still replace the damaged local row.
            try
            {
                licencaStored = ClsLicenca.Get();
            }
            catch (IntegridadeDaLicencaComprometidaException e)
            {
                integridadeComprometidaException = e;
            }
            // For dummy data (client id 0) the portal is never queried. When the stored row failed
            // its integrity check, licencaStored is null here, and null is what gets returned.
            if (ClsLicenca.IsDadosFicticios()) return licencaStored;

            try
            {
                ClsPortalLicencaContract webLicenca = ClsPortalLicencaResource.Get(ClsLicenca.GetIdCliente());
                // When the portal has no active session yet, this database claims it, and the
                // licence is built with this database's code so ValidaLicenca will accept it.
                if (String.IsNullOrWhiteSpace(webLicenca.CodigoSessaoAtiva))
                {
                    ClsPortalLicencaResource.NotificaCodigoSessaoAtiva(ClsLicenca.GetIdCliente(), ClsLicenca.GetCodigoSessao());
                    webLicenca.CodigoSessaoAtiva = ClsLicenca.GetCodigoSessao();
                }
                ClsLicenca licenca = new ClsLicenca(null, DateTime.Now, webLicenca.Vencimento.Date, webLicenca.Dispositivos, webLicenca.CodigoSessaoAtiva, webLicenca.TefAutorizado, webLicenca.CloudAutorizado, webLicenca.NFSeAutorizado, webLicenca.LojasOnlineAutorizado, webLicenca.CatalogoOnlinePlusAutorizado, webLicenca.LicencaSuspensa, webLicenca.PixPdv, webLicenca.TributoneAutorizado);

                if (licencaStored != null && licencaStored.Vencimento > licenca.Vencimento && !licencaStored.Expirada && integridadeComprometidaException == null)  //O vencimento é maior que o do webservice, então algo aconteceu. Pode estar sendo hackeado.
                {
                    return licencaStored;
                }

                // A row is saved only when there is none yet or the terms differ. Because Equals
                // ignores creation time, repeated checks with unchanged terms add no rows.
                if ((licencaStored == null) || (!licencaStored.Equals(licenca)))
                {
                    licenca.Save();

                    // Dispara eventos após a atualização da licença
                    try { OnLicencaAtualizada(licenca.Clone(), licencaStored?.Clone()); } catch (Exception) { }

                    return licenca;
                }
                else
                {
                    return licencaStored;
                }
            }
            catch (Exception err)
            {
                ClsErrosLog.RegistrarErro(err);
                if (integridadeComprometidaException != null) throw integridadeComprometidaException;
                if (emCasoDeErroRetornarOffline) return licencaStored;
                throw;
            }
        }

        /// <summary>
        /// The GUID lasts for the life of the process, or until Destruct, so each running instance
        /// shows up as one device.
        /// </summary>
        public static String GetSerialSessao()
        {
            if (_serialSessao == null) _serialSessao = Guid.NewGuid().ToString();
            return _serialSessao;
        }

        /// <summary>
        /// Reads the licence client id once and caches it. It throws when dados_empresa gives no
        /// value.
        /// </summary>
        public static Int64 GetIdCliente()
        {
            if (!_idCliente.HasValue)
            {
                using (NpgsqlCommand command = new NpgsqlCommand("SELECT dados_empresa.id_cliente_licenca FROM dados_empresa;", GetConnection()))
                {
                    _idCliente = (Int64?)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
                    if (!_idCliente.HasValue) throw new Exception("Identificador da licença não encontrado.");
                }
            }

            return _idCliente.Value;
        }

        /// <summary>
        /// The identifier is the database name joined to the creation time of the server's
        /// PG_VERSION file, hashed with CalculaHash. It is computed on the server, so every machine
        /// that uses the same database gets the same code, and a restored or recreated database
        /// gets a different one.
        /// </summary>
        public static String GetCodigoSessao()
        {
            if (_codigoSessao == null)
            {
                using (NpgsqlCommand command = new NpgsqlCommand(@"SELECT format('%s|%s', current_database(), creation) AS identifier FROM pg_stat_file('PG_VERSION');", GetConnection()))
                {
                    NpgsqlDataReader dr = null;
                    try
                    {
                        dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(command);
                        // No row means the identifier could not be read, and the method fails
                        // instead of caching a null code.
                        if (!dr.Read()) throw new Exception("Não foi possível obter o código da sessão.");
                        _codigoSessao = CalculaHash(dr.Get<String>("identifier"));
                    }
                    finally
                    {
                        if ((dr != null) && (!dr.IsClosed)) dr.Close();
                    }
                }
            }

            return _codigoSessao;
        }

        /// <summary>
        /// Records activity for this instance's serial and machine name through
        /// fnc_dispositivo_ativo. The optional connection lets a caller run it outside the shared
        /// connection.
        /// </summary>
        public static void RegistraConexaoDispositivo(NpgsqlConnection connection = null)
        {
            try
            {
                if (ClsConfig.AcessandoOutraLoja) return;  //Não precisa registrar, pois utiliza a licença da primeira loja

                const String sql =
@"
                SELECT fnc_dispositivo_ativo(pserialdispositivo := @serial_sessao,
                    pdispositivo := @dispositivo,
                    paplicativo := @aplicativo
                );";

                using (NpgsqlCommand command = new NpgsqlCommand(sql, connection ?? GetConnection()))
                {
                    command.Parameters.AddWithValue("@serial_sessao", ClsLicenca.GetSerialSessao());
                    command.Parameters.AddWithValue("@dispositivo", SystemInformation.ComputerName);
                    // The application label sent depends only on ClsConfig.ModoHom.
                    command.Parameters.AddWithValue("@aplicativo", (ClsConfig.ModoHom ? "Link Pro" : "Link Paf"));
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                }
            }
            catch (NpgsqlException ex)
            {
                // Z0000 is the error code that verificar_consumo_licenca raises when no device
                // slot is free. It is turned into a typed exception so callers can tell a full
                // licence apart from other database errors.
                if (ex.Code == "Z0000") throw new QuantidadeDeDispositivosUltrapassouLimiteException("O número de dispositivos utilizando o sistema ao mesmo tempo excedeu o permitido pela sua licença.");
                throw;
            }
        }

        /// <summary>
        /// Removes every activity row for this instance's serial, which frees its slot at once
        /// instead of after the 30-second window.
        /// </summary>
        public static void RemoverConexaoDispositivo()
        {
            const String sql =
@"
                DELETE FROM dispositivo_conectado WHERE serial_dispositivo = @serial_sessao;
            ";

            using (NpgsqlCommand command = new NpgsqlCommand(sql, ClsLicenca.GetConnection()))
            {
                command.Parameters.AddWithValue("@serial_sessao", ClsLicenca.GetSerialSessao());
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            }
        }

        /// <summary>
        /// Counts devices active in the last 30 seconds plus all rows of pc_users. For example, 3
        /// distinct active serials and 2 pc_users rows give 5.
        /// </summary>
        public static int NumeroDispositivosConectados()
        {
            const String sql =
@"
                SELECT (COUNT(DISTINCT dispositivo_conectado.serial_dispositivo) + (SELECT COUNT(*) FROM pc_users))::INTEGER AS count
                FROM dispositivo_conectado
                WHERE EXTRACT(EPOCH FROM NOW() - dispositivo_conectado.data_hora_ultima_atividade) <= 30;
            ";

            using (NpgsqlCommand command = new NpgsqlCommand(sql, GetConnection()))
            {
                return (int)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
            }
        }

        /// <summary>
        /// Without an argument, the licence comes from GetOnline with the offline fallback enabled.
        /// The checks run in a fixed order: a missing licence, a different database, expiry, then
        /// suspension. The first failure decides which exception is thrown.
        /// </summary>
        public static ClsLicenca ValidaLicenca(ClsLicenca licenca = null)
        {
            licenca = licenca ?? ClsLicenca.GetOnline(true);
            if (licenca == null)
            {
                // A missing licence on dummy data gets its own exception, so the caller can ask
                // for account activation instead of a registration code.
                if (ClsLicenca.IsDadosFicticios()) throw new LicencaComDadosFicticiosInvalidaException("O banco de dados atual utiliza dados fictícios e nenhuma licença válida foi registrada.\nPara prosseguir, ative a sua conta.");
                throw new NenhumaLicencaEncontradaException("Nenhuma licença encontrada.");
            }
            if (licenca.CodigoSessaoAtiva != ClsLicenca.GetCodigoSessao()) throw new AcessoSuspensoPorOutroDispositivoException("Esta licença já está em uso por outra máquina.");
            if (licenca.Expirada) throw new LicencaExpiradaException("Sua licença expirou.");
            if (licenca.SuspenderAcesso) throw new LicencaSuspensaException("Acesso ao sistema foi suspenso. Entre em contato com o suporte.");
            return licenca;
        }

        public static void ValidaAutorizacaoTEF(ClsLicenca licenca = null)
        {
            // Each feature check loads the licence the same way ValidaLicenca does when none is
            // passed. These checks look only at their own flag, not at expiry or the session code.
            licenca = licenca ?? ClsLicenca.GetOnline(true) ?? throw new NenhumaLicencaEncontradaException("Nenhuma licença encontrada.");
            if (!licenca.TEFAutorizado) throw new TEFNaoAutorizadoException("O TEF está desabilitado. Para habilitá-lo, entre em contato com o suporte.");
        }

        public static void ValidaAutorizacaoCloud(ClsLicenca licenca = null)
        {
            licenca = licenca ?? ClsLicenca.GetOnline(true) ?? throw new NenhumaLicencaEncontradaException("Nenhuma licença encontrada.");
            if (!licenca.CloudAutorizado) throw new CloudNaoAutorizadoException("O Cloud está desabilitado. Para habilitá-lo, entre em contato com o suporte.");
        }

        public static void ValidaAutorizacaoNFSe(ClsLicenca licenca = null)
        {
            licenca = licenca ?? ClsLicenca.GetOnline(true) ?? throw new NenhumaLicencaEncontradaException("Nenhuma licença encontrada.");
            if (!licenca.NFSeAutorizado) throw new NFSeNaoAutorizadoException("A emissão de NFS-e não está disponível. Para mais informações, entre em contato com o suporte.");
        }

        public static void ValidaAutorizacaoPixPdv(ClsLicenca licenca = null)
        {
            licenca = licenca ?? ClsLicenca.GetOnline(true) ?? throw new NenhumaLicencaEncontradaException("Nenhuma licença encontrada.");
            if (!licenca.PixPdv.Habilitado) throw new PixPdvNaoAutorizadoException("O uso do Pix com confirmação automática no PDV não está autorizado. Para mais informações, entre em contato com o suporte.");
            // A transaction value above 0.10 is treated as an integrity failure. A null
            // ValorTransacao compares as false and passes.
            if (licenca.PixPdv.ValorTransacao > 0.10M) throw new IntegridadePixPdvComprometidaException("Os dados da licença do Pix PDV não coincidem com a assinatura esperada. A integridade pode estar comprometida.");
        }

        public static void ValidaAutorizacaoCatalogoOnlinePlus(ClsLicenca licenca = null)
        {
            licenca = licenca ?? ClsLicenca.GetOnline(true) ?? throw new NenhumaLicencaEncontradaException("Nenhuma licença encontrada.");
            if (!licenca.CatalogoOnlinePlusAutorizado) throw new CatalogoOnlinePlusNaoAutorizadoException("O Catálogo Online Plus está desabilitado. Para habilitá-lo, entre em contato com o suporte.");
        }

        public static void ValidaAutorizacaoLojasOnline(ClsLicenca licenca = null)
        {
            licenca = licenca ?? ClsLicenca.GetOnline(true) ?? throw new NenhumaLicencaEncontradaException("Nenhuma licença encontrada.");
            if (!licenca.LojasOnlineAutorizado) throw new LojasOnlineNaoAutorizadoException("A Lojas Online não está disponível. Para mais informações, entre em contato com o suporte.");
        }

        /// <summary>
        /// Runs at start-up. It recreates the device-limit trigger function, validates the licence,
        /// shows the licence screen when the due date is near or already past, and then registers
        /// this device.
        /// </summary>
        public static void InicializaControleLicencas()
        {
            try
            {
                ClsLicenca.RecriaFuncaoParaVerificarConsumoLicenca();
                ClsLicenca licenca = ClsLicenca.ValidaLicenca();
                var diasAntesDeVencer = ClsConfigGeral.GetInstancia().DiasAvisoAntesVencimentoLicenca;
                // Warning window: with the due date on the 20th and 5 warning days, the screen
                // opens on each start from the 15th. A value of zero or less turns the warning
                // off.
                if (diasAntesDeVencer > 0 && licenca.Vencimento.Date.AddDays(-diasAntesDeVencer) <= DateTime.Now.Date)
                {
                    AbreTelaLicenca();
                }
                // This covers the tolerance period, when the due date is past but Expirada is
                // still false.
                if (!licenca.Expirada && DateTime.Now.Date > licenca.Vencimento.Date)
                {
                    AbreTelaLicenca();
                }
                // The device is registered only when validation succeeded. Any exception from
                // validation skips it.
                ClsLicenca.RegistraConexaoDispositivo();
            }
            catch (LicencaExpiradaException)
            {
                // The expired flag is set on ClsDados before the screen opens, for code that reads
                // it later.
                ClsDados.GetInstancia().LicencaExpirada = true;
                AbreTelaLicenca();
            }
            catch (ControleLicencaException)
            {
                AbreTelaLicenca();
            }
        }

        /// <summary>
        /// Shows the licence form as a modal dialog on the UI thread, owned by the most recent
        /// form, so it can be called from any thread.
        /// </summary>
        protected static void AbreTelaLicenca()
        {
            ClsUIThreadUtils.Run(() =>
            {
                using (FrmLicenca frmLicenca = new FrmLicenca())
                {
                    frmLicenca.ShowDialog(ClsUIThreadUtils.GetLastForm());
                }
            });
        }

        /// <summary>
        /// SHA-256 of the UTF-8 bytes, returned as Base64. It is used both for the licence hash and
        /// for the session code.
        /// </summary>
        protected static String CalculaHash(String identifier)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                byte[] inputBytes = Encoding.UTF8.GetBytes(identifier);
                byte[] hashBytes = sha256.ComputeHash(inputBytes);
                return Convert.ToBase64String(hashBytes);
            }
        }

        protected static void AtualizaDadosEmpresa(Int64 idCliente, String cpfCnpj)
        {
            // There is no WHERE clause, so every row of dados_empresa gets the new client id and
            // CPF/CNPJ.
            using (NpgsqlCommand command = new NpgsqlCommand(@"UPDATE dados_empresa SET id_cliente_licenca = @idCliente, cnpj = @cpfCnpj;", GetConnection()))
            {
                command.Parameters.AddWithValue("@idCliente", idCliente);
                command.Parameters.AddWithValue("@cpfCnpj", cpfCnpj);
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            }

            // The cache and the company data are refreshed right away, so later calls see the new
            // client without reading the table again.
            _idCliente = idCliente;
            ClsDadosEmpresa.Destruct();
            ClsDadosEmpresa.GetInstancia();
        }

        /// <summary>
        /// Rewrites the trigger function that enforces the device limit. Running it on every start
        /// keeps the database version in line with this code.
        /// </summary>
        protected static void RecriaFuncaoParaVerificarConsumoLicenca()
        {
            // Free slots equal the licensed limit minus all pc_users rows minus other serials
            // active within 30 seconds, and at least 1 must be free. With a limit of 8, 2 users
            // and 5 others active, one slot remains; with 6 others active, Z0000 is raised. The
            // device's own serial is excluded so it does not count against itself. With no licence
            // row, COALESCE gives a limit of 0, and every device is refused.
            const String sql =
@"
                    CREATE OR REPLACE FUNCTION public.verificar_consumo_licenca()
                      RETURNS trigger AS
                    $BODY$
                    DECLARE
	                    temConexaoDisponivel BOOLEAN;
                    BEGIN
	                    --Marcos: Usa sempre UTC para não ter problemas devido a dispositivos com data errada
	                    SET time zone 'UTC';

	                    temConexaoDisponivel := (
		                    WITH dispositivos_diferentes AS (
			                    SELECT COUNT(*) AS ativos
			                    FROM dispositivo_conectado
			                    WHERE EXTRACT(EPOCH FROM (NOW() - dispositivo_conectado.data_hora_ultima_atividade)) <= 30 
			                    AND serial_dispositivo <> NEW.serial_dispositivo
		                    ), pc_users AS (
			                    SELECT COUNT(*) AS registrados 
			                    FROM pc_users
		                    ), licenca AS (
			                    SELECT dispositivos AS limite_maximo 
			                    FROM registro 
			                    ORDER BY vencimento DESC, id_registro DESC 
			                    LIMIT 1
		                    )
		                    SELECT (COALESCE(licenca.limite_maximo, 0) - pc_users.registrados - dispositivos_diferentes.ativos) >= 1 AS conexao_disponivel
		                    FROM licenca, pc_users, dispositivos_diferentes
	                    );

	                    IF (NOT temConexaoDisponivel) THEN
		                    RAISE EXCEPTION 'Sem conexões disponíveis. Verifique o numero de licenças' USING ERRCODE = 'Z0000';
	                    END IF;


	                    RETURN NEW;
                    END;
                    $BODY$
                      LANGUAGE plpgsql VOLATILE
                      COST 100;
                ";
            using (NpgsqlCommand command = new NpgsqlCommand(sql, GetConnection()))
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            }
        }
        
        /// <summary>
        /// Closes the shared connection and drops it, so the next GetConnection builds a new one.
        /// </summary>
        public static void FecharConexoes()
        {
            try
            {
                //Estava ocasionando erros dentro do método, pois o Npgsql não encontra o Host.
                _connection?.Close();
                _connection = null; 
            }
            catch
            {
                //Ignora
            }
        }

        /// <summary>
        /// A client id of 0 marks a database set up with dummy data, as
        /// RegistraLicencaDadosFicticios leaves it. This call reads the database on first use.
        /// </summary>
        public static Boolean IsDadosFicticios() => ClsLicenca.GetIdCliente() == 0;

        /// <summary>
        /// Replaces every stored licence with a local one for this database. It lasts 10 days,
        /// allows 8 devices, has every feature off and uses a default Pix PDV setting. The client
        /// id is then set to 0, so IsDadosFicticios returns true and GetOnline skips the portal.
        /// </summary>
        public static ClsLicenca RegistraLicencaDadosFicticios()
        {
            ClsLicenca licenca = new ClsLicenca(null, DateTime.Now, DateTime.Now.AddDays(10).Date, 8, ClsLicenca.GetCodigoSessao(), false, false, false, false, false, false, new Administrativo.Licenca.PixPdv.ClsLicencaPixPdv(), false);
            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(_ =>
            {
                using (NpgsqlCommand command = new NpgsqlCommand("TRUNCATE registro;", GetConnection()))
                {
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                }

                licenca.Save();
                AtualizaDadosEmpresa(0, "00000000000000");
            });

            return licenca;
        }
        
        /// <summary>
        /// Only runs when the application state is EmRede. It executes the SQL script embedded as a
        /// resource on a new networked connection instead of the shared one.
        /// </summary>
        public static void RecriaFuncaoConfereRegistroGarnoRio()
        {
            if (ClsStateManager.GetInstancia().State != StateManagement.EnumState.EmRede) return;

            String sqlFull = ClsAssemblyUtils.GetStringFromDependencyResource("LinkPaf.SQL.InkDB.Licenca.sql", Assembly.GetExecutingAssembly());
            using (NpgsqlCommand command = new NpgsqlCommand(sqlFull, ClsBDPostgreSQL.GetNewConnectionEmRede(false, false)))
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command, true);
            }
        }

        /// <summary>
        /// Releases this instance's device slot, closes the connection and clears every cache. A
        /// later call to any static member then reads the client id and session code again and gets
        /// a new serial.
        /// </summary>
        public static void Destruct()
        {
            try
            {
                // The check on _serialSessao keeps GetSerialSessao from making a new GUID only to
                // delete rows that cannot exist. Errors are logged so that cleanup still goes on.
                if (ClsLicenca._serialSessao != null) ClsLicenca.RemoverConexaoDispositivo(); //Tenta remover a conexão feita antes de fechar as conexões com o banco de dados
            }
            catch (Exception err)
            {
                ClsErrosLog.RegistrarErro(err);
            }

            ClsLicenca.FecharConexoes();
            _idCliente = null;
            _codigoSessao = null;
            _serialSessao = null;
        }

        /// <summary>
        /// Receives copies from GetOnline. Catalogue Online Plus resources are turned off only when
        /// the old licence allowed them and the new one does not. Listeners are notified even if
        /// that step fails.
        /// </summary>
        private static void OnLicencaAtualizada(ClsLicenca licenca, ClsLicenca licencaOld)
        {
            try
            {
                if (licencaOld != null && licencaOld.CatalogoOnlinePlusAutorizado && !licenca.CatalogoOnlinePlusAutorizado) Padroes.IntegracaoDelivery.Catalogo.Services.ClsCatalogoService.DesativarRecursosCatalogoOnlinePlus();
            }
            catch (Exception err)
            {
                ClsErrosLog.RegistrarErro(err);
            }

            Padroes.Listeners.ClsBaseListenerManager<ClsLicenca>.Notify(licenca);
        }
    }
}

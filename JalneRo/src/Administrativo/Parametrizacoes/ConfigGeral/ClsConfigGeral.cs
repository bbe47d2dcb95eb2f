/*
 * Holds the general settings read from the dados_empresa table and a few machine-local backup
 * settings read from the configuracoes table. CarregarConfiguracoes reads the first row of each.
 * Update checks a new copy against the current one, writes both tables inside nested transactions,
 * and then copies the values into the shared instance returned by GetInstancia. Screens can edit a
 * copy made by Clone without touching the live values until Update succeeds. Static helpers
 * compute how many days have passed since the last backup, warn the administrator about it, and
 * build the display text for tab or table service.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Comercial.Atendimento;
using JalneRo.Padroes;
using JalneRo.StateManagement;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigGeral
{
    /// <summary>
    /// Classe utilizada para setar as configurações gerais, aonde é possível fazer
    /// selects e updates na dados_empresa.
    /// </summary>
    public class ClsConfigGeral : ClsConfigDefault
    {
        /// <summary>
        /// Lower bound checked by Validar. A value of exactly 0 is accepted.
        /// </summary>
        public const int DIAS_PARA_AVISO_MINIMO = 0;
        /// <summary>
        /// Upper bound checked by Validar. For example, 15 passes and 16 throws.
        /// </summary>
        public const int DIAS_PARA_AVISO_MAXIMO = 15;

        /// <summary>
        /// Created lazily by GetInstancia. Update refreshes it through AtualizarInstancia, and
        /// AmbientesCustomizaveisNaoHabilitados reads from it.
        /// </summary>
        private static ClsConfigGeral _instancia = null;

        /// <summary>
        /// Keeps this default until CarregarConfiguracoes reads forma_liberacao_acesso.
        /// </summary>
        private EnumFormaLiberacaoAcesso _formaLiberacaoAcesso = EnumFormaLiberacaoAcesso.LoginSenha;
        private bool _solicitarSenhaAcessoCodBarras = false;
        private bool _verificarAtualizacaoAutomatica;
        private int _diasAvisoAntesVencimentoLicenca;
        private bool _habilitarLimpezaMemoriaAutomatica;
        private char _separadorImportacaoArquivoTexto;
        /// <summary>
        /// Starts empty. CarregarConfiguracoes appends the stored values to it.
        /// </summary>
        private List<EnumAmbientesCustomizaveis> _ambientesCustomizaveisHabilitados = new List<EnumAmbientesCustomizaveis>();

        // Local
        private bool _habilitarDiasLimiteSemBackup = true;
        /// <summary>
        /// This field and the local defaults below stay as written here when no dados_empresa row
        /// exists or the local query fails with code 3D000.
        /// </summary>
        private int _diasLimiteSemBackup = 4;
        private bool _comandaOuMesa = true;
        private bool _realizarBackupAoSairSistema = true;
        private string _folderPadraoBackup = ClsConfig.LocalDiretorioPadrao;
        private bool _abrirComandaMesaOuDelivery = true;

        #region [ Propriedades ]

        public string LocalAtualizacoes {
            get {
                return ClsConfig.LocalAtualizacoes;
            }
        }

        public bool HabilitarLimpezaMemoriaAutomatica {
            get {
                return _habilitarLimpezaMemoriaAutomatica;
            }
            set {
                _habilitarLimpezaMemoriaAutomatica = value;
            }
        }

        public int DiasAvisoAntesVencimentoLicenca {
            get {
                return _diasAvisoAntesVencimentoLicenca;
            }
            set {
                _diasAvisoAntesVencimentoLicenca = value;
            }
        }

        public char SeparadorImportacaoArquivoTexto {
            get {
                return _separadorImportacaoArquivoTexto;
            }
            set {
                _separadorImportacaoArquivoTexto = value;
            }
        }

        public EnumFormaLiberacaoAcesso FormaLiberacaoAcesso {
            get {
                return _formaLiberacaoAcesso;
            }
            set {
                _formaLiberacaoAcesso = value;
            }
        }

        /// <summary>
        /// Any value other than LoginSenha reads as false. Setting false always stores CodBarras.
        /// </summary>
        public bool IsFormaLiberacaoAcessoLoginSenha {
            get {
                return FormaLiberacaoAcesso == EnumFormaLiberacaoAcesso.LoginSenha;
            }
            set {
                if (value == true)
                    FormaLiberacaoAcesso = EnumFormaLiberacaoAcesso.LoginSenha;
                else
                    FormaLiberacaoAcesso = EnumFormaLiberacaoAcesso.CodBarras;
            }
        }

        /// <summary>
        /// Defined as the negation of IsFormaLiberacaoAcessoLoginSenha, so the two always disagree.
        /// </summary>
        public bool IsFormaLiberacaoAcessoCodBarras {
            get {
                return !IsFormaLiberacaoAcessoLoginSenha;
            }
            set {
                IsFormaLiberacaoAcessoLoginSenha = !value;
            }
        }

        public bool SolicitarSenhaAcessoCodBarras {
            get {
                return _solicitarSenhaAcessoCodBarras;
            }
            set {
                _solicitarSenhaAcessoCodBarras = value;
            }
        }

        /// <summary>
        /// The setter replaces the reference, so later edits to the list passed in are seen here.
        /// Clone breaks this sharing for copies.
        /// </summary>
        public List<EnumAmbientesCustomizaveis> AmbientesCustomizaveisHabilitados {
            get {
                return _ambientesCustomizaveisHabilitados;
            }
            set {
                _ambientesCustomizaveisHabilitados = value;
            }
        }

        /// <summary>
        /// Filters against the list of the instance from GetInstancia, not this one. On a clone
        /// with edited environments, the result still reflects the shared instance. If the shared
        /// list holds only OS, every other enum value is returned.
        /// </summary>
        public List<EnumAmbientesCustomizaveis> AmbientesCustomizaveisNaoHabilitados {
            get {
                // Obtém todos os valores do enum e filtra os que não estão habilitados.
                List<EnumAmbientesCustomizaveis> vResult = Enum.GetValues(typeof(EnumAmbientesCustomizaveis)).OfType<EnumAmbientesCustomizaveis>().ToList().FindAll((ambiente) => { return !GetInstancia().VerificaAmbienteHabilitado(ambiente); });

                // Comes back in enum declaration order.
                return vResult;
            }
        }

        /// <summary>
        /// True only while BaresERestaurantes is in the list. Validar uses it to detect that this
        /// environment is being switched off.
        /// </summary>
        public bool AmbienteBarRestauranteHabilitado {
            get {
                return VerificaAmbienteHabilitado(EnumAmbientesCustomizaveis.BaresERestaurantes);
            }
        }

        public bool HabilitarDiasLimiteSemBackup {
            get {
                return _habilitarDiasLimiteSemBackup;
            }
            set {
                _habilitarDiasLimiteSemBackup = value;
            }
        }

        public int DiasLimiteSemBackup {
            get {
                return _diasLimiteSemBackup;
            }
            set {
                _diasLimiteSemBackup = value;
            }
        }

        public bool ComandaOuMesa {
            get {
                return _comandaOuMesa;
            }
            set {
                _comandaOuMesa = value;
            }
        }

        /// <summary>
        /// Mirror of ComandaOuMesa, so a pair of radio buttons can each bind a plain bool.
        /// </summary>
        public bool MesaOuComanda {
            get {
                return !ComandaOuMesa;
            }
            set {
                ComandaOuMesa = !value;
            }
        }

        /// <summary>
        /// Singular label: "Conta de cliente" when ComandaOuMesa is true, otherwise "Mesa".
        /// </summary>
        public string ComandaOuMesaDisplay {
            get {
                return GetComandaOuMesaDisplay(ComandaOuMesa);
            }
        }

        public bool RealizarBackupAoSairSistema {
            get => _realizarBackupAoSairSistema;
            set => _realizarBackupAoSairSistema = value;
        }

        public string FolderPadraoBackup {
            get => _folderPadraoBackup;
            set => _folderPadraoBackup = value;
        }

        public bool AbrirComandamesaOuDelivery {
            get => _abrirComandaMesaOuDelivery;
            set => _abrirComandaMesaOuDelivery = value;
        }

        /// <summary>
        /// Mirror of AbrirComandamesaOuDelivery, for the same binding reason as MesaOuComanda.
        /// </summary>
        public bool AbrirDeliveryOuComandamesa {
            get {
                return !AbrirComandamesaOuDelivery;
            }
            set {
                AbrirComandamesaOuDelivery = !value;
            }
        }

        /// <summary>
        /// Plural label chosen by ComandaOuMesa, not by AbrirComandamesaOuDelivery. It yields
        /// "Contas de Clientes" or "Mesas".
        /// </summary>
        public string AbrirComandaMesaDisplay {
            get => GetComandaOuMesaDisplay(ComandaOuMesa, true);
        }

        #endregion

        #region [ Construtor ]

        /// <summary>
        /// Leaves every field at its initializer. Values arrive only through CarregarConfiguracoes
        /// or property setters.
        /// </summary>
        public ClsConfigGeral()
        {
            
        }

        #endregion [ Construtor ]

        #region ConsultaCfgGeral

        /// <summary>
        /// Consulta as configurações geraias na tabela "dados_empresa"
        /// </summary>
        /// <returns>True se encontrar dados pra carregar, caso contrario é False</returns>

        protected override bool CarregarConfiguracoes()
        {
            // The column names must match the GetOrdinal lookups below, because fields are read by
            // name.
            string vQueryGetConfig = @"SELECT 
                    verificar_atualizacao_automatica, 
                    habilitar_limpeza_memoria_automatica, 
                    separador_importacao_arquivo_texto, 
                    forma_liberacao_acesso, 
                    solicitar_senha_acesso_cod_barras,
                    dias_aviso_antes_vencimento_licenca, 
                    ambientes_customizaveis_habilitados,
                    habilitar_dias_limite_sem_backup,
                    dias_limite_sem_backup,
                    comanda_ou_mesa,
                    abrir_comandamesa_ou_delivery
                FROM dados_empresa;";

            NpgsqlCommand vComandConfig = new NpgsqlCommand(vQueryGetConfig);
            NpgsqlDataReader vReaderConfig = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(vComandConfig);

            // With no row, the method returns false before CarregarConfiguracoesLocais runs, so
            // the local backup fields keep their defaults.
            if (vReaderConfig.HasRows == true)
            {
                try
                {
                    // Only the first row is read. Any further rows are ignored.
                    vReaderConfig.Read();
                    _verificarAtualizacaoAutomatica = vReaderConfig.GetBoolean(vReaderConfig.GetOrdinal("verificar_atualizacao_automatica"));
                    _habilitarLimpezaMemoriaAutomatica = vReaderConfig.GetBoolean(vReaderConfig.GetOrdinal("habilitar_limpeza_memoria_automatica"));
                    _separadorImportacaoArquivoTexto = vReaderConfig.GetChar(vReaderConfig.GetOrdinal("separador_importacao_arquivo_texto"));
                    // The stored integer is cast straight to the enum without a range check.
                    _formaLiberacaoAcesso = (EnumFormaLiberacaoAcesso)vReaderConfig.GetInt32(vReaderConfig.GetOrdinal("forma_liberacao_acesso"));
                    _solicitarSenhaAcessoCodBarras = vReaderConfig.GetBoolean(vReaderConfig.GetOrdinal("solicitar_senha_acesso_cod_barras"));
                    _diasAvisoAntesVencimentoLicenca = vReaderConfig.GetInt32(vReaderConfig.GetOrdinal("dias_aviso_antes_vencimento_licenca"));
                    _habilitarDiasLimiteSemBackup = vReaderConfig.GetBoolean(vReaderConfig.GetOrdinal("habilitar_dias_limite_sem_backup"));
                    _diasLimiteSemBackup = vReaderConfig.GetInt32(vReaderConfig.GetOrdinal("dias_limite_sem_backup"));
                    _comandaOuMesa = vReaderConfig.GetBoolean(vReaderConfig.GetOrdinal("comanda_ou_mesa"));
                    _abrirComandaMesaOuDelivery = vReaderConfig.GetBoolean(vReaderConfig.GetOrdinal("abrir_comandamesa_ou_delivery"));

                    // A NULL array leaves the environment list as it was, normally empty.
                    if (vReaderConfig.IsDBNull(vReaderConfig.GetOrdinal("ambientes_customizaveis_habilitados")) == false)
                    {
                        // The integer[] column arrives as int[], and each element is cast to the
                        // enum one by one.
                        int[] vAmbientesCustomizaveisHabilitados = (int[])vReaderConfig.GetValue(vReaderConfig.GetOrdinal("ambientes_customizaveis_habilitados"));

                        foreach (int iAmbiente in vAmbientesCustomizaveisHabilitados)
                            _ambientesCustomizaveisHabilitados.Add((EnumAmbientesCustomizaveis)iAmbiente);
                    }
                }
                finally
                {
                    // Runs even if a Get call above throws, so the reader is closed before the
                    // exception leaves.
                    if (vReaderConfig != null && vReaderConfig.IsClosed == false)
                        vReaderConfig.Close();
                }

                // Called after the reader is closed, because the local settings use their own
                // connection.
                CarregarConfiguracoesLocais();

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Reads the local settings over a separate stand-alone connection. SQLSTATE 3D000 means
        /// the database does not exist. In that case the exception is swallowed and the local
        /// fields keep their defaults. Any other database error propagates.
        /// </summary>
        private void CarregarConfiguracoesLocais()
        {
            try
            {
                // Tenta buscar as configs locais
                ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(new NpgsqlCommand(@"
                    SELECT 
                        folder_padrao_backup, 
                        realizar_backup_ao_sair_sistema 
                    FROM 
                        configuracoes;", ClsBDPostgreSQL.GetNewConnectionStandAlone(false)), (dr) =>
                {
                    _folderPadraoBackup = dr.Get<string>("folder_padrao_backup");
                    // Uses the overload of Get that takes a second argument, here false.
                    _realizarBackupAoSairSistema = dr.Get("realizar_backup_ao_sair_sistema", false);
                }, true);
            }
            catch (NpgsqlException e)
            {
                if (e.Code != "3D000")
                    throw;
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        ///Clona a instancia atual da configgeral
        /// </summary>
        /// <returns> A instancia atual da ClsConfigGeral</returns>

        public ClsConfigGeral Clone()
        {
            // MemberwiseClone copies the list reference too, so the list is replaced right after.
            // Edits to the clone's environments then leave the original untouched.
            ClsConfigGeral vClone = (ClsConfigGeral)MemberwiseClone();
            vClone.AmbientesCustomizaveisHabilitados = new List<EnumAmbientesCustomizaveis>(AmbientesCustomizaveisHabilitados);
            return vClone;
        }

        public bool VerificaAmbienteHabilitado(EnumAmbientesCustomizaveis pAmbiente)
        {
            return AmbientesCustomizaveisHabilitados.Contains(pAmbiente);
        }

        /// <summary>
        /// Throws instead of returning false. The message is formatted with the current user's
        /// profile description.
        /// </summary>
        public void ValidaAmbienteHabilitado(EnumAmbientesCustomizaveis pAmbiente)
        {
            if (!VerificaAmbienteHabilitado(pAmbiente))
            {
                throw new Exception(string.Format(ClsStatica.MensagemAmbienteNaoConfigurado(pAmbiente), ClsConfig.Usuario.DescricaoPerfil));
            }
        }

        /// <summary>
        /// Valida as configurações gerais da instancia atual em relação às configurações anteriores
        /// </summary>

        private void Validar(ClsConfigGeral pConfigGeralOld = null)
        {
            if (DiasAvisoAntesVencimentoLicenca < DIAS_PARA_AVISO_MINIMO)
                throw new Exception(string.Format("A quantidade de dias em que o sistema deve avisar do vencimento da licença não pode ser inferior a {0} dias.", DIAS_PARA_AVISO_MINIMO));

            if (DiasAvisoAntesVencimentoLicenca > DIAS_PARA_AVISO_MAXIMO)
                throw new Exception(string.Format("A quantidade de dias em que o sistema deve avisar do vencimento da licença não pode ser superior a {0} dias.", DIAS_PARA_AVISO_MAXIMO));

            if (DiasLimiteSemBackup < 0)
                throw new Exception("A quantidade de dias sem backup deve ser maior ou igual a zero.");

            // Without an old configuration, only the range checks run.
            if (pConfigGeralOld != null)
            {
                bool vDesabilitandoBarERestaurante = pConfigGeralOld.AmbienteBarRestauranteHabilitado && !AmbienteBarRestauranteHabilitado;
                // Any flip between tab and table service counts, in either direction.
                bool vTrocandoComandaPorMesa = (pConfigGeralOld.ComandaOuMesa != ComandaOuMesa);

                // An iFood setup blocks disabling bars and restaurants even when no attendance is
                // open, so this runs before the attendance query.
                if (vDesabilitandoBarERestaurante && ClsDados.GetInstancia().IFoodConfig.IsValid())
                {
                    throw new Exception("Não é possível desabilitar o ambiente \"" + EnumAmbientesCustomizaveis.BaresERestaurantes.GetDescription() + "\" pois o iFood está habilitado.");
                }

                if (vDesabilitandoBarERestaurante || vTrocandoComandaPorMesa)
                {
                    // Looks for attendances in the previous service mode. Any result blocks the
                    // change. The message depends on which transition triggered the check.
                    if (ClsAtendimento.Get(true, true, null, pConfigGeralOld.ComandaOuMesa).Any())
                    {
                        if (vDesabilitandoBarERestaurante)
                        {
                            throw new Exception("Não é possível desativar o ambiente \"" + EnumAmbientesCustomizaveis.BaresERestaurantes.GetDescription() + "\" pois existem atendimentos abertos.");
                        }
                        else
                        {
                            throw new Exception("Não é possível alterar o tipo de atendimento pois existem atendimentos abertos.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called on the current configuration with the edited copy. Validation compares the copy
        /// against this instance before anything is written. When the write succeeds, or fails with
        /// 3D000, the values are copied into the shared instance, not into this one.
        /// </summary>
        public void Update(ClsConfigGeral pConfigGeral)
        {
            pConfigGeral.Validar(this);

            // There is no WHERE clause, so every row of dados_empresa receives the same values.
            NpgsqlCommand cmm = new NpgsqlCommand
                (@"
                UPDATE dados_empresa SET 
                    verificar_atualizacao_automatica = @verificar_atualizacao_automatica,
                    habilitar_limpeza_memoria_automatica = @habilitar_limpeza_memoria_automatica,
                    separador_importacao_arquivo_texto = @separador_importacao_arquivo_texto, 
                    forma_liberacao_acesso = @forma_liberacao_acesso, 
                    solicitar_senha_acesso_cod_barras = @solicitar_senha_acesso_cod_barras,
                    dias_aviso_antes_vencimento_licenca=@dias_aviso_antes_vencimento_licenca,
                    ambientes_customizaveis_habilitados=@ambientes_customizaveis_habilitados,
                    dias_limite_sem_backup=@dias_limite_sem_backup,
                    habilitar_dias_limite_sem_backup=@habilitar_dias_limite_sem_backup,
                    comanda_ou_mesa=@comanda_ou_mesa,
                    abrir_comandamesa_ou_delivery=@abrir_comandamesa_ou_delivery;");

            cmm.Parameters.Add("@verificar_atualizacao_automatica", NpgsqlDbType.Boolean).Value = pConfigGeral._verificarAtualizacaoAutomatica;
            cmm.Parameters.Add("@habilitar_limpeza_memoria_automatica", NpgsqlDbType.Boolean).Value = pConfigGeral._habilitarLimpezaMemoriaAutomatica;
            cmm.Parameters.Add("@separador_importacao_arquivo_texto", NpgsqlDbType.Char).Value = pConfigGeral._separadorImportacaoArquivoTexto;
            cmm.Parameters.Add("@forma_liberacao_acesso", NpgsqlDbType.Integer).Value = (int)pConfigGeral._formaLiberacaoAcesso;
            cmm.Parameters.Add("@solicitar_senha_acesso_cod_barras", NpgsqlDbType.Boolean).Value = pConfigGeral._solicitarSenhaAcessoCodBarras;
            cmm.Parameters.Add("@dias_aviso_antes_vencimento_licenca", NpgsqlDbType.Integer).Value = pConfigGeral._diasAvisoAntesVencimentoLicenca;
            // Added with no Value. It is filled in below only when the list has at least one item.
            cmm.Parameters.Add("@ambientes_customizaveis_habilitados", NpgsqlDbType.Array | NpgsqlDbType.Integer);
            cmm.Parameters.Add("@habilitar_dias_limite_sem_backup", NpgsqlDbType.Boolean).Value = pConfigGeral._habilitarDiasLimiteSemBackup;
            cmm.Parameters.Add("@dias_limite_sem_backup", NpgsqlDbType.Integer).Value = pConfigGeral._diasLimiteSemBackup;
            cmm.Parameters.Add("@comanda_ou_mesa", NpgsqlDbType.Boolean).Value = pConfigGeral._comandaOuMesa;

            if (pConfigGeral._ambientesCustomizaveisHabilitados != null && pConfigGeral._ambientesCustomizaveisHabilitados.Count > 0)
                cmm.Parameters["@ambientes_customizaveis_habilitados"].Value = pConfigGeral._ambientesCustomizaveisHabilitados.Select(it => (int)it).ToArray();

            cmm.Parameters.Add("@abrir_comandamesa_ou_delivery", NpgsqlDbType.Boolean).Value = pConfigGeral._abrirComandaMesaOuDelivery;

            try
            {
                // The main-database transaction wraps a stand-alone transaction. The dados_empresa
                // update and the local configuracoes update run inside both.
                ClsBDPostgreSQL.GetInstancia().ExecutaTransacao((IFenvoVexDB b) =>
                {
                    ClsBDPostgreSQL.ExecutaTransacaoStandAlone((connStandAlone) =>
                    {
                        ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
                        UpdateLocal(connStandAlone, pConfigGeral);
                    });
                });
            }
            catch (NpgsqlException e)
            {
                // Code 3D000 (database does not exist) is swallowed, so execution still reaches
                // AtualizarInstancia and the in-memory values change. Other database errors
                // propagate before the shared instance is touched.
                if (e.Code != "3D000")
                    throw;
            }

            AtualizarInstancia(pConfigGeral);
        }

        /// <summary>
        /// Writes only the two machine-local backup fields. The command is bound to the connection
        /// passed in, which Update supplies from its stand-alone transaction.
        /// </summary>
        public void UpdateLocal(NpgsqlConnection conn, ClsConfigGeral pConfigGeral)
        {
            NpgsqlCommand cmm1 = new NpgsqlCommand
                (@"
                UPDATE configuracoes SET 
                    realizar_backup_ao_sair_sistema=@realizar_backup_ao_sair_sistema,
                    folder_padrao_backup=@folder_padrao_backup;", conn);

            cmm1.Parameters.AddWithValue("@realizar_backup_ao_sair_sistema", pConfigGeral._realizarBackupAoSairSistema);
            cmm1.Parameters.AddWithValue("@folder_padrao_backup", pConfigGeral._folderPadraoBackup);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm1);
        }

        /// <summary>
        /// Devolve a instancia do singleton.
        /// </summary>
        /// <returns>A instancia do singleton.</returns>
        public static ClsConfigGeral GetInstancia()
        {
            // The instance is created empty. Loading it is left to CarregarConfiguracoes.
            if (_instancia == null)
                _instancia = new ClsConfigGeral();

            return _instancia;
        }

        /// <summary>
        /// Método usado para atualizar a instância do singelton com os valores do parametro.
        /// </summary>
        private static void AtualizarInstancia(ClsConfigGeral pConfigGeral)
        {
            // Throws when GetInstancia has never been called, so Update needs the shared instance
            // to exist first.
            if (_instancia != null)
            {
                _instancia._verificarAtualizacaoAutomatica = pConfigGeral._verificarAtualizacaoAutomatica;
                _instancia._habilitarLimpezaMemoriaAutomatica = pConfigGeral._habilitarLimpezaMemoriaAutomatica;
                _instancia._separadorImportacaoArquivoTexto = pConfigGeral._separadorImportacaoArquivoTexto;
                _instancia._formaLiberacaoAcesso = pConfigGeral._formaLiberacaoAcesso;
                _instancia._solicitarSenhaAcessoCodBarras = pConfigGeral._solicitarSenhaAcessoCodBarras;
                _instancia._diasAvisoAntesVencimentoLicenca = pConfigGeral._diasAvisoAntesVencimentoLicenca;
                // Copies the list so the shared instance does not share it with the caller's
                // object.
                _instancia._ambientesCustomizaveisHabilitados = new List<EnumAmbientesCustomizaveis>(pConfigGeral._ambientesCustomizaveisHabilitados);
                _instancia._habilitarDiasLimiteSemBackup = pConfigGeral._habilitarDiasLimiteSemBackup;
                _instancia._diasLimiteSemBackup = pConfigGeral._diasLimiteSemBackup;
                _instancia._comandaOuMesa = pConfigGeral._comandaOuMesa;
                _instancia._realizarBackupAoSairSistema = pConfigGeral._realizarBackupAoSairSistema;
                _instancia._folderPadraoBackup = pConfigGeral._folderPadraoBackup;
                _instancia._abrirComandaMesaOuDelivery = pConfigGeral._abrirComandaMesaOuDelivery;
                // Also carries over _cadastrada, a field that this class never declares.
                _instancia._cadastrada = pConfigGeral._cadastrada;
            }
            else
            {
                throw new Exception("Configurações gerais não carregadas.");
            }
        }

        /// <summary>
        /// Realiza a atualização do último backup
        /// </summary>
        public static void AtualizaDataHoraUltimoBackup()
        {
            // The DO block checks pg_attribute first. The timestamp is set to now() only if
            // data_hora_ultimo_backup exists, so older schemas without the column do not fail.
            NpgsqlCommand cmm = new NpgsqlCommand
            (@"
                DO $$ 
                    BEGIN
                        IF EXISTS (SELECT 1 FROM pg_attribute WHERE  attrelid = 'dados_empresa'::regclass AND attname = 'data_hora_ultimo_backup' AND NOT attisdropped) THEN
                            Execute 'UPDATE dados_empresa SET data_hora_ultimo_backup = now();';
                        END IF;
                    END;
                $$;");

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }

        /// <summary>
        /// Trata o aviso de backup quando há muito tempo não se realiza.
        /// </summary>
        public static void TratarAvisoBackup()
        {
            // Runs only when the state manager reports StandAlone or NortaNia reports OnLine.
            if (ClsStateManager.GetInstancia().State == StateManagement.EnumState.StandAlone || NortaNia.ClsNortaNia.GetInstancia().OnLine)
            {
                // Only administrators see the warning, and only while the day limit is enabled.
                if (GetInstancia().HabilitarDiasLimiteSemBackup && ClsConfig.Usuario.GetPerfilUsuario() == EnumPerfilUsuario.Administrador)
                {
                    DateTime vUltimoBackup = GetDataHoraUltimoBackup();
                    // Only calendar dates are compared. A last backup on day 1 at 23:00, checked
                    // on day 5 at 08:00, gives 4 days.
                    int vDiasSemBackup = (DateTime.Now.Date - vUltimoBackup.Date).Days;

                    // Strictly greater. With the default limit of 4, those 4 days show nothing and
                    // 5 days open the modal warning.
                    if (vDiasSemBackup > GetInstancia().DiasLimiteSemBackup)
                    {
                        FrmAvisoBackup vTela = new FrmAvisoBackup(vDiasSemBackup);
                        vTela.ShowDialog();
                    }
                }
            }
        }

        public static DateTime GetDataHoraUltimoBackup()
        {
            // Uses a fresh network connection. It is opened here and closed in the finally block
            // whether or not the query throws.
            NpgsqlCommand cmm = new NpgsqlCommand("SELECT data_hora_ultimo_backup FROM dados_empresa;", ClsBDPostgreSQL.GetNewConnectionEmRede(false));

            try
            {
                cmm.Connection.Open();
                return (DateTime)cmm.ExecuteScalar();
            }
            finally
            {
                if (cmm.Connection != null && cmm.Connection.State != System.Data.ConnectionState.Closed)
                    cmm.Connection.Close();
            }
        }

        /// <summary>
        /// Looks up a 2-by-3 table. The row comes from the service mode and the column from the
        /// flags, and pSigla wins over pPlural. Example: (false, true) gives row 1, column 1,
        /// "Mesas". (true, false, true) gives row 0, column 2, "CNTA".
        /// </summary>
        public static string GetComandaOuMesaDisplay(bool pComandaOuMesa, bool pPlural = false, bool pSigla = false)
        {
            string[,] vComandaOuMesaDisplays = {
                { "Conta de cliente",   "Contas de Clientes",   "CNTA"   },
                { "Mesa",               "Mesas",                "MESA"     }
            };

            int i = pComandaOuMesa ? 0 : 1;
            int j = pSigla ? 2 : (pPlural ? 1 : 0);

            return vComandaOuMesaDisplays[i, j];
        }

        #endregion
        
        /// <summary>
        /// Ambientes que não estão homologados pelo PAF-ECF e por isso não são exibidos no frm de configurações gerais para o usuário selecionar.
        /// </summary>
        public static readonly EnumAmbientesCustomizaveis[] AmbientesNaoHomologadosNoPaf = 
            new EnumAmbientesCustomizaveis[] { EnumAmbientesCustomizaveis.BaresERestaurantes, EnumAmbientesCustomizaveis.OS };
    }
}

/*
 * Keeps the client settings stored in the config_cliente table, plus two lists: users allowed to
 * change a client's last-verification date and clients with notification exceptions. One shared
 * instance lives in a static field, which GetInstancia creates and Destruct clears.
 * CarregarConfiguracoes reads the first row. Save inserts and Update overwrites, and each runs in
 * a database transaction that also syncs both lists and then copies the values into the shared
 * instance through AtualizarInstancia. That copy throws when no shared instance exists yet, which
 * rolls the transaction back. While an instance exists, user save and update events keep its
 * permission list current.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using NpgsqlTypes;
using JalneRo.Padroes;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigCliente
{
    public class ClsConfigCliente : ClsConfigDefault
    {
        /// <summary>
        /// The shared instance. GetInstancia creates it lazily, AtualizarInstancia overwrites its
        /// fields after a write, and Destruct sets it back to null.
        /// </summary>
        private static ClsConfigCliente _instancia;

		/// <summary>
		/// These initial values stay in effect when config_cliente has no row, because
		/// CarregarConfiguracoes then returns false without assigning anything.
		/// </summary>
		private bool _mostrarReceitas = false;
        private bool _atualizarInstanciasAuto = true;
        private bool _habilitarUltimaVerificacao;
        /// <summary>
        /// Validar's message treats this as a number of months. Writes store it only while
        /// HabilitarUltimaVerificacao is true, and a NULL read back becomes 0.
        /// </summary>
        private int _tempoCarenciaUltimaVerificacao;
        private bool _autenticarVendaComUltimaVerificacaoAtrazada = true;
        private bool _autenticarAlteracaoUltimaVerificacao = true;
        private bool _autenticarClienteVendaPrazo = false;
        private bool _autenticarSomenteClienteComImpressaoDigital = false;
        /// <summary>
        /// CarregarConfiguracoes and AtualizarInstancia replace this list outright, while the user
        /// event handlers add to it and remove from it in place.
        /// </summary>
        private List<ClsUsuario> _usuariosComPermissaoAlterarUltimaVerificacao = new List<ClsUsuario>();
        /// <summary>
        /// Filled from ClsCliente when loading and handed to
        /// ClsCliente.SincronizaExcecaoNotificacaoUltimaVerificacao on Save and Update.
        /// </summary>
        private List<ClsCliente> _excecoesPorCliente = new List<ClsCliente>();
        private bool _habilitarCadastroImpressaoDigital = false;
        private bool _considerarSemVerificacaoPendente = true;

        public bool MostrarReceitas
        {
            get { return _mostrarReceitas; }
            set { _mostrarReceitas = value; }
        }

        public bool AtualizarInstanciasAuto
        {
            get { return _atualizarInstanciasAuto; }
            set { _atualizarInstanciasAuto = value; }
        }

        public bool HabilitarUltimaVerificacao
        {
            get { return _habilitarUltimaVerificacao; }
            set { _habilitarUltimaVerificacao = value; }
        }

        public int TempoCarenciaUltimaVerificacao
        {
            get { return _tempoCarenciaUltimaVerificacao; }
            set { _tempoCarenciaUltimaVerificacao = value; }
        }

        public bool AutenticarVendaComUltimaVerificacaoAtrazada
        {
            get { return _autenticarVendaComUltimaVerificacaoAtrazada; }
            set { _autenticarVendaComUltimaVerificacaoAtrazada = value; }
        }

        public bool AutenticarAlteracaoUltimaVerificacao
        {
            get { return _autenticarAlteracaoUltimaVerificacao; }
            set { _autenticarAlteracaoUltimaVerificacao = value; }
        }

        public bool AutenticarClienteVendaPrazo
        {
            get { return _autenticarClienteVendaPrazo; }
            set { _autenticarClienteVendaPrazo = value; }
        }

        public bool AutenticarSomenteClienteComImpressaoDigital
        {
            get { return _autenticarSomenteClienteComImpressaoDigital; }
            set { _autenticarSomenteClienteComImpressaoDigital = value; }
        }

        public List<ClsUsuario> UsuariosComPermissaoAlterarUltimaVerificacao
        {
            get { return _usuariosComPermissaoAlterarUltimaVerificacao; }
            set { _usuariosComPermissaoAlterarUltimaVerificacao = value; }
        }

        public List<ClsCliente> ExcecoesPorCliente
        {
            get { return _excecoesPorCliente; }
            set { _excecoesPorCliente = value; }
        }

        public bool HabilitarCadastroImpressaoDigital
        {
            get { return _habilitarCadastroImpressaoDigital; }
            set { _habilitarCadastroImpressaoDigital = value; }
        }

        public bool ConsiderarSemVerificacaoPendente
        {
            get { return _considerarSemVerificacaoPendente; }
            set { _considerarSemVerificacaoPendente = value; }
        }

        /// <summary>
        /// Every instance built through this constructor subscribes to both static user events. A
        /// copy made by Clone skips the constructor (MemberwiseClone runs none), so it never
        /// subscribes. Destruct removes only the handlers of the instance held in _instancia.
        /// </summary>
        public ClsConfigCliente()
        {
            ClsUsuarioFull.OnUsuarioAtualizado += new Padroes.EventUpdated<ClsUsuarioFull>(ClsUsuarioFull_OnUsuarioAtualizado);
            ClsUsuarioFull.OnUsuarioSalvo += new Padroes.EventSaved<ClsUsuarioFull>(ClsUsuarioFull_OnUsuarioSalvo);
        }

        /// <summary>
        /// A newly saved user joins the list only when the user has the permission. This path does
        /// not check for an existing entry with the same id, unlike the update handler.
        /// </summary>
        private void ClsUsuarioFull_OnUsuarioSalvo(ClsUsuarioFull pNew)
        {
            if (pNew.PermiteAlterarDataUltimaVerificacaoCliente)
            {
                _usuariosComPermissaoAlterarUltimaVerificacao.Add(pNew);
            }
        }

        /// <summary>
        /// Acts only when the permission flag changed between the old and new user. For example, if
        /// user id 7 goes from false to true, it is added unless an entry with id 7 already exists.
        /// If it goes from true to false, every entry with id 7 is removed.
        /// </summary>
        private void ClsUsuarioFull_OnUsuarioAtualizado(ClsUsuarioFull pOld, ClsUsuarioFull pNew)
        {
            if (pOld.PermiteAlterarDataUltimaVerificacaoCliente != pNew.PermiteAlterarDataUltimaVerificacaoCliente)
            {
                if (pNew.PermiteAlterarDataUltimaVerificacaoCliente)
                {
                    if (!_usuariosComPermissaoAlterarUltimaVerificacao.Exists(it => it.GetId() == pNew.GetId()))
                    {
                        _usuariosComPermissaoAlterarUltimaVerificacao.Add(pNew);
                    }
                }
                else
                {
                    _usuariosComPermissaoAlterarUltimaVerificacao.RemoveAll(it => it.GetId() == pNew.GetId());
                }
            }
        }

        /// <summary>
        /// Opens its own connection and returns true only when the table has at least one row,
        /// using only the first row. Only the grace-period column is checked for NULL. The two
        /// lists are reloaded from ClsUsuario and ClsCliente only after the row is found.
        /// </summary>
        protected override bool CarregarConfiguracoes()
        {
            string script =
                @"
                SELECT 
                    mostrar_receita_oculos, 
                    atualizar_instancias_auto, 
                    habilitar_ultima_verificacao, 
                    tempo_carencia_ultima_verificacao,
                    autenticar_venda_com_ultima_verificacao_atrazada,
                    autenticar_alteracao_ultima_verificacao ,
                    autenticar_cliente_venda_prazo,
                    autenticar_somente_cliente_com_impressao_digital, 
                    habilitar_cadastro_impressao_digital,
                    considerar_sem_verificacao_pendente
                FROM config_cliente;";

            var command = new NpgsqlCommand(script);
            // The connection is opened before the try block, so a failure here skips the finally
            // block and nothing needs closing.
            var conn = ClsBDPostgreSQL.GetNewConnectionEmRede(true);
            conn.Open();
            command.Connection = conn;

            try
            {
                var results = command.ExecuteReader();

                if (results.HasRows)
                {
                    results.Read();
                    _mostrarReceitas = results.GetBoolean(results.GetOrdinal("mostrar_receita_oculos"));
                    _atualizarInstanciasAuto = results.GetBoolean(results.GetOrdinal("atualizar_instancias_auto"));
                    _habilitarUltimaVerificacao = results.GetBoolean(results.GetOrdinal("habilitar_ultima_verificacao"));
                    _tempoCarenciaUltimaVerificacao = results.IsDBNull(results.GetOrdinal("tempo_carencia_ultima_verificacao")) ? 0 : results.GetInt32(results.GetOrdinal("tempo_carencia_ultima_verificacao"));
                    _autenticarVendaComUltimaVerificacaoAtrazada = results.GetBoolean(results.GetOrdinal("autenticar_venda_com_ultima_verificacao_atrazada"));
                    _autenticarAlteracaoUltimaVerificacao = results.GetBoolean(results.GetOrdinal("autenticar_alteracao_ultima_verificacao"));
                    _autenticarClienteVendaPrazo = results.GetBoolean(results.GetOrdinal("autenticar_cliente_venda_prazo"));
                    _autenticarSomenteClienteComImpressaoDigital = results.GetBoolean(results.GetOrdinal("autenticar_somente_cliente_com_impressao_digital"));
                    _habilitarCadastroImpressaoDigital = results.GetBoolean(results.GetOrdinal("habilitar_cadastro_impressao_digital"));
                    _considerarSemVerificacaoPendente = results.GetBoolean(results.GetOrdinal("considerar_sem_verificacao_pendente"));
                    // The reader must be closed before ClsCliente reuses the same connection,
                    // because an Npgsql connection allows only one open reader at a time.
                    results.Close();
                    _usuariosComPermissaoAlterarUltimaVerificacao = ClsUsuario.Get(true);
                    _excecoesPorCliente = ClsCliente.GetComExcecaoNotificaoUltimaVerificacao(conn);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            finally
            {
                // Errors while closing are swallowed so they neither replace the return value nor
                // hide an exception thrown inside the try block.
                try { conn.Close(); }
                catch { }
            }
        }

        /// <summary>
        /// Returns a shallow copy that gets new list objects holding the same user and client
        /// references. Adding to or removing from the clone's lists leaves this instance's lists
        /// alone, but changes made to a shared user or client object show up in both.
        /// </summary>
        public ClsConfigCliente Clone()
        {
            var newClone = (ClsConfigCliente)this.MemberwiseClone();
            newClone.UsuariosComPermissaoAlterarUltimaVerificacao = new List<ClsUsuario>();
            newClone.UsuariosComPermissaoAlterarUltimaVerificacao.AddRange(_usuariosComPermissaoAlterarUltimaVerificacao);
            newClone.ExcecoesPorCliente = new List<ClsCliente>();
            newClone.ExcecoesPorCliente.AddRange(_excecoesPorCliente);
            return newClone;
        }

        /// <summary>
        /// The only rule checked: once the last-verification notice is enabled, the grace period
        /// must be positive. For example, enabled with 0 throws, while disabled with 0 passes and
        /// is stored without a value.
        /// </summary>
        private void Validar()
        {
            if (HabilitarUltimaVerificacao && TempoCarenciaUltimaVerificacao <= 0) throw new Exception($"Configuração \"Habilitar notificação última verificação\" inválida.\nNúmero de meses deve ser maior que zero.");
        }

        /// <summary>
        /// Inserts the settings row. It refuses when _cadastrada shows the settings were already
        /// registered, and it runs Validar first so an invalid setup never reaches the database.
        /// </summary>
        public override void Save()
        {
            Validar();

            if (_cadastrada) throw new Exception("Configurações do cliente já cadastradas.");
            string script =
                @"
                INSERT INTO config_cliente(
                    mostrar_receita_oculos, 
                    atualizar_instancias_auto, 
                    habilitar_ultima_verificacao, 
                    tempo_carencia_ultima_verificacao,
                    autenticar_venda_com_ultima_verificacao_atrazada,
                    autenticar_alteracao_ultima_verificacao,
                    autenticar_cliente_venda_prazo,
                    autenticar_somente_cliente_com_impressao_digital,
                    habilitar_cadastro_impressao_digital,
                    considerar_sem_verificacao_pendente 
                ) VALUES (
                    @mostrar_receita_oculos, 
                    @atualizar_instancias_auto, 
                    @habilitar_ultima_verificacao, 
                    @tempo_carencia_ultima_verificacao,
                    @autenticar_venda_com_ultima_verificacao_atrazada,
                    @autenticar_alteracao_ultima_verificacao,
                    @autenticar_cliente_venda_prazo,
                    @autenticar_somente_cliente_com_impressao_digital, 
                    @habilitar_cadastro_impressao_digital,
                    @considerar_sem_verificacao_pendente
                );";

            var command = new NpgsqlCommand(script);
            command.Parameters.Add("@mostrar_receita_oculos", NpgsqlDbType.Boolean).Value = _mostrarReceitas;
            command.Parameters.Add("@atualizar_instancias_auto", NpgsqlDbType.Boolean).Value = _atualizarInstanciasAuto;
            command.Parameters.Add("@habilitar_ultima_verificacao", NpgsqlDbType.Boolean).Value = _habilitarUltimaVerificacao;
            // The parameter is always added because the statement references it, but it is bound
            // to the number only when the feature is enabled.
            if (_habilitarUltimaVerificacao) command.Parameters.Add("@tempo_carencia_ultima_verificacao", NpgsqlDbType.Integer).Value = _tempoCarenciaUltimaVerificacao;
            else command.Parameters.Add("@tempo_carencia_ultima_verificacao", NpgsqlDbType.Integer);
            command.Parameters.Add("@autenticar_venda_com_ultima_verificacao_atrazada", NpgsqlDbType.Boolean).Value = _autenticarVendaComUltimaVerificacaoAtrazada;
            command.Parameters.Add("@autenticar_alteracao_ultima_verificacao", NpgsqlDbType.Boolean).Value = _autenticarAlteracaoUltimaVerificacao;
            command.Parameters.Add("@autenticar_cliente_venda_prazo", NpgsqlDbType.Boolean).Value = _autenticarClienteVendaPrazo;
            command.Parameters.Add("@autenticar_somente_cliente_com_impressao_digital", NpgsqlDbType.Boolean).Value = _autenticarSomenteClienteComImpressaoDigital;
            command.Parameters.Add("@habilitar_cadastro_impressao_digital", NpgsqlDbType.Boolean).Value = _habilitarCadastroImpressaoDigital;
            command.Parameters.Add("@considerar_sem_verificacao_pendente", NpgsqlDbType.Boolean).Value = _considerarSemVerificacaoPendente;

            try
            {
                // Insert, user sync, client sync, base save and the in-memory refresh share one
                // transaction. Any exception rolls it back and is rethrown to the caller.
                ClsBDPostgreSQL.GetInstancia().BeginWork();
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                ClsUsuario.SincronizaOpcaoPermiteAlterarDataUltimaVerificacaoCliente(_usuariosComPermissaoAlterarUltimaVerificacao);
                ClsCliente.SincronizaExcecaoNotificacaoUltimaVerificacao(_excecoesPorCliente);
                base.Save();
                // Copies this object's values into the shared instance; when this object is the
                // shared instance, it copies onto itself. When no shared instance exists this
                // throws, and the catch rolls the insert back.
                AtualizarInstancia(this);
                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }

        /// <summary>
        /// Validation and every written value come from pConfigCliente, but the registration check
        /// uses this object's _cadastrada. The UPDATE has no WHERE clause, so every row of
        /// config_cliente gets these values.
        /// </summary>
        public void Update(ClsConfigCliente pConfigCliente)
        {
            pConfigCliente.Validar();
            if (!_cadastrada) throw new Exception("As configurações do cliente ainda não foram cadastradas.");
            string script =
                @"
                UPDATE config_cliente SET 
                    mostrar_receita_oculos=@mostrar_receita_oculos, 
                    atualizar_instancias_auto = @atualizar_instancias_auto,
                    habilitar_ultima_verificacao = @habilitar_ultima_verificacao,
                    tempo_carencia_ultima_verificacao = @tempo_carencia_ultima_verificacao,
                    autenticar_venda_com_ultima_verificacao_atrazada = @autenticar_venda_com_ultima_verificacao_atrazada,
                    autenticar_alteracao_ultima_verificacao = @autenticar_alteracao_ultima_verificacao,
                    autenticar_cliente_venda_prazo = @autenticar_cliente_venda_prazo,
                    autenticar_somente_cliente_com_impressao_digital = @autenticar_somente_cliente_com_impressao_digital, 
                    habilitar_cadastro_impressao_digital = @habilitar_cadastro_impressao_digital,
                    considerar_sem_verificacao_pendente = @considerar_sem_verificacao_pendente 
                ;";
            var command = new NpgsqlCommand(script);
            command.Parameters.Add("@mostrar_receita_oculos", NpgsqlDbType.Boolean).Value = pConfigCliente._mostrarReceitas;
            command.Parameters.Add("@atualizar_instancias_auto", NpgsqlDbType.Boolean).Value = pConfigCliente._atualizarInstanciasAuto;
            command.Parameters.Add("@habilitar_ultima_verificacao", NpgsqlDbType.Boolean).Value = pConfigCliente._habilitarUltimaVerificacao;
            // Same rule as in Save: the grace period is bound to its value only when the
            // last-verification notice is enabled.
            if (pConfigCliente._habilitarUltimaVerificacao) command.Parameters.Add("@tempo_carencia_ultima_verificacao", NpgsqlDbType.Integer).Value = pConfigCliente._tempoCarenciaUltimaVerificacao;
            else command.Parameters.Add("@tempo_carencia_ultima_verificacao", NpgsqlDbType.Integer);
            command.Parameters.Add("@autenticar_venda_com_ultima_verificacao_atrazada", NpgsqlDbType.Boolean).Value = pConfigCliente.AutenticarVendaComUltimaVerificacaoAtrazada;
            command.Parameters.Add("@autenticar_alteracao_ultima_verificacao", NpgsqlDbType.Boolean).Value = pConfigCliente.AutenticarAlteracaoUltimaVerificacao;
            command.Parameters.Add("@autenticar_cliente_venda_prazo", NpgsqlDbType.Boolean).Value = pConfigCliente.AutenticarClienteVendaPrazo;
            command.Parameters.Add("@autenticar_somente_cliente_com_impressao_digital", NpgsqlDbType.Boolean).Value = pConfigCliente.AutenticarSomenteClienteComImpressaoDigital;
            command.Parameters.Add("@habilitar_cadastro_impressao_digital", NpgsqlDbType.Boolean).Value = pConfigCliente.HabilitarCadastroImpressaoDigital;
            command.Parameters.Add("@considerar_sem_verificacao_pendente", NpgsqlDbType.Boolean).Value = pConfigCliente.ConsiderarSemVerificacaoPendente;

            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                // The user and client lists of pConfigCliente are synced inside the same
                // transaction as the row update, so a failure in either undoes the row change.
                ClsUsuario.SincronizaOpcaoPermiteAlterarDataUltimaVerificacaoCliente(pConfigCliente.UsuariosComPermissaoAlterarUltimaVerificacao);
                ClsCliente.SincronizaExcecaoNotificacaoUltimaVerificacao(pConfigCliente._excecoesPorCliente);
                // After this call the shared instance holds the same list objects as
                // pConfigCliente, so later edits to those lists through either object are seen by
                // both.
                AtualizarInstancia(pConfigCliente);
                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }

        /// <summary>
        /// Creates the shared instance on first use without loading it, because this method does
        /// not call CarregarConfiguracoes itself. Later calls return the same object until Destruct
        /// clears it.
        /// </summary>
        public static ClsConfigCliente GetInstancia()
        {
            if (_instancia == null) _instancia = new ClsConfigCliente();
            return _instancia;
        }

        /// <summary>
        /// Copies every setting, both list references and _cadastrada into the shared instance, so
        /// existing holders of that instance see the new values without fetching it again.
        /// </summary>
        private static void AtualizarInstancia(ClsConfigCliente pConfigCliente)
        {
            if (_instancia != null)
            {
                _instancia._mostrarReceitas = pConfigCliente._mostrarReceitas;
                _instancia._atualizarInstanciasAuto = pConfigCliente._atualizarInstanciasAuto;
                _instancia._habilitarUltimaVerificacao = pConfigCliente._habilitarUltimaVerificacao;
                _instancia._tempoCarenciaUltimaVerificacao = pConfigCliente._tempoCarenciaUltimaVerificacao;
                _instancia._autenticarVendaComUltimaVerificacaoAtrazada = pConfigCliente._autenticarVendaComUltimaVerificacaoAtrazada;
                _instancia._autenticarAlteracaoUltimaVerificacao = pConfigCliente._autenticarAlteracaoUltimaVerificacao;
                _instancia._usuariosComPermissaoAlterarUltimaVerificacao = pConfigCliente._usuariosComPermissaoAlterarUltimaVerificacao;
                _instancia._excecoesPorCliente = pConfigCliente._excecoesPorCliente;
                _instancia._autenticarClienteVendaPrazo = pConfigCliente._autenticarClienteVendaPrazo;
                _instancia._autenticarSomenteClienteComImpressaoDigital = pConfigCliente._autenticarSomenteClienteComImpressaoDigital;
                _instancia._habilitarCadastroImpressaoDigital = pConfigCliente._habilitarCadastroImpressaoDigital;
                _instancia._considerarSemVerificacaoPendente = pConfigCliente._considerarSemVerificacaoPendente;
                _instancia._cadastrada = pConfigCliente._cadastrada;
            }
            else throw new Exception("Configurações do cliente não carregadas.");
        }

        /// <summary>
        /// Removes the shared instance's event handlers before dropping it, so the discarded object
        /// stops changing its permission list on user events. The next GetInstancia call then
        /// builds a fresh instance that subscribes again.
        /// </summary>
        internal static void Destruct()
        {
            if(_instancia != null)
            {
                ClsUsuarioFull.OnUsuarioAtualizado -= _instancia.ClsUsuarioFull_OnUsuarioAtualizado;
                ClsUsuarioFull.OnUsuarioSalvo -= _instancia.ClsUsuarioFull_OnUsuarioSalvo;
                _instancia = null;
            }
        }
    }
}

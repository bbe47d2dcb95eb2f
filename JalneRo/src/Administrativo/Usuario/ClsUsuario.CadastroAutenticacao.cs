/*
 * Maps application users to and from the usuario table and manages the PostgreSQL server roles
 * tied to them. Instances come from the validating constructor, whether built in code, read by the
 * two Get overloads or copied by Clone. Other methods create or drop a per-user role through
 * fnc_add_usuario_postgres and fnc_del_usuario_postgres, create or update the multilojas and
 * external-app roles, and sync the permite_alterar_data_ultima_verificacao_cliente flag to a given
 * list. Database work goes through the ClsBDPostgreSQL singleton, except Get(long) in the
 * StandAlone state, which opens its own connection.
 */
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Padroes;
using JalneRo.StateManagement;
using FenvoVex.Extensions;

namespace JalneRo.Administrativo.Usuario
{
    public class ClsUsuario : FenvoVex.IFrmModeloBuscaItem
    {

        private long _id;
        private string _login;
        private string _senha;
        private string _confirmarSenha;
        /// <summary>
        /// Defaults here apply only to the parameterless constructor: a new user is Padrao, active
        /// and allowed to log in.
        /// </summary>
        private EnumPerfilUsuario _perfilUsuario = EnumPerfilUsuario.Padrao;
        private bool _inativo = false;
        private bool _loginHabilitado = true;
        private string _nome;
        private decimal _comissao;
        private ClsGrupoUsuario _grupo;

        public virtual string Login { get => _login; set => _login = value; }
        public virtual string Senha { get => _senha; set => _senha = value; }
        public string ConfirmarSenha { get => _confirmarSenha; set => _confirmarSenha = value; }
        /// <summary>
        /// Computed on every read from the current profile, so it has no backing field and cannot
        /// be set.
        /// </summary>
        public virtual string DescricaoPerfil => FenvoVex.ClsStatica.ClsEnums.ObterDescricao(_perfilUsuario);
        public bool Inativo { get => _inativo; set => _inativo = value; }
        public bool LoginHabilitado { get => _loginHabilitado; set => _loginHabilitado = value; }
        public string Nome { get => _nome; set => _nome = value; }
        public decimal Comissao { get => _comissao; set => _comissao = value; }
        public ClsGrupoUsuario Grupo { get => _grupo; set => _grupo = value; }
        public string CodBarras { get; set; }

        /// <summary>
        /// Checks run in the order name, login, password, id, so with several bad arguments only
        /// the first failure's message is reported. Whitespace-only strings count as missing, and
        /// any id of zero or below is rejected.
        /// </summary>
        public ClsUsuario(long pId, string pLogin, string pSenha, EnumPerfilUsuario pPerfil, bool pInativo, bool pLoginHabilitado, string pNome, decimal pComissao)
        {
            if(pNome == null || pNome.Trim().Length == 0)
                throw new Exception("Nome não informado.");

            if(pLogin == null || pLogin.Trim().Length == 0)
                throw new Exception("Login não informado.");

            if(pSenha == null || pSenha.Trim().Length == 0)
                throw new Exception("Senha não informada.");

            if(pId <= 0)
                throw new Exception("Identificador não informado.");
            
            _id = pId;
            _login = pLogin;
            _senha = pSenha;
            // Starting the confirmation equal to the password means a user built from a row
            // already has matching fields.
            _confirmarSenha = pSenha;
            _perfilUsuario = pPerfil;
            _inativo = pInativo;
            _loginHabilitado = pLoginHabilitado;
            _nome = pNome;
            _comissao = pComissao;
        }

        /// <summary>
        /// Skips every check, leaving id 0 and null name, login and password until they are filled
        /// in; SetId is the only way to change the id afterwards.
        /// </summary>
        public ClsUsuario()
        { }

        public virtual long GetId()
        { return _id; }

        public virtual EnumPerfilUsuario GetPerfilUsuario()
        { return _perfilUsuario; }

        /// <summary>
        /// Protected because the id has no public setter; only this class and subclasses can assign
        /// it after construction.
        /// </summary>
        protected void SetId(long pId)
        { _id = pId; }

        /// <summary>
        /// The code is derived from GetId(), so it should run only once the id is set; on an
        /// instance made with the parameterless constructor it is derived from 0.
        /// </summary>
        public void GerarCodBarras()
        {
            CodBarras = ClsUsuarioCodBarrasUtils.GerarCodBarras(GetId());
        }

        /// <summary>
        /// The role password passed to the database function depends on the connection: a null
        /// connection uses BDSuperUsuarioPassword, any other uses BDSuperUsuarioPasswordLocal. A
        /// null setting is sent as an empty string.
        /// </summary>
        public void AdicionaUsuarioPostgres(NpgsqlConnection pConexaoStandAlone)
        {
            // The id is interpolated as a long, so only the password travels as a bound parameter.
            string cmm_text = $"SELECT fnc_add_usuario_postgres({GetId()}, @senha);";
            NpgsqlCommand cmm = new NpgsqlCommand(cmm_text, pConexaoStandAlone);
            cmm.Parameters.AddWithValue("@senha", (pConexaoStandAlone == null ? ClsConfig.BDSuperUsuarioPassword : ClsConfig.BDSuperUsuarioPasswordLocal) ?? string.Empty);
            
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }

        public void DeletarUsuarioPostgres(NpgsqlConnection pConexaoStandAlone)
        {
            string cmm_text = $"SELECT fnc_del_usuario_postgres({GetId()});";
            NpgsqlCommand cmm = new NpgsqlCommand(cmm_text, pConexaoStandAlone);

            // Ignora o erro caso o usuário não exista no banco
            try
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
            }
            catch (NpgsqlException e)
            {
                // Only this one error code is swallowed; any other database error reaches the
                // caller, and the bare throw keeps the original stack trace.
                if(e.Code != "42704")
                    throw;
            }
        }

        public static List<ClsUsuario> Get(bool pVerInativos, NpgsqlConnection pConnection = null, string pNome = null, string pLogin = null, bool pPermiteAlterarDataUltimaVerificacaoCliente = false)
        {
            List<ClsUsuario> usuarios = new List<ClsUsuario>();

            NpgsqlCommand cmm = new NpgsqlCommand();

            string cmm_text = @"SELECT 
                                usuario.id_usuario, 
                                login_usuario, 
                                senha, 
                                perfil, 
                                inativo, 
                                login_habilitado,
                                nome, 
                                comissao  
                           FROM usuario ";

            string and = " WHERE ";

            if(pNome != null && pNome.Trim().Length > 0)
            { 
                cmm_text   += and + "nome ILIKE @nome";
                // Wrapping the value in % makes ILIKE a case-insensitive substring match, so "ana"
                // also matches "Mariana".
                cmm.Parameters.Add("@nome", NpgsqlDbType.Varchar).Value = '%' + pNome + '%'; 
                and = " AND ";
            }

            if (pLogin != null && pLogin.Trim().Length > 0)
            {
                cmm_text   += and + "login_usuario ILIKE @login_usuario";
                cmm.Parameters.Add("@login_usuario", NpgsqlDbType.Varchar).Value = '%' + pLogin + '%';
                and = " AND ";
            }

            if (!pVerInativos)
            { 
                cmm_text   += and + "inativo IS FALSE";
                and = " AND ";
            }

            // The flag is a boolean column, so it stands alone as a condition; when false, no
            // filter on that column is added.
            if (pPermiteAlterarDataUltimaVerificacaoCliente)
            {
                cmm_text += and + "permite_alterar_data_ultima_verificacao_cliente";
                and = " AND ";
            }

            cmm_text += " ORDER BY nome;";

            cmm.CommandText = cmm_text;
            cmm.Connection = pConnection;

            ClsBDPostgreSQL.GetInstancia()
            .ExecutaLeitura(cmm, dr =>
            {
                // Rows go through the validating constructor, so a row with a blank name, login or
                // password, or an id of zero or below, makes it throw. The perfil text is turned
                // back into the enum by a lookup.
                usuarios.Add(new ClsUsuario(
                        dr.GetInt64(dr.GetOrdinal("id_usuario")),
                        dr.GetString(dr.GetOrdinal("login_usuario")),
                        dr.GetString(dr.GetOrdinal("senha")),
                        (EnumPerfilUsuario)FenvoVex.ClsStatica.ClsEnums.Find(typeof(EnumPerfilUsuario), dr.GetString(dr.GetOrdinal("perfil")), false), 
                        dr.GetBoolean(dr.GetOrdinal("inativo")),
                        dr.GetBoolean(dr.GetOrdinal("login_habilitado")),
                        dr.GetString(dr.GetOrdinal("nome")),
                        dr.GetDecimal(dr.GetOrdinal("comissao"))));
            }, false);

            return usuarios;
        }

        /// <summary>
        /// Returns null when no row has the id. The reader is chosen three ways: the given
        /// connection, the shared instance when not StandAlone, or a new StandAlone connection
        /// opened here.
        /// </summary>
        public static ClsUsuario Get(long pId, NpgsqlConnection pConnection)
        {
            ClsUsuario usuario = null;

            NpgsqlCommand cmm = new NpgsqlCommand();

            string cmm_text = @"SELECT 
                                usuario.id_usuario, 
                                login_usuario, 
                                senha, 
                                perfil, 
                                inativo, 
                                login_habilitado,
                                nome, 
                                comissao 
                           FROM usuario 
                           WHERE usuario.id_usuario = @id_usuario
                           ORDER BY nome;";

            cmm.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = pId;

            cmm.CommandText = cmm_text;

            NpgsqlDataReader dr = null;

            // Se não tiver parâmetro foi usado o método => ClsStateManager.GetInstancia().SetState(EnumState.StandAlone);
            if (pConnection != null)
            {
                cmm.Connection = pConnection;
                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmm);
            }
            else
            {
                if(ClsStateManager.GetInstancia().State != EnumState.StandAlone)
                {
                    dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmm);
                }
                else
                {
                    cmm.Connection = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
                    cmm.Connection.Open();
                    dr = cmm.ExecuteReader();
                }
            }

            // If several rows came back, each overwrites the previous one, so the last row read is
            // returned.
            while (dr.Read())
                usuario = new ClsUsuario(
                        dr.GetInt64(dr.GetOrdinal("id_usuario")),
                        dr.GetString(dr.GetOrdinal("login_usuario")),
                        dr.GetString(dr.GetOrdinal("senha")),
                        (EnumPerfilUsuario)FenvoVex.ClsStatica.ClsEnums.Find(typeof(EnumPerfilUsuario), dr.GetString(dr.GetOrdinal("perfil")), false), 
                        dr.GetBoolean(dr.GetOrdinal("inativo")),
                        dr.GetBoolean(dr.GetOrdinal("login_habilitado")),
                        dr.GetString(dr.GetOrdinal("nome")),
                        dr.GetDecimal(dr.GetOrdinal("comissao")));
            // Closed here so the shared connection is free for the next command (Npgsql 4 refuses one while a reader is open).
            dr.Close();

            // The close depends on the current state and not on which branch opened the
            // connection.
            if (ClsStateManager.GetInstancia().State == EnumState.StandAlone)
                cmm.Connection.Close();

            return usuario;
        }

        /// <summary>
        /// Creates the multilojas role if no user matches the name case-insensitively, otherwise
        /// resets its password and attributes, so it can run on every start.
        /// </summary>
        public static void CriaOuAtualizaUsuarioMultilojas()
        {
            ClsLogin.Notificar("Criando ou atualizando usuário multilojas.");

            NpgsqlCommand cmm = new NpgsqlCommand();

            // Doubling single quotes keeps the password inside the SQL string literal. A null
            // setting stays null, and concatenating null yields an empty literal.
            string senha = ClsConfig.BDSuperUsuarioPassword?.Replace("'", "''");

            cmm.CommandText = @"DO $$
                    BEGIN
	                    IF NOT EXISTS (SELECT * FROM pg_catalog.pg_user WHERE usename ILIKE 'multilojas')
	                    THEN
		                    CREATE ROLE multilojas LOGIN ENCRYPTED PASSWORD '"+senha+ @"' SUPERUSER INHERIT CREATEDB CREATEROLE;
		                    RETURN;
	                    ELSE
		                    ALTER ROLE multilojas LOGIN ENCRYPTED PASSWORD '"+senha+ @"' SUPERUSER INHERIT CREATEDB CREATEROLE;
		                    RETURN;
	                    END IF;
                    END$$;";
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }

        /// <summary>
        /// Can be re-run: each role is created only when missing, and the grants and the
        /// app_balanco password reset are repeated each time. The usuario revoke runs after the
        /// schema-wide SELECT to parceiro; the last block then grants back every usuario column
        /// except senha.
        /// </summary>
        public static void CriaUsuariosAplicativosExternos()
        {
            // Configura o usuário app balanco
            ClsLogin.Notificar("Configurando usuários de aplicativos externos");

            NpgsqlCommand cmm = new NpgsqlCommand().Apply(comando =>
            {
                comando.CommandText = @"DO $$
                        BEGIN
                            -- Usuário 'app_balanco'
	                        IF NOT EXISTS (SELECT FROM pg_catalog.pg_user WHERE usename = 'app_balanco')
	                        THEN
		                        CREATE ROLE app_balanco LOGIN ENCRYPTED PASSWORD 'SENHA_APP_BALANCO' NOSUPERUSER INHERIT NOCREATEDB NOCREATEROLE NOREPLICATION;
	                        END IF;

                            -- Atualiza a senha do usuário (caso esteja diferente)
                            ALTER USER app_balanco WITH PASSWORD 'SENHA_APP_BALANCO';


                            -- Roda privilégios necessários para o usuário 'app_balanco'

                            -- Se existir a tabela 'app_balanco_contagem'
                            IF EXISTS (SELECT FROM information_schema.tables WHERE table_name = 'app_balanco_contagem')
	                        THEN
	                            GRANT SELECT, INSERT, DELETE, UPDATE ON app_balanco_contagem TO app_balanco;
	                            GRANT SELECT, INSERT, DELETE, UPDATE ON app_balanco_contagem_item TO app_balanco;
	                            GRANT UPDATE ON app_balanco_contagem_id_app_balanco_contagem_seq TO app_balanco;
	                            GRANT UPDATE ON app_balanco_contagem_item_id_app_balanco_contagem_item_seq TO app_balanco;
                            END IF;

                            GRANT SELECT ON produto TO app_balanco;
	                        GRANT SELECT ON prod_cod_barras TO app_balanco;
	                        GRANT SELECT(versao_sistema, versao_app_balanco) ON dados_empresa TO app_balanco;


                            -- Usuário 'busca_preco'
                            IF NOT EXISTS (SELECT FROM pg_catalog.pg_user WHERE usename = 'busca_preco')
	                        THEN
		                        CREATE ROLE busca_preco LOGIN ENCRYPTED PASSWORD 'SENHA_BUSCA_PRECO' NOSUPERUSER INHERIT NOCREATEDB NOCREATEROLE NOREPLICATION;
	                        END IF;

                            GRANT SELECT (id_produto, id_prod_unidade, descricao, preco_venda, inativo) ON TABLE produto TO busca_preco;
                            GRANT SELECT (id_produto, codigo_barra) ON TABLE prod_cod_barras TO busca_preco;
                            GRANT SELECT (id_prod_unidade, descricao) ON TABLE prod_unidade TO busca_preco;
                            GRANT SELECT ON TABLE vw_produto_busca_preco_gertec TO busca_preco;

                            -- Verifica se o usuário 'app_balanco' possui as permisões nas tabelas
                            IF NOT EXISTS (SELECT FROM information_schema.role_table_grants WHERE grantee = 'busca_preco')
	                        THEN
                                GRANT SELECT ON TABLE public.vw_produto_busca_preco TO busca_preco;
                            END IF;

                            -- Usuário 'parceiro'
                            IF NOT EXISTS (SELECT FROM pg_catalog.pg_user WHERE usename = 'parceiro')
                            THEN
	                            CREATE ROLE parceiro LOGIN ENCRYPTED PASSWORD 'SENHA_PARCEIRO' NOINHERIT VALID UNTIL 'infinity';
                            END IF;

                            --Concede permissão de vizualização a todas as tabelas 
                            GRANT SELECT ON ALL TABLES IN SCHEMA public TO parceiro;

                            --Remove todas as permissões
                            REVOKE ALL ON TABLE public.registro FROM parceiro;
                            REVOKE ALL ON TABLE public.pc_users FROM parceiro;
                            REVOKE ALL ON TABLE public.erros_logs FROM parceiro;

                        END$$;
                        
                        --revoga todas as permissões da tabela usuario para o usuario parceiro
                        REVOKE ALL ON TABLE public.usuario FROM parceiro;

                        DO
                        $$DECLARE
	                        _columns TEXT;
                        BEGIN

	                        --Faz busca todas as colunas existentes na tabela usuario, menos a coluna senha
	                        SELECT string_agg(column_name,',') FROM information_schema.columns WHERE table_name = 'usuario' AND column_name <> 'senha' into _columns;
	
	                        --Aplica a permissão de seleção para todas as colunas retornadas na consulta acima.
	                        EXECUTE  'GRANT SELECT(' || _columns || ') ON public.usuario TO parceiro;';
                        END$$;
                    ";
            });

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }

        /// <summary>
        /// Makes the flag true for exactly the listed users and false for all others. Each UPDATE
        /// touches only rows whose value differs. With ids 3 and 7, rows outside (3, 7) that are
        /// TRUE become FALSE, and rows 3 and 7 that are FALSE become TRUE.
        /// </summary>
        public static void SincronizaOpcaoPermiteAlterarDataUltimaVerificacaoCliente(List<ClsUsuario> pUsuariosComPermissaoAlterarUltimaVerificacao)
        {
            // A null or empty list becomes "0" so the IN list stays valid SQL; then every user
            // with the flag set is cleared, and the second update matches no row unless some user
            // has id 0.
            NpgsqlCommand cmm = new NpgsqlCommand($@"
                        -- Carlos: Atualiza para FALSE todos os usuário que não estão na lista e que estão TRUE
                        UPDATE usuario
                           SET permite_alterar_data_ultima_verificacao_cliente = FALSE
                         WHERE id_usuario NOT IN 
                                ({(pUsuariosComPermissaoAlterarUltimaVerificacao != null && pUsuariosComPermissaoAlterarUltimaVerificacao.Count > 0 ? 
                                    string.Join(", ", pUsuariosComPermissaoAlterarUltimaVerificacao.Select(it => it.GetId())) : "0")}) 
                           AND permite_alterar_data_ultima_verificacao_cliente;

                        -- Carlos: Atualiza para TRUE todos os usuários que estão na lista e que estão FALSE
                        UPDATE usuario
                           SET permite_alterar_data_ultima_verificacao_cliente = TRUE
                         WHERE id_usuario IN 
                                ({(pUsuariosComPermissaoAlterarUltimaVerificacao != null && pUsuariosComPermissaoAlterarUltimaVerificacao.Count > 0 ? 
                                    string.Join(", ", pUsuariosComPermissaoAlterarUltimaVerificacao.Select(it => it.GetId())) : "0")}) 
                           AND NOT permite_alterar_data_ultima_verificacao_cliente;");
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }

        public static ClsUsuarioFull AutenticarUsuario(EnumFormaAutenticacaoUsuario pFormaAutenticacao, string pMensagemUsuario = null, string pTitulo = null)
        {
            switch(pFormaAutenticacao)
            {
                case EnumFormaAutenticacaoUsuario.UsuarioLogado:
                    // Returns the configured current user directly, with no prompt or database
                    // query.
                    return ClsConfig.Usuario;

                case EnumFormaAutenticacaoUsuario.Informar:
                    // The list offered has only active users, because Get is called with
                    // pVerInativos false.
                    return FrmUsuarioLista.Show(Get(false), null, pTitulo);

                case EnumFormaAutenticacaoUsuario.Autenticar:
                    return FrmUsuarioIdentificacao.Show(pMensagemUsuario);

                default:
                    // Reached for any enum value without a case above, including values cast from
                    // integers.
                    throw new System.Exception("Forma de autenticação não identificada.");
            }
        }

        /// <summary>
        /// True when the table has any row at all, inactive users included; the scalar is cast
        /// straight to bool.
        /// </summary>
        public static bool ExisteUsuario() => (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new NpgsqlCommand($"SELECT EXISTS(SELECT FROM usuario);"));

        /// <summary>
        /// Goes through the validating constructor, so cloning an instance still missing a name,
        /// login, password or id throws. Grupo and CodBarras are not passed, so the copy starts
        /// with them null.
        /// </summary>
        FenvoVex.IFrmModeloBuscaItem FenvoVex.IFrmModeloBuscaItem.Clone()
        {
            return new ClsUsuario(
                _id,
                _login,
                _senha,
                _perfilUsuario,
                _inativo,
                _loginHabilitado,
                _nome,
                _comissao
            );
        }
    }
}

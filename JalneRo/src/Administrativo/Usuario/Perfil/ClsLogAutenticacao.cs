/*
 * Records and looks up authentication events in the PostgreSQL table log_autenticacao. Each event
 * holds a behaviour type, a timestamp, the logged-in user, the authorizing user, an optional
 * cashier station, a success flag and free-text details. New entries are built with the public
 * constructor, which sets the id to 0 and the date to the current time; Save inserts the row and
 * keeps the id the database generates. GetProximoCodigo draws a value from the code sequence. Get
 * assembles a filtered SELECT with user and station joins and rebuilds each row through the
 * private constructor, so the stored id and date are kept.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace JalneRo.Administrativo.Usuario.Perfil
{
    public class ClsLogAutenticacao
    {
        /// <summary>
        /// Database key of the row, reachable only through GetId. It stays 0 for a new entry until
        /// Save assigns the value returned by the insert.
        /// </summary>
        private Int64 _id;

        /// <summary>
        /// Code kept apart from the id and set by whoever builds the entry; GetProximoCodigo offers
        /// the next sequence value for it.
        /// </summary>
        private Int64 _codigo;

        private EnumComportamentoPerfilUsuario _comportamento;

        private DateTime _data;

        /// <summary>
        /// Save and UsuarioLogadoDisplay dereference this without a null check, so a null user
        /// throws a NullReferenceException there.
        /// </summary>
        private ClsUsuario _usuarioLogado;

        /// <summary>
        /// Like the logged-in user, this is read without a null check in Save and in
        /// UsuarioAutorizadorDisplay.
        /// </summary>
        private ClsUsuario _usuarioAutorizador;

        /// <summary>
        /// Optional: when it is null, Save takes the branch that sets no station value, and Get
        /// yields null for rows whose station column is NULL.
        /// </summary>
        private ClsConfigNegociacaoCaixa _estacaoCaixa;

        private Boolean _sucesso;

        private String _detalhes;


        public Int64 Codigo { get => _codigo; set => _codigo = value; }

        public EnumComportamentoPerfilUsuario Comportamento { get => _comportamento; set => _comportamento = value; }
        /// <summary>
        /// Turns the enum value into text through ClsEnums.ObterDescricao instead of using the enum
        /// name.
        /// </summary>
        public String ComportamentoDisplay { get => ClsEnums.ObterDescricao(Comportamento); }

        public DateTime Data { get => _data; set => _data = value; }

        public ClsUsuario UsuarioLogado { get => _usuarioLogado; set => _usuarioLogado = value; }
        /// <summary>
        /// There is no null guard, unlike EstacaoCaixaDisplay, so this throws if UsuarioLogado is
        /// null.
        /// </summary>
        public String UsuarioLogadoDisplay { get => UsuarioLogado.Nome; }

        public ClsUsuario UsuarioAutorizador { get => _usuarioAutorizador; set => _usuarioAutorizador = value; }
        public String UsuarioAutorizadorDisplay { get => UsuarioAutorizador.Nome; }

        public ClsConfigNegociacaoCaixa EstacaoCaixa { get => _estacaoCaixa; set => _estacaoCaixa = value; }
        /// <summary>
        /// Returns an empty string instead of throwing when the entry has no station.
        /// </summary>
        public String EstacaoCaixaDisplay { get => EstacaoCaixa != null ? EstacaoCaixa.NomeEstacao : ""; }

        public Boolean Sucesso { get => _sucesso; set => _sucesso = value; }
        /// <summary>
        /// Text derived only from Sucesso; it is not stored.
        /// </summary>
        public String Status { get => Sucesso ? "Autenticação Confirmada" : "Autenticação Negada"; }

        public String Detalhes { get => _detalhes; set => _detalhes = value; }
        

        /// <summary>
        /// Used for new entries: chains to the private constructor with id 0 and DateTime.Now,
        /// which is local time, so callers cannot choose the id or date.
        /// </summary>
        public ClsLogAutenticacao(Int64 pCodigo, EnumComportamentoPerfilUsuario pComportamento,
            ClsUsuario pUsuarioLogado, ClsUsuario pUsuarioAutorizador, ClsConfigNegociacaoCaixa pEstacaoCaixa,
            Boolean pSucesso, String pDetalhes) : this(0, pCodigo, pComportamento, DateTime.Now, pUsuarioLogado, pUsuarioAutorizador, pEstacaoCaixa, pSucesso, pDetalhes)
        { }

        /// <summary>
        /// Used by Get to rebuild loaded rows with their stored id and date, which the public
        /// constructor would overwrite.
        /// </summary>
        private ClsLogAutenticacao(Int64 pId, Int64 pCodigo,
            EnumComportamentoPerfilUsuario pComportamento, DateTime pData, ClsUsuario pUsuarioLogado, ClsUsuario pUsuarioAutorizador,
            ClsConfigNegociacaoCaixa pEstacaoCaixa,
            Boolean pSucesso, String pDetalhes)
        {
            _id = pId;
            _codigo = pCodigo;
            _comportamento = pComportamento;
            _data = pData;
            _usuarioLogado = pUsuarioLogado;
            _usuarioAutorizador = pUsuarioAutorizador;
            _estacaoCaixa = pEstacaoCaixa;
            _sucesso = pSucesso;
            _detalhes = pDetalhes;
        }

        public Int64 GetId()
        {
            return _id;
        }

        /// <summary>
        /// Inserts one row and reads id_log_autenticacao back through RETURNING with a scalar
        /// query. Nothing checks _id first, so each call adds a new row.
        /// </summary>
        public void Save()
        {
            NpgsqlCommand lSql = new NpgsqlCommand(@"
                    INSERT INTO log_autenticacao(
                        codigo,
                        tipo_comportamento, 
                        data, 
                        id_usuario_logado, 
                        id_usuario_autorizador, 
                        id_caixa_estacao,
                        sucesso,
                        detalhes) 
                    VALUES (
                        @codigo,
                        @tipo_comportamento, 
                        @data, 
                        @id_usuario_logado, 
                        @id_usuario_autorizador, 
                        @id_caixa_estacao,
                        @sucesso,
                        @detalhes) 
                    RETURNING id_log_autenticacao;");
            lSql.Parameters.Add("@codigo", NpgsqlTypes.NpgsqlDbType.Integer).Value = Codigo;
            lSql.Parameters.Add("@tipo_comportamento", NpgsqlTypes.NpgsqlDbType.Integer).Value = (Int32)Comportamento;
            lSql.Parameters.Add("@data", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = Data;
            // Both user ids are read before the query runs, so a missing user fails here and no
            // row is written.
            lSql.Parameters.Add("@id_usuario_logado", NpgsqlTypes.NpgsqlDbType.Integer).Value = UsuarioLogado.GetId();
            lSql.Parameters.Add("@id_usuario_autorizador", NpgsqlTypes.NpgsqlDbType.Integer).Value = UsuarioAutorizador.GetId();
            lSql.Parameters.Add("@sucesso", NpgsqlTypes.NpgsqlDbType.Boolean).Value = Sucesso;

            // Both branches add @id_caixa_estacao, so the placeholder in the INSERT text always
            // has a parameter; only the value differs.
            if (EstacaoCaixa != null)
                lSql.Parameters.Add("@id_caixa_estacao", NpgsqlTypes.NpgsqlDbType.Integer).Value = EstacaoCaixa.GetId();
            else
                lSql.Parameters.Add("@id_caixa_estacao", NpgsqlTypes.NpgsqlDbType.Integer);

            // Empty or whitespace-only details take the branch without a value, so text such as "
            // " is not written as given.
            if (!String.IsNullOrWhiteSpace(Detalhes))
                lSql.Parameters.Add("@detalhes", NpgsqlTypes.NpgsqlDbType.Text).Value = Detalhes;
            else
                lSql.Parameters.Add("@detalhes", NpgsqlTypes.NpgsqlDbType.Text);

            // Unboxing to Int64 needs the scalar to be a boxed long. After this, GetId returns the
            // new key.
            _id = (Int64)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(lSql);
        }

        /// <summary>
        /// Each call consumes one value of log_autenticacao_codigo_seq through nextval. Values that
        /// are drawn but never saved leave gaps in the codes.
        /// </summary>
        public static Int64 GetProximoCodigo()
        {
            NpgsqlCommand lSql = new NpgsqlCommand("SELECT nextval('log_autenticacao_codigo_seq'::regclass);");
            return (Int64)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(lSql);
        }

        //Recupera todos os logs de acordo com os parametros de busca fornecidos,
        public static List<ClsLogAutenticacao> Get(
            Int64? pId = null,
            Int64? pCodigo = null,
            EnumComportamentoPerfilUsuario? pComportamento = null,
            ClsPeriodo pPeriodo = null,
            ClsUsuario pUsuarioLogado = null,
            ClsUsuario pUsuarioAutorizador = null,
            ClsConfigNegociacaoCaixa pEstacaoCaixa = null,
            Boolean? pSucesso = null)
        {
            // If nothing matches, this list is returned empty, never null.
            List<ClsLogAutenticacao> lLista = new List<ClsLogAutenticacao>();
            // The INNER JOINs drop log rows whose user ids have no usuario row, while the LEFT
            // JOIN keeps rows with no station. USING merges id_caixa_estacao into one column,
            // which lets the filter further down name it unqualified.
            NpgsqlCommand lSql = new NpgsqlCommand(@"
                SELECT 
                    log_autenticacao.id_log_autenticacao, 
                    log_autenticacao.codigo, 
                    log_autenticacao.tipo_comportamento, 
                    log_autenticacao.data, 
                    log_autenticacao.sucesso,
                    log_autenticacao.detalhes,

                    usuario_logado.id_usuario as usuario_logado_id_usuario, 
                    usuario_logado.login_usuario as usuario_logado_login_usuario, 
                    usuario_logado.senha as usuario_logado_senha,
                    usuario_logado.perfil as usuario_logado_perfil, 
                    usuario_logado.inativo as usuario_logado_inativo, 
                    usuario_logado.login_habilitado as usuario_logado_login_habilitado,
                    usuario_logado.nome as usuario_logado_nome,
                    usuario_logado.comissao as usuario_logado_comissao,

                    usuario_autorizador.id_usuario as usuario_autorizador_id_usuario, 
                    usuario_autorizador.login_usuario as usuario_autorizador_login_usuario, 
                    usuario_autorizador.senha as usuario_autorizador_senha, 
                    usuario_autorizador.perfil as usuario_autorizador_perfil, 
                    usuario_autorizador.inativo as usuario_autorizador_inativo, 
                    usuario_autorizador.login_habilitado as usuario_autorizador_login_habilitado,
                    usuario_autorizador.nome as usuario_autorizador_nome, 
                    usuario_autorizador.comissao as usuario_autorizador_comissao,

                    caixa_estacao.id_caixa_estacao, 
                    caixa_estacao.nome_estacao
                       
                FROM log_autenticacao 
                    INNER JOIN usuario as usuario_logado ON usuario_logado.id_usuario = id_usuario_logado
                    INNER JOIN usuario as usuario_autorizador ON usuario_autorizador.id_usuario = id_usuario_autorizador
                    LEFT JOIN caixa_estacao USING(id_caixa_estacao) ");

            // Holds the joiner for the next condition: WHERE before the first filter and AND after
            // it. For example, pCodigo = 5 with pSucesso = true gives "WHERE codigo = @codigo AND
            // sucesso = @sucesso". With no filters set, no WHERE is added and every row is
            // returned.
            String lWhere = @"
                WHERE ";

            if (pId.HasValue)
            {
                lSql.CommandText += lWhere + "id_log_autenticacao = @id_log_autenticacao";
                lSql.Parameters.Add("@id_log_autenticacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pId;
                lWhere = @"
                    AND ";
            }

            if (pCodigo.HasValue)
            {
                lSql.CommandText += lWhere + "codigo = @codigo";
                lSql.Parameters.Add("@codigo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCodigo;
                lWhere = @"
                    AND ";
            }

            if (pComportamento.HasValue)
            {
                lSql.CommandText += lWhere + "tipo_comportamento = @tipo_comportamento";
                lSql.Parameters.Add("@tipo_comportamento", NpgsqlTypes.NpgsqlDbType.Integer).Value = (Int32)pComportamento.Value;
                lWhere = @"
                    AND ";
            }

            // BETWEEN includes both ends, so entries stamped exactly at DataInicial or at
            // DataFinal match.
            if (pPeriodo != null)
            {
                lSql.CommandText += lWhere + "data BETWEEN @dataInicial AND @dataFinal";
                lSql.Parameters.Add("@dataInicial", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                lSql.Parameters.Add("@dataFinal", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
                lWhere = @"
                    AND ";
            }

            // Only the user's id is compared; its other properties play no part in the filter.
            if(pUsuarioLogado != null)
            {
                lSql.CommandText += lWhere + "usuario_logado.id_usuario = @usuario_logado_id_usuario";
                lSql.Parameters.Add("@usuario_logado_id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pUsuarioLogado.GetId();
                lWhere = @"
                    AND ";
            }

            if(pUsuarioAutorizador != null)
            {
                lSql.CommandText += lWhere + "usuario_autorizador.id_usuario = @usuario_autorizador_id_usuario";
                lSql.Parameters.Add("@usuario_autorizador_id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pUsuarioAutorizador.GetId();
                lWhere = @"
                    AND ";
            }

            if (pEstacaoCaixa != null)
            {
                // Only the station's id is matched, so null-station rows are not selected by this
                // filter; leaving pEstacaoCaixa null disables it instead.
                lSql.CommandText += lWhere + "id_caixa_estacao = @id_caixa_estacao";
                lSql.Parameters.Add("@id_caixa_estacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pEstacaoCaixa.GetId();
                lWhere = @"
                    AND ";
            }

            if (pSucesso.HasValue)
            {
                lSql.CommandText += lWhere + "sucesso = @sucesso";
                lSql.Parameters.Add("@sucesso", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pSucesso;
                lWhere = @"
                    AND ";
            }

            // Sorts by highest code first, and within the same code by the latest date.
            lSql.CommandText += @"
                ORDER BY codigo DESC, data DESC";

            lSql.CommandText += ";";

            // Declared outside the try so the finally block can reach it even when the query
            // itself throws.
            NpgsqlDataReader lReader = null;
            try
            {
                //Realiza a consulta
                lReader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(lSql);

                //Enquanto houver registros a serem lidos, percorre-os e adiciona dentro da lista de Retorno
                while (lReader.Read())
                {
                    // Each row yields two separate ClsUsuario objects built from the aliased
                    // columns. The perfil column is read as text and mapped with ClsEnums.Find. A
                    // NULL id_caixa_estacao gives a null station, and NULL details become "".
                    lLista.Add(new ClsLogAutenticacao(
                        lReader.GetInt64(lReader.GetOrdinal("id_log_autenticacao")),
                        lReader.GetInt64(lReader.GetOrdinal("codigo")),
                        (EnumComportamentoPerfilUsuario)lReader.GetInt32(lReader.GetOrdinal("tipo_comportamento")),
                        lReader.GetDateTime(lReader.GetOrdinal("data")),
                        new ClsUsuario(
                            lReader.GetInt64(lReader.GetOrdinal("usuario_logado_id_usuario")),
                            lReader.GetString(lReader.GetOrdinal("usuario_logado_login_usuario")),
                            lReader.GetString(lReader.GetOrdinal("usuario_logado_senha")),
                            (EnumPerfilUsuario)ClsEnums.Find(typeof(EnumPerfilUsuario), lReader.GetString(lReader.GetOrdinal("usuario_logado_perfil")), false),
                            lReader.GetBoolean(lReader.GetOrdinal("usuario_logado_inativo")),
                            lReader.GetBoolean(lReader.GetOrdinal("usuario_logado_login_habilitado")),
                            lReader.GetString(lReader.GetOrdinal("usuario_logado_nome")),
                            lReader.GetDecimal(lReader.GetOrdinal("usuario_logado_comissao"))),
                        new ClsUsuario(
                            lReader.GetInt64(lReader.GetOrdinal("usuario_autorizador_id_usuario")),
                            lReader.GetString(lReader.GetOrdinal("usuario_autorizador_login_usuario")),
                            lReader.GetString(lReader.GetOrdinal("usuario_autorizador_senha")),
                            (EnumPerfilUsuario)ClsEnums.Find(typeof(EnumPerfilUsuario), lReader.GetString(lReader.GetOrdinal("usuario_autorizador_perfil")), false),
                            lReader.GetBoolean(lReader.GetOrdinal("usuario_autorizador_inativo")),
                            lReader.GetBoolean(lReader.GetOrdinal("usuario_autorizador_login_habilitado")),
                            lReader.GetString(lReader.GetOrdinal("usuario_autorizador_nome")),
                            lReader.GetDecimal(lReader.GetOrdinal("usuario_autorizador_comissao"))),
                        lReader.IsDBNull(lReader.GetOrdinal("id_caixa_estacao")) ?
                            null :
                            new ClsConfigNegociacaoCaixa(
                                lReader.GetInt64(lReader.GetOrdinal("id_caixa_estacao")),
                                lReader.GetString(lReader.GetOrdinal("nome_estacao"))),
                        lReader.GetBoolean(lReader.GetOrdinal("sucesso")),
                        lReader.IsDBNull(lReader.GetOrdinal("detalhes")) ? "" : lReader.GetString(lReader.GetOrdinal("detalhes"))
                        ));
                }
            }
            finally
            {
                // Closes the reader whether reading or mapping finished or threw; the IsClosed
                // check skips a second close.
                if (lReader != null && !lReader.IsClosed)
                    lReader.Close();
            }

            //Retorna a Lista com os registros recuperados
            return lLista;
        }
    }
}

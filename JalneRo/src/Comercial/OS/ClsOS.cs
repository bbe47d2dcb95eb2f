/*
 * Represents a service order (OS) read from PostgreSQL and exposed as a search-list item through
 * IFrmModeloBuscaItem. The private Get overload builds one SQL query, appends optional filters
 * with bound parameters and maps each row into a ClsOS through the full constructor; the public
 * Get overloads only fix some of those filters. Each row gets its situation, service type and
 * responsible user from joined columns, and its client from ClsCliente.GetById. A ClsOS also
 * raises ClienteAlterado when its client changes identity. TemOS separately checks whether any
 * order was opened in a recent number of days.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigOS;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Equipamento;
using JalneRo.Comercial;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.OS.Situacao;
using JalneRo.Comercial.OS.TipoAtendimento;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Transactions;
using FenvoVex.Extensions;

namespace JalneRo.Comercial.OS
{
    public class ClsOS : IFrmModeloBuscaItem
    {
        private long _id;
        /// <summary>
        /// Numeric order code; the Codigo property shows it zero-padded and parses it back.
        /// </summary>
        private int _codigo;
        private ClsCliente _cliente;
        private DateTime _dataAtendimento;
        private ClsOSSituacao _situacao;
        private decimal _valorTotal;
        /// <summary>
        /// Handlers added through ClienteAlterado; the Cliente setter invokes them.
        /// </summary>
        private EventNegociacaoClienteAlterado _clienteAlterado;
        private ClsOSTipoAtendimento _tipoAtendimento;
        private ClsUsuario _usuarioResponsavel;
        /// <summary>
        /// True when at least one product or service of the order was sold in a negotiation that
        /// has an active caixa row, as computed by the caixas_realizados CTE in Get.
        /// </summary>
        private bool _caixaRealizado = false;
        /// <summary>
        /// Equipment summary built by the equipamentos CTE, or "" when the order has no equipment
        /// rows.
        /// </summary>
        private string _descricaoEquipamentos;
        public event EventNegociacaoClienteAlterado ClienteAlterado
        {
            add
            {
                // The first handler is stored directly and later ones are combined into the same
                // multicast delegate.
                if (_clienteAlterado == null) _clienteAlterado = value;
                else _clienteAlterado += value;
            }
            remove
            {
                // A handler is removed only when some handler is stored, so removal on an empty
                // event does nothing.
                if (_clienteAlterado != null) _clienteAlterado -= value;
            }
        }

        public string Codigo
        {
            get
            {
                // Pads to ten digits, so a code of 42 is shown as "0000000042".
                return _codigo.ToString("0000000000");
            }

            set
            {
                // The text goes through the FenvoVex ToInt64 extension and the long is then
                // narrowed to int.
                _codigo = (int)value.ToInt64("Código");
            }
        }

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

        public virtual decimal ValorTotal
        {
            get
            {
                return _valorTotal;
            }

            set
            {
                _valorTotal = value;
            }
        }

        public ClsCliente Cliente
        {
            get
            {
                return _cliente;
            }

            set
            {
                // Assigning the same reference does nothing.
                if (_cliente != value)
                {
                    // The event fires only when the client's identity changes: it goes from null
                    // to a client, from a client to null, or to a client with a different id.
                    // Replacing client id 5 with another instance that also has id 5 takes the
                    // else branch and swaps the reference without notifying.
                    if (_cliente == null && value != null || _cliente != null && value == null || _cliente.GetId() != value.GetId())
                    {
                        _cliente = value;
                        // Handlers receive the new client, which is null when the client is
                        // cleared.
                        if (_clienteAlterado != null) _clienteAlterado.Invoke(value);
                    }
                    else _cliente = value;
                }
            }
        }

        public string NomeCliente
        {
            get
            {
                // Returns "" when there is no client, so lists can show the order without a null
                // check.
                return _cliente == null ? "" : _cliente.Nome;
            }
        }

        public ClsOSSituacao Situacao
        {
            get
            {
                return _situacao;
            }
            set
            {
                _situacao = value;
            }
        }

        public string DescricaoSituacao
        {
            get
            {
                // Returns "" when no situation is set.
                return _situacao == null ? "" : _situacao.Descricao;
            }
        }

        public DateTime DataAtendimento
        {
            get
            {
                return _dataAtendimento;
            }

            set
            {
                _dataAtendimento = value;
            }
        }
        public bool CaixaRealizado
        {
            get
            {
                return _caixaRealizado;
            }
            set
            {
                _caixaRealizado = value;
            }
        }

        public ClsOSTipoAtendimento TipoAtendimento
        {
            get
            {
                return _tipoAtendimento;
            }

            set
            {
                _tipoAtendimento = value;
            }
        }
        public string DescricaoTipoAtendimento
        {
            get
            {
                // Unlike the other description properties, this one has no null guard, so a type
                // of service must be set before it is read.
                return _tipoAtendimento.Descricao;
            }
        }
        public ClsUsuario UsuarioResponsavel
        {
            get
            {
                return _usuarioResponsavel;
            }

            set
            {
                _usuarioResponsavel = value;
            }
        }
        public string NomeUsuarioResponsavel
        {
            get
            {
                // Returns "" when the order has no responsible user, which happens when
                // id_usuario_responsavel is NULL in the database.
                return _usuarioResponsavel != null ? _usuarioResponsavel.Nome : "";
            }
        }
        public virtual string DescricaoEquipamentos
        {
            get
            {
                return _descricaoEquipamentos;
            }

            set
            {
                _descricaoEquipamentos = value;
            }
        }

        /// <summary>
        /// Leaves every field at its default: code 0, id 0, null references and CaixaRealizado
        /// false.
        /// </summary>
        public ClsOS() { }

        /// <summary>
        /// Copies every value as given and does not raise ClienteAlterado, because it writes the
        /// client field directly.
        /// </summary>
        public ClsOS(int pCodigo,
            long pId,
            DateTime pDataAtendimento,
            ClsCliente pCliente,
            ClsOSSituacao pSituacao,
            decimal pValorTotal,
            bool pCaixaRealizado,
            ClsOSTipoAtendimento pTipoAtendimento,
            ClsUsuario pUsuarioResponsavel,
            String pDescricaoEquipamentos)
        {
            _codigo = pCodigo;
            _id = pId;
            _dataAtendimento = pDataAtendimento;
            _situacao = pSituacao;
            _cliente = pCliente;
            _valorTotal = pValorTotal;
            _caixaRealizado = pCaixaRealizado;
            _tipoAtendimento = pTipoAtendimento;
            _usuarioResponsavel = pUsuarioResponsavel;
            _descricaoEquipamentos = pDescricaoEquipamentos;
        }

        /// <summary>
        /// The copy has the same values but shares the client, situation, service type and user
        /// objects with this order. It starts with no ClienteAlterado handlers.
        /// </summary>
        private ClsOS Clone()
        {
            return new ClsOS(_codigo,
            _id,
            _dataAtendimento,
            _cliente,
            _situacao,
            _valorTotal,
            _caixaRealizado,
            _tipoAtendimento,
            _usuarioResponsavel,
            _descricaoEquipamentos);
        }

        public int GetCodigo()
        {
            return _codigo;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Returns all active orders with no filters and uses the shared database connection.
        /// </summary>
        public static List<ClsOS> Get()
        {
            return Get(false, false, null, null);
        }

        public static List<ClsOS> Get(Boolean pVerSomenteAprovadasNaoEncerradas, Boolean pVerSomenteEncerradasNaoFinalizadas, ClsUsuario pUsuarioResponsavel, NpgsqlConnection pConexao)
        {
            // The period filter is off, so the MinValue and MaxValue dates are never bound. Code 0
            // and null situation, client, equipment and identifier also add no conditions.
            return Get(pVerSomenteAprovadasNaoEncerradas, pVerSomenteEncerradasNaoFinalizadas, 0, null, null, false, DateTime.MinValue, DateTime.MaxValue, pUsuarioResponsavel, pConexao, null, null);
        }
        public static List<ClsOS> Get(
          int pCodigo,
          ClsOSSituacao pSituacao,
          ClsCliente pCliente,
          Boolean pFiltrarPorPeriodo,
          DateTime pDataInicial,
          DateTime pDataFinal,
          ClsUsuario pUsuarioResponsavel,
          ClsEquipamento pEquipamento,
          String pIdentificador)
        {
            // Search-screen overload: the two situation shortcuts are off and the query runs on
            // the shared connection.
            return Get(false, false, pCodigo, pSituacao, pCliente, pFiltrarPorPeriodo, pDataInicial, pDataFinal, pUsuarioResponsavel, null, pEquipamento, pIdentificador);
        }
        /// <summary>
        /// Builds the query as a fixed base plus one AND clause per filter that is given. Each
        /// clause binds its own named parameter, so the clauses can be combined in any mix.
        /// </summary>
        private static List<ClsOS> Get(Boolean pVerSomenteAprovadasNaoEncerradas, Boolean pVerSomenteEncerradasNaoFinalizadas, int pCodigo, ClsOSSituacao pSituacao, ClsCliente pCliente, Boolean pFiltrarPorPeriodo, DateTime pDataInicial, DateTime pDataFinal, ClsUsuario pUsuarioResponsavel, NpgsqlConnection pConexao,
           ClsEquipamento pEquipamento, String pIdentificador)
        {
            List<ClsOS> retorno = new List<ClsOS>();

            NpgsqlCommand command = new NpgsqlCommand();

            System.Text.StringBuilder query = new System.Text.StringBuilder();
            query.Append(@"
                        WITH caixas_realizados AS
                        (
                            -- Produtos vendidos e lançados em caixa
                            SELECT DISTINCT
                                oei.id_os
                            FROM
                                negociacao_item_vendido niv
                                INNER JOIN caixa c ON c.id_negociacao = niv.id_negociacao
                                INNER JOIN os_produto op ON op.id_os_produto = niv.id_os_produto
                                INNER JOIN os_equipamento_item oei ON oei.id_os_equipamento_item = op.id_os_equipamento_item
                            WHERE
                                niv.venda
                                AND NOT c.inativo

                            UNION

                            -- Serviços vendidos e lançados em caixa
                            SELECT DISTINCT
                                oei.id_os
                            FROM
                                negociacao_item_vendido niv
                                INNER JOIN caixa c ON c.id_negociacao = niv.id_negociacao
                                INNER JOIN os_servico osv ON osv.id_os_servico = niv.id_os_servico
                                INNER JOIN os_equipamento_item oei ON oei.id_os_equipamento_item = osv.id_os_equipamento_item
                            WHERE
                                niv.venda
                                AND NOT c.inativo
                        ),
                        equipamentos AS
                        (
                            SELECT
                                oei.id_os,
                                array_to_string( ARRAY_AGG( DISTINCT equipamento.descricao || ' ' || equipamento_item.identificador ), ' / ', '*' ) AS descricao_equipamentos
                                FROM
                                os_equipamento_item oei
                                LEFT JOIN equipamento_item ON equipamento_item.id_equipamento_item = oei.id_equipamento_item
                                LEFT JOIN equipamento ON equipamento.id_equipamento = equipamento_item.id_equipamento
                            GROUP BY oei.id_os
                        )

                        SELECT
                            os.id_os_tipo_atendimento,
                            os_tipo_atendimento.tipo_atendimento,
                            os.id_os,

                            -- Situação
                            os.id_os_situacao,
                            os_situacao.situacao,
                            os_situacao.aprovada,

                            -- Cliente
                            os.id_cliente,
                            os.os_codigo,
                            os.data_hora,
                            os.valor_total,

                            -- Usuário responsável
                            os.id_usuario_responsavel,
                            usuario_responsavel.login_usuario AS login_usuario_responsavel,
                            usuario_responsavel.senha AS senha_responsavel,
                            usuario_responsavel.perfil AS perfil_responsavel,
                            usuario_responsavel.inativo AS inativo_responsavel,
                            usuario_responsavel.login_habilitado AS login_habilitado_responsavel,
                            usuario_responsavel.nome AS nome_responsavel,
                            usuario_responsavel.comissao AS comissao_responsavel,

                            -- Equipamentos
                            equipamentos.descricao_equipamentos,

                            -- Indica se existe venda realizada no caixa
                            CASE
                                WHEN caixas_realizados.id_os IS NOT NULL
                                    THEN TRUE
                                ELSE FALSE
                            END AS caixa_realizado
                        FROM
                            os
                            INNER JOIN os_situacao ON os_situacao.id_os_situacao = os.id_os_situacao
                            INNER JOIN os_tipo_atendimento ON os_tipo_atendimento.id_os_tipo_atendimento = os.id_os_tipo_atendimento
                            INNER JOIN cliente ON cliente.id_cliente = os.id_cliente                               
                            LEFT JOIN usuario usuario_responsavel ON usuario_responsavel.id_usuario = os.id_usuario_responsavel
                            LEFT JOIN equipamentos ON equipamentos.id_os = os.id_os
                            LEFT JOIN caixas_realizados ON caixas_realizados.id_os = os.id_os
                        WHERE NOT os.inativo
                    ");

            // Keeps only orders whose situation is flagged aprovada.
            if (pVerSomenteAprovadasNaoEncerradas)
            {
                query.Append(" AND os_situacao.aprovada ");
            }

            // A code of 0 or less means no code filter.
            if (pCodigo > 0)
            {
                query.Append(" AND os.os_codigo = @os_codigo ");
                command.Parameters.Add("@os_codigo", NpgsqlDbType.Integer).Value = pCodigo;
            }

            if (pSituacao != null)
            {
                query.Append(" AND os.id_os_situacao = @id_os_situacao ");
                command.Parameters.Add("@id_os_situacao", NpgsqlDbType.Bigint).Value = pSituacao.GetId();
            }

            if (pCliente != null)
            {
                query.Append(" AND os.id_cliente = @id_cliente ");
                command.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = pCliente.GetId();
            }

            // BETWEEN includes both ends, so an order stamped exactly at pDataFinal is returned.
            if (pFiltrarPorPeriodo)
            {
                query.Append(" AND os.data_hora BETWEEN @dataInicial AND @dataFinal ");
                command.Parameters.Add("@dataInicial", NpgsqlDbType.Timestamp).Value = pDataInicial;
                command.Parameters.Add("@dataFinal", NpgsqlDbType.Timestamp).Value = pDataFinal;
            }

            if (pUsuarioResponsavel != null)
            {
                query.Append(" AND os.id_usuario_responsavel = @id_usuario_responsavel ");
                command.Parameters.Add("@id_usuario_responsavel", NpgsqlDbType.Bigint).Value = pUsuarioResponsavel.GetId();
            }
            // The subquery matches orders that have any item of the given equipment, so an order
            // with several equipment items is returned once.
            if (pEquipamento != null)
            {
                query.Append(@" AND os.id_os IN (
                            SELECT oei_filtro.id_os
                            FROM os_equipamento_item oei_filtro
                            INNER JOIN equipamento_item ei_filtro
                                ON ei_filtro.id_equipamento_item =
                                    oei_filtro.id_equipamento_item
                            WHERE ei_filtro.id_equipamento = @id_equipamento) ");

                command.Parameters.Add("@id_equipamento", NpgsqlDbType.Bigint).Value = pEquipamento.GetId();
            }
            // A blank or whitespace-only identifier adds no filter.
            if (!string.IsNullOrWhiteSpace(pIdentificador))
            {
                query.Append(@" AND os.id_os IN (
                                SELECT oei_filtro.id_os
                                FROM os_equipamento_item oei_filtro
                                INNER JOIN equipamento_item ei_filtro
                                    ON ei_filtro.id_equipamento_item =
                                       oei_filtro.id_equipamento_item
                                WHERE ei_filtro.identificador ILIKE @identificador
                            )");

                // Wrapping the text in % makes ILIKE a case-insensitive substring match. For
                // example, "ab1" matches an identifier "XAB12".
                command.Parameters.Add("@identificador", NpgsqlDbType.Varchar).Value =
                    "%" + pIdentificador + "%";
            }
            // Keeps orders in the situation configured as closed (SituacaoEncerrada in
            // ClsConfigOS) that have no caixa sale. The IS NULL test relies on the LEFT JOIN to
            // caixas_realizados.
            if (pVerSomenteEncerradasNaoFinalizadas)
            {
                query.Append(@" AND
                                os.id_os_situacao = @id_os_situacao_encerrada 
                                AND caixas_realizados.id_os IS NULL ");
                command.Parameters.Add("@id_os_situacao_encerrada", NpgsqlDbType.Bigint).Value = ClsConfigOS.GetInstancia().SituacaoEncerrada.GetId();
            }
            // Newest orders come first.
            query.Append(@"
                ORDER BY os.data_hora DESC;");
            command.CommandText = query.ToString();

            NpgsqlDataReader reader = null;

            // Without a connection, the query runs through the shared ClsBDPostgreSQL instance.
            // With one, it runs on the caller's connection, which must already be open.
            if (pConexao == null) reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(command);
            else
            {
                command.Connection = pConexao;
                reader = command.ExecuteReader();
            }
            while (reader.Read())
            {
                // Each row becomes one ClsOS. Situation and type of service are built from the
                // joined columns, while the client comes from a separate ClsCliente.GetById call
                // for each row.
                retorno.Add(new ClsOS(
                    reader.GetInt32(reader.GetOrdinal("os_codigo")),
                    reader.GetInt64(reader.GetOrdinal("id_os")),
                    reader.GetDateTime(reader.GetOrdinal("data_hora")),
                    ClsCliente.GetById(reader.GetInt64(reader.GetOrdinal("id_cliente"))),
                    new ClsOSSituacao(
                        reader.GetInt64(reader.GetOrdinal("id_os_situacao")),
                        reader.GetString(reader.GetOrdinal("situacao")),
                        reader.GetBoolean(reader.GetOrdinal("aprovada"))),
                    reader.GetDecimal(reader.GetOrdinal("valor_total")),
                    reader.GetBoolean(reader.GetOrdinal("caixa_realizado")),
                    new ClsOSTipoAtendimento(
                        reader.GetInt64(reader.GetOrdinal("id_os_tipo_atendimento")),
                        reader.GetString(reader.GetOrdinal("tipo_atendimento"))),
                    reader.IsDBNull(reader.GetOrdinal("id_usuario_responsavel")) ? null :
                    new ClsUsuario(
                        reader.GetInt64(reader.GetOrdinal("id_usuario_responsavel")),
                        reader.GetString(reader.GetOrdinal("login_usuario_responsavel")),
                        reader.GetString(reader.GetOrdinal("senha_responsavel")),
                        (EnumPerfilUsuario)ClsEnums.Find(typeof(EnumPerfilUsuario), reader.GetString(reader.GetOrdinal("perfil_responsavel")), false),
                        reader.GetBoolean(reader.GetOrdinal("inativo_responsavel")),
                        reader.GetBoolean(reader.GetOrdinal("login_habilitado_responsavel")),
                        reader.GetString(reader.GetOrdinal("nome_responsavel")),
                        reader.GetDecimal(reader.GetOrdinal("comissao_responsavel"))),
                    reader.IsDBNull(reader.GetOrdinal("descricao_equipamentos")) ? "" : reader.GetString(reader.GetOrdinal("descricao_equipamentos"))));
            }
            return retorno;
        }

        /// <summary>
        /// Returns true if the os table has any row, inactive ones included, dated strictly after
        /// now minus dias days. With the default of 30, only orders from the last 30 days count.
        /// </summary>
        public static Boolean TemOS(int dias = 30, NpgsqlConnection connection = null)
        {
            Boolean retorno = false;

            using (NpgsqlCommand command = new NpgsqlCommand(@"
                    SELECT 
                        id_os
                    FROM 
                        os
                    WHERE 
                        data_hora > @data_hora;"))
            {
                // The given connection, or null by default, is set on the command before it goes
                // to the shared ExecutaQueryComLeitura.
                command.Connection = connection;
                command.Parameters.AddWithValue("@data_hora", DateTime.Now.AddDays(-dias));

                using (NpgsqlDataReader reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(command))
                {
                    // Only the presence of rows matters, so no row is read.
                    if (reader.HasRows) retorno = true;
                }
            }
            return retorno;
        }

        /// <summary>
        /// Explicit interface implementation that exposes the private shallow copy to the search
        /// form.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Explicit interface implementation that returns the database id (id_os), not the
        /// displayed code.
        /// </summary>
        long IFrmModeloBuscaItem.GetId()
        {
            return GetId();
        }
    }
}

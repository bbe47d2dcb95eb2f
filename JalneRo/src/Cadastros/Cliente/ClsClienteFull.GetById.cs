/*
 * Loads a complete client record from PostgreSQL, either by its own id or through the id stored in
 * id_cliente_tray. GetByIdTray first turns that tray id into id_cliente with a one-row query and
 * then hands off to GetById; the one-argument GetById reaches the same path with no connection.
 * GetById runs one joined query whose rows repeat the client columns once per participant. It
 * builds the client from the first row and adds a participant from each row, then closes the
 * reader. Only after that does it issue the follow-up loads of addresses, attachments,
 * verifications and fingerprints, because each of those runs its own command on the connection.
 */
using Npgsql;
using DaldeVio;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Profissao;
using JalneRo.Cadastros.RamoAtividade;
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Cadastros.CartaoFidelidade;
using System.Data;
using GarriLor.NFe;
using JalneRo.Cadastros.PlanoFidelidade;
using JalneRo.Cadastros.ImpressaoDigital;
using JalneRo.Padroes;
using FenvoVex.Extensions;
using FenvoVex.Componentes.Fone;

namespace JalneRo.Cadastros.Cliente
{
    public partial class ClsClienteFull : ClsCliente
    {
        /// <summary>
        /// Returns null when no client carries the given tray id, and otherwise the full client
        /// built by GetById. For example, pIdTray 42 matching the row whose id_cliente is 10 ends
        /// in GetById(10).
        /// </summary>
        public static ClsClienteFull GetByIdTray(long pIdTray)
        {
            // LIMIT 1 keeps at most one row, so if several clients share an id_cliente_tray the
            // database picks one of them with no ordering rule.
            var sql =
                "SELECT id_cliente FROM cliente WHERE id_cliente_tray = @id_cliente_tray LIMIT 1;";
            NpgsqlDataReader reader;
            using (var comando = new NpgsqlCommand(sql))
            {
                // AddWithValue infers the parameter type from the long value instead of declaring
                // it, unlike the explicit Bigint parameter in GetById.
                comando.Parameters.AddWithValue("@id_cliente_tray", pIdTray);
                // Runs through the shared ClsBDPostgreSQL instance; this method takes no
                // connection parameter, so the GetById call at the end also goes without one.
                reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comando);
            }

            // Starts at 0 and is overwritten by the row read below; the empty case returns before
            // this value is ever used.
            long press = 0;

            // HasRows is checked first so that the empty case can close the reader and return null
            // without entering the read loop.
            if (reader.HasRows)
            {
                try
                {
                    // With LIMIT 1 the loop body runs once; if more rows came back, the id of the
                    // last row would be the one kept.
                    while (reader.Read())
                        press = reader.Get<long>("id_cliente", 0);
                }
                finally
                {
                    // Closing in finally releases the reader even if reading throws, and it must
                    // be closed before GetById issues its own query.
                    if (reader != null && !reader.IsClosed)
                        reader.Close();
                }
            }
            else
            {
                // closed here too, as the shared connection takes no other command while it is open
                reader.Close();
                // A null result means no client is linked to that tray id; GetById is never
                // reached on this path.
                return null;
            }

            // Called only after the reader is closed. GetById throws instead of returning null
            // when the id matches no client, so a missed lookup yields null at the tray step and
            // an exception at this step.
            return ClsClienteFull.GetById(press);
        }

        /// <summary>
        /// Convenience overload: a null connection sends the main query through the shared
        /// ClsBDPostgreSQL instance, and the follow-up loaders also receive null.
        /// </summary>
        public static ClsClienteFull GetById(long pId)
        {
            return GetById(pId, null);
        }

        /// <summary>
        /// Builds the client with all of its related objects. When pConnection is given, the main
        /// query runs on it and it is passed on to every follow-up loader. The method throws when
        /// the id matches no cliente row.
        /// </summary>
        public static ClsClienteFull GetById(long pId, NpgsqlConnection pConnection)
        {
            // The LEFT JOIN on cliente_participante returns one row per participant. A client with
            // three participants gives three rows whose client, city, activity, profession, card
            // and loyalty-plan columns repeat. A client with none gives one row whose participant
            // columns are null. The other obs and descricao columns are aliased, so GetOrdinal on
            // the plain names obs and descricao reaches cliente.obs and cidade.descricao.
            var sql =
            "SELECT \r\n" +
            "                cliente.id_cliente, \r\n" +
            "                cliente.cliente_codigo, \r\n" +
            "                cliente.nome, \r\n" +
            "                cliente.apelido, \r\n" +
            "                cliente.inativo, \r\n" +
            "                cliente.pessoa_fisica, \r\n" +
            "                cliente.razao_social, \r\n" +
            "                cliente.limite_credito, \r\n" +
            "                cliente.data_inicio_atividade, \r\n" +
            "                cliente.fone, \r\n" +
            "                cliente.obs, \r\n" +
            "                cliente.logradouro, \r\n" +
            "                cliente.numero, \r\n" +
            "                cliente.complemento, \r\n" +
            "                cliente.bairro, \r\n" +
            "                cliente.cep, \r\n" +
            "                cliente.ponto_referencia, \r\n" +
            "                cliente.email, \r\n" +
            "                cliente.site, \r\n" +
            "                cliente.cnpj, \r\n" +
            "                cliente.insc_estadual, \r\n" +
            "                cliente.insc_municipal,\r\n" +
            "                cliente.tipo_contribuinte,\r\n" +
            "                cliente.suframa,\r\n" +
            "                cliente.cpf, \r\n" +
            "                cliente.rg, \r\n" +
            "                cliente.data_nascimento, \r\n" +
            "                cliente.nome_pai, \r\n" +
            "                cliente.nome_mae, \r\n" +
            "                cliente.pessoa_fisica, \r\n" +
            "                cliente.assinado,\r\n" +
            "                cliente.conjuge, \r\n" +
            "                cliente.id_tabela_preco,\r\n" +
            "                cliente.excecao_notificacao_ultima_verificacao,\r\n" +
            "                cliente.id_cliente_tray,\r\n" +
            "                cliente.pontos_fidelidade,\r\n" +
            "\r\n" +
            "                /* Cidade */\r\n" +
            "                cidade.id_cidade, \r\n" +
            "                cidade.cod_cidade, \r\n" +
            "                cidade.descricao, \r\n" +
            "                cidade.cod_estado, \r\n" +
            "                cidade.sigla_estado, \r\n" +
            "                cidade.populacao, \r\n" +
            "                cidade.inativo,\r\n" +
            "\r\n" +
            "                /* Ramo de Atividade */\r\n" +
            "                ramo_atividade.id_ramo_atividade, \r\n" +
            "                ramo_atividade.categoria, \r\n" +
            "                ramo_atividade.obs AS obs_ramo_atividade, \r\n" +
            "\r\n" +
            "                /* Participante */                \r\n" +
            "                cliente_participante.id_cliente_participante, \r\n" +
            "                cliente_participante.nome AS nome_participante, \r\n" +
            "                cliente_participante.fone AS fone_participante, \r\n" +
            "                cliente_participante.obs AS obs_participante, \r\n" +
            "                cliente_participante.id_cidade AS id_cidade_participante, \r\n" +
            "                cliente_participante.logradouro AS logradouro_participante, \r\n" +
            "                cliente_participante.numero AS numero_participante, \r\n" +
            "                cliente_participante.complemento AS complemento_participante, \r\n" +
            "                cliente_participante.bairro AS bairro_participante, \r\n" +
            "                cliente_participante.cep AS cep_participante, \r\n" +
            "                cliente_participante.ponto_referencia AS ponto_referencia_participante, \r\n" +
            "                cliente_participante.email AS email_participante, \r\n" +
            "                cliente_participante.cpf AS cpf_participante, \r\n" +
            "                cliente_participante.rg AS rg_participante, \r\n" +
            "                cliente_participante.data_nascimento AS data_nascimento_participante, \r\n" +
            "                cliente_participante.cargo AS cargo_participante, \r\n" +
            "                cliente_participante.autorizado AS autorizado_participante, \r\n" +
            "                \r\n" +
            "                /* Cidade do Participante */ \r\n" +
            "                cidade_participante.id_cidade AS id_cidade_participante,  \r\n" +
            "                cidade_participante.cod_cidade AS cod_cidade_participante, \r\n" +
            "                cidade_participante.descricao AS descricao_participante, \r\n" +
            "                cidade_participante.cod_estado AS cod_estado_participante, \r\n" +
            "                cidade_participante.sigla_estado AS sigla_estado_participante, \r\n" +
            "                cidade_participante.populacao AS populacao_participante,\r\n" +
            "                cidade_participante.inativo AS inativo_participante, \r\n" +
            "\r\n" +
            "                /* Profissão */\r\n" +
            "                profissao.id_profissao, \r\n" +
            "                profissao.nome AS nome_profissao, \r\n" +
            "                profissao.obs AS obs_profissao, \r\n" +
            "\r\n" +
            "                /* Cartão fidelidade  */                \r\n" +
            "                cartao_fidelidade.id_cartao_fidelidade, cartao_fidelidade.descricao AS cf_descricao, \r\n" +
            "                cartao_fidelidade.dia_mes, cartao_fidelidade.dias_carencia, cartao_fidelidade.pc_codigo, \r\n" +
            "                pc_itens.id_pc_itens, pc_itens.descricao AS pc_descricao, pc_itens.pc_codigo_pai, pc_itens.dre_ou_bp, \r\n" +
            "                pc_itens.credito_ou_debito, pc_itens.flutuante, pc_itens.valor_ativo,\r\n" +
            "\r\n" +
            "                /* Plano fidelidade  */                \r\n" +
            "                plano_fidelidade.id_plano_fidelidade, plano_fidelidade.descricao AS pf_descricao, \r\n" +
            "                plano_fidelidade.valor_por_ponto, plano_fidelidade.valor_minimo_venda, plano_fidelidade.pontos_resgate, \r\n" +
            "                plano_fidelidade.valor_resgate, plano_fidelidade.somente_a_vista, plano_fidelidade.inativo\r\n" +
            "\r\n" +
            "                FROM cliente \r\n" +
            "\r\n" +
            "                    LEFT JOIN cidade ON cidade.id_cidade = cliente.id_cidade \r\n" +
            "                    LEFT JOIN ramo_atividade ON ramo_atividade.id_ramo_atividade = cliente.id_ramo_atividade \r\n" +
            "                    LEFT JOIN profissao ON profissao.id_profissao = cliente.id_profissao \r\n" +
            "                    LEFT JOIN cliente_participante USING (id_cliente) \r\n" +
            "                    LEFT JOIN cidade AS cidade_participante ON cidade_participante.id_cidade = cliente_participante.id_cidade \r\n" +
            "                    LEFT JOIN cartao_fidelidade USING (id_cartao_fidelidade) \r\n" +
            "                    LEFT JOIN pc_itens USING (pc_codigo)\r\n" +
            "                    LEFT JOIN plano_fidelidade USING (id_plano_fidelidade) \r\n" +
            "\r\n" +
            "                WHERE cliente.id_cliente = @id_cliente;";
            var comando = new NpgsqlCommand(sql);
            // The parameter is typed explicitly as Bigint rather than inferred from the value.
            comando.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pId;
            NpgsqlDataReader reader = null;

            // With no connection, the shared instance executes the query. Otherwise the command is
            // bound to pConnection and executed on it directly, and this method never closes that
            // connection.
            if (pConnection == null)
                reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comando);
            else
            {
                // ExecuteReader requires the connection to be open already; nothing here opens it,
                // so a caller who passes pConnection must open it first.
                comando.Connection = pConnection;
                reader = comando.ExecuteReader();
            }

            // An empty result means no cliente row has this id. That case falls through to the
            // else branch, which throws an Exception with a fixed message instead of returning
            // null.
            if (reader.HasRows)
            {
                // Built once from the first row; later rows only add participants. Inside the
                // constructor call, the city, activity, profession, card and loyalty plan are each
                // created only when their id column is not null. The price table is fetched by its
                // id through ClsTabelaPreco.Get as a separate lookup.
                ClsClienteFull cliente = null;

                // In the card's plan-of-accounts item, null flags resolve differently. dre_ou_bp
                // and flutuante read null as false through &&, while credito_ou_debito reads null
                // as true through ||, so a NULL credito_ou_debito and a TRUE one give the same
                // item. tipo_contribuinte, assinado and excecao_notificacao_ultima_verificacao are
                // read with no null check, so those columns are expected to hold values.
                try
                {
                    // Each row carries at most one participant. The loop creates the client on the
                    // first pass and checks for a participant on every pass, the first included.
                    while (reader.Read())
                    {
                        // Only the first row feeds the constructor, since every row repeats the
                        // same client columns. The base fields come from a separate
                        // ClsCliente.GetById call that receives pId alone. Null text columns
                        // become empty strings. Each nullable date is passed as a value plus a
                        // presence flag, with DateTime.Now as the value when the column is null,
                        // so readers of the object must test the flag, not the date. The
                        // participant, verification and fingerprint lists start empty and are
                        // filled afterwards.
                        if (cliente == null)
                            cliente = new ClsClienteFull(
                                ClsCliente.GetById(pId),
                                reader.IsDBNull(reader.GetOrdinal("data_inicio_atividade")) ? DateTime.Now : reader.GetDateTime(reader.GetOrdinal("data_inicio_atividade")),
                                !reader.IsDBNull(reader.GetOrdinal("data_inicio_atividade")),
                                reader.IsDBNull(reader.GetOrdinal("obs")) ? "" : reader.GetString(reader.GetOrdinal("obs")),
                                reader.IsDBNull(reader.GetOrdinal("id_cidade")) ? null : new ClsCidade(
                                    reader.GetInt64((reader.GetOrdinal("id_cidade"))),
                                    reader.GetInt32(reader.GetOrdinal("cod_cidade")),
                                    reader.GetString(reader.GetOrdinal("descricao")),
                                    reader.GetInt32(reader.GetOrdinal("cod_estado")),
                                    reader.GetString(reader.GetOrdinal("sigla_estado")),
                                    reader.GetInt32((reader.GetOrdinal("populacao"))),
                                    reader.GetBoolean((reader.GetOrdinal("inativo")))
                                    ),
                                reader.IsDBNull(reader.GetOrdinal("logradouro")) ? "" : reader.GetString(reader.GetOrdinal("logradouro")),
                                reader.IsDBNull(reader.GetOrdinal("numero")) ? "" : reader.GetString(reader.GetOrdinal("numero")),
                                reader.IsDBNull(reader.GetOrdinal("complemento")) ? "" : reader.GetString(reader.GetOrdinal("complemento")),
                                reader.IsDBNull(reader.GetOrdinal("bairro")) ? "" : reader.GetString(reader.GetOrdinal("bairro")),
                                reader.IsDBNull(reader.GetOrdinal("cep")) ? "" : reader.GetString(reader.GetOrdinal("cep")),
                                reader.IsDBNull(reader.GetOrdinal("ponto_referencia")) ? "" : reader.GetString(reader.GetOrdinal("ponto_referencia")),
                                reader.IsDBNull(reader.GetOrdinal("email")) ? "" : reader.GetString(reader.GetOrdinal("email")),
                                reader.IsDBNull(reader.GetOrdinal("site")) ? "" : reader.GetString(reader.GetOrdinal("site")),
                                reader.IsDBNull(reader.GetOrdinal("id_ramo_atividade")) ? null : new ClsRamoAtividade(
                                    reader.GetInt64((reader.GetOrdinal("id_ramo_atividade"))),
                                    reader.GetString(reader.GetOrdinal("categoria")),
                                    reader.IsDBNull(reader.GetOrdinal("obs_ramo_atividade")) ? "" : reader.GetString(reader.GetOrdinal("obs_ramo_atividade"))
                                ),
                                reader.IsDBNull(reader.GetOrdinal("insc_estadual")) ? "" : reader.GetString(reader.GetOrdinal("insc_estadual")),
                                reader.IsDBNull(reader.GetOrdinal("insc_municipal")) ? "" : reader.GetString(reader.GetOrdinal("insc_municipal")),
                                (EnumIndicadorInscEstadual)reader.GetInt32(reader.GetOrdinal("tipo_contribuinte")),
                                reader.IsDBNull(reader.GetOrdinal("suframa")) ? "" : reader.GetString(reader.GetOrdinal("suframa")),

                                reader.IsDBNull(reader.GetOrdinal("id_profissao")) ? null : new ClsProfissao(
                                    reader.GetInt64((reader.GetOrdinal("id_profissao"))),
                                    reader.GetString(reader.GetOrdinal("nome_profissao")),
                                    reader.IsDBNull(reader.GetOrdinal("obs_profissao")) ? "" : reader.GetString(reader.GetOrdinal("obs_profissao"))
                                ),
                                reader.IsDBNull(reader.GetOrdinal("rg")) ? "" : reader.GetString(reader.GetOrdinal("rg")),
                                reader.IsDBNull(reader.GetOrdinal("data_nascimento")) ? DateTime.Now : reader.GetDateTime(reader.GetOrdinal("data_nascimento")),
                                !reader.IsDBNull(reader.GetOrdinal("data_nascimento")),
                                reader.IsDBNull(reader.GetOrdinal("nome_pai")) ? "" : reader.GetString(reader.GetOrdinal("nome_pai")),
                                reader.IsDBNull(reader.GetOrdinal("nome_mae")) ? "" : reader.GetString(reader.GetOrdinal("nome_mae")),
                                reader.GetBoolean(reader.GetOrdinal("assinado")),
                                new List<ClsClienteParticipante>(),
                                reader.IsDBNull(reader.GetOrdinal("conjuge")) ? "" : reader.GetString(reader.GetOrdinal("conjuge")),
                                reader.IsDBNull(reader.GetOrdinal("id_tabela_preco")) ? null : ClsTabelaPreco.Get(reader.GetInt64(reader.GetOrdinal("id_tabela_preco"))),

                                reader.IsDBNull(reader.GetOrdinal("id_cartao_fidelidade")) ? null : new ClsCartaoFidelidade
                                (
                                    reader.GetInt64((reader.GetOrdinal("id_cartao_fidelidade"))),
                                    reader.GetString(reader.GetOrdinal("cf_descricao")),
                                    reader.GetInt32(reader.GetOrdinal("dia_mes")),
                                    reader.GetInt32(reader.GetOrdinal("dias_carencia")),
                                    new ClsPlanoDeContasItem(
                                        reader.GetString(reader.GetOrdinal("pc_codigo")),
                                        reader.GetString(reader.GetOrdinal("pc_codigo_pai")),
                                        reader.GetString(reader.GetOrdinal("pc_descricao")),
                                        !reader.IsDBNull(reader.GetOrdinal("dre_ou_bp")) && reader.GetBoolean(reader.GetOrdinal("dre_ou_bp")),
                                        new List<ClsPlanoDeContasItem>(),
                                        reader.IsDBNull(reader.GetOrdinal("credito_ou_debito")) || reader.GetBoolean(reader.GetOrdinal("credito_ou_debito")),
                                        !reader.IsDBNull(reader.GetOrdinal("flutuante")) && reader.GetBoolean(reader.GetOrdinal("flutuante")),
                                        false,
                                        reader.GetDecimal(reader.GetOrdinal("valor_ativo"))
                                    )
                                ),
                                new List<ClsClienteVerificacao>(),
                                reader.GetBoolean(reader.GetOrdinal("excecao_notificacao_ultima_verificacao")),
                                new List<ClsImpressaoDigital>(),
                                reader.Get<long?>("id_cliente_tray", null),
                                reader.IsDBNull(reader.GetOrdinal("id_plano_fidelidade")) ? null : new ClsPlanoFidelidade(
                                   reader.Get<long>("id_plano_fidelidade", 0),
                                   reader.Get<string>("pf_descricao", null),
                                   reader.Get<decimal>("valor_por_ponto", 0),
                                   reader.Get<decimal>("valor_minimo_venda", 0),
                                   reader.Get<int>("pontos_resgate", 0),
                                   reader.Get<decimal>("valor_resgate", 0),
                                   reader.Get<bool>("somente_a_vista", false),
                                   reader.Get<bool>("inativo", false)
                                )
                            );

                        // Each row adds a participant when id_cliente_participante is set; for a
                        // client with no participants, that column is null and nothing is added.
                        if (cliente != null)
                        {
                            // A missing participant birth date becomes DateTime.MinValue with its
                            // flag false, unlike the client's dates, which use DateTime.Now. The
                            // participant's address also receives the participant email and a null
                            // in the slot after it. Phones arrive as a string array converted by
                            // ClsFone.ArrayToFones, and a null column gives an empty list.
                            if (!reader.IsDBNull(reader.GetOrdinal("id_cliente_participante")))
                                cliente.Participantes.Add(new ClsClienteParticipante
                                (
                                    reader.GetInt64((reader.GetOrdinal("id_cliente_participante"))),
                                    cliente,
                                    reader.GetString(reader.GetOrdinal("nome_participante")),
                                    reader.IsDBNull(reader.GetOrdinal("data_nascimento_participante")) ? DateTime.MinValue : reader.GetDateTime(reader.GetOrdinal("data_nascimento_participante")),
                                    reader.IsDBNull(reader.GetOrdinal("cargo_participante")) ? "" : reader.GetString(reader.GetOrdinal("cargo_participante")),
                                    reader.IsDBNull(reader.GetOrdinal("email_participante")) ? "" : reader.GetString(reader.GetOrdinal("email_participante")),
                                    reader.IsDBNull(reader.GetOrdinal("rg_participante")) ? "" : reader.GetString(reader.GetOrdinal("rg_participante")),
                                    reader.IsDBNull(reader.GetOrdinal("cpf_participante")) ? "" : reader.GetString(reader.GetOrdinal("cpf_participante")),
                                    !reader.IsDBNull(reader.GetOrdinal("data_nascimento_participante")),
                                    new ClsEndereco(
                                      reader.IsDBNull(reader.GetOrdinal("logradouro_participante")) ? "" : reader.GetString(reader.GetOrdinal("logradouro_participante")),
                                      reader.IsDBNull(reader.GetOrdinal("numero_participante")) ? "" : reader.GetString(reader.GetOrdinal("numero_participante")),
                                      reader.IsDBNull(reader.GetOrdinal("complemento_participante")) ? "" : reader.GetString(reader.GetOrdinal("complemento_participante")),
                                      reader.IsDBNull(reader.GetOrdinal("bairro_participante")) ? "" : reader.GetString(reader.GetOrdinal("bairro_participante")),
                                      reader.IsDBNull(reader.GetOrdinal("id_cidade_participante")) ? null : new ClsCidade(
                                          reader.GetInt64((reader.GetOrdinal("id_cidade_participante"))),
                                          reader.GetInt32(reader.GetOrdinal("cod_cidade_participante")),
                                          reader.GetString(reader.GetOrdinal("descricao_participante")),
                                          reader.GetInt32(reader.GetOrdinal("cod_estado_participante")),
                                          reader.GetString(reader.GetOrdinal("sigla_estado_participante")),
                                          reader.GetInt32((reader.GetOrdinal("populacao_participante"))),
                                          reader.GetBoolean((reader.GetOrdinal("inativo_participante"))))
                                      , reader.IsDBNull(reader.GetOrdinal("cep_participante")) ? "" : reader.GetString(reader.GetOrdinal("cep_participante")),
                                      reader.IsDBNull(reader.GetOrdinal("email_participante")) ? "" : reader.GetString(reader.GetOrdinal("email_participante")),
                                      null,
                                      reader.IsDBNull(reader.GetOrdinal("ponto_referencia_participante")) ? "" : reader.GetString(reader.GetOrdinal("ponto_referencia_participante"))),
                                   reader.IsDBNull(reader.GetOrdinal("fone_participante")) ? new List<ClsFone>() : ClsFone.ArrayToFones((string[])reader.GetValue(reader.GetOrdinal("fone_participante"))),
                                    reader.IsDBNull(reader.GetOrdinal("obs_participante")) ? "" : reader.GetString(reader.GetOrdinal("obs_participante")),
                                    reader.GetBoolean((reader.GetOrdinal("autorizado_participante"))),
                                    new List<ClsImpressaoDigital>()
                                ));
                        }
                    }
                }
                finally
                {
                    // The reader must be closed before the follow-up loads. Each loader below runs
                    // its own command, and an Npgsql connection runs only one command at a time
                    // while a reader is open on it.
                    if (reader != null && !reader.IsClosed)
                        reader.Close();
                }

                // Addresses, attachments, verifications and the client's fingerprints are loaded
                // one after another, each given pConnection exactly as received, null included.
                cliente.ListaEnderecos.CarregarEnderecos(pConnection);
                // _anexos is passed by ref, so PreencheByCliente can fill or replace the client's
                // attachment field directly instead of returning a list.
                ClsClienteAnexo.PreencheByCliente(cliente, ref cliente._anexos, pConnection);
                // AddRange appends to the list the constructor received empty, so after this line
                // it holds exactly what ClsClienteVerificacao.Get returned.
                cliente.Verificacoes.AddRange(ClsClienteVerificacao.Get(cliente, pConnection));
                // The client's fingerprints are fetched with a one-item list, the same call shape
                // used for the participants below, and the result replaces the empty list from the
                // constructor.
                cliente.ImpressoesDigitais = ClsImpressaoDigital.Get(new List<IImpressaoDigitalPessoa> { cliente }, pConnection);

                // Skipped for a client without participants, so no fingerprint query is sent with
                // an empty list.
                if (cliente.Participantes.Count > 0)
                {
                    // One query covers every participant, and the results are split by comparing
                    // each fingerprint's Pessoa.GetId() with the participant's GetId(). For
                    // example, with participants 5 and 7 and prints returned for both, participant
                    // 5 keeps only the prints whose owner id is 5. A participant with no prints
                    // gets an empty list from FindAll.
                    var impressoesDigitais = ClsImpressaoDigital.Get(new List<IImpressaoDigitalPessoa>(cliente.Participantes), pConnection);
                    cliente.Participantes.ForEach(participante =>
                        participante.ImpressoesDigitais = impressoesDigitais.FindAll(it => it.Pessoa.GetId() == participante.GetId())
                    );
                }

                // The returned client already has its participants, addresses, attachments,
                // verifications and fingerprints loaded.
                return cliente;
            }
            else
                throw new Exception("Nenhum cliente encontrado");
        }
    }
}

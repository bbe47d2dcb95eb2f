/*
 * Looks up one customer by a CPF or CNPJ string and returns it fully populated, or null when no
 * row matches. It picks the column to filter on by testing whether the input is a valid CNPJ. One
 * PostgreSQL query left-joins the customer to its city, activity branch, profession, participants
 * with their cities, loyalty card with its chart-of-accounts item, and loyalty plan. The joined
 * rows are read into one ClsClienteFull with its participant list. After the reader is closed, the
 * method adds data from separate lookups: addresses, attachments, verifications, and fingerprints
 * for the customer and each participant.
 */
using JalneRo.Cadastros.CartaoFidelidade;
using JalneRo.Cadastros.PlanoFidelidade;
using JalneRo.Cadastros.Profissao;
using JalneRo.Cadastros.RamoAtividade;
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Padroes;
using QualaRio.Cliente;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using GarriLor.NFe;
using GarvoTro.NFSe.Entities;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;

using JalneRo.Cadastros.Cidade;

namespace JalneRo.Cadastros.Cliente
{
    public partial class ClsClienteFull : ClsCliente, ICliente
    {
        #region Métodos
        /// <summary>
        /// Static factory. It builds the customer from the first returned row and adds one
        /// participant for each row that has a participant id, or returns null when the query
        /// returns nothing. The input is bound as a text parameter and compared for equality with
        /// the stored value, so a number formatted differently from the stored one finds no match.
        /// </summary>
        public static ClsClienteFull GetByCpfCnpj(string pCpfCnpj)
        {
            // Defaults to the CPF path. Only an input that passes CNPJ validation switches to the
            // cnpj column, so any other string, including an empty or malformed one, is looked up
            // as a CPF.
            bool buscaPessoaFisica = true;

            if (ClsStatica.ValidaCnpj(pCpfCnpj))
                buscaPessoaFisica = false;

            // The command is built here without a connection and is later passed to the shared
            // database instance, which runs it and returns the reader.
            Npgsql.NpgsqlCommand query = new Npgsql.NpgsqlCommand();

            // Columns that share a name across joined tables get aliases such as inativo_cidade,
            // nome_participante and pf_inativo, and the reader looks them up by those names.
            // hash_valido is computed in the database by fnc_valida_hash over the whole customer
            // row turned into an hstore. Every join is a LEFT JOIN, so a matching customer without
            // a city, branch, profession, participant, card or plan still returns a row, with
            // NULLs in those columns; that is why each nested object below is guarded by an
            // IsDBNull check on its id. The join to cliente_participante gives one row per
            // participant, or a single row when there are none.
            string queryAux = @"SELECT 
                cliente.id_cliente, 
                cliente.cliente_codigo, 
                cliente.nome, 
                cliente.apelido, 
                cliente.inativo, 
                cliente.pessoa_fisica, 
                cliente.razao_social, 
                cliente.limite_credito, 
                cliente.data_inicio_atividade, 
                cliente.fone, 
                cliente.obs, 
                cliente.logradouro, 
                cliente.numero, 
                cliente.complemento, 
                cliente.bairro, 
                cliente.cep, 
                cliente.ponto_referencia, 
                cliente.email, 
                cliente.site, 
                cliente.cnpj, 
                cliente.insc_estadual,
                cliente.insc_municipal,
                cliente.tipo_contribuinte,
                cliente.suframa,
                cliente.cpf, 
                cliente.rg, 
                cliente.data_nascimento, 
                cliente.nome_pai, 
                cliente.nome_mae, 
                cliente.pessoa_fisica, 
                cliente.assinado,
                cliente.conjuge, 
                cliente.id_tabela_preco,
                cliente.desconto,
                cliente.excecao_notificacao_ultima_verificacao,
                fnc_valida_hash(hstore(cliente.*)) as hash_valido, 
                cliente.id_cliente_tray,
                cliente.pontos_fidelidade,
                cliente.id_plano_fidelidade,

                /* Cidade */
                cidade.id_cidade, 
                cidade.cod_cidade, 
                cidade.descricao, 
                cidade.cod_estado, 
                cidade.sigla_estado, 
                cidade.populacao, 
                cidade.inativo AS inativo_cidade,

                /* Ramo de Atividade */
                ramo_atividade.id_ramo_atividade, 
                ramo_atividade.categoria, 
                ramo_atividade.obs AS obs_ramo_atividade, 

                /* Participante */                
                cliente_participante.id_cliente_participante, 
                cliente_participante.nome AS nome_participante, 
                cliente_participante.fone AS fone_participante, 
                cliente_participante.obs AS obs_participante, 
                cliente_participante.id_cidade AS id_cidade_participante, 
                cliente_participante.logradouro AS logradouro_participante, 
                cliente_participante.numero AS numero_participante, 
                cliente_participante.complemento AS complemento_participante, 
                cliente_participante.bairro AS bairro_participante, 
                cliente_participante.cep AS cep_participante, 
                cliente_participante.ponto_referencia AS ponto_referencia_participante, 
                cliente_participante.email AS email_participante, 
                cliente_participante.cpf AS cpf_participante, 
                cliente_participante.rg AS rg_participante, 
                cliente_participante.data_nascimento AS data_nascimento_participante, 
                cliente_participante.cargo AS cargo_participante, 
                cliente_participante.autorizado AS autorizado_participante, 
                
                /* Cidade do Participante */ 
                cidade_participante.id_cidade AS id_cidade_participante,  
                cidade_participante.cod_cidade AS cod_cidade_participante, 
                cidade_participante.descricao AS descricao_participante, 
                cidade_participante.cod_estado AS cod_estado_participante, 
                cidade_participante.sigla_estado AS sigla_estado_participante, 
                cidade_participante.populacao AS populacao_participante,
                cidade_participante.inativo AS inativo_participante, 

                /* Profissão */
                profissao.id_profissao, 
                profissao.nome AS nome_profissao, 
                profissao.obs AS obs_profissao,

                /* Cartão fidelidade  */                
                cartao_fidelidade.id_cartao_fidelidade, cartao_fidelidade.descricao AS cf_descricao, 
                cartao_fidelidade.dia_mes, cartao_fidelidade.dias_carencia, cartao_fidelidade.pc_codigo, 
                pc_itens.id_pc_itens, pc_itens.descricao AS pc_descricao, pc_itens.pc_codigo_pai, pc_itens.dre_ou_bp, 
                pc_itens.credito_ou_debito, pc_itens.flutuante, pc_itens.valor_ativo, 
 
                /* Plano fidelidade  */                
                plano_fidelidade.id_plano_fidelidade, plano_fidelidade.descricao AS pf_descricao, 
                plano_fidelidade.valor_por_ponto, plano_fidelidade.valor_minimo_venda, plano_fidelidade.pontos_resgate, 
                plano_fidelidade.valor_resgate, plano_fidelidade.somente_a_vista, plano_fidelidade.inativo AS pf_inativo

                FROM cliente 

                LEFT JOIN cidade ON cidade.id_cidade = cliente.id_cidade 
                LEFT JOIN ramo_atividade ON ramo_atividade.id_ramo_atividade = cliente.id_ramo_atividade 
                LEFT JOIN profissao ON profissao.id_profissao = cliente.id_profissao 
                LEFT JOIN cliente_participante USING (id_cliente)
                LEFT JOIN cidade AS cidade_participante ON cidade_participante.id_cidade = cliente_participante.id_cidade 
                LEFT JOIN cartao_fidelidade USING (id_cartao_fidelidade) 
                LEFT JOIN pc_itens USING (pc_codigo)
                LEFT JOIN plano_fidelidade USING (id_plano_fidelidade) ";
            // The WHERE clause goes after the joins, which works because the base string ends in a
            // space. Only one branch runs, so the command always carries exactly one parameter.
            if (buscaPessoaFisica)
            {
                queryAux += " WHERE cliente.cpf = @cpf;";
                // The value travels as a parameter rather than as SQL text, and the parameter name
                // must match the placeholder in the clause appended just above.
                query.Parameters.Add("@cpf", NpgsqlTypes.NpgsqlDbType.Text).Value = pCpfCnpj;
            }
            else
            {
                queryAux += " WHERE cliente.cnpj = @cnpj;";
                // Same binding as the CPF branch, but filtering on the cnpj column.
                query.Parameters.Add("@cnpj", NpgsqlTypes.NpgsqlDbType.Text).Value = pCpfCnpj;
            }

            // CommandText is set only after the WHERE clause is appended. Strings are immutable,
            // so assigning it earlier would have captured the unfiltered query.
            query.CommandText = queryAux;

            // GetInstancia returns the shared database object that runs the query.
            ClsBDPostgreSQL empresaBD = ClsBDPostgreSQL.GetInstancia();

            // Busca cliente
            Npgsql.NpgsqlDataReader dadosRetornados = empresaBD.ExecutaQueryComLeitura(query);

            // No rows means no customer with that number, and the method returns null.
            if (dadosRetornados.HasRows)
            {
                // Null means the customer has not been built yet. The first row read builds it,
                // and later rows only add participants.
                ClsClienteFull clienteAux = null;
                // The finally block closes the reader even if any of the column reads below throws
                // partway through the rows.
                try
                {
                    // Every row repeats the customer, card and plan columns and differs only in
                    // the participant columns. For example, a customer with three participants
                    // yields three rows: the first row builds the customer, and each of the three
                    // adds one participant. A customer with no participants yields one row whose
                    // participant id is NULL, so the list stays empty.
                    while (dadosRetornados.Read())
                    {
                        if (clienteAux == null)
                        {
                            // Customer columns are read only from this first row. Nullable text
                            // becomes "" and nullable references become null. A nullable date
                            // becomes DateTime.Now, followed by a boolean that is true only when
                            // the column had a value, so callers can tell a real date from the
                            // placeholder. The participant, verification and fingerprint lists
                            // start empty and are filled later in this method. In the
                            // chart-of-accounts item, a NULL dre_ou_bp or flutuante reads as
                            // false, while a NULL credito_ou_debito reads as true, through the
                            // short-circuit of && and ||.
                            clienteAux = new ClsClienteFull(
                                new ClsCliente(
                                    dadosRetornados.GetInt64(dadosRetornados.GetOrdinal("id_cliente")),
                                    dadosRetornados.GetString(dadosRetornados.GetOrdinal("cliente_codigo")),
                                    dadosRetornados.GetString(dadosRetornados.GetOrdinal("nome")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("apelido")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("apelido")),
                                    dadosRetornados.GetBoolean(dadosRetornados.GetOrdinal("inativo")),
                                    dadosRetornados.GetBoolean(dadosRetornados.GetOrdinal("pessoa_fisica")),
                                    !dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("razao_social")) ? dadosRetornados.GetString(dadosRetornados.GetOrdinal("razao_social")) : "",
                                    dadosRetornados.GetDecimal(dadosRetornados.GetOrdinal("limite_credito")),
                                    dadosRetornados.GetInt64(dadosRetornados.GetOrdinal("id_cidade")),
                                    dadosRetornados.GetBoolean(dadosRetornados.GetOrdinal("hash_valido")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("cpf")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("cpf")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("cnpj")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("cnpj")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("desconto")) ? 0M : dadosRetornados.GetDecimal(dadosRetornados.GetOrdinal("desconto")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("fone")) ? new List<FenvoVex.Componentes.Fone.ClsFone>() : FenvoVex.Componentes.Fone.ClsFone.ArrayToFones((String[])dadosRetornados.GetValue(dadosRetornados.GetOrdinal("fone"))),
                                    dadosRetornados.Get("pontos_fidelidade", 0)),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("data_inicio_atividade")) ? DateTime.Now : dadosRetornados.GetDateTime(dadosRetornados.GetOrdinal("data_inicio_atividade")),
                                    !dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("data_inicio_atividade")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("obs")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("obs")),

                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("id_cidade")) ? null : new ClsCidade(
                                        dadosRetornados.GetInt64(dadosRetornados.GetOrdinal("id_cidade")),
                                        dadosRetornados.GetInt32(dadosRetornados.GetOrdinal("cod_cidade")),
                                        dadosRetornados.GetString(dadosRetornados.GetOrdinal("descricao")),
                                        dadosRetornados.GetInt32(dadosRetornados.GetOrdinal("cod_estado")),
                                        dadosRetornados.GetString(dadosRetornados.GetOrdinal("sigla_estado")),
                                        dadosRetornados.GetInt32(dadosRetornados.GetOrdinal("populacao")),
                                        dadosRetornados.GetBoolean(dadosRetornados.GetOrdinal("inativo_cidade"))),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("logradouro")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("logradouro")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("numero")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("numero")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("complemento")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("complemento")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("bairro")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("bairro")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("cep")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("cep")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("ponto_referencia")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("ponto_referencia")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("email")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("email")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("site")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("site")),

                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("id_ramo_atividade")) ? null : new ClsRamoAtividade(
                                        dadosRetornados.GetInt64(dadosRetornados.GetOrdinal("id_ramo_atividade")),
                                        dadosRetornados.GetString(dadosRetornados.GetOrdinal("categoria")),
                                        dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("obs_ramo_atividade")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("obs_ramo_atividade"))),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("insc_estadual")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("insc_estadual")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("insc_municipal")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("insc_municipal")),
                                    (EnumIndicadorInscEstadual)dadosRetornados.GetInt32(dadosRetornados.GetOrdinal("tipo_contribuinte")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("suframa")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("suframa")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("id_profissao")) ? null : new ClsProfissao(
                                        dadosRetornados.GetInt64(dadosRetornados.GetOrdinal("id_profissao")),
                                        dadosRetornados.GetString(dadosRetornados.GetOrdinal("nome_profissao")),
                                        dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("obs_profissao")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("obs_profissao"))),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("rg")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("rg")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("data_nascimento")) ? DateTime.Now : dadosRetornados.GetDateTime(dadosRetornados.GetOrdinal("data_nascimento")),
                                    !dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("data_nascimento")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("nome_pai")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("nome_pai")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("nome_mae")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("nome_mae")),
                                    dadosRetornados.GetBoolean(dadosRetornados.GetOrdinal("assinado")),
                                    new List<ClsClienteParticipante>(),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("conjuge")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("conjuge")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("id_tabela_preco")) ? null : ClsTabelaPreco.Get(dadosRetornados.GetInt64(dadosRetornados.GetOrdinal("id_tabela_preco"))),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("id_cartao_fidelidade")) ? null : new ClsCartaoFidelidade(
                                        dadosRetornados.GetInt64(dadosRetornados.GetOrdinal("id_cartao_fidelidade")),
                                        dadosRetornados.GetString(dadosRetornados.GetOrdinal("cf_descricao")),
                                        dadosRetornados.GetInt32(dadosRetornados.GetOrdinal("dia_mes")),
                                        dadosRetornados.GetInt32(dadosRetornados.GetOrdinal("dias_carencia")),
                                        new ClsPlanoDeContasItem(
                                            dadosRetornados.GetString(dadosRetornados.GetOrdinal("pc_codigo")),
                                            dadosRetornados.GetString(dadosRetornados.GetOrdinal("pc_codigo_pai")),
                                            dadosRetornados.GetString(dadosRetornados.GetOrdinal("pc_descricao")),
                                            !dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("dre_ou_bp")) && dadosRetornados.GetBoolean(dadosRetornados.GetOrdinal("dre_ou_bp")),
                                            new List<ClsPlanoDeContasItem>(),
                                            dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("credito_ou_debito")) || dadosRetornados.GetBoolean(dadosRetornados.GetOrdinal("credito_ou_debito")),
                                            !dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("flutuante")) && dadosRetornados.GetBoolean(dadosRetornados.GetOrdinal("flutuante")),
                                            false,
                                            dadosRetornados.GetDecimal(dadosRetornados.GetOrdinal("valor_ativo")))),
                                    new List<ClsClienteVerificacao>(),
                                    dadosRetornados.GetBoolean(dadosRetornados.GetOrdinal("excecao_notificacao_ultima_verificacao")), new List<ImpressaoDigital.ClsImpressaoDigital>(),
                                    dadosRetornados.Get<long?>("id_cliente_tray"),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("id_plano_fidelidade")) ? null : new ClsPlanoFidelidade(
                                        dadosRetornados.Get("id_plano_fidelidade", 0L),
                                        dadosRetornados.Get<string>("pf_descricao"),
                                        dadosRetornados.Get("valor_por_ponto", 0M),
                                        dadosRetornados.Get("valor_minimo_venda", 0M),
                                        dadosRetornados.Get("pontos_resgate", 0),
                                        dadosRetornados.Get("valor_resgate", 0M),
                                        dadosRetornados.Get<Boolean>("somente_a_vista"),
                                        dadosRetornados.Get<Boolean>("pf_inativo")));
                        }

                        // Participantes
                        if (clienteAux != null && !dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("id_cliente_participante")))
                        {
                            // Runs for every row once the customer exists, including the first
                            // row; rows whose participant id is NULL add nothing. Each participant
                            // gets clienteAux as its owner. A missing birth date is stored as
                            // DateTime.MinValue rather than the DateTime.Now used for the
                            // customer, again with a flag that says whether the date was real. The
                            // address is assembled into a ClsEndereco whose city is null when the
                            // participant has none.
                            clienteAux.Participantes.Add(
                                new ClsClienteParticipante(
                                    dadosRetornados.GetInt64(dadosRetornados.GetOrdinal("id_cliente_participante")),
                                    clienteAux,
                                    dadosRetornados.GetString(dadosRetornados.GetOrdinal("nome_participante")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("data_nascimento_participante")) ? DateTime.MinValue : dadosRetornados.GetDateTime(dadosRetornados.GetOrdinal("data_nascimento_participante")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("cargo_participante")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("cargo_participante")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("email_participante")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("email_participante")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("rg_participante")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("rg_participante")),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("cpf_participante")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("cpf_participante")),
                                    !dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("data_nascimento_participante")),
                                    new ClsEndereco(
                                        dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("logradouro_participante")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("logradouro_participante")),
                                        dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("numero_participante")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("numero_participante")),
                                        dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("complemento_participante")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("complemento_participante")),
                                        dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("bairro_participante")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("bairro_participante")),
                                        dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("id_cidade_participante")) ? null : new ClsCidade(
                                            dadosRetornados.GetInt64(dadosRetornados.GetOrdinal("id_cidade_participante")),
                                            dadosRetornados.GetInt32(dadosRetornados.GetOrdinal("cod_cidade_participante")),
                                            dadosRetornados.GetString(dadosRetornados.GetOrdinal("descricao_participante")),
                                            dadosRetornados.GetInt32(dadosRetornados.GetOrdinal("cod_estado_participante")),
                                            dadosRetornados.GetString(dadosRetornados.GetOrdinal("sigla_estado_participante")),
                                            dadosRetornados.GetInt32(dadosRetornados.GetOrdinal("populacao_participante")),
                                            dadosRetornados.GetBoolean(dadosRetornados.GetOrdinal("inativo_participante"))),
                                        dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("cep_participante")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("cep_participante")),
                                        dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("email_participante")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("email_participante")),
                                        null,
                                        dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("ponto_referencia_participante")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("ponto_referencia_participante"))),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("fone_participante")) ? new List<FenvoVex.Componentes.Fone.ClsFone>() : FenvoVex.Componentes.Fone.ClsFone.ArrayToFones((String[])dadosRetornados.GetValue(dadosRetornados.GetOrdinal("fone_participante"))),
                                    dadosRetornados.IsDBNull(dadosRetornados.GetOrdinal("obs_participante")) ? "" : dadosRetornados.GetString(dadosRetornados.GetOrdinal("obs_participante")),
                                    dadosRetornados.GetBoolean(dadosRetornados.GetOrdinal("autorizado_participante")),
                                    new List<ImpressaoDigital.ClsImpressaoDigital>()));
                        }
                    }
                }
                finally
                {
                    // The IsClosed check avoids closing a reader that is already closed. Every
                    // follow-up lookup below starts only after this block has run.
                    if (dadosRetornados != null && !dadosRetornados.IsClosed)
                        dadosRetornados.Close();
                }

                // These loads run only after the reader is closed, in keeping with the
                // one-open-reader rule noted at the no-rows branch. clienteAux cannot be null
                // here: HasRows was true, so the first Read built it, and any exception during
                // reading leaves the method before this line.
                clienteAux.ListaEnderecos.CarregarEnderecos(null);

                // The attachment field is passed by ref so the helper can fill or replace the
                // customer's own _anexos field directly.
                ClsClienteAnexo.PreencheByCliente(clienteAux, ref clienteAux._anexos);

                
                // Appends the verifications to the list the constructor created empty.
                clienteAux.Verificacoes.AddRange(ClsClienteVerificacao.Get(clienteAux));

                // Loads the customer's own fingerprints through a one-element list of the
                // IImpressaoDigitalPessoa interface that the customer implements.
                clienteAux.ImpressoesDigitais = ImpressaoDigital.ClsImpressaoDigital.Get(new List<ImpressaoDigital.IImpressaoDigitalPessoa>() { clienteAux });

                // Skipped when there are no participants, so no lookup is made with an empty list.
                if (clienteAux.Participantes.Count > 0)
                {
                    // One batched lookup covers all participants instead of one per participant.
                    // The participant list is copied into a list of the interface type because
                    // that is the type the method accepts.
                    List<ImpressaoDigital.ClsImpressaoDigital> impressoesDigitais = ImpressaoDigital.ClsImpressaoDigital.Get(new List<ImpressaoDigital.IImpressaoDigitalPessoa>(clienteAux.Participantes));
                    // Splits the batch by owner, giving each participant the entries whose Pessoa
                    // id equals its own. For example, participants 7 and 9 with returned entries
                    // owned by 7, 7 and 9 leave participant 7 with two entries and 9 with one. A
                    // participant with no match gets an empty list from FindAll.
                    clienteAux.Participantes.ForEach(participante => participante.ImpressoesDigitais = impressoesDigitais.FindAll(it => it.Pessoa.GetId() == participante.GetId()));
                }

                // The returned customer has its participants, addresses, attachments,
                // verifications and fingerprints loaded.
                return clienteAux;
            }
            else
            {
                // closed here too, as the shared connection takes no other command while it is open
                dadosRetornados.Close();
                // Null is the only "not found" signal, so callers must check for it before use.
                return null;
            }
        }
        #endregion
    }
}

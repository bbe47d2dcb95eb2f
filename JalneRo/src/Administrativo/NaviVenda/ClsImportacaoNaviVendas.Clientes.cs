/*
 * Copies customers and their extra addresses from a NaviVendas SQLite database into the PostgreSQL
 * cliente and cliente_endereco tables. ImportarClientes reads each customer and cleans its fields,
 * then writes them in multi-row INSERT batches of up to maxInserts rows. ImportarClienteEndereco
 * then copies the non-principal addresses and finds each owner by id_cliente_navi, so it needs the
 * customers to be in place already. Both methods check for a pending cancellation between steps
 * and report progress through the optional notify callback.
 */
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using static JalneRo.Padroes.ClsBDPostgreSQL;
using static JalneRo.Padroes.Extensions.ClsSQLiteExtensions;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using FenvoVex.ThreadManagement.AndamentoThread;

namespace JalneRo.Administrativo.NaviVenda
{
    public partial class ClsImportacaoNaviVendas
    {
        /// <summary>
        /// Streams customers from the reader and fills one batch per pass of the outer loop,
        /// sending each batch before it reads more rows. The principal address, when present, comes
        /// back in the same row as the customer.
        /// </summary>
        private void ImportarClientes(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            // Cancellation checkpoint, repeated after each query, row and batch so a stop request
            // is noticed quickly.
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            notify?.Invoke("Carregando clientes");

            // DISTINCT collapses the duplicates made by joining venda, which gives one row per
            // sale. A deleted customer is kept only when it has at least one sale. From schema
            // version 105, one principal, non-deleted address per customer is joined in. The outer
            // window count flags rows whose upper-cased name appears more than once. Below version
            // 105 no address table is joined, so the address columns come from cliente.*.
            var cmd = new SQLiteCommand($@"
               SELECT  
                   Count() OVER(PARTITION BY UPPER(cliente.nome)) > 1 AS repetido,  
                   *  
               FROM (  
                   SELECT DISTINCT  
                       cliente.*,  
                       {(VersaoSqliteNaviVendas >= 105 ? "cliente_endereco.*, " : "")}  
                       cidade.codigo_cidade  
                   FROM  
                       cliente  
                       {(VersaoSqliteNaviVendas >= 105 ? @"
                       LEFT JOIN (  
                           SELECT *  
                           FROM cliente_endereco  
                           WHERE principal = 1 AND data_hora_deletado IS NULL  
                           GROUP BY id_cliente  
                       ) AS cliente_endereco ON cliente.id_cliente = cliente_endereco.id_cliente " : "")}  
                       LEFT JOIN cidade USING (id_cidade)  
                       LEFT JOIN venda USING (id_cliente)  
                   WHERE  
                       cliente.data_hora_deletado IS NULL  
                       OR NOT id_venda IS NULL  
               ) AS cliente;", naviConnection);

            SQLiteDataReader reader = cmd.ExecuteReader();

            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            // The inner loop writes the result of reader.Read() into read. When the rows run out,
            // the last partial batch is flushed and the outer loop ends. index_cliente keeps
            // growing across batches, so parameter names stay unique, while index_inserts counts
            // only the rows in the current batch.
            var read = true;
            var index_cliente = 0;
            var index_inserts = 0;
            while (read)
            {
                var parameters = new List<NpgsqlParameter>();
                var insert_values = new List<string>();

                while (read = reader.Read())
                {
                    index_cliente++;
                    index_inserts++;

                    // A customer with a deletion timestamp is still imported, but marked inactive.
                    bool deletado = !reader.IsDBNull(reader.GetOrdinal("data_hora_deletado"));


                    // Duplicate names get the running row number appended. For example, two
                    // "Maria" rows read as the 3rd and 7th customers become "Maria (3)" and "Maria
                    // (7)".
                    var nome_cliente = reader.GetInt32(reader.GetOrdinal("repetido")) == 1
                        ? $"{reader.GetString(reader.GetOrdinal("nome"))} ({index_cliente})"
                        : reader.GetString(reader.GetOrdinal("nome"));
                    // The NaviVendas id is kept as text, and null becomes an empty string.
                    // ImportarClienteEndereco later uses this id to link addresses.
                    var id_cliente_navi = reader.IsDBNull(reader.GetOrdinal("id_cliente")) ? "" : reader.GetString(reader.GetOrdinal("id_cliente"));

                    var logradouro = reader.IsDBNull(reader.GetOrdinal("logradouro")) ? null : reader.GetString(reader.GetOrdinal("logradouro"));
                    var numero = reader.IsDBNull(reader.GetOrdinal("numero")) ? null : reader.GetString(reader.GetOrdinal("numero"));
                    var cep = !reader.IsDBNull(reader.GetOrdinal("cep")) && !String.IsNullOrEmpty(reader.GetString(reader.GetOrdinal("cep"))) ? ExtrairNumeros(reader.GetString(reader.GetOrdinal("cep"))) : null;
                    var complemento = reader.IsDBNull(reader.GetOrdinal("complemento")) ? null : reader.GetString(reader.GetOrdinal("complemento"));
                    var bairro = reader.IsDBNull(reader.GetOrdinal("bairro")) ? null : reader.GetString(reader.GetOrdinal("bairro"));

                    // Street and complement are cut to their first 60 characters.
                    logradouro = logradouro != null && logradouro.Length > 60 ? logradouro.Substring(0, 60) : logradouro;
                    complemento = complemento != null && complemento.Length > 60 ? complemento.Substring(0, 60) : complemento;

                    // A missing city code becomes 0. The COALESCE in the row template then falls
                    // back to the company's own id_cidade when no cidade row matches the code.
                    var cod_cidade = reader.Get<long>("codigo_cidade", 0);

                    var email = reader.IsDBNull(reader.GetOrdinal("email")) ? null : reader.GetString(reader.GetOrdinal("email"));
                    // CNPJ loses its mask and CPF keeps only digits. Null or empty values become
                    // null.
                    var cnpj = !reader.IsDBNull(reader.GetOrdinal("cnpj")) && !String.IsNullOrEmpty(reader.GetString(reader.GetOrdinal("cnpj"))) ? RemoverMascaraCpfCnpj(reader.GetString(reader.GetOrdinal("cnpj"))) : null;
                    var cpf = !reader.IsDBNull(reader.GetOrdinal("cpf")) && !String.IsNullOrEmpty(reader.GetString(reader.GetOrdinal("cpf"))) ? ExtrairNumeros(reader.GetString(reader.GetOrdinal("cpf"))) : null;
                    var rg = !reader.IsDBNull(reader.GetOrdinal("rg")) && !String.IsNullOrEmpty(reader.GetString(reader.GetOrdinal("rg"))) ? reader.GetString(reader.GetOrdinal("rg")) : null;
                    var fone = !reader.IsDBNull(reader.GetOrdinal("fone")) && !String.IsNullOrEmpty(reader.GetString(reader.GetOrdinal("fone"))) ? reader.GetString(reader.GetOrdinal("fone")) : null;

                    // Every customer gets tipo_contribuinte 9. A customer without a CNPJ is
                    // treated as a natural person.
                    var tipo_contribuinte = 9;
                    var pessoa_fisica = cnpj == null;

                    // Each row's placeholders end in index_cliente, so the rows in one statement
                    // never share a parameter name.
                    insert_values.Add($@"
                        (
                            @id_cliente_navi_{index_cliente},
                            @logradouro_{index_cliente},
                            @numero_{index_cliente},
                            @cep_{index_cliente},
                            @complemento_{index_cliente},
                            @bairro_{index_cliente},
                            COALESCE((SELECT id_cidade FROM cidade WHERE cod_cidade = @cod_cidade_{index_cliente}), (SELECT id_cidade FROM dados_empresa)),
                            @nome_{index_cliente},
                            @email_{index_cliente},
                            @cnpj_{index_cliente},
                            @cpf_{index_cliente},
                            @rg_{index_cliente},
                            @fone_{index_cliente},
                            @tipo_contribuinte_{index_cliente},
                            @pessoa_fisica_{index_cliente},
                            @inativo_{index_cliente},
                            @ponto_referencia_{index_cliente}
                        )
                    ");

                    parameters.Add(new NpgsqlParameter("@id_cliente_navi_" + index_cliente.ToString(), id_cliente_navi));

                    parameters.Add(new NpgsqlParameter("@logradouro_" + index_cliente.ToString(), logradouro));
                    parameters.Add(new NpgsqlParameter("@numero_" + index_cliente.ToString(), numero));
                    parameters.Add(new NpgsqlParameter("@cep_" + index_cliente.ToString(), cep));
                    parameters.Add(new NpgsqlParameter("@complemento_" + index_cliente.ToString(), complemento));
                    parameters.Add(new NpgsqlParameter("@bairro_" + index_cliente.ToString(), bairro));
                    parameters.Add(new NpgsqlParameter("@cod_cidade_" + index_cliente.ToString(), cod_cidade));

                    parameters.Add(new NpgsqlParameter("@nome_" + index_cliente.ToString(), nome_cliente));
                    parameters.Add(new NpgsqlParameter("@email_" + index_cliente.ToString(), email));
                    parameters.Add(new NpgsqlParameter("@cnpj_" + index_cliente.ToString(), cnpj));
                    parameters.Add(new NpgsqlParameter("@cpf_" + index_cliente.ToString(), cpf));
                    // RG is sent only when there is no CNPJ.
                    parameters.Add(new NpgsqlParameter("@rg_" + index_cliente.ToString(), cnpj.NotIsNullOrWhiteSpace() ? null : rg));
                    // The phone is sent as a list, so the column gets an array with zero or one
                    // element.
                    parameters.Add(new NpgsqlParameter("@fone_" + index_cliente.ToString(), fone == null ? new List<string>() : new List<string> { fone }));
                    parameters.Add(new NpgsqlParameter("@tipo_contribuinte_" + index_cliente.ToString(), tipo_contribuinte));
                    parameters.Add(new NpgsqlParameter("@pessoa_fisica_" + index_cliente.ToString(), pessoa_fisica));
                    parameters.Add(new NpgsqlParameter("@inativo_" + index_cliente.ToString(), deletado));
                    parameters.Add(new NpgsqlParameter("@ponto_referencia_" + index_cliente.ToString(), reader.Get<string>("ponto_referencia", null)));

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                    // When the batch reaches maxInserts, the loop breaks out to send it while read
                    // stays true, so the outer loop resumes reading. If the last row exactly fills
                    // a batch, the next pass reads nothing and sends nothing.
                    if (index_inserts == maxInserts)
                    {
                        index_inserts = 0;
                        break;
                    }
                }

                // This guard skips the INSERT when a pass produced no rows.
                if (insert_values.Any())
                {
                    notify?.Invoke("Importando clientes");

                    var query = $@"
                    INSERT INTO cliente (
                        id_cliente_navi,
                        logradouro,
                        numero,
                        cep,
                        complemento,
                        bairro,
                        id_cidade,
                        nome,
                        email,
                        cnpj,
                        cpf,
                        rg,
                        fone,
                        tipo_contribuinte,
                        pessoa_fisica,
                        inativo,
                        ponto_referencia
                    ) VALUES
                        {string.Join(", ", insert_values)};";

                    var cmdInsertClientes = new NpgsqlCommand(query);
                    // The statement receives clones of the collected parameters, not the
                    // originals.
                    cmdInsertClientes.Parameters.AddRange(parameters.Select(it => it.Clone()).ToArray());

                    // The batch runs through the shared PostgreSQL instance brought in by the
                    // static import of ClsBDPostgreSQL.
                    GetInstancia().ExecutaQuery(cmdInsertClientes);

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
            }
        }

        /// <summary>
        /// Copies every non-principal, non-deleted address in one INSERT, without batching. The
        /// owner is resolved inside SQL from id_cliente_navi, and id_cliente is NULL when no
        /// imported customer matches.
        /// </summary>
        private void ImportarClienteEndereco(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            notify?.Invoke("Carregando endereços de clientes");

            // The cidade join supplies codigo_cidade, which is mapped to the local id_cidade in
            // the INSERT.
            var cmd = new SQLiteCommand($@"
                SELECT  
                    *  
                FROM 
                    cliente_endereco ce
                LEFT JOIN cidade c ON ce.id_cidade = c.id_cidade  
                WHERE 
                    ce.principal = 0 
                    AND ce.data_hora_deletado IS NULL;", naviConnection);

            SQLiteDataReader reader = cmd.ExecuteReader();

            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            var insert_values = new List<string>();
            var parameters = new List<NpgsqlParameter>();

            // index numbers the placeholders so each row's parameter names are unique within the
            // single statement.
            var index = 0;
            while (reader.Read())
            {
                index++;

                var cep = !reader.IsDBNull(reader.GetOrdinal("cep")) && !String.IsNullOrEmpty(reader.GetString(reader.GetOrdinal("cep"))) ? ExtrairNumeros(reader.GetString(reader.GetOrdinal("cep"))) : null;

                // LIMIT 1 keeps the subquery scalar even if several local customers share the same
                // NaviVendas id.
                insert_values.Add($@"
                    (
                        @nome_{index},
                        @bairro_{index},
                        (SELECT id_cliente FROM cliente WHERE id_cliente_navi = @id_cliente_navi_{index} LIMIT 1),
                        @logradouro_{index},
                        @numero_{index},
                        @cep_{index},
                        @complemento_{index},
                        @ponto_referencia_{index},
                        COALESCE(
                            (SELECT id_cidade FROM cidade WHERE  cod_cidade = @cod_cidade_{index}), (SELECT id_cidade FROM dados_empresa)
                        )
                    )");

                var logradouro = reader.Get<string>("logradouro", null);
                // Values longer than 60 characters are cut to 59. For example, a 61-character
                // street keeps its first 59, while one of exactly 60 is left unchanged.
                logradouro = logradouro != null && logradouro.Length > 60 ? logradouro.Substring(0, 59) : logradouro;

                var complemento = reader.Get<string>("complemento", null);
                complemento = complemento != null && complemento.Length > 60 ? complemento.Substring(0, 59) : complemento;

                var bairro = reader.Get<string>("bairro", null);
                bairro = bairro != null && bairro.Length > 60 ? bairro.Substring(0, 59) : bairro;

                var numero = reader.Get<string>("numero", null);
                numero = numero != null && numero.Length > 60 ? numero.Substring(0, 59) : numero;

                parameters.Add(new NpgsqlParameter($"@nome_{index}", reader.Get<string>("nome", null)));
                parameters.Add(new NpgsqlParameter($"@bairro_{index}", bairro));
                parameters.Add(new NpgsqlParameter($"@id_cliente_navi_{index}", reader.Get<string>("id_cliente", null)));
                parameters.Add(new NpgsqlParameter($"@logradouro_{index}", logradouro));
                parameters.Add(new NpgsqlParameter($"@numero_{index}", numero));
                parameters.Add(new NpgsqlParameter($"@cep_{index}", cep));
                parameters.Add(new NpgsqlParameter($"@complemento_{index}", complemento));
                // A missing city code becomes 0 and falls back to the company's city, as for
                // customers.
                parameters.Add(new NpgsqlParameter($"@cod_cidade_{index}", reader.Get<long>("codigo_cidade", 0)));
                parameters.Add(new NpgsqlParameter($"@ponto_referencia_{index}", reader.Get<string>("ponto_referencia", null)));


                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }

            // No statement is sent when there are no extra addresses.
            if (insert_values.Count > 0)
            {
                notify?.Invoke("Importando endereços de clientes");

                var sql_clientes_enderecos = $@"
                    INSERT INTO cliente_endereco (
                        nome,
                        bairro,
                        id_cliente,
                        logradouro,
                        numero,
                        cep,
                        complemento,
                        ponto_referencia,
                        id_cidade
                    ) VALUES
                {string.Join(", ", insert_values)};";

                NpgsqlCommand insert_cmd = new NpgsqlCommand(sql_clientes_enderecos);
                insert_cmd.Parameters.AddRange(parameters.ToArray());

                GetInstancia().ExecutaQuery(insert_cmd);
            }

            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
        }
    }
}

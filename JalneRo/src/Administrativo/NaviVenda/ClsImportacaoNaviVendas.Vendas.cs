/*
 * Copies finalized, non-deleted sales from a SQLite venda table into the PostgreSQL tables
 * negociacao and caixa, and into pc_lancamento with its fonte, parcela and adicional child tables.
 * Rows are read in pages of maxInserts. For each row the code derives totals, a discount and the
 * sale-or-return direction. It then adds one VALUES tuple per target table, using parameter names
 * suffixed by a running counter, and puts every parameter in one shared list. At the end of each
 * page up to six multi-row INSERTs run in a fixed order, because each later table finds its parent
 * row through a subquery on id_venda_navi against a table filled by an earlier statement.
 */
using JalneRo.Padroes;
using JalneRo.Padroes.Extensions;
using JalneRo.Padroes.Preco.Extensions;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.NaviVenda
{
    public partial class ClsImportacaoNaviVendas
    {
        /// <summary>
        /// Runs one outer pass per page. The inner loop stops after maxInserts rows or at the end
        /// of the reader, and then the collected tuples are written by up to six INSERTs. When
        /// notify is given, it receives progress text before loading and before each INSERT.
        /// </summary>
        private void ImportarVendas(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            // Builds the SQL expression for the WHERE filter, so a sale is imported only if its
            // net total plus net receipts (plus net returns on newer files) is above zero. For
            // example, valor_total_liquido -10 with recebimentos 15 sums to 5, and the row is
            // kept.
            var itemFisicoEanDescontoStr = "valor_total_liquido + valor_total_liquido_recebimentos";

            // Returns are added to the filter only when the file version is at least
            // versaoMinimaNaviComDevolucao. Below that version the expression names only the first
            // two columns.
            if (this.VersaoSqliteNaviVendas >= versaoMinimaNaviComDevolucao)
            {
                itemFisicoEanDescontoStr += " + valor_total_liquido_devolucoes";
            }

            // Factor that turns the ratio of desconto_reais to the item total into a percentage in
            // descontoReaisGeral below.
            var cemPorcento = 100;

            notify?.Invoke("Carregando vendas");

            // Only finalized, non-deleted sales pass. The filter text is concatenated into the
            // query, while every row value later travels as an Npgsql parameter.
            SQLiteCommand command = new SQLiteCommand(@"
                SELECT 
                    *
                FROM 
                    venda 
                WHERE 
                    data_hora_deletado is null AND
                    data_hora_finalizada is not null AND
                    (" + itemFisicoEanDescontoStr + @") > 0;".Trim(), naviConnection);

            // A single forward-only reader stays open across all pages, so each page resumes where
            // the previous Read left off.
            var reader = command.ExecuteReader();

            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            // read stays true when a page ends early at maxInserts, so the outer loop runs again.
            // It turns false only when Read finds no more rows, which ends the outer loop once
            // that last page is written.
            bool read = true;

            // count runs over the whole import and is never reset, so the parameter suffixes it
            // produces stay unique across pages and start at 1, because it is incremented before
            // use. paging counts rows in the current page only.
            int count = 0, paging = 0;

            while (read)
            {
                // Created fresh for each page. parameters holds every parameter of every row in
                // the page, and each list below gathers the VALUES tuples of one target table.
                List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();

                List<string> queryValuesNegociacao = new List<string> { };
                List<string> queryValuesCaixa = new List<string> { };
                List<string> queryValuesPcLancamento = new List<string> { };
                List<string> queryValuesPcLancamentoFonte = new List<string> { };
                List<string> queryValuesPcLancamentoParcela = new List<string> { };
                List<string> queryValuesPcLancamentoAdicional = new List<string> { };

                // If the total row count is an exact multiple of maxInserts, the last outer pass
                // reads nothing and every list stays empty, so no INSERT runs.
                while (read = reader.Read())
                {
                    count += 1;

                    paging += 1;

                    //  Variáveis básicas da venda

                    var idVendaNavi = reader.GetString(reader.GetOrdinal("id_venda"));

                    var dataHoraCriado = reader.GetDateTime(reader.GetOrdinal("data_hora_criado"));

                    // This value comes from valor_total_liquido_itens, the same column as
                    // valorTotalLiquidoItens below, and is the divisor for the
                    // amount-to-percentage conversion.
                    var valorTotalBrutoItensVenda = reader.GetDecimal(reader.GetOrdinal("valor_total_liquido_itens"));

                    //  -----------------------------

                    var idCliente = reader.IsDBNull(reader.GetOrdinal("id_cliente")) ? null : reader.GetString(reader.GetOrdinal("id_cliente"));

                    var idNotaFiscal = reader.IsDBNull(reader.GetOrdinal("id_nota_fiscal")) ? null : reader.GetString(reader.GetOrdinal("id_nota_fiscal"));

                    var valorTotalBrutoItens = reader.GetDecimal(reader.GetOrdinal("valor_total_bruto_itens"));

                    var valorTotalLiquidoItens = reader.GetDecimal(reader.GetOrdinal("valor_total_liquido_itens"));

                    var valorTotalLiquido = reader.GetDecimal(reader.GetOrdinal("valor_total_liquido"));

                    var valorTotalLiquidoRetebimentos = reader.Get("valor_total_liquido_recebimentos", 0M);

                    var valorTotalLiquidoDevolucoes = reader.Get("valor_total_liquido_devolucoes", 0M);

                    // Falls back to valor_total_liquido when reading valor_total yields null.
                    var valorTotal = reader.Get<decimal?>("valor_total", null) ?? valorTotalLiquido;

                    // True for a zero or positive total. This flag chooses between the sale and
                    // return branches for the ledger rows built further down.
                    var venda = valorTotal >= 0;

                    var valorTroco = reader.GetDecimal(reader.GetOrdinal("valor_troco"));

                    var descontoPercentual = reader.IsDBNull(reader.GetOrdinal("desconto_percentual")) ? (decimal?)null : reader.GetDecimal(reader.GetOrdinal("desconto_percentual"));

                    var descontoReais = reader.IsDBNull(reader.GetOrdinal("desconto_reais")) ? (decimal?)null : reader.GetDecimal(reader.GetOrdinal("desconto_reais"));

                    // Percentage sent as desconto_percentual: the stored percentage if present,
                    // otherwise the amount discount as a share of the net item total, otherwise 0.
                    // Example: with no percentage, desconto_reais 5 and valor_total_liquido_itens
                    // 50 give 5 / 50 * 100 = 10.
                    var descontoReaisGeral = descontoPercentual ?? (descontoReais.HasValue ? (descontoReais / valorTotalBrutoItensVenda) * cemPorcento : 0M);

                    // Item-level discount (gross items minus net items) plus the sale-level gap
                    // (net items minus net sale). Example: bruto 100, liquido_itens 90 and liquido
                    // 85 give 10 + 5 = 15, which is the same as gross items minus net sale.
                    var descontoBrutoItens = valorTotalBrutoItens - valorTotalLiquidoItens + (valorTotalBrutoItensVenda - valorTotalLiquido);

                    // Only a result above zero produces a discount entry in
                    // pc_lancamento_adicional further down.
                    var descontoReaisLancamentoBruto = descontoBrutoItens.Truncate(2);

                    // Blank or whitespace-only observations are stored as null rather than as
                    // empty text.
                    var observacao = (reader.IsDBNull(reader.GetOrdinal("observacao")) || reader.GetString(reader.GetOrdinal("observacao")).IsNullOrWhiteSpace()) ? null : reader.GetString(reader.GetOrdinal("observacao"));

                    // Sent as @venda_ to both negociacao and caixa, so those rows are flagged true
                    // whether the total is positive or not. Only the ledger rows depend on the
                    // venda flag.
                    var vendaNegociacao = true;

                    var tipo = "A";

                    //  Variáveis básicas da venda

                    var valorRecebido = 0M;

                    // 0 for a sale. For a negative total it carries that total, so -20 stays -20.
                    var valorEntrada = Math.Min(0, valorTotal);

                    var valorTotalPagamentos = 0M;

                    var valorTotalRecebimentos = valorTotalLiquidoRetebimentos;

                    var valorTotalVenda = valorTotalLiquido;

                    var valorTotalDevolucao = valorTotalLiquidoDevolucoes;

                    var nomeUsuario = "NAVI";

                    // Set to NFCe only when the sale has an invoice id, otherwise null.
                    var opcaoFinalizacao = idNotaFiscal == null ? null : (int?)Comercial.Caixa.OpcaoFinalizacaoCaixa.NFCe;

                    // A CPF/CNPJ is stored only for customers without an id_cliente whose
                    // cpf_nota_fiscal is non-blank, after it passes through RemoverMascaraCpfCnpj.
                    var clienteNaoCadastradoCpfCnpj = idCliente == null && !reader.IsDBNull(reader.GetOrdinal("cpf_nota_fiscal")) && !reader.GetString(reader.GetOrdinal("cpf_nota_fiscal")).IsNullOrWhiteSpace() ? ClsStatica.RemoverMascaraCpfCnpj(reader.GetString(reader.GetOrdinal("cpf_nota_fiscal"))) : null;

                    var formaPagamentoTrocoSaida = 2;

                    var obs = "Venda - Navi";

                    var orientacao = true;

                    var origemPositiva = true;

                    // Ledger amount. For a sale it is net sale plus net receipts, so 100 + 20 =
                    // 120. For a return it is the net returns total.
                    var valorTotalLancamento = venda ? valorTotalVenda + valorTotalRecebimentos : valorTotalDevolucao;

                    // Maps the Navi client to the local one through id_cliente_navi; a null id or
                    // no match gives NULL. senha_atendimento is the current maximum plus count, so
                    // rows in one statement get distinct values: a maximum of 50 with rows 1 to 3
                    // gives 51, 52 and 53. If negociacao is empty, MAX is NULL and so is the sum.
                    queryValuesNegociacao.Add($@"
                        (
                            @id_venda_navi_{count},
                            @data_hora_{count},
                            @desconto_percentual_{count},
                            (SELECT id_cliente FROM cliente WHERE id_cliente_navi = @id_cliente_{count}),
                            @cliente_nao_cadastrado_cpf_cnpj_{count},
                            @venda_{count},
                            @valor_entrada_{count},
                            @valor_total_venda_{count},
                            @valor_total_devolucao_{count},
                            @valor_total_pagamentos_{count},
                            @valor_total_recebimentos_{count},
                            (SELECT MAX(senha_atendimento) + {count} FROM negociacao),
                            @tipo_{count},
                            @nome_usuario_{count},
                            @obs_venda_{count}
                        )
                    ");
                    // Finds its negociacao by id_venda_navi, so the negociacao INSERT for this
                    // page must run first. The user is the lowest id_usuario found in usuario.
                    queryValuesCaixa.Add($@"
                        (
                            @id_venda_navi_{count},
                            (SELECT id_negociacao FROM negociacao WHERE id_venda_navi = @id_venda_navi_{count}),
                            @venda_{count},
                            @valor_entrada_{count},
                            @data_hora_{count},
                            @valor_recebido_{count},
                            @opcao_finalizacao_{count},
                            (SELECT MIN(id_usuario) FROM usuario),
                            @forma_pagamento_troco_saida_{count}
                        )
                    ");
                    // Links to the caixa row through id_venda_navi, which requires the caixa
                    // INSERT to have run already. orientacao is always true here.
                    queryValuesPcLancamento.Add($@"
                        (
                            @id_venda_navi_{count},
                            @data_hora_{count},
                            @obs_{count}, 
                            @valor_total_lancamento_{count},
                            @orientacao_{count},
                            (SELECT id_caixa FROM caixa WHERE id_venda_navi = @id_venda_navi_{count}),
                            (SELECT MIN(id_usuario) FROM usuario)
                        )
                    ");

                    //  fontes

                    if (valorTotalBrutoItens > 0M)
                    {
                        // For a positive gross item value, a sale records the items as a fonte of
                        // type 'entrega', whose id_exp_entrega and id_fonte are both the new
                        // negociacao id. A return records the same amount as an adicional under
                        // pc_item_venda_origem instead.
                        if (venda)
                        {
                            queryValuesPcLancamentoFonte.Add($@"
                                (
                                    @id_venda_navi_{count},
                                    (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_venda_navi = @id_venda_navi_{count}),
                                    (SELECT pc_item_venda_origem FROM dados_empresa),
                                    @origem_positiva_{count}, 
                                    @valor_total_bruto_itens_{count},
                                    (SELECT id_negociacao FROM negociacao WHERE id_venda_navi = @id_venda_navi_{count}),
                                    (SELECT id_negociacao FROM negociacao WHERE id_venda_navi = @id_venda_navi_{count}),
                                    'entrega',
                                    NULL
                                )
                            ");
                        }
                        else
                        {
                            queryValuesPcLancamentoAdicional.Add($@"
                                (
                                    @id_venda_navi_{count},
                                    (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_venda_navi = @id_venda_navi_{count}),
                                    (SELECT pc_item_venda_origem FROM dados_empresa),
                                    @valor_total_bruto_itens_{count}
                                )
                            ");
                        }
                    }

                    //  troco ou saida

                    if (valorTroco > 0M)
                    {
                        // For a sale, change goes to an adicional under pc_item_dinheiro. For a
                        // return it becomes a settled parcela to pc_item_dinheiro labeled
                        // 'Troco/Saída', with flutuante_destino and destino_positiva false and
                        // liquidada true.
                        if (venda)
                        {
                            queryValuesPcLancamentoAdicional.Add($@"
                                (
                                    @id_venda_navi_{count},
                                    (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_venda_navi = @id_venda_navi_{count}),
                                    (SELECT pc_item_dinheiro FROM dados_empresa),
                                    @valor_troco_{count}
                                )
                            ");
                        }
                        else
                        {
                            queryValuesPcLancamentoParcela.Add($@"
                                (
                                    @id_venda_navi_{count},
                                    (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_venda_navi = @id_venda_navi_{count}),
                                    @valor_troco_{count},
                                    (SELECT pc_item_dinheiro FROM dados_empresa),
                                    'Troco/Saída',
                                    FALSE,
                                    FALSE,
                                    TRUE
                                )
                            ");
                        }
                    }

                    //  Desconto concedido

                    if (descontoReaisLancamentoBruto > 0M)
                    {
                        // Added for any row whose discount computed above is positive, under
                        // pc_item_desconto_concedido, whatever the direction of the sale.
                        queryValuesPcLancamentoAdicional.Add($@"
                            (
                                @id_venda_navi_{count},
                                (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_venda_navi = @id_venda_navi_{count}),
                                (SELECT pc_item_desconto_concedido FROM dados_empresa),
                                @desconto_reais_lancamento_{count}
                            )
                        ");
                    }

                    //  Devolução

                    if (valorTotalDevolucao > 0M)
                    {
                        // Returns inside a sale become an adicional under pc_item_devolucao. For a
                        // negative-total row they become the fonte instead: type 'outros' with
                        // outros true, id_fonte set to the negociacao and id_exp_entrega NULL.
                        if (venda)
                        {
                            queryValuesPcLancamentoAdicional.Add($@"
                                (
                                    @id_venda_navi_{count},
                                    (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_venda_navi = @id_venda_navi_{count}),
                                    (SELECT pc_item_devolucao FROM dados_empresa),
                                    @valor_total_devolucao_{count}
                                )
                            ");
                        }
                        else
                        {
                            queryValuesPcLancamentoFonte.Add($@"
                                (
                                    @id_venda_navi_{count},
                                    (SELECT id_pc_lancamento FROM pc_lancamento WHERE id_venda_navi = @id_venda_navi_{count}),
                                    (SELECT pc_item_devolucao FROM dados_empresa),
                                    @origem_positiva_{count}, 
                                    @valor_total_devolucao_{count},
                                    NULL,
                                    (SELECT id_negociacao FROM negociacao WHERE id_venda_navi = @id_venda_navi_{count}),
                                    'outros',
                                    TRUE                                    
                                )
                            ");
                        }
                    }

                    // Every parameter is added for every row, including ones that row's tuples do
                    // not reference, so every tuple in the page finds its names in the shared
                    // list.
                    parameters.Add(new NpgsqlParameter("@id_venda_navi_" + count, idVendaNavi));

                    parameters.Add(new NpgsqlParameter("@data_hora_" + count, dataHoraCriado));

                    parameters.Add(new NpgsqlParameter("@desconto_percentual_" + count, descontoReaisGeral));

                    parameters.Add(new NpgsqlParameter("@id_cliente_" + count, idCliente));

                    parameters.Add(new NpgsqlParameter("@cliente_nao_cadastrado_cpf_cnpj_" + count, clienteNaoCadastradoCpfCnpj));

                    parameters.Add(new NpgsqlParameter("@obs_venda_" + count, observacao));

                    parameters.Add(new NpgsqlParameter("@venda_" + count, vendaNegociacao));

                    parameters.Add(new NpgsqlParameter("@valor_entrada_" + count, valorEntrada));

                    parameters.Add(new NpgsqlParameter("@valor_recebido_" + count, valorRecebido));

                    // valor_total_venda and valor_total_recebimentos get the raw column values,
                    // which equal valorTotalVenda and valorTotalRecebimentos above.
                    parameters.Add(new NpgsqlParameter("@valor_total_venda_" + count, valorTotalLiquido));

                    parameters.Add(new NpgsqlParameter("@valor_total_devolucao_" + count, valorTotalLiquidoDevolucoes));

                    parameters.Add(new NpgsqlParameter("@valor_total_pagamentos_" + count, valorTotalPagamentos));

                    parameters.Add(new NpgsqlParameter("@valor_total_recebimentos_" + count, valorTotalLiquidoRetebimentos));

                    parameters.Add(new NpgsqlParameter("@valor_total_" + count, valorTotal));

                    parameters.Add(new NpgsqlParameter("@valor_total_lancamento_" + count, venda ? valorTotalLancamento : valorTotalLancamento));

                    parameters.Add(new NpgsqlParameter("@tipo_" + count, tipo));

                    parameters.Add(new NpgsqlParameter("@nome_usuario_" + count, nomeUsuario));

                    parameters.Add(new NpgsqlParameter("@opcao_finalizacao_" + count, opcaoFinalizacao));

                    parameters.Add(new NpgsqlParameter("@forma_pagamento_troco_saida_" + count, formaPagamentoTrocoSaida));

                    parameters.Add(new NpgsqlParameter("@obs_" + count, obs));

                    parameters.Add(new NpgsqlParameter("@orientacao_" + count, orientacao));

                    parameters.Add(new NpgsqlParameter("@valor_troco_" + count, valorTroco));

                    parameters.Add(new NpgsqlParameter("@valor_total_bruto_itens_" + count, valorTotalBrutoItens));

                    parameters.Add(new NpgsqlParameter("@desconto_reais_lancamento_" + count, descontoReaisLancamentoBruto));

                    parameters.Add(new NpgsqlParameter("@origem_positiva_" + count, origemPositiva));

                    // Called once per row, after that row's tuples and parameters are complete.
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                    // On a full page, paging resets and the inner loop exits with read still true,
                    // which hands the page to the INSERTs below.
                    if (paging == maxInserts)
                    {
                        paging = 0;

                        break;
                    }
                }

                // Runs first because every later table locates its parent rows by id_venda_navi in
                // negociacao, caixa or pc_lancamento.
                if (queryValuesNegociacao.Any())
                {
                    notify?.Invoke("Importando vendas");

                    var pgCommand = new NpgsqlCommand($@"
                    INSERT INTO negociacao (
                        id_venda_navi,
                        data,
                        desconto_percentual,
                        id_cliente,
                        cliente_nao_cadastrado_cpf_cnpj,
                        venda,
                        valor_entrada,
                        valor_total_venda,
                        valor_total_devolucao,
                        valor_total_pagamentos,
                        valor_total_recebimentos,
                        senha_atendimento,
                        tipo,
                        nome_usuario,
                        obs
                    ) VALUES
                        {string.Join(", ", queryValuesNegociacao)};
                    ".Trim());

                    // Each command gets clones of the shared parameters, so no NpgsqlParameter
                    // object ends up in more than one command's collection.
                    pgCommand.Parameters.AddRange(parameters.Select(it => it.Clone()).ToArray());

                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(pgCommand);

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                // Must follow the negociacao INSERT, because each tuple resolves id_negociacao
                // through a subquery on this page's new rows.
                if (queryValuesCaixa.Any())
                {
                    notify?.Invoke("Importando vendas");

                    var pgCommand = new NpgsqlCommand($@"
                    INSERT INTO caixa (
                        id_venda_navi,
                        id_negociacao,
                        venda,
                        valor_entrada,
                        data_hora,
                        valor_recebido,
                        opcao_finalizacao,
                        id_usuario,
                        forma_pagamento_troco_saida
                    ) VALUES
                        {string.Join(", ", queryValuesCaixa)};
                    ".Trim());

                    pgCommand.Parameters.AddRange(parameters.Select(it => it.Clone()).ToArray());

                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(pgCommand);

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                // Needs this page's caixa rows, since pc_lancamento looks up id_caixa by
                // id_venda_navi.
                if (queryValuesPcLancamento.Any())
                {
                    notify?.Invoke("Importando vendas");

                    var pgCommand = new NpgsqlCommand($@"
                    INSERT INTO pc_lancamento(
                        id_venda_navi,
                        data_emissao,
                        obs,
                        valor,
                        orientacao,
                        id_caixa,
                        id_usuario
                    ) VALUES
                        {string.Join(", ", queryValuesPcLancamento)};
                    ".Trim());

                    pgCommand.Parameters.AddRange(parameters.Select(it => it.Clone()).ToArray());

                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(pgCommand);

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                // Fonte, parcela and adicional rows all look up id_pc_lancamento, so they must
                // follow the pc_lancamento INSERT.
                if (queryValuesPcLancamentoFonte.Any())
                {
                    notify?.Invoke("Importando vendas");

                    var pgCommand = new NpgsqlCommand($@"
                    INSERT INTO pc_lancamento_fonte(
                        id_venda_navi,
                        id_pc_lancamento,
                        pc_codigo_origem,
                        origem_positiva,
                        valor,
                        id_exp_entrega,
                        id_fonte,
                        tipo_fonte,
                        outros
                    ) VALUES
                        {string.Join(", ", queryValuesPcLancamentoFonte)};
                    ".Trim());

                    pgCommand.Parameters.AddRange(parameters.Select(it => it.Clone()).ToArray());

                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(pgCommand);

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                // Only negative-total rows with change add tuples here, so many pages skip this
                // statement.
                if (queryValuesPcLancamentoParcela.Any())
                {
                    notify?.Invoke("Importando pagamentos das vendas");

                    var pgCommand = new NpgsqlCommand($@"
                        INSERT INTO pc_lancamento_parcela (
                            id_venda_navi,
                            id_pc_lancamento,
                            valor,
                            pc_codigo_destino,
                            obs,
                            flutuante_destino,
                            destino_positiva,
                            liquidada
                        ) VALUES
                            {string.Join(", ", queryValuesPcLancamentoParcela)};
                    ".Trim());

                    pgCommand.Parameters.AddRange(parameters.Select(it => it.Clone()).ToArray());

                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(pgCommand);

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                // Collects the items of returns, change given on sales, discounts and returns
                // inside sales, each under its own dados_empresa code.
                if (queryValuesPcLancamentoAdicional.Any())
                {
                    notify?.Invoke("Importando vendas");

                    var pgCommand = new NpgsqlCommand($@"
                    INSERT INTO pc_lancamento_adicional(
                        id_venda_navi,
                        id_pc_lancamento,
                        pc_codigo,
                        valor
                    ) VALUES
                        {string.Join(", ", queryValuesPcLancamentoAdicional)};
                    ".Trim());

                    pgCommand.Parameters.AddRange(parameters.Select(it => it.Clone()).ToArray());

                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(pgCommand);

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
            }
        }
    }
}

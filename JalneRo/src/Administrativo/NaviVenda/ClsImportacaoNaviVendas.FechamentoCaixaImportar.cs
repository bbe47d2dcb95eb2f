/*
 * Copies data from a Navi Vendas SQLite backup into the PostgreSQL database. Importar checks that
 * the target company record has no name, asks the user to confirm and to pick a .db file, then
 * runs ImportarDados on a cancellable background thread that forwards status messages.
 * ImportarFechamentoCaixa reads cash-closing records, turns each closing's payment rows into cash
 * and card amounts, and inserts them into caixa_fechamento in batches of at most maxInserts rows.
 * The static helpers turn PostgreSQL triggers off and on, add text columns for Navi source ids,
 * read the backup's user_version, test whether a SQLite table exists, shrink product photos and
 * pick product codes.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Financeiro;
using JalneRo.Padroes;
using JalneRo.Padroes.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using DaldeVio.Financeiro;
using DaldeVio.Financeiro.Lancamento;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using FenvoVex.Extensions;

namespace JalneRo.Administrativo.NaviVenda
{
    public partial class ClsImportacaoNaviVendas
    {
        /// <summary>
        /// Each instance gets a new random GUID string, so the value differs from one import object
        /// to the next.
        /// </summary>
        private string codTaxaDefault = Guid.NewGuid().ToString();

        /// <summary>
        /// Streams the SQLite closings and writes them into caixa_fechamento, one multi-row INSERT
        /// per batch, reporting progress through the optional notify callback and checking for
        /// cancellation after each row and each batch.
        /// </summary>
        private void ImportarFechamentoCaixa(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            notify?.Invoke("Carregando fechamentos de caixa");

            // The inner join drops closings with no live payment row, and both sides skip
            // soft-deleted rows. GROUP BY with MAX(CASE) turns payment rows into columns: rows (0,
            // 50.00) and (1, 120.00) give dinheiro 50.00 and cartao 120.00. A closing with only
            // card rows gets dinheiro 0. Other forma_pagamento values are left out, and if one
            // form repeats, only its largest value survives.
            var cmd = new SQLiteCommand(@"
                SELECT 
                    id_fechamento_caixa,
                    data_abertura,
                    data_fechamento,
                    MAX(CASE WHEN forma_pagamento = 0
                        THEN valor
                        ELSE 0
                    END) AS dinheiro,
                    MAX(CASE WHEN forma_pagamento = 1
                        THEN valor
                        ELSE 0
                    END) AS cartao
                FROM 
                    fechamento_caixa 
                    INNER JOIN fechamento_caixa_forma_pagamento USING(id_fechamento_caixa)
                WHERE 
                    fechamento_caixa.data_hora_deletado is null
                    AND fechamento_caixa_forma_pagamento.data_hora_deletado is null
                GROUP BY 
                    id_fechamento_caixa;", naviConnection);

            var dr = cmd.ExecuteReader();

            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            // hasData drives both loops. current numbers the rows across the whole run and names
            // their parameters. currentInserts counts the rows in the batch being built.
            var hasData = true;
            var current = 0;
            var currentInserts = 0;

            // Each pass builds and sends one batch. If the last batch is exactly full, hasData is
            // still true, so one more pass reads nothing and sends nothing.
            while (hasData)
            {
                var listParameters = new List<Npgsql.NpgsqlParameter>();
                var listValues = new List<string>();

                // The assignment inside the condition stores the Read result, so when the reader
                // runs dry the outer loop ends as well.
                while (hasData = dr.Read())
                {
                    current++;
                    currentInserts++;

                    // 1. id_fechamento_caixa
                    var idFechamentoCaixa = dr.GetString(dr.GetOrdinal("id_fechamento_caixa"));

                    // 2. data_abertura
                    var dataAbertura = dr.GetDateTime(dr.GetOrdinal("data_abertura"));

                    // 3. data_fechamento
                    var dataFechamento = dr.IsDBNull(dr.GetOrdinal("data_fechamento")) ? (DateTime?)null : dr.GetDateTime(dr.GetOrdinal("data_fechamento"));

                    // 4. dinheiro
                    var dinheiro = dr.GetDecimal(dr.GetOrdinal("dinheiro"));

                    // 5. cartao
                    var cartao = dr.GetDecimal(dr.GetOrdinal("cartao"));

                    // 6. cheque
                    var cheque = 0.00m;

                    // 7. incluir na inserção
                    listValues.Add($@"
                        (
                            @data_hora_abertura_{current},
                            @data_hora_{current},
                            (SELECT MIN(id_usuario) FROM usuario),
                            @dinheiro_{current},
                            @cartao_{current},
                            @cheque_{current}
                        )
                    ");

                    // 8. parametros para execucao segura do script
                    listParameters.Add(new Npgsql.NpgsqlParameter("@data_hora_abertura_" + current, dataAbertura));
                    // The suffix keeps parameter names unique inside a batch. For example, the
                    // third row read produces @data_hora_3 and @dinheiro_3.
                    listParameters.Add(new Npgsql.NpgsqlParameter("@data_hora_" + current, dataFechamento));
                    listParameters.Add(new Npgsql.NpgsqlParameter("@dinheiro_" + current, dinheiro));
                    listParameters.Add(new Npgsql.NpgsqlParameter("@cartao_" + current, cartao));
                    listParameters.Add(new Npgsql.NpgsqlParameter("@cheque_" + current, cheque));

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                    // When the batch reaches maxInserts rows, the counter resets and the inner
                    // loop exits so the batch is sent before reading continues.
                    if (currentInserts == maxInserts)
                    {
                        currentInserts = 0;
                        break;
                    }
                }

                // Skipping an empty list avoids sending an INSERT with no VALUES, which happens on
                // the extra pass after an exactly full last batch or when the source has no
                // closings.
                if (listValues.Any())
                {
                    notify?.Invoke("Importando fechamentos de caixa");

                    // The script turns off the valida_horario trigger, inserts the batch and turns
                    // the trigger back on, all in one command, so the trigger does not run on the
                    // imported rows.
                    var cmdCaixaFechamento = new Npgsql.NpgsqlCommand($@"
                    ALTER TABLE caixa_fechamento DISABLE TRIGGER valida_horario;
                    INSERT INTO caixa_fechamento (
                        data_hora_abertura,
                        data_hora,
                        id_usuario,
                        dinheiro,
                        cartao,
                        cheque
                    ) VALUES
                        " + string.Join(", ", listValues) + @";
                    ALTER TABLE caixa_fechamento ENABLE TRIGGER valida_horario;");

                    // The batch's parameters are attached as clones created by Clone, not as the
                    // list's own instances.
                    cmdCaixaFechamento.Parameters.AddRange(listParameters.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdCaixaFechamento);

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
            }
        }

        /// <summary>
        /// Importa os dados do banco do Nave Vendas.
        /// </summary>
        public static void Importar()
        {
            // A non-blank company name means the target database already holds data, so the import
            // refuses to run.
            if (!String.IsNullOrWhiteSpace(ClsDadosEmpresa.GetInstancia().RazaoSocial))
                throw new Exception("Para restaurar os dados do Navi Vendas é necessário que o banco de dados do sistema Link esteja em branco.");

            Cursor.Current = Cursors.WaitCursor;

            // If the user answers no, the method throws instead of returning, so the caller gets
            // the cancellation as an exception.
            if (!FrmMensagem.ShowMsgSimNao(@"Restauração do banco de dados do Navi Vendas.

                - As notas fiscais não serão importadas.
                - Esta operação pode demorar.
                    
                Deseja continuar?".TrimIdent(), "Navi Vendas"))
                throw new Exception("Operação cancelada.");

            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.CheckFileExists = true;
            theDialog.AddExtension = true;
            theDialog.Multiselect = false;
            theDialog.Filter = "Bkp Navi Vendas (*.db)|*.db";
            // The dialog result is ignored. When the user cancels, FileName stays empty and the
            // check below stops the import.
            theDialog.ShowDialog();

            if (String.IsNullOrWhiteSpace(theDialog.FileName))
                throw new Exception("Operação cancelada.\nBackup do Navi vendas não foi selecionado.");

            // The delegate runs on the thread managed by ClsAndamentoThread and captures the
            // dialog so it can read the chosen path. Any exception goes to pErroOcorrido, and
            // pMetodoConcluido runs in finally, whether the import succeeds or fails.
            ClsAndamentoThread.GetInstancia().ExecutarComCancelamento(
                delegate (
                    EventMetodoThreadStatusChanged pStatusChanged,
                    EventMetodoThreadErroOcorrido pErroOcorrido,
                    EventMetodoThreadConcluido pMetodoConcluido,
                    object[] pParams)
                {
                    try
                    {
                        pStatusChanged("Importando informações do Navi Vendas");

                        ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                        // A new importer object does the actual work, and each message it reports
                        // is passed on as the thread's status text.
                        new ClsImportacaoNaviVendas().ImportarDados(theDialog.FileName, (msg) => pStatusChanged(msg));
                    }
                    catch (Exception ex)
                    {
                        pErroOcorrido(ex);
                    }
                    finally
                    {
                        pMetodoConcluido();
                    }
                }
            );
        }

        /// <summary>
        /// Produces a 48x48 copy of a product photo as bytes. A null input returns null. If the
        /// bytes are not a recognized image, or resizing fails, it writes a log entry with the Navi
        /// product id and returns null, so one bad photo leaves its product without a thumbnail and
        /// the import goes on.
        /// </summary>
        private static byte[] GerarFoto48(byte[] pFoto, string pIdProdutoNavi)
        {
            if (pFoto == null) return null;

            try
            {
                var fotoOriginal = FenvoVex.ClsStatica.Converter.ByteToImage(pFoto);

                if (fotoOriginal == null)
                    throw new Exception("O conteúdo da foto não é uma imagem reconhecida.");

                return FenvoVex.ClsStatica.Converter.ImageToByte(FenvoVex.ClsStatica.ClsImageUtils.GetResizedImage(fotoOriginal, 48, 48));
            }
            catch (Exception ex)
            {
                FenvoVex.ClsStatica.EscreverLog($@"Importação Navi Vendas: foto_48 não gerada, produto {pIdProdutoNavi}. {ex.Message}", ClsConfig.PathLogErros, false);
                return null;
            }
        }

        /// <summary>
        /// Looks the name up in sqlite_master among entries of type table, so a view or index with
        /// that name does not count. SELECT EXISTS returns the integer 1 or 0, which SQLite hands
        /// back as a long, hence the cast before comparing with 1.
        /// </summary>
        private static bool TableExists(SQLiteConnection naviConnection, string table)
        {
            var cmd = new SQLiteCommand("SELECT EXISTS (SELECT name FROM sqlite_master WHERE type='table' AND name=@table_name);", naviConnection);
            cmd.Parameters.AddWithValue("@table_name", table);
            bool exists = (long)cmd.ExecuteScalar() == 1;
            return exists;
        }

        /// <summary>
        /// Turns off every trigger on produto, prod_cod_barras and cliente, plus the named triggers
        /// on negociacao_item_vendido and caixa. HabilitaTriggers turns the same set back on and
        /// has to be called afterwards to restore them.
        /// </summary>
        private static void DesabilitaTriggers()
        {
            var cmdDisableTrigger = new Npgsql.NpgsqlCommand(@"
                ALTER TABLE public.produto DISABLE TRIGGER ALL;
                ALTER TABLE public.prod_cod_barras DISABLE TRIGGER ALL;
                ALTER TABLE public.cliente DISABLE TRIGGER ALL;
                ALTER TABLE public.negociacao_item_vendido DISABLE TRIGGER update_estoque;
                ALTER TABLE public.caixa DISABLE TRIGGER valida_horario_caixa;
            ");

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdDisableTrigger);
            // and the returned items' stock trigger: the imported stock already holds them
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(new Npgsql.NpgsqlCommand("ALTER TABLE public.negociacao_item_devolvido DISABLE TRIGGER update_estoque;"));
        }

        /// <summary>
        /// Mirrors DesabilitaTriggers table by table, including the separate statement for
        /// negociacao_item_devolvido, so each trigger that was turned off is turned back on.
        /// </summary>
        private static void HabilitaTriggers()
        {
            var cmdEnableTrigger = new Npgsql.NpgsqlCommand(@"
                ALTER TABLE public.produto ENABLE TRIGGER ALL;
                ALTER TABLE public.prod_cod_barras ENABLE TRIGGER ALL;
                ALTER TABLE public.cliente ENABLE TRIGGER ALL;
                ALTER TABLE public.negociacao_item_vendido ENABLE TRIGGER update_estoque;
                ALTER TABLE public.caixa ENABLE TRIGGER valida_horario_caixa;
            ");

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdEnableTrigger);
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(new Npgsql.NpgsqlCommand("ALTER TABLE public.negociacao_item_devolvido ENABLE TRIGGER update_estoque;"));
        }

        /// <summary>
        /// Adds nullable varchar columns named after Navi source ids to the target tables, across
        /// products, sales, cash and financial entries. Plain ADD COLUMN fails in PostgreSQL if a
        /// column already exists, so this can succeed only once on a given database unless the
        /// columns are removed first.
        /// </summary>
        private static void CriaColunasTemporariasNavi()
        {
            var cmdDisableTrigger = new Npgsql.NpgsqlCommand(@"
                ALTER TABLE public.config_taxa_servico ADD COLUMN id_config_taxa_servico_navi character varying;
                ALTER TABLE public.cliente ADD COLUMN id_cliente_navi character varying;
                ALTER TABLE public.produto ADD COLUMN id_produto_navi character varying;
                ALTER TABLE public.produto ADD COLUMN id_config_taxa_servico_navi character varying;
                ALTER TABLE public.produto_foto ADD COLUMN id_produto_navi character varying;
                ALTER TABLE public.prod_composicao ADD COLUMN id_prod_composicao_navi character varying;
                ALTER TABLE public.prod_cod_barras ADD COLUMN id_prod_cod_barras_navi character varying;
                ALTER TABLE public.prod_unidade ADD COLUMN id_prod_unidade_navi character varying;
                ALTER TABLE public.prod_subgrupo ADD COLUMN id_prod_subgrupo_navi character varying;
                ALTER TABLE public.prod_grupo ADD COLUMN id_prod_grupo_navi character varying;
                ALTER TABLE public.opcao_produto ADD COLUMN id_prod_complemento_navi character varying;
                ALTER TABLE public.opcao_produto_item ADD COLUMN id_prod_complemento_item_navi character varying;
                ALTER TABLE public.produto_preco_por_plataforma ADD COLUMN id_produto_preco_por_plataforma_navi character varying;
                ALTER TABLE public.negociacao ADD COLUMN id_venda_navi character varying;
                ALTER TABLE public.negociacao_item_devolvido ADD COLUMN id_venda_item_devolvido_navi character varying;
                ALTER TABLE public.negociacao_acerto ADD COLUMN id_recebimento_pagamento_navi character varying;
                ALTER TABLE public.negociacao_item_vendido ADD COLUMN id_venda_item_navi character varying;
                ALTER TABLE public.negociacao_item_vendido ADD COLUMN id_config_taxa_servico_navi character varying;
                ALTER TABLE public.negociacao_item_vendido_cancelado ADD COLUMN id_venda_item_navi character varying;
                ALTER TABLE public.caixa ADD COLUMN id_venda_navi character varying;
                ALTER TABLE public.caixa_parcela ADD COLUMN id_venda_forma_pagamento_navi character varying;
                ALTER TABLE public.outras_operacoes ADD COLUMN id_sangria_navi character varying;
                ALTER TABLE public.outras_operacoes ADD COLUMN id_suprimento_navi character varying;
                ALTER TABLE public.outras_operacoes_forma_pagamento ADD COLUMN id_sangria_navi character varying;
                ALTER TABLE public.outras_operacoes_forma_pagamento ADD COLUMN id_suprimento_navi character varying;
                ALTER TABLE public.pc_lancamento ADD COLUMN id_venda_navi character varying;
                ALTER TABLE public.pc_lancamento ADD COLUMN id_conta_pagar_receber_navi character varying;
                ALTER TABLE public.pc_lancamento ADD COLUMN id_sangria_navi character varying;
                ALTER TABLE public.pc_lancamento ADD COLUMN id_suprimento_navi character varying;
                ALTER TABLE public.pc_lancamento_fonte ADD COLUMN id_venda_navi character varying;
                ALTER TABLE public.pc_lancamento_fonte ADD COLUMN id_conta_pagar_receber_navi character varying;
                ALTER TABLE public.pc_lancamento_fonte ADD COLUMN id_recebimento_pagamento_navi character varying;
                ALTER TABLE public.pc_lancamento_fonte ADD COLUMN id_sangria_navi character varying;
                ALTER TABLE public.pc_lancamento_fonte ADD COLUMN id_suprimento_navi character varying;
                ALTER TABLE public.pc_lancamento_parcela ADD COLUMN id_sangria_navi character varying;
                ALTER TABLE public.pc_lancamento_parcela ADD COLUMN id_venda_forma_pagamento_navi character varying;
                ALTER TABLE public.pc_lancamento_parcela ADD COLUMN id_conta_pagar_receber_navi character varying;
                ALTER TABLE public.pc_lancamento_parcela ADD COLUMN id_suprimento_navi character varying;
                ALTER TABLE public.pc_lancamento_parcela ADD COLUMN id_venda_navi character varying;
                ALTER TABLE public.pc_lancamento_parcela ADD COLUMN id_recebimento_pagamento_navi character varying;
                ALTER TABLE public.pc_lancamento_adicional ADD COLUMN id_venda_navi character varying;
                ALTER TABLE public.pc_lancamento_adicional ADD COLUMN id_recebimento_pagamento_navi character varying;
            ");

            // A cancellation check runs only after the whole script has been sent, so every column
            // is added before any cancellation is noticed.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdDisableTrigger);

            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
        }

        private static int ObtemVersaoBancoNaviVendas(SQLiteConnection naviConnection)
        {
            var cmd = new SQLiteCommand("PRAGMA user_version;", naviConnection);
            var dr = cmd.ExecuteReader();

            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            int userVersion = 0;

            while (dr.Read())
            {
                userVersion = dr.Get<int>("user_version", 0);
            }

            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            return userVersion;
        }

        /// <summary>
        /// Picks the product code to use and records it in codigosReservados. For backups with
        /// version 114 or later, a non-null scale-label code is used, padded with zeros to six
        /// digits, so 42 becomes "000042".
        /// </summary>
        private string GerarCodigoProdutoFinal(SQLiteDataReader dr, int index, HashSet<string> codigosReservados)
        {
            string codigoProdutoFinal;

            if (VersaoSqliteNaviVendas >= 114)
            {
                var codigosInvalidos = new HashSet<string> { "1", "2" };
                char paddingChar = '0';
                string codigoBanco = dr.Get<long>("codigo_produto_balanca_etiquetadora", 0).ToString().PadLeft(6, paddingChar);

                if (!dr.IsDBNull(dr.GetOrdinal("codigo_produto_balanca_etiquetadora")) && !codigosInvalidos.Contains(codigoBanco))
                {
                    codigoProdutoFinal = dr.GetInt32(dr.GetOrdinal("codigo_produto_balanca_etiquetadora")).ToString();
                    codigoProdutoFinal = codigoProdutoFinal.ToString().PadLeft(6, paddingChar);
                }
                else
                {
                    // Without a usable scale code, the search starts at index plus maxInserts and
                    // moves up past reserved codes. If that sum is 105 and 105 is already
                    // reserved, 106 is used.
                    int newCodigo = index + maxInserts;
                    while (codigosReservados.Contains(newCodigo.ToString()))
                    {
                        newCodigo++;
                    }
                    codigoProdutoFinal = newCodigo.ToString();
                }

                // Reserva o código usado
                codigosReservados.Add(codigoProdutoFinal);

            }
            else
            {
                // For backups older than version 114, the code is just index plus maxInserts, with
                // no check against codigosReservados.
                codigoProdutoFinal = (index + maxInserts).ToString();
            }

            // Reserva o código usado
            codigosReservados.Add(codigoProdutoFinal);

            return codigoProdutoFinal;
        }
    }
}

/*
 * Keeps one shared in-memory copy of products, barcodes, customers, price tables and praças read
 * from PostgreSQL, kept current by replaying movement rows newer than a stored cursor id.
 * GetInstancia builds the singleton: a full product load, then, in stand-alone mode or when
 * ClsNortaNia reports OnLine, notification listeners, the customer, price-table and praça loads, a
 * product catch-up pass and the polling timers. Conexao_Notification routes each notification to a
 * ClsPilhaThread worker that runs the matching incremental update. The product and customer
 * cursors choose between full and incremental reload, with zero meaning full. FecharConexoes and
 * Destruct clear the singleton so the next GetInstancia rebuilds everything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using NpgsqlTypes;
using System.Timers;
using System.Threading;
using JalneRo.StateManagement;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.NortaNia;
using FenvoVex.Extensions;
using JalneRo.Administrativo.Usuario;
using System.Collections.Concurrent;
using FenvoVex.ListenManagement;
using JalneRo.Padroes.ThreadManagement.PilhaThread;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market;
using JalneRo.Cloud.Config;
using JalneRo.Padroes.ColetaDados;
using JalneRo.Cadastros.Cliente;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.ConfigCliente;
using JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using FenvoVex.Mensagem;
using GarriLor;
using System.Net.Mail;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using ImpressoraFiscalFramework;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.Administrativo.Licenca.Exceptions;
using System.Threading.Tasks;
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Config;
using FenvoVex.Componentes.Fone;
using GarriLor.Tributacao.SitTrib.Icms;
using System.Windows.Forms;
using FenvoVex;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto.Departamento;
using JalneRo.Cadastros.Produto.InformacoesNutricionais;
using JalneRo.Cadastros.Produto.Tara;
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Cadastros.Praca;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.Config;
using JalneRo.Padroes.IntegracaoDelivery.Ifood;
using JalneRo.Cadastros.Produto.Unidade;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Pis;
using GarriLor.Tributacao.SitTrib.Cofins;
using Timer = System.Timers.Timer;

namespace JalneRo.Padroes
{
    public class ClsDados
    {
        /// <summary>
        /// Starts empty and is only replaced as a whole by UpdateTabelaPreco, which fills a local
        /// list first, so a reader holding this list never sees a half-built set of tables.
        /// </summary>
        List<ClsTabelaPreco> _tabelaPrecos = new List<ClsTabelaPreco>();
        /// <summary>
        /// UpdateAllPraca assigns a fresh empty list here before reading any rows and then appends
        /// to it, so during a reload Pracas returns the list while it is being filled.
        /// </summary>
        List<ClsPraca> _pracas = new List<ClsPraca>();
        /// <summary>
        /// Null until the first customer load; the Clientes getter and
        /// ExecutaUpdateByMovimentacaoCliente both take null as the signal to run GetAllCliente,
        /// which also resets the customer cursor.
        /// </summary>
        List<ClsCliente> _clientes;
        static ClsDados _instancia;
        /// <summary>
        /// Id of the last produto_movimentacao row already applied to _produtos. Zero makes
        /// ExecutaUpdateByMovimentacaoProduto do a full reload instead of an incremental one, and
        /// the timeout handler in ExecutaUpdateByMovimentacaoProdutoAsync sets it to zero to force
        /// that. In stand-alone mode the starting value comes from sincronizacao_produtos.
        /// </summary>
        long idProdutoMovimentacaoLast;
        /// <summary>
        /// Same role as idProdutoMovimentacaoLast, for cliente_movimentacao: GetAllCliente sets it
        /// to the current maximum and each applied incremental customer row advances it.
        /// </summary>
        long _idClienteMovimentacaoLast = 0;
        DateTime? _dataHoraUltimaSincronizacaoPortal = null;
        /// <summary>
        /// Created and started at the end of GetInstancia; FecharConexoes and Destruct dispose it.
        /// </summary>
        ClsControleLicencaPolling _controleLicenca = null;
        ClsHealthCheckDispositivoPolling _healthCheckDispositivo = null;

        /// <summary>
        /// One listener per notification channel: prod, prod_manual, cli and cli_manual. The prod
        /// and cli listeners exist only when the configuration or the user profile asks for
        /// automatic updates, so every use checks for null.
        /// </summary>
        ClsListener _listenProduto;
        ClsListener _listenProdutoManual;
        ClsListener _listenCliente;
        ClsListener _listenClienteManual;
        /// <summary>
        /// _produtos holds one row per product, with the ClsProduto object in the Produto column
        /// and Id as primary key. _codBarras maps each barcode string, which is its primary key, to
        /// a product id, so a barcode can belong to one product only and adding a second row with
        /// the same barcode throws a ConstraintException.
        /// </summary>
        DataTable _produtos;
        DataTable _codBarras;
        /// <summary>
        /// _timerFlushMemory keeps the default AutoReset and repeats every minute once started;
        /// _timerPolling is set to AutoReset false in GetInstancia and its handler restarts it.
        /// </summary>
        Timer _timerFlushMemory = new Timer();
        Timer _timerPolling = new Timer();
        /// <summary>
        /// The current worker for incremental product or customer updates. The Async methods
        /// replace it only when it is missing, finished or not waiting, and hand the previous
        /// worker to the new one.
        /// </summary>
        ClsPilhaThread _pilhaThreadProdutos;
        ClsPilhaThread _pilhaThreadClientes;
        /// <summary>
        /// Both store timers run with AutoReset false. Each handler restarts its own timer in a
        /// finally block, so the next run is scheduled only after the previous one ends: 30 s later
        /// for orders, 10 s for photos.
        /// </summary>
        private readonly Timer _timerPedidosPlug4Market = new Timer();
        private readonly Timer _timerFotosPlug4Market = new Timer();

        //Eventos
        event EventHandler _produtosAtualizados;
        /// <summary>
        /// Static so it can be raised from the static GetInstancia; it fires once, when a new
        /// instance finishes building.
        /// </summary>
        static event EventVoid _inicializacaoFinalizada;

        ClsIFoodConfig _iFoodConfig;
        ClsIMarketConfig _iMarketConfig;
        ClsTrayConfig _trayConfig;
        bool _sincronizandoComPortal = false;

        ClsMonitorPolling _monitorPolling;
        ClsPlug4MarketPolling _plug4marketPolling;

        ICloudConfig _cloudConfig;
        IColetaDadosHandler _coletaDadosHandler;
        IColetaDadosHandler _coletaErrosHandler;

        /// <summary>
        /// Null means no value has been set yet, which LicencaExpirada reads as false, so order
        /// polling runs until something marks the license as expired.
        /// </summary>
        bool? _licencaExpirada = null;
        /// <summary>
        /// Returns the live table, not a copy. Incremental updates add, replace and remove rows in
        /// it, and CarregarAllProdutos swaps in a new table, so a caller that keeps this reference
        /// can end up holding the previous table.
        /// </summary>
        public DataTable Produtos
        {
            get { return _produtos; }
        }
        public bool LicencaExpirada
        {
            get => _licencaExpirada ?? false;
            set => _licencaExpirada = value;
        }

        public DataTable CodBarras
        {
            get { return _codBarras; }
        }
        public List<ClsCliente> Clientes
        {
            get
            {
                // Loads customers lazily on first access. Example: a first read in stand-alone
                // mode with _clientes null calls GetAllCliente, caches the list and sets the
                // customer cursor; in networked mode with ClsNortaNia offline the getter throws
                // instead of loading.
                if (_clientes != null)
                    return _clientes;
                else
                {
                    if (ClsStateManager.GetInstancia().State == EnumState.StandAlone || ClsNortaNia.GetInstancia().OnLine)
                    {
                        _clientes = GetAllCliente();
                        return _clientes;
                    }
                    else
                        throw new Exception("Clientes não carregados.");
                }
            }
        }
        public List<ClsTabelaPreco> TabelaPrecos
        {
            get
            {
                // Before the first UpdateTabelaPreco this returns the initial empty list.
                if (_tabelaPrecos != null)
                    return _tabelaPrecos;
                else
                    throw new Exception("Tabelas de preços não carregadas.");
            }
        }
        public List<ClsPraca> Pracas
        {
            get
            {
                // Same pattern as TabelaPrecos: before the first UpdateAllPraca it returns the
                // initial empty list, and during a reload it returns the list being filled.
                if (_pracas != null)
                    return _pracas;
                else
                    throw new Exception("Praças não carregadas.");
            }
        }
        public ClsIFoodConfig IFoodConfig
        {
            get { return _iFoodConfig; }
        }
        /// <summary>
        /// Replacing the timer through this setter leaves behind the Elapsed handler wired in
        /// GetInstancia, because that handler was attached to the old timer object;
        /// _executarPollingIfood_Elapsed restarts whatever timer the field holds when it runs.
        /// </summary>
        public Timer TimerPolling
        {
            get { return _timerPolling; }
            set { _timerPolling = value; }
        }
        public ClsIMarketConfig IMarketConfig
        {
            get { return _iMarketConfig; }
        }
        public ClsTrayConfig TrayConfig
        {
            get => _trayConfig;
        }
        public ClsMonitorPolling MonitorPollingIFood
        {
            get => _monitorPolling;
        }
        public ICloudConfig CloudConfig
        {
            get => _cloudConfig;
        }
        public IColetaDadosHandler ColetaDadosHandler
        {
            get => _coletaDadosHandler;
        }
        public IColetaDadosHandler ColetaErrosHandler
        {
            get => _coletaErrosHandler;
        }
        /// <summary>
        /// Raised with a null sender and null arguments after an incremental product pass reads its
        /// movements and rebuilds the price tables without error. A full reload and
        /// AdicionarProduto do not raise it.
        /// </summary>
        public event EventHandler ProdutosAtualizados
        {
            add { _produtosAtualizados += value; }
            remove { _produtosAtualizados -= value; }
        }
        public static event EventVoid InicializacaoFinalizada
        {
            add { _inicializacaoFinalizada += value; }
            remove { _inicializacaoFinalizada -= value; }
        }
        /// <summary>
        /// Runs every minute once GetInstancia turns on automatic memory cleanup. Exceptions are
        /// logged and swallowed so the repeating timer keeps firing.
        /// </summary>
        private void _timerFlushMemory_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                ClsMemoryManagement.VerificarLimpezaMemoria();
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex.Message, "ClsDados._timerFlushMemory_Elapsed");
            }
        }

        /// <summary>
        /// Each tick reads the polling config on its own connection. Because the timer has
        /// AutoReset false, the finally block's Start is what schedules the next tick, 30 s after
        /// this one ends, whether the tick succeeded or failed.
        /// </summary>
        private void _executarPollingIfood_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                var configIFood = ClsBDPostgreSQL.UsingNewConnectionEmRede(conn => ClsConfigIfood.Get(conn));
                // When this station is not the one set to poll, the timer and the sound alert are
                // stopped and the tick ends without calling the monitor.
                if (!configIFood.PollingHere)
                {
                    _timerPolling.Stop();
                    JalneRo.Padroes.IntegracaoDelivery.Controllers.ClsAvisoSonoroController.GetInstancia().Stop();
                    return;
                }

                // After a successful poll, a second connection writes the database server's clock,
                // not this machine's, to the last-check config key.
                _monitorPolling.ExecutarPolling();

                ClsBDPostgreSQL.UsingNewConnectionEmRede(
                    (conn) =>
                    {
                        var date = ClsBDPostgreSQL.GetInstancia().GetDataHora(conn);
                        ClsConfigKeyValue.SetValue("ultima_verificacao_polling_ifood", date, null, conn);
                    }
                );
            }
            catch (Exception ex)
            {
                // Errors are shown as a top-most notification. Its click opens a details window
                // with the message and the inner exception's message and then calls Destruct. With
                // no inner exception the null-conditional chain yields null and the text is just
                // the message plus a space and a carriage return, so "Timeout" becomes "Timeout
                // \r".
                FrmNotifyUser.ShowTopMost(
                    message: ex.Message,
                    icone: FrmNotifyUser.EnumTipoMensagem.Erro,
                    segundos: 0,
                    click: (sender1, e1)
                        =>
                    {
                        var f = new FenvoVex.Mensagem.FrmMensagemDetalhes(ex?.Message + " \r" + ex?.InnerException?.Message.ToString());
                        f.ShowDialog();

                        FrmNotifyUser.Destruct();
                    }
                );

                ClsErrosLog.RegistrarErro(ex);
            }
            finally
            {
                // AutoReset is false, so this Start schedules the next tick; it goes through
                // _instancia, not this.
                _instancia._timerPolling.Start();
            }
        }

        /// <summary>
        /// Stops every listener that was created, disposes the license polling and closes
        /// ClsLicenca's connections. It then clears the singleton so the next GetInstancia builds
        /// and loads everything again.
        /// </summary>
        public void FecharConexoes()
        {
            if (_listenProduto != null)
                _listenProduto.Stop();
            if (_listenProdutoManual != null)
                _listenProdutoManual.Stop();
            if (_listenCliente != null)
                _listenCliente.Stop();
            if (_listenClienteManual != null)
                _listenClienteManual.Stop();
            _controleLicenca?.Dispose();

            ClsLicenca.FecharConexoes();

            _instancia = null;
        }

        /// <summary>
        /// Routes a database notification by its channel name. Product and customer channels go to
        /// the Async wrappers, which skip starting a worker when one is alive and waiting. The
        /// praca channel starts a new thread for UpdateAllPraca, and any other channel is ignored.
        /// Exceptions raised while dispatching are logged here.
        /// </summary>
        void Conexao_Notification(object sender, NpgsqlNotificationEventArgs e)
        {
            try
            {
                if (e.Condition == "prod" || e.Condition == "prod_manual")
                {
                    ExecutaUpdateByMovimentacaoProdutoAsync();
                }
                else if (e.Condition == "cli" || e.Condition == "cli_manual")
                {
                    ExecutaUpdateByMovimentacaoClienteAsync();
                }
                else if (e.Condition == "praca")
                {
                    ThreadStart threadStart = new ThreadStart(UpdateAllPraca);
                    Thread thread = new Thread(threadStart);
                    thread.Start();
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex.Message, "ClsDados.Conexao_Notification");
            }
        }
        /// <summary>
        /// Full product load. Both tables are replaced at the start, so Produtos and CodBarras show
        /// the new, partly filled tables until the load ends. Networked mode reads everything in
        /// one grouped query and sets the cursor to the newest movement. Stand-alone mode wraps
        /// rows from ClsProdutoStandAlone.Get and reads the cursor from sincronizacao_produtos.
        /// </summary>
        void CarregarAllProdutos()
        {
            _produtos = new DataTable();
            // Makes string comparisons in filter and search expressions on this table ignore case.
            _produtos.CaseSensitive = false;
            _produtos.Columns.Add("Id", typeof(long));
            _produtos.Columns.Add("Inativo", typeof(bool));
            _produtos.Columns.Add("Produto", typeof(ClsProduto));
            // With Id as the primary key, the incremental pass can find a product with Rows.Find,
            // and adding a second row with the same Id throws.
            _produtos.PrimaryKey = new DataColumn[] { _produtos.Columns["Id"] };

            _codBarras = new DataTable();
            _codBarras.Columns.Add("IdCodBarras", typeof(long));
            _codBarras.Columns.Add("CodBarras", typeof(string));
            _codBarras.Columns.Add("IdProduto", typeof(long));
            // Because rows are keyed by barcode text, if two products share a barcode the second
            // Add throws and aborts the whole load.
            _codBarras.PrimaryKey = new DataColumn[] { _codBarras.Columns["CodBarras"] };


            if (ClsStateManager.GetInstancia().State == EnumState.EmRede)
            {
                // Networked mode opens a dedicated connection with the superuser credentials from
                // ClsConfig instead of using GetNewConnectionEmRede.
                NpgsqlConnection conn = ClsBDPostgreSQL.GetNewConnection
                    (
                        ClsConfig.BDServer,
                        ClsConfig.BDPort,
                        ClsConfig.BDSuperUsuarioLogin,
                        ClsConfig.BDSuperUsuarioPassword,
                        ClsConfig.BDDatabase,
                        true
                    );
                conn.Open();
                NpgsqlDataReader dr = null;
                try
                {
                    // Printing points are read once, so each product row resolves its
                    // id_ponto_impressao from this list instead of querying per row.
                    var pontosImpressao = ClsPontoImpressao.Get(conn, null);

                    // Returns one row per product: the LEFT JOIN to prod_cod_barras gives one row
                    // per barcode, and GROUP BY id_produto folds them back, with ARRAY_AGG
                    // collecting the barcodes and their ids. The INNER JOINs drop any product
                    // missing its unit, subgroup, group or supplier, so it never reaches the
                    // cache. CROSS JOIN dados_empresa supplies regime_tributario for informar_icms
                    // and the state of the company's city, which picks the product's FCP
                    // percentage for that state, or 0 when there is none. Rows are sorted by
                    // description, then code.
                    NpgsqlCommand cmd =
                        new NpgsqlCommand(
                            @"SELECT
                                produto.id_produto,
                                produto.produto_codigo,
                                produto.codigo_sinc,
                                produto.descricao,
                                produto.descricao_resumida,
                                produto.id_fornecedor,
                                produto.id_prod_unidade,
                                produto.obs,
                                produto.preco_venda,
                                produto.perc_desconto,
                                produto.inativo,
                                produto.possui_acrescimo_padrao,
                                qtd_estoque,
                                qtd_estoque_minimo,
                                produto.preco_custo,
                                produto.outros_custos,
                                produto.preco_venda,
                                (COALESCE(vw_descontos_condicionais_atuais_por_produto.desconto_percentual, 0)) AS desconto_percentual_condicional_atual,
                                (COALESCE(vw_descontos_condicionais_atuais_por_produto.desconto_percentual_avista, 0)) AS desconto_percentual_condicional_avista_atual,
                                (COALESCE(vw_descontos_condicionais_atuais_por_produto.desconto_percentual_aprazo, 0)) AS desconto_percentual_condicional_aprazo_atual,
                                (COALESCE(vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto, 0)) AS qtd_minima_desconto_atual,
                                (COALESCE(vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto_avista, 0)) AS qtd_minima_desconto_avista_atual,
                                (COALESCE(vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto_aprazo, 0)) AS qtd_minima_desconto_aprazo_atual,
                                produto.produto_balanca,
                                produto.produto_pesado_caixa,
                                produto.peso,
                                produto.dias_validade,
                                produto.ingredientes,
                                produto.comissao,
                                produto.perc_desconto,
                                fnc_valida_hash(hstore(produto.*))as hash_valido,
                                produto.marcador,
                                produto.producao_propria,
                                produto.qtd_flash,
                                produto.cod_ncm,
                                produto.ex_ncm,
                                produto.cest,
                                produto.recebido_consignacao,
                                produto.tipo,
                                produto.tipo_produto_composicao,
                                produto.codigo_anp,
                                produto.descricao_anp,
                                produto.percentual_glp,
                                produto.percentual_glgnn,
                                produto.percentual_glgni,
                                produto.valor_partida_glp,
                                produto.vendido_atendimento,
                                produto.cean,
                                produto.cean_trib,
                                produto.isento_taxa_servico,
                                produto.ad_rem_icms_ret,

                                ((regime_tributario = 0 AND sit_trib_icms_simples IS NOT NULL) OR (regime_tributario = 1 AND sit_trib_icms IS NOT NULL))AS informar_icms,
                                produto.sit_trib_icms_simples,
                                produto.sit_trib_pis,
                                produto.aliquota_pis,
                                produto.sit_trib_cofins,
                                produto.aliquota_cofins,
                                produto.sit_trib_icms,
                                produto.modalidade_bc_icms,
                                produto.perc_red_bc_icms,
                                produto.aliquota_icms,
                                produto.modalidade_bc_st_icms,
                                produto.mva_st_icms,
                                produto.perc_red_bc_st_icms,
                                produto.aliquota_st_icms,
                                produto.bc_icms_st_retido_anteriormente,
                                produto.icms_st_retido_anteriormente,
                                produto.origem_mercadoria,

                                produto.cst_ibs_cbs,
                                produto.cod_class_trib_ibs_cbs,
                                produto.perc_ibs_uf,
                                produto.perc_red_aliq_ibs_uf,
                                produto.perc_cbs,
                                produto.perc_red_aliq_cbs,

                                produto.aliquota_icms_entrada,
                                produto.sit_trib_icms_simples_entrada,
                                produto.sit_trib_pis_entrada,
                                produto.aliquota_pis_entrada,
                                produto.sit_trib_cofins_entrada,
                                produto.aliquota_cofins_entrada,
                                produto.bc_icms_st_retido_anteriormente_entrada,
                                produto.icms_st_retido_anteriormente_entrada,
                                produto.sit_trib_icms_entrada,
                                produto.modalidade_bc_icms_entrada,
                                produto.perc_red_bc_icms_entrada,
                                produto.modalidade_bc_st_icms_entrada,
                                produto.mva_st_icms_entrada,
                                produto.perc_red_bc_st_icms_entrada,
                                produto.perc_diferimento,
                                produto.aliquota_st_icms_entrada,
                                produto.id_produto_imarket,                                
                                produto.aplicacao,

                                produto.produto_fisico_virtual,
                                produto.peso_produto_fisico,
                                produto.altura_produto_fisico,
                                produto.largura_produto_fisico,
                                produto.comprimento_produto_fisico,
                                produto.id_ponto_impressao,
                                produto.ingredientes_producao,
                                produto.modo_preparo,
                                produto.codigo_beneficio_fiscal,

                                prod_unidade.descricao AS desc_unidade,
                                prod_unidade.numero_casas_decimais,
                                prod_unidade.descricao_completa,
                                prod_unidade.inativo as inativo_unidade,

                                prod_grupo.id_prod_grupo,
                                prod_subgrupo.id_prod_subgrupo,

                                ARRAY_AGG(COALESCE(prod_cod_barras.codigo_barra, '')) AS prod_cod_barras,
                                ARRAY_AGG(COALESCE(prod_cod_barras.id_prod_cod_barras, 0)) AS id_prod_cod_barras,

                                fornecedor.id_fornecedor,
                                fornecedor.fornecedor_codigo,
                                fornecedor.inativo AS fornecedor_inativo,
                                fornecedor.razao_social AS fornecedor_razao_social,
                                fornecedor.nome_fantasia AS fornecedor_nome_fantasia,
                                fornecedor.cpf_cnpj AS fornecedor_cpf_cnpj,

                                marca.id_marca,
                                marca.marca_codigo,
                                marca.descricao AS marca_descricao,
                                marca.obs AS marca_obs,
                                marca.id_tray AS marca_id_tray,

                                departamento.id_departamento,
                                departamento.descricao AS descricao_departamento,
                                departamento.departamento_codigo,

                                informacoes_nutricionais.id_informacoes_nutricionais,
                                informacoes_nutricionais.informacoes_nutricionais_codigo,
                                informacoes_nutricionais.descricao AS informacoes_nutricionais_descricao,
                                informacoes_nutricionais.porcao_de,
                                informacoes_nutricionais.un_porcao,
                                informacoes_nutricionais.inteira_medida_caseira,
                                informacoes_nutricionais.decimal_medida_caseira,
                                informacoes_nutricionais.medida_caseira,
                                informacoes_nutricionais.valor_energetico,
                                informacoes_nutricionais.carboidratos,
                                informacoes_nutricionais.proteinas,
                                informacoes_nutricionais.gorduras_totais,
                                informacoes_nutricionais.gorduras_saturadas,
                                informacoes_nutricionais.gorduras_trans,
                                informacoes_nutricionais.fibra_alimentar,
                                informacoes_nutricionais.sodio,

                                tara.id_tara,
                                tara.codigo AS codigo_tara,
                                tara.tara,
                                tara.descricao AS descricao_tara,

                                produto.fator_conversao_unidade_tributavel,
                                produto.id_prod_unidade_tributavel,
                                unidade_tributavel.descricao AS desc_unidade_tributavel,
                                unidade_tributavel.numero_casas_decimais AS numero_casas_decimais_unidade_tributavel,
                                unidade_tributavel.descricao_completa AS descricao_completa_unidade_tributavel,
                                unidade_tributavel.inativo as inativo_unidade_unidade_tributavel,

                                -- FCP no estado
                                COALESCE(fcp_no_estado.percentual_fcp, 0) AS percentual_fcp_no_estado 

                            FROM
                                produto
                                LEFT JOIN vw_descontos_condicionais_atuais_por_produto USING(id_produto)
                                LEFT JOIN prod_cod_barras ON produto.id_produto = prod_cod_barras.id_produto
                                INNER JOIN prod_unidade ON produto.id_prod_unidade = prod_unidade.id_prod_unidade
                                INNER JOIN prod_subgrupo ON prod_subgrupo.id_prod_subgrupo = produto.id_prod_subgrupo
                                INNER JOIN prod_grupo ON prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo
                                INNER JOIN fornecedor ON fornecedor.id_fornecedor = produto.id_fornecedor
                                LEFT JOIN departamento ON departamento.id_departamento = produto.id_departamento
                                LEFT JOIN informacoes_nutricionais ON informacoes_nutricionais.id_informacoes_nutricionais = produto.id_informacoes_nutricionais
                                LEFT JOIN tara ON tara.id_tara = produto.id_tara
                                LEFT JOIN marca ON produto.id_marca = marca.id_marca
                                LEFT JOIN prod_unidade AS unidade_tributavel ON unidade_tributavel.id_prod_unidade = produto.id_prod_unidade_tributavel
                                CROSS JOIN dados_empresa
                                LEFT JOIN cidade AS cidade_empresa ON cidade_empresa.id_cidade = dados_empresa.id_cidade
                                LEFT JOIN produto_fcp_uf_saida AS fcp_no_estado 
                                    ON fcp_no_estado.id_produto = produto.id_produto 
                                    AND fcp_no_estado.sigla_estado = cidade_empresa.sigla_estado

                            GROUP BY
                                produto.id_produto,
                                informar_icms,
                                prod_unidade.id_prod_unidade,
                                prod_grupo.id_prod_grupo,
                                prod_subgrupo.id_prod_subgrupo,
                                fornecedor.id_fornecedor,
                                departamento.id_departamento,
                                informacoes_nutricionais.id_informacoes_nutricionais,
                                tara.id_tara,
                                marca.id_marca,
                                unidade_tributavel.id_prod_unidade,
                                vw_descontos_condicionais_atuais_por_produto.desconto_percentual,
                                vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto,
                                vw_descontos_condicionais_atuais_por_produto.desconto_percentual_avista,
                                vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto_avista,
                                vw_descontos_condicionais_atuais_por_produto.desconto_percentual_aprazo,
                                vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto_aprazo,
                                fcp_no_estado.percentual_fcp 

                            ORDER BY produto.descricao, produto.produto_codigo ASC;");
                    cmd.Connection = conn;
                    dr = cmd.ExecuteReader();

                    int i = 0;

                    while (dr.Read())
                    {
                        i++;
                        // Each row becomes a ClsProduto, then a row in _produtos, then one
                        // _codBarras row per barcode pointing back to the product id.
                        ClsProduto novoProduto = CarregarProdutoDataReader(dr, pontosImpressao);

                        DataRow produtoRow = _produtos.NewRow();
                        AtualizarRowProduto(produtoRow, novoProduto, true);
                        _produtos.Rows.Add(produtoRow);

                        // Acrescenta o código de barras do produto atual.
                        foreach (ClsProdutoCodBarras cb in novoProduto.CodBarras)
                        {
                            DataRow codigoBarrasRow = _codBarras.NewRow();
                            codigoBarrasRow["IdCodBarras"] = cb.GetId();
                            codigoBarrasRow["CodBarras"] = cb.CodigoBarras;
                            codigoBarrasRow["IdProduto"] = novoProduto.GetId();
                            _codBarras.Rows.Add(codigoBarrasRow);
                        }
                    }
                    // The reader must be closed before the same connection runs the next command,
                    // because Npgsql allows one open reader per connection by default. The cursor
                    // is then set to the newest movement id, or to 0 when produto_movimentacao is
                    // empty; in that case every later ExecutaUpdateByMovimentacaoProduto call
                    // repeats the full load.
                    dr.Close();

                    cmd.CommandText = "SELECT COALESCE(MAX(id_produto_movimentacao), 0) FROM produto_movimentacao;";
                    this.idProdutoMovimentacaoLast = (long)cmd.ExecuteScalar();
                    conn.Close();
                }
                catch
                {
                    // On any failure the reader and connection are closed and the exception is
                    // rethrown, so the caller sees the error and the photo load below is skipped.
                    if (dr != null && !dr.IsClosed) dr.Close();
                    if (conn.FullState != ConnectionState.Closed) conn.Close();
                    throw;
                }

                // Photos are loaded after the connection is closed, for the list returned by
                // ClsProduto.Get(true). A failure here reaches the caller but leaves the filled
                // tables in place.
                ClsProdutoFoto.CarregarFotosProdutos48(ClsProduto.Get(true));
            }
            else
            {
                // Stand-alone mode builds each product from a row of ClsProdutoStandAlone.Get, so
                // rows in _produtos hold ClsProdutoStandAlone objects, and AtualizarRowProduto
                // later refuses to replace them with another type.
                DataTable dtProdutos = ClsProdutoStandAlone.Get();
                foreach (DataRow row in dtProdutos.Rows)
                {
                    ClsProdutoStandAlone produto = new ClsProdutoStandAlone(row);
                    DataRow produtoRow = _produtos.NewRow();
                    AtualizarRowProduto(produtoRow, produto, false);
                    _produtos.Rows.Add(produtoRow);

                    // Acrescenta o código de barras do produto atual.
                    foreach (ClsProdutoCodBarras cb in produto.CodBarras)
                    {
                        DataRow codigoBarrasRow = _codBarras.NewRow();
                        codigoBarrasRow["IdCodBarras"] = cb.GetId();
                        codigoBarrasRow["CodBarras"] = cb.CodigoBarras;
                        codigoBarrasRow["IdProduto"] = produto.GetId();
                        _codBarras.Rows.Add(codigoBarrasRow);
                    }

                }
                //Carrega o id da ultima movimentação.
                NpgsqlConnection conn =
                    ClsBDPostgreSQL.GetNewConnectionStandAlone(false, false);
                conn.Open();
                try
                {
                    NpgsqlCommand cmd = new NpgsqlCommand
                        (
                        "SELECT COALESCE(MAX(id_produto_movimentacao), 0) FROM sincronizacao_produtos;"
                        );
                    cmd.Connection = conn;
                    this.idProdutoMovimentacaoLast = (long)cmd.ExecuteScalar();
                }
                catch (Exception ex)
                {
                    ClsErrosLog.RegistrarErro(ex.Message, "ClsDados.CarregarProdutos");
                }
                finally
                {
                    try
                    {
                        conn.Close();
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Starts a background worker for ExecutaUpdateByMovimentacaoProduto unless the current one
        /// is alive and waiting. Example: with no worker yet, one is started; with a worker alive
        /// and running but not waiting, a new one is started and given the running one; with a
        /// worker alive and waiting, nothing happens.
        /// </summary>
        public void ExecutaUpdateByMovimentacaoProdutoAsync()
        {
            ClsPilhaThread pilhaAtual = _pilhaThreadProdutos;

            if (pilhaAtual == null || (!pilhaAtual.IsAlive || !pilhaAtual.IsWaiting))
            {
                _pilhaThreadProdutos = new ClsPilhaThread(pilhaAtual, "UpdateByMovimentacaoProduto", ExecutaUpdateByMovimentacaoProduto);
                _pilhaThreadProdutos.Start(300000);
                // The timeout handler is subscribed right after Start. On timeout with a positive
                // cursor it sets the cursor to 0 and calls this method again, so the retry is a
                // full reload. If the cursor is already 0, the timed-out run was itself an
                // unfinished full reload, and the handler only logs that the attempts ran out.
                // Example: cursor 1200 times out, the cursor becomes 0 and a full reload starts;
                // if that also times out, the error is logged.
                _pilhaThreadProdutos.FinalizadaPorTimeout += () =>
                {
                    if (this.idProdutoMovimentacaoLast > 0)
                    {
                        this.idProdutoMovimentacaoLast = 0;
                        this.ExecutaUpdateByMovimentacaoProdutoAsync();
                    }
                    else
                    {
                        ClsErrosLog.RegistrarErro("Tentativas de atualização dos produtos em memória esgotadas.", "ClsDados.ExecutaUpdateByMovimentacaoProdutoAsync");
                    }
                };
            }
        }
        /// <summary>
        /// Applies product changes to the cache. With cursor 0 it does a full reload, whose
        /// exceptions go to the caller. Otherwise it reads every movement newer than the cursor in
        /// id order, applies deletions and upserts row by row, then rebuilds the price tables and
        /// raises ProdutosAtualizados. Errors in the incremental path are logged, not thrown.
        /// </summary>
        public void ExecutaUpdateByMovimentacaoProduto()
        {
            var dataHoraTotal = DateTime.Now;
            if (this.idProdutoMovimentacaoLast == 0)
            {
                CarregarAllProdutos();
            }
            else
            {
                var dataHoraUpdateRapidoBD = DateTime.Now;
                TimeSpan demoraConexaoDados;

                var dataHoraUpdateRapidoDataReader = DateTime.Now;
                TimeSpan demoraExecucaoDataReader;

                try
                {
                    // The incremental pass reads through GetNewConnectionEmRede in both states;
                    // stand-alone handling is applied to each product after it is built.
                    NpgsqlConnection conn =
                        ClsBDPostgreSQL.GetNewConnectionEmRede(true, false);
                    conn.Open();

                    demoraConexaoDados = DateTime.Now - dataHoraUpdateRapidoBD;

                    //todos os pontos de impressao
                    var pontosImpressao = ClsPontoImpressao.Get(conn, null);

                    NpgsqlDataReader dr = null;
                    try
                    {
                        // RIGHT JOIN produto_movimentacao keeps every movement after the cursor
                        // even when its product row is gone; such rows carry NULL product columns,
                        // which the loop reads as a deletion. Grouping also by
                        // id_produto_movimentacao yields one row per movement, so a product
                        // changed three times arrives three times and is rebuilt each time. ORDER
                        // BY the movement id makes the cursor climb steadily as rows are applied.
                        NpgsqlCommand cmd = new NpgsqlCommand
                            (
                            @"SELECT
                            produto_movimentacao.id_produto_movimentacao,
                            produto_movimentacao.id_produto,

                            produto.produto_codigo,
                            produto.codigo_sinc,
                            produto.descricao,
                            produto.descricao_resumida,
                            produto.id_fornecedor,
                            produto.id_prod_unidade,
                            produto.obs,
                            produto.preco_venda,
                            (COALESCE(vw_descontos_condicionais_atuais_por_produto.desconto_percentual, 0)) AS desconto_percentual_condicional_atual,
                            (COALESCE(vw_descontos_condicionais_atuais_por_produto.desconto_percentual_avista, 0)) AS desconto_percentual_condicional_avista_atual,
                            (COALESCE(vw_descontos_condicionais_atuais_por_produto.desconto_percentual_aprazo, 0)) AS desconto_percentual_condicional_aprazo_atual,
                            (COALESCE(vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto, 0)) AS qtd_minima_desconto_atual,
                            (COALESCE(vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto_avista, 0)) AS qtd_minima_desconto_avista_atual,
                            (COALESCE(vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto_aprazo, 0)) AS qtd_minima_desconto_aprazo_atual,
                            produto.perc_desconto,
                            produto.inativo,
                            produto.possui_acrescimo_padrao,
                            qtd_estoque,
                            qtd_estoque_minimo,
                            produto.preco_custo,
                            produto.outros_custos,
                            produto.preco_venda,
                            produto.produto_balanca,
                            produto.produto_pesado_caixa,
                            produto.peso,
                            produto.dias_validade,
                            produto.ingredientes,
                            produto.comissao,
                            produto.perc_desconto,
                            produto.sit_trib_icms,
                            produto.sit_trib_icms_simples,
                            produto.aliquota_icms,
                            fnc_valida_hash(hstore(produto.*))as hash_valido,
                            produto.marcador,
                            produto.producao_propria,
                            produto.qtd_flash,
                            produto.cod_ncm,
                            produto.ex_ncm,
                            produto.cest,
                            produto.recebido_consignacao,
                            produto.tipo,
                            produto.tipo_produto_composicao,
                            produto.codigo_anp,
                            produto.descricao_anp,
                            produto.percentual_glp,
                            produto.percentual_glgnn,
                            produto.percentual_glgni,
                            produto.valor_partida_glp,
                            produto.vendido_atendimento,
                            produto.cean,
                            produto.cean_trib,
                            produto.isento_taxa_servico,
                            produto.ad_rem_icms_ret,

                            ((regime_tributario = 0 AND sit_trib_icms_simples IS NOT NULL) OR (regime_tributario = 1 AND sit_trib_icms IS NOT NULL))AS informar_icms,
                            produto.sit_trib_icms_simples,
                            produto.sit_trib_pis,
                            produto.aliquota_pis,
                            produto.sit_trib_cofins,
                            produto.aliquota_cofins,
                            produto.sit_trib_icms,
                            produto.modalidade_bc_icms,
                            produto.perc_red_bc_icms,
                            produto.aliquota_icms,
                            produto.modalidade_bc_st_icms,
                            produto.mva_st_icms,
                            produto.perc_red_bc_st_icms,
                            produto.aliquota_st_icms,
                            produto.bc_icms_st_retido_anteriormente,
                            produto.icms_st_retido_anteriormente,
                            produto.origem_mercadoria,

                            produto.cst_ibs_cbs,
                            produto.cod_class_trib_ibs_cbs,
                            produto.perc_ibs_uf,
                            produto.perc_red_aliq_ibs_uf,
                            produto.perc_cbs,
                            produto.perc_red_aliq_cbs,

                            produto.aliquota_icms_entrada,
                            produto.sit_trib_icms_simples_entrada,
                            produto.sit_trib_pis_entrada,
                            produto.aliquota_pis_entrada,
                            produto.sit_trib_cofins_entrada,
                            produto.aliquota_cofins_entrada,
                            produto.bc_icms_st_retido_anteriormente_entrada,
                            produto.icms_st_retido_anteriormente_entrada,
                            produto.sit_trib_icms_entrada,
                            produto.modalidade_bc_icms_entrada,
                            produto.perc_red_bc_icms_entrada,
                            produto.modalidade_bc_st_icms_entrada,
                            produto.mva_st_icms_entrada,
                            produto.perc_red_bc_st_icms_entrada,
                            produto.aliquota_st_icms_entrada,
                            produto.perc_diferimento,
                            produto.id_produto_imarket,                            
                            produto.aplicacao,

                            produto.produto_fisico_virtual,
                            produto.peso_produto_fisico,
                            produto.altura_produto_fisico,
                            produto.largura_produto_fisico,
                            produto.comprimento_produto_fisico,

                            produto.id_ponto_impressao,
                            produto.ingredientes_producao,
                            produto.modo_preparo,
                            produto.codigo_beneficio_fiscal,

                            prod_unidade.descricao AS desc_unidade,
                            prod_unidade.numero_casas_decimais,
                            prod_unidade.descricao_completa,
                            prod_unidade.inativo as inativo_unidade,

                            prod_grupo.id_prod_grupo,
                            prod_subgrupo.id_prod_subgrupo,

                            ARRAY_AGG(prod_cod_barras.codigo_barra) AS prod_cod_barras,
                            ARRAY_AGG(prod_cod_barras.id_prod_cod_barras) AS id_prod_cod_barras,

                            fornecedor.id_fornecedor,
                            fornecedor.fornecedor_codigo,
                            fornecedor.inativo AS fornecedor_inativo,
                            fornecedor.razao_social AS fornecedor_razao_social,
                            fornecedor.nome_fantasia AS fornecedor_nome_fantasia,
                            fornecedor.cpf_cnpj AS fornecedor_cpf_cnpj,

                            marca.id_marca,
                            marca.marca_codigo,
                            marca.descricao AS marca_descricao,
                            marca.obs AS marca_obs,
                            marca.id_tray AS marca_id_tray,

                            departamento.id_departamento,
                            departamento.descricao AS descricao_departamento,
                            departamento.departamento_codigo,

                            informacoes_nutricionais.id_informacoes_nutricionais,
                            informacoes_nutricionais.informacoes_nutricionais_codigo,
                            informacoes_nutricionais.descricao AS informacoes_nutricionais_descricao,
                            informacoes_nutricionais.porcao_de,
                            informacoes_nutricionais.un_porcao,
                            informacoes_nutricionais.inteira_medida_caseira,
                            informacoes_nutricionais.decimal_medida_caseira,
                            informacoes_nutricionais.medida_caseira,
                            informacoes_nutricionais.valor_energetico,
                            informacoes_nutricionais.carboidratos,
                            informacoes_nutricionais.proteinas,
                            informacoes_nutricionais.gorduras_totais,
                            informacoes_nutricionais.gorduras_saturadas,
                            informacoes_nutricionais.gorduras_trans,
                            informacoes_nutricionais.fibra_alimentar,
                            informacoes_nutricionais.sodio,

                            tara.id_tara,
                            tara.codigo AS codigo_tara,
                            tara.tara,
                            tara.descricao AS descricao_tara,

                            produto.fator_conversao_unidade_tributavel,
                            produto.id_prod_unidade_tributavel,
                            unidade_tributavel.descricao AS desc_unidade_tributavel,
                            unidade_tributavel.numero_casas_decimais AS numero_casas_decimais_unidade_tributavel,
                            unidade_tributavel.descricao_completa AS descricao_completa_unidade_tributavel,
                            unidade_tributavel.inativo as inativo_unidade_unidade_tributavel,

                            -- FCP no estado
                            COALESCE(fcp_no_estado.percentual_fcp, 0) AS percentual_fcp_no_estado 

                    FROM
                        produto
                        LEFT JOIN vw_descontos_condicionais_atuais_por_produto USING(id_produto)
                        LEFT JOIN prod_cod_barras ON produto.id_produto = prod_cod_barras.id_produto
                        INNER JOIN prod_unidade ON produto.id_prod_unidade = prod_unidade.id_prod_unidade
                        INNER JOIN prod_subgrupo ON prod_subgrupo.id_prod_subgrupo = produto.id_prod_subgrupo
                        INNER JOIN prod_grupo ON prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo
                        INNER JOIN fornecedor ON fornecedor.id_fornecedor = produto.id_fornecedor
                        LEFT JOIN marca ON produto.id_marca = marca.id_marca
                        LEFT JOIN prod_unidade AS unidade_tributavel ON unidade_tributavel.id_prod_unidade = produto.id_prod_unidade_tributavel
                        RIGHT JOIN produto_movimentacao ON produto.id_produto = produto_movimentacao.id_produto
                        LEFT JOIN departamento ON departamento.id_departamento = produto.id_departamento
                        LEFT JOIN informacoes_nutricionais ON informacoes_nutricionais.id_informacoes_nutricionais = produto.id_informacoes_nutricionais
                        LEFT JOIN tara ON tara.id_tara = produto.id_tara
                        CROSS JOIN dados_empresa
                        LEFT JOIN cidade AS cidade_empresa ON cidade_empresa.id_cidade = dados_empresa.id_cidade
                        LEFT JOIN produto_fcp_uf_saida AS fcp_no_estado 
                            ON fcp_no_estado.id_produto = produto.id_produto 
                            AND fcp_no_estado.sigla_estado = cidade_empresa.sigla_estado

                    WHERE produto_movimentacao.id_produto_movimentacao > @id_produto_movimentacao

                    GROUP BY
                        produto_movimentacao.id_produto_movimentacao,
                        produto_movimentacao.id_produto,
                        produto.id_produto,
                        informar_icms,
                        prod_unidade.id_prod_unidade,
                        prod_grupo.id_prod_grupo,
                        prod_subgrupo.id_prod_subgrupo,
                        fornecedor.id_fornecedor,
                        departamento.id_departamento,
                        informacoes_nutricionais.id_informacoes_nutricionais,
                        tara.id_tara,
                        marca.id_marca,
                        unidade_tributavel.id_prod_unidade,
                        vw_descontos_condicionais_atuais_por_produto.desconto_percentual,
                        vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto,
                        vw_descontos_condicionais_atuais_por_produto.desconto_percentual_avista,
                        vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto_avista,
                        vw_descontos_condicionais_atuais_por_produto.desconto_percentual_aprazo,
                        vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto_aprazo,
                        fcp_no_estado.percentual_fcp 

                    ORDER BY produto_movimentacao.id_produto_movimentacao ASC;"
                            );
                        // Only movements after the stored cursor are fetched; as the loop advances
                        // the cursor, the same field bounds the next pass.
                        cmd.Parameters.Add("@id_produto_movimentacao", NpgsqlDbType.Bigint).Value = this.idProdutoMovimentacaoLast;
                        cmd.Connection = conn;

                        dataHoraUpdateRapidoDataReader = DateTime.Now;

                        dr = cmd.ExecuteReader();

                        demoraExecucaoDataReader = DateTime.Now - dataHoraUpdateRapidoDataReader;
                        TimeSpan demoraRegistrosDataReader;

                        var dataHoraInternaLop = DateTime.Now;

                        while (dr.Read())
                        {
                            // Before each movement, the product's barcodes are removed from the
                            // index, whether the product is being deleted or updated; the current
                            // ones are re-added below. The filter is built from the numeric id,
                            // for example IdProduto = 42.
                            DataRow[] rowsCodBarra =
                                _codBarras.Select("IdProduto = " + dr.GetInt64(dr.GetOrdinal("id_produto")));
                            foreach (DataRow rcb in rowsCodBarra)
                                _codBarras.Rows.Remove(rcb);

                            // A NULL produto_codigo comes from the RIGHT JOIN when the product no
                            // longer exists. Its row is removed if present, and a product unknown
                            // to the cache is skipped. This check also keeps
                            // CarregarProdutoDataReader from reading the NULL code.
                            if (dr.IsDBNull(dr.GetOrdinal("produto_codigo")))
                            {
                                DataRow rowProduto = _produtos.Rows.Find(dr.GetInt64(dr.GetOrdinal("id_produto")));
                                if (rowProduto != null)
                                    _produtos.Rows.Remove(rowProduto);
                            }
                            else
                            {
                                ClsProduto novoProduto =
                                    CarregarProdutoDataReader(dr, pontosImpressao);


                                // In stand-alone mode the product is rebuilt as a
                                // ClsProdutoStandAlone so it matches the type already stored. The
                                // ICMS situation comes from sit_trib_icms under the NORMAL regime
                                // and from sit_trib_icms_simples otherwise; when that column is
                                // NULL, the exit situation from ClsConfigFiscal is used. Example:
                                // SIMPLES regime with sit_trib_icms_simples NULL takes
                                // ClsConfigFiscal's Saida.SitTribICMS, whose TipoTributacao then
                                // sets the tax type.
                                if (ClsStateManager.GetInstancia().State == EnumState.StandAlone)
                                {
                                    ClsSitTribIcms sitTribIcms = null;
                                    if (ClsDadosEmpresa.GetInstancia().TipoRegimeTributario == GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL)
                                    {
                                        if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_icms")))
                                        {
                                            sitTribIcms = ClsSitTribIcmsNormal.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms")));
                                        }
                                    }
                                    else
                                    {
                                        if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_icms_simples")))
                                        {
                                            sitTribIcms = ClsSitTribIcmsSimples.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_simples")));
                                        }
                                    }

                                    decimal aliquotaIcms = 0.00M;
                                    if (sitTribIcms == null)
                                    {
                                        sitTribIcms = ClsConfigFiscal.GetInstancia().Saida.SitTribICMS;
                                        aliquotaIcms = ClsConfigFiscal.GetInstancia().Saida.ValorAliquotaICMS;
                                    }
                                    else
                                    {
                                        if (!dr.IsDBNull(dr.GetOrdinal("aliquota_icms")))
                                            aliquotaIcms = dr.GetDecimal(dr.GetOrdinal("aliquota_icms"));
                                    }

                                    EnumTributacao tipoTributacao = ClsProduto.ConverterTipoTributacao(sitTribIcms.TipoTributacao);
                                    // A NULL base reduction becomes 0. The federal, state and
                                    // municipal tax values are carried over from the product just
                                    // built.
                                    decimal percReducaoICMS = dr.IsDBNull(dr.GetOrdinal("perc_red_bc_icms")) ? 0.00M : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_icms"));

                                    novoProduto = new ClsProdutoStandAlone(novoProduto, tipoTributacao, percReducaoICMS, novoProduto.ValorTributosFederal, novoProduto.ValorTributosEstadual, novoProduto.ValorTributosMunicipal);
                                }
                                else
                                {
                                    // In networked mode the product's photos are reloaded one
                                    // product at a time, and only when the BaresERestaurantes
                                    // environment is enabled.
                                    if (ClsConfigGeral.GetInstancia().VerificaAmbienteHabilitado(EnumAmbientesCustomizaveis.BaresERestaurantes))
                                    {
                                        ClsProdutoFoto.CarregarFotosProdutos48(new List<ClsProduto>() { novoProduto });
                                    }
                                }

                                // Upsert by id. An existing row is updated in place, which throws
                                // if it holds a ClsProdutoStandAlone and the new object is another
                                // type; otherwise a new row is appended.
                                DataRow rowProduto = _produtos.Rows.Find(dr.GetInt64(dr.GetOrdinal("id_produto")));
                                if (rowProduto != null)
                                {
                                    AtualizarRowProduto(rowProduto, novoProduto, true);
                                }
                                else
                                {

                                    DataRow produtoRow = _produtos.NewRow();
                                    AtualizarRowProduto(produtoRow, novoProduto, true);
                                    _produtos.Rows.Add(produtoRow);
                                }

                                // Acrescenta o código de barras do produto atual.
                                foreach (ClsProdutoCodBarras cb in novoProduto.CodBarras)
                                {
                                    DataRow codigoBarrasRow = _codBarras.NewRow();
                                    codigoBarrasRow["IdCodBarras"] = cb.GetId();
                                    codigoBarrasRow["CodBarras"] = cb.CodigoBarras;
                                    codigoBarrasRow["IdProduto"] = novoProduto.GetId();
                                    _codBarras.Rows.Add(codigoBarrasRow);
                                }
                            }
                            // The cursor advances after each movement is applied, so work done
                            // before a failure is kept and not repeated.
                            this.idProdutoMovimentacaoLast = dr.GetInt64(dr.GetOrdinal("id_produto_movimentacao"));
                        }

                        demoraRegistrosDataReader = DateTime.Now - dataHoraInternaLop;
                    }
                    finally
                    {
                        // Reader and connection are closed on success and failure alike; the outer
                        // catch then logs any error.
                        if (dr != null && !dr.IsClosed) dr.Close();
                        if (conn.State != ConnectionState.Closed) conn.Close();
                    }

                    // Price tables are rebuilt through the singleton after every successful pass.
                    // During the first GetInstancia the singleton is already assigned, so this
                    // also runs then.
                    _instancia?.UpdateTabelaPreco();
                    if (_produtosAtualizados != null)
                        _produtosAtualizados(null, null);
                }
                catch (Exception ex)
                {
                    // Incremental errors are only logged: the caller gets no exception, and
                    // ProdutosAtualizados is not raised.
                    ClsErrosLog.RegistrarErro(ex.Message, "ClsDados.ExecutaUpdateByMovimentacaoProduto");
                }

                var dataHoraTotalFinal = DateTime.Now;
                var tempoTotal = dataHoraTotalFinal - dataHoraTotal;
                var tempoTotalMinutos = tempoTotal.TotalMinutes;
            }
        }

        /// <summary>
        /// Adds a product built elsewhere straight to the cache, without touching the database or
        /// the cursor. When its movement is replayed later, Rows.Find locates this row by id and
        /// updates it. Adding an id or a barcode that is already cached throws a
        /// ConstraintException.
        /// </summary>
        public void AdicionarProduto(ClsProduto pProduto)
        {
            DataRow produtoRow = _produtos.NewRow();
            AtualizarRowProduto(produtoRow, pProduto, true);
            _produtos.Rows.Add(produtoRow);

            // Acrescenta o código de barras do produto atual.
            foreach (ClsProdutoCodBarras cb in pProduto.CodBarras)
            {
                DataRow codigoBarrasRow = _codBarras.NewRow();
                codigoBarrasRow["IdCodBarras"] = cb.GetId();
                codigoBarrasRow["CodBarras"] = cb.CodigoBarras;
                codigoBarrasRow["IdProduto"] = pProduto.GetId();
                _codBarras.Rows.Add(codigoBarrasRow);
            }
        }

        /// <summary>
        /// Turns the current reader row into a ClsProduto. Columns are read by name, so both
        /// product queries must return every column used here, in any order. Optional related
        /// objects become null when their LEFT JOIN id is NULL. Exit and entry ICMS, PIS and COFINS
        /// are set after construction according to the company's tax regime. Barcodes are built
        /// last because each one needs the finished product.
        /// </summary>
        private static ClsProduto CarregarProdutoDataReader(NpgsqlDataReader pDr, List<ClsPontoImpressao> pontosImpressao)
        {
            string[] codBarras = null;
            long[] idCodBarras = null;
            // Barcodes come from ARRAY_AGG. In the incremental query they are not wrapped in
            // COALESCE, so a product with no barcode yields an array with NULL elements
            // (skipped below; a conversion that refuses them is treated as "no barcodes").
            if (!pDr.IsDBNull(pDr.GetOrdinal("prod_cod_barras")))
            {
                try
                {
                    idCodBarras = (long[])pDr.GetValue(pDr.GetOrdinal("id_prod_cod_barras"));
                    codBarras = (string[])pDr.GetValue(pDr.GetOrdinal("prod_cod_barras"));
                }
                catch (InvalidCastException)
                {
                    codBarras = null;
                    idCodBarras = null;
                }
            }

            List<ClsProdutoCodBarras> cods = new List<ClsProdutoCodBarras>();

            ClsDepartamento departamento = null;
            // When id_departamento is present, its description and code are read without NULL
            // checks, so those columns must be filled in the database.
            if (!pDr.IsDBNull(pDr.GetOrdinal("id_departamento")))
                departamento = new ClsDepartamento(pDr.GetInt64(pDr.GetOrdinal("id_departamento")),
                    pDr.GetString(pDr.GetOrdinal("descricao_departamento")), pDr.GetInt32(pDr.GetOrdinal("departamento_codigo")));

            ClsInformacoesNutricionais informacoesNutricionais = null;
            // Same rule for nutrition data: with the id present, every field is read as non-null,
            // and the integer codes are cast to enums without validation, so an unknown number
            // becomes an unnamed enum value.
            if (!pDr.IsDBNull(pDr.GetOrdinal("id_informacoes_nutricionais")))
                informacoesNutricionais = new ClsInformacoesNutricionais(pDr.GetInt64(pDr.GetOrdinal("id_informacoes_nutricionais")),
                    pDr.GetInt32(pDr.GetOrdinal("informacoes_nutricionais_codigo")), pDr.GetString(pDr.GetOrdinal("informacoes_nutricionais_descricao")),
                    pDr.GetInt32(pDr.GetOrdinal("porcao_de")), (EnumInformacoesNutricionaisUnDePorcao)pDr.GetInt32(pDr.GetOrdinal("un_porcao")),
                    pDr.GetInt32(pDr.GetOrdinal("inteira_medida_caseira")),
                    (EnumInformacoesNutricionaisDecimalMedidaCaseira)pDr.GetInt32(pDr.GetOrdinal("decimal_medida_caseira")),
                    (EnumInformacoesNutricionaisMedidaCaseira)pDr.GetInt32(pDr.GetOrdinal("medida_caseira")),
                    pDr.GetInt32(pDr.GetOrdinal("valor_energetico")), pDr.GetDecimal(pDr.GetOrdinal("carboidratos")),
                    pDr.GetDecimal(pDr.GetOrdinal("proteinas")), pDr.GetDecimal(pDr.GetOrdinal("gorduras_totais")),
                    pDr.GetDecimal(pDr.GetOrdinal("gorduras_saturadas")), pDr.GetDecimal(pDr.GetOrdinal("gorduras_trans")),
                    pDr.GetDecimal(pDr.GetOrdinal("fibra_alimentar")), pDr.GetDecimal(pDr.GetOrdinal("sodio")));

            ClsTara tara = null;
            // Tara follows the same rule: when the id is present, its code, weight and description
            // must be non-null.
            if (!pDr.IsDBNull(pDr.GetOrdinal("id_tara")))
                tara = new ClsTara(pDr.GetInt64(pDr.GetOrdinal("id_tara")), pDr.GetInt32(pDr.GetOrdinal("codigo_tara")),
                    (Decimal)pDr.GetDecimal(pDr.GetOrdinal("tara")), pDr.GetString(pDr.GetOrdinal("descricao_tara")));

            // These columns are read without NULL checks and throw on NULL; the incremental pass
            // filters out rows with a NULL produto_codigo before calling here.
            long id_produto = pDr.GetInt64(pDr.GetOrdinal("id_produto"));
            string cod = pDr.GetString(pDr.GetOrdinal("produto_codigo"));
            string codSinc = pDr.GetString(pDr.GetOrdinal("codigo_sinc"));
            string desc = pDr.GetString(pDr.GetOrdinal("descricao"));
            string descRes = pDr.GetString(pDr.GetOrdinal("descricao_resumida"));
            // The unit comes from an INNER JOIN, so it is always present; only its full
            // description may be NULL, and then it becomes an empty string.
            ClsUnidade unidade = new ClsUnidade(pDr.GetInt64(pDr.GetOrdinal("id_prod_unidade")), pDr.GetString(pDr.GetOrdinal("desc_unidade")),
                pDr.GetInt32(pDr.GetOrdinal("numero_casas_decimais")),
                pDr.IsDBNull(pDr.GetOrdinal("descricao_completa")) ? "" : pDr.GetString(pDr.GetOrdinal("descricao_completa")),
                pDr.GetBoolean(pDr.GetOrdinal("inativo_unidade")));
            bool inativo = pDr.GetBoolean(pDr.GetOrdinal("inativo"));
            bool possuiAcrescimoPadrao = pDr.GetBoolean(pDr.GetOrdinal("possui_acrescimo_padrao"));
            decimal qtdEstoque = pDr.GetDecimal(pDr.GetOrdinal("qtd_estoque"));
            decimal qtdEstoqueMinimo = pDr.GetDecimal(pDr.GetOrdinal("qtd_estoque_minimo"));
            decimal custo = pDr.GetDecimal(pDr.GetOrdinal("preco_custo"));
            decimal outrosCustos = pDr.GetDecimal(pDr.GetOrdinal("outros_custos"));
            decimal preco = pDr.GetDecimal(pDr.GetOrdinal("preco_venda"));
            decimal PercDescontoCondicionalVendaAtual = pDr.GetDecimal(pDr.GetOrdinal("desconto_percentual_condicional_atual"));
            decimal PercDescontoCondicionalVendaAvistaAtual = pDr.GetDecimal(pDr.GetOrdinal("desconto_percentual_condicional_avista_atual"));
            decimal PercDescontoCondicionalVendaAprazoAtual = pDr.GetDecimal(pDr.GetOrdinal("desconto_percentual_condicional_aprazo_atual"));
            decimal QtdMinimaDescontoCondicionalAtual = pDr.GetDecimal(pDr.GetOrdinal("qtd_minima_desconto_atual"));
            decimal QtdMinimaDescontoCondicionalAvistaAtual = pDr.GetDecimal(pDr.GetOrdinal("qtd_minima_desconto_avista_atual"));
            decimal QtdMinimaDescontoCondicionalAprazoAtual = pDr.GetDecimal(pDr.GetOrdinal("qtd_minima_desconto_aprazo_atual"));
            // cods is handed to the constructor while still empty; the barcode loop at the end
            // fills this same list object.
            List<ClsProdutoCodBarras> codBarras_2 = cods;
            long grupoId = pDr.GetInt64(pDr.GetOrdinal("id_prod_grupo"));
            long subGrupoId = pDr.GetInt64(pDr.GetOrdinal("id_prod_subgrupo"));
            bool balanca = pDr.GetBoolean(pDr.GetOrdinal("produto_balanca"));
            bool caixaPesada = pDr.GetBoolean(pDr.GetOrdinal("produto_pesado_caixa"));
            decimal peso = pDr.GetDecimal(pDr.GetOrdinal("peso"));
            // The supplier comes from an INNER JOIN, so it is always built; its name and document
            // fields may be NULL and then stay null.
            ClsFornecedor fornecedor = new ClsFornecedor
                (
                pDr.GetInt64(pDr.GetOrdinal("id_fornecedor")),
                pDr.GetInt64(pDr.GetOrdinal("fornecedor_codigo")),
                pDr.GetBoolean(pDr.GetOrdinal("fornecedor_inativo")),
                pDr.IsDBNull(pDr.GetOrdinal("fornecedor_razao_social")) ? null : pDr.GetString(pDr.GetOrdinal("fornecedor_razao_social")),
                pDr.IsDBNull(pDr.GetOrdinal("fornecedor_nome_fantasia")) ? null : pDr.GetString(pDr.GetOrdinal("fornecedor_nome_fantasia")),
                pDr.IsDBNull(pDr.GetOrdinal("fornecedor_cpf_cnpj")) ? null : pDr.GetString(pDr.GetOrdinal("fornecedor_cpf_cnpj"))
                );
            // Optional numeric and text fields fall back to 0, null or an empty string; ex_ncm
            // stays null when absent rather than becoming 0.
            int diasValidade = pDr.IsDBNull(pDr.GetOrdinal("dias_validade")) ? 0 : pDr.GetInt32(pDr.GetOrdinal("dias_validade"));
            string ingredientes = pDr.IsDBNull(pDr.GetOrdinal("ingredientes")) ? null : pDr.GetString(pDr.GetOrdinal("ingredientes"));
            ClsDepartamento departamento_2 = departamento;
            ClsInformacoesNutricionais informacoesNutricionais_2 = informacoesNutricionais;
            ClsTara tara_2 = tara;
            decimal comissao = pDr.GetDecimal(pDr.GetOrdinal("comissao"));
            decimal perc_desconto = pDr.GetDecimal(pDr.GetOrdinal("perc_desconto"));
            bool hash_valido = pDr.GetBoolean(pDr.GetOrdinal("hash_valido"));
            bool marcador = pDr.GetBoolean(pDr.GetOrdinal("marcador"));
            bool producaoPropria = pDr.GetBoolean(pDr.GetOrdinal("producao_propria"));
            decimal qtdFlash = pDr.IsDBNull(pDr.GetOrdinal("qtd_flash")) ? 0 : pDr.GetDecimal(pDr.GetOrdinal("qtd_flash"));
            string codNCM = pDr.IsDBNull(pDr.GetOrdinal("cod_ncm")) ? "" : pDr.GetString(pDr.GetOrdinal("cod_ncm"));
            int? exNCM = null;
            if (!pDr.IsDBNull(pDr.GetOrdinal("ex_ncm")))
                exNCM = pDr.GetInt32(pDr.GetOrdinal("ex_ncm"));
            int tipo = pDr.GetInt32(pDr.GetOrdinal("tipo"));
            EnumTipoProdutoComposicao tipoComposicao = (EnumTipoProdutoComposicao)pDr.GetInt32(pDr.GetOrdinal("tipo_produto_composicao"));
            // The ICMS, PIS and COFINS slots are passed empty here, as nulls with zero rates, and
            // filled by the blocks below; aliquota_icms is passed directly. ClsIbsCbs is built
            // only when cst_ibs_cbs is present, and then its class code and four percentages must
            // be non-null. The brand is built only when id_marca is present, with a NULL note
            // becoming an empty string. The printing point is looked up in pontosImpressao by id
            // and is null when not found.
            ClsProduto novoProduto = new ClsProduto
                (
                id_produto,
                cod,
                codSinc,
                desc,
                descRes,
                unidade,
                inativo,
                possuiAcrescimoPadrao,
                qtdEstoque,
                qtdEstoqueMinimo,
                custo,
                outrosCustos,
                preco,
                PercDescontoCondicionalVendaAtual,
                PercDescontoCondicionalVendaAvistaAtual,
                PercDescontoCondicionalVendaAprazoAtual,
                QtdMinimaDescontoCondicionalAtual,
                QtdMinimaDescontoCondicionalAvistaAtual,
                QtdMinimaDescontoCondicionalAprazoAtual,
                codBarras_2,
                grupoId,
                subGrupoId,
                balanca,
                caixaPesada,
                peso,
                fornecedor,
                diasValidade,
                ingredientes,
                departamento_2,
                informacoesNutricionais_2,
                tara_2,
                comissao,
                perc_desconto,
                hash_valido,
                marcador,
                producaoPropria,
                qtdFlash,
                codNCM,
                exNCM,
                (EnumTipoProduto)tipo,
                tipoComposicao,

                (GarriLor.Tributacao.ClsIcms)null, // --> Definido a baixo na variável novoProduto
                (ClsSitTribPis)null, // --> Definido a baixo na variável novoProduto
                (decimal)0.0,
                (ClsSitTribCofins)null,// --> Definido a baixo na variável novoProduto
                (decimal)0.0,
                pDr.IsDBNull(pDr.GetOrdinal("aliquota_icms")) ? 0.00M : pDr.GetDecimal(pDr.GetOrdinal("aliquota_icms")),
                (ClsProdutoConfigFiscal)null,
                (bool)false,
                (bool)false,
                (bool)false,

                (ClsIbsCbs)(pDr.IsDBNull(pDr.GetOrdinal("cst_ibs_cbs")) ? null :
                            new ClsIbsCbs
                                (
                                    pDr.GetString(pDr.GetOrdinal("cst_ibs_cbs")),
                                    pDr.GetString(pDr.GetOrdinal("cod_class_trib_ibs_cbs")),
                                    pDr.GetDecimal(pDr.GetOrdinal("perc_ibs_uf")),
                                    pDr.GetDecimal(pDr.GetOrdinal("perc_red_aliq_ibs_uf")),
                                    pDr.GetDecimal(pDr.GetOrdinal("perc_cbs")),
                                    pDr.GetDecimal(pDr.GetOrdinal("perc_red_aliq_cbs"))
                                ))
                , (ClsMarca)(
                    !pDr.IsDBNull(pDr.GetOrdinal("id_marca")) ? new ClsMarca(pDr.GetInt64(pDr.GetOrdinal("id_marca")), pDr.GetInt64(pDr.GetOrdinal("marca_codigo")), pDr.GetString(pDr.GetOrdinal("marca_descricao")), !pDr.IsDBNull(pDr.GetOrdinal("marca_obs")) ? pDr.GetString(pDr.GetOrdinal("marca_obs")) : "", pDr.Get<long>("marca_id_tray", 0))
                           : (ClsMarca)null
                )
                , (string)(pDr.IsDBNull(pDr.GetOrdinal("cest")) ? "" : pDr.GetString(pDr.GetOrdinal("cest")))
                , (bool)pDr.GetBoolean(pDr.GetOrdinal("recebido_consignacao"))
                , ClsIcmsOrigem.Get(pDr.GetInt32(pDr.GetOrdinal("origem_mercadoria")))
                , (string)(pDr.IsDBNull(pDr.GetOrdinal("codigo_anp")) ? "" : pDr.GetString(pDr.GetOrdinal("codigo_anp")))
                , (string)(pDr.IsDBNull(pDr.GetOrdinal("descricao_anp")) ? "" : pDr.GetString(pDr.GetOrdinal("descricao_anp")))
                , (decimal)(pDr.IsDBNull(pDr.GetOrdinal("percentual_glp")) ? (decimal)0.00M : pDr.GetDecimal(pDr.GetOrdinal("percentual_glp")))
                , (decimal)(pDr.IsDBNull(pDr.GetOrdinal("percentual_glgnn")) ? (decimal)0.00M : pDr.GetDecimal(pDr.GetOrdinal("percentual_glgnn")))
                , (decimal)(pDr.IsDBNull(pDr.GetOrdinal("percentual_glgni")) ? (decimal)0.00M : pDr.GetDecimal(pDr.GetOrdinal("percentual_glgni")))
                , (decimal)(pDr.IsDBNull(pDr.GetOrdinal("valor_partida_glp")) ? (decimal)0.00M : pDr.GetDecimal(pDr.GetOrdinal("valor_partida_glp")))
                , (bool)pDr.GetBoolean(pDr.GetOrdinal("vendido_atendimento"))
                , (string)(pDr.IsDBNull(pDr.GetOrdinal("aplicacao")) ? null : pDr.GetString(pDr.GetOrdinal("aplicacao"))),
                pDr.IsDBNull(pDr.GetOrdinal("cean")) ? "" : pDr.GetString(pDr.GetOrdinal("cean")),
                pDr.IsDBNull(pDr.GetOrdinal("cean_trib")) ? "" : pDr.GetString(pDr.GetOrdinal("cean_trib")),
                pDr.GetBoolean(pDr.GetOrdinal("isento_taxa_servico")),
                pDr.IsDBNull(pDr.GetOrdinal("fator_conversao_unidade_tributavel")) ? decimal.Zero : pDr.GetDecimal(pDr.GetOrdinal("fator_conversao_unidade_tributavel")),
                                    !pDr.IsDBNull(pDr.GetOrdinal("id_prod_unidade_tributavel"))
                                        ?
                                        new ClsUnidade
                                        (
                                            pDr.GetInt64(pDr.GetOrdinal("id_prod_unidade_tributavel")),
                                            pDr.GetString(pDr.GetOrdinal("desc_unidade_tributavel")),
                                            pDr.GetInt32(pDr.GetOrdinal("numero_casas_decimais_unidade_tributavel")),
                                            !pDr.IsDBNull(pDr.GetOrdinal("descricao_completa_unidade_tributavel")) ? pDr.GetString(pDr.GetOrdinal("descricao_completa_unidade_tributavel")) : "",
                                            pDr.GetBoolean(pDr.GetOrdinal("inativo_unidade_unidade_tributavel"))
                                        )
                                        : (ClsUnidade)null,
                                    !pDr.IsDBNull(pDr.GetOrdinal("id_produto_imarket"))
                                        ? pDr.GetInt64(pDr.GetOrdinal("id_produto_imarket"))
                                        : (long?)null,
                pDr.Get<bool>("produto_fisico_virtual", false),
                pDr.Get<int>("peso_produto_fisico", 0),
                pDr.Get<int>("altura_produto_fisico", 0),
                pDr.Get<int>("largura_produto_fisico", 0),
                pDr.Get<int>("comprimento_produto_fisico", 0),
                pDr.IsDBNull(pDr.GetOrdinal("ad_rem_icms_ret")) ? 0.00M : pDr.GetDecimal(pDr.GetOrdinal("ad_rem_icms_ret")),
                pDr.IsDBNull(pDr.GetOrdinal("id_ponto_impressao")) ? null : pontosImpressao.Find(it => it.GetId() == pDr.GetInt64(pDr.GetOrdinal("id_ponto_impressao"))),
                pDr.IsDBNull(pDr.GetOrdinal("ingredientes_producao")) ? null : pDr.Get<string>("ingredientes_producao"),
                pDr.IsDBNull(pDr.GetOrdinal("modo_preparo")) ? null : pDr.Get<string>("modo_preparo"),
                pDr.IsDBNull(pDr.GetOrdinal("codigo_beneficio_fiscal")) ? "" : pDr.Get<string>("codigo_beneficio_fiscal"),
                pDr.Get<decimal>("percentual_fcp_no_estado")
                );

            // Exit ICMS depends on the company regime. SIMPLES uses sit_trib_icms_simples with
            // ClsIcmsSimples and the simples rate from ClsConfigFiscal; NORMAL uses sit_trib_icms
            // with ClsIcmsNormal; any other regime value sets nothing. The query's informar_icms
            // column is not read, so InformarIcms is set only here. Example: NORMAL regime with
            // sit_trib_icms NULL leaves the product without ICMS and leaves InformarIcms as the
            // constructor set it.
            switch (ClsDadosEmpresa.GetInstancia().TipoRegimeTributario)
            {
                case GarriLor.DadosEmpresa.EnumTipoRegimeTributario.SIMPLES:
                    if (!pDr.IsDBNull(pDr.GetOrdinal("sit_trib_icms_simples")))
                    {
                        novoProduto.SetIcms
                            (
                            new ClsIcmsSimples
                                (
                                ClsSitTribIcmsSimples.Get(pDr.GetString(pDr.GetOrdinal("sit_trib_icms_simples"))),

                                pDr.IsDBNull(pDr.GetOrdinal("modalidade_bc_st_icms")) ? null :
                                    ClsIcmsModalidadeBCST.Get(pDr.GetInt32(pDr.GetOrdinal("modalidade_bc_st_icms"))),

                                pDr.IsDBNull(pDr.GetOrdinal("mva_st_icms")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("mva_st_icms")),

                                pDr.IsDBNull(pDr.GetOrdinal("aliquota_st_icms")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("aliquota_st_icms")),
                                pDr.IsDBNull(pDr.GetOrdinal("perc_red_bc_st_icms")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("perc_red_bc_st_icms")),

                                pDr.IsDBNull(pDr.GetOrdinal("modalidade_bc_icms")) ? null :
                                    ClsIcmsNormalModalidadeBC.Get(pDr.GetInt32(pDr.GetOrdinal("modalidade_bc_icms"))),

                                pDr.IsDBNull(pDr.GetOrdinal("perc_red_bc_icms")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("perc_red_bc_icms")),

                                pDr.IsDBNull(pDr.GetOrdinal("aliquota_icms")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("aliquota_icms")),
                                    ClsConfigFiscal.GetInstancia().Saida.ValorAliquotaICMSSimples,

                                    pDr.IsDBNull(pDr.GetOrdinal("bc_icms_st_retido_anteriormente")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("bc_icms_st_retido_anteriormente")),

                                    pDr.IsDBNull(pDr.GetOrdinal("icms_st_retido_anteriormente")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("icms_st_retido_anteriormente")),

                                    pDr.IsDBNull(pDr.GetOrdinal("perc_diferimento")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("perc_diferimento"))
                                )
                            );
                        // Marks ICMS as informed only when a situation was found for the regime.
                        novoProduto.InformarIcms = true;
                    }
                    break;
                case GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL:
                    if (!pDr.IsDBNull(pDr.GetOrdinal("sit_trib_icms")))
                    {
                        novoProduto.SetIcms
                            (
                            new ClsIcmsNormal
                                (
                                pDr.IsDBNull(pDr.GetOrdinal("modalidade_bc_icms")) ? null :
                                ClsIcmsNormalModalidadeBC.Get(pDr.GetInt32(pDr.GetOrdinal("modalidade_bc_icms"))),

                                pDr.IsDBNull(pDr.GetOrdinal("perc_red_bc_icms")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("perc_red_bc_icms")),


                                ClsSitTribIcmsNormal.Get(pDr.GetString(pDr.GetOrdinal("sit_trib_icms"))),


                                pDr.IsDBNull(pDr.GetOrdinal("modalidade_bc_st_icms")) ? null :
                                    ClsIcmsModalidadeBCST.Get(pDr.GetInt32(pDr.GetOrdinal("modalidade_bc_st_icms"))),

                                pDr.IsDBNull(pDr.GetOrdinal("mva_st_icms")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("mva_st_icms")),

                                pDr.IsDBNull(pDr.GetOrdinal("aliquota_st_icms")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("aliquota_st_icms")),

                                pDr.IsDBNull(pDr.GetOrdinal("perc_red_bc_st_icms")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("perc_red_bc_st_icms")),

                                pDr.IsDBNull(pDr.GetOrdinal("aliquota_icms")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("aliquota_icms")),

                                pDr.IsDBNull(pDr.GetOrdinal("bc_icms_st_retido_anteriormente")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("bc_icms_st_retido_anteriormente")),

                                pDr.IsDBNull(pDr.GetOrdinal("icms_st_retido_anteriormente")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("icms_st_retido_anteriormente")),

                                pDr.IsDBNull(pDr.GetOrdinal("perc_diferimento")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("perc_diferimento"))
                                )
                            );
                        novoProduto.InformarIcms = true;
                    }
                    break;
            }

            // PIS is set only when a situation is present, resolved together with the company's
            // IncidenciaTributaria; a NULL rate becomes 0.
            if (!pDr.IsDBNull(pDr.GetOrdinal("sit_trib_pis")))
            {
                novoProduto.SitTribPis =
                    ClsSitTribPis.Get(pDr.GetString(pDr.GetOrdinal("sit_trib_pis")),
                        ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);


                novoProduto.AliquotaPis =
                    pDr.IsDBNull(pDr.GetOrdinal("aliquota_pis")) ?
                        0.00M : pDr.GetDecimal(pDr.GetOrdinal("aliquota_pis"));
                novoProduto.InformarPis = true;
            }

            // COFINS follows the PIS rule.
            if (!pDr.IsDBNull(pDr.GetOrdinal("sit_trib_cofins")))
            {
                novoProduto.SitTribCofins =
                    ClsSitTribCofins.Get(pDr.GetString(pDr.GetOrdinal("sit_trib_cofins")),
                        ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);

                novoProduto.AliquotaCofins =
                    pDr.IsDBNull(pDr.GetOrdinal("aliquota_cofins")) ?
                        0.00M : pDr.GetDecimal(pDr.GetOrdinal("aliquota_cofins"));
                novoProduto.InformarCofins = true;
            }

            // Entry ICMS mirrors the exit switch, using the _entrada columns and the entry simples
            // rate, with two differences: the last constructor argument is 0 instead of
            // perc_diferimento, and aliquota_icms_entrada is also passed to SetICMS as a second
            // argument.
            switch (ClsDadosEmpresa.GetInstancia().TipoRegimeTributario)
            {
                case GarriLor.DadosEmpresa.EnumTipoRegimeTributario.SIMPLES:
                    if (!pDr.IsDBNull(pDr.GetOrdinal("sit_trib_icms_simples_entrada")))
                    {
                        novoProduto.ConfigFiscalEntrada.SetICMS
                            (
                            new ClsIcmsSimples
                                (
                                ClsSitTribIcmsSimples.Get(pDr.GetString(pDr.GetOrdinal("sit_trib_icms_simples_entrada"))),
                                pDr.IsDBNull(pDr.GetOrdinal("modalidade_bc_st_icms_entrada")) ? null :
                                    ClsIcmsModalidadeBCST.Get(pDr.GetInt32(pDr.GetOrdinal("modalidade_bc_st_icms_entrada"))),

                                pDr.IsDBNull(pDr.GetOrdinal("mva_st_icms_entrada")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("mva_st_icms_entrada")),

                                pDr.IsDBNull(pDr.GetOrdinal("aliquota_st_icms_entrada")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("aliquota_st_icms_entrada")),

                                pDr.IsDBNull(pDr.GetOrdinal("perc_red_bc_st_icms_entrada")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("perc_red_bc_st_icms_entrada")),

                                pDr.IsDBNull(pDr.GetOrdinal("modalidade_bc_icms_entrada")) ? null :
                                    ClsIcmsNormalModalidadeBC.Get(pDr.GetInt32(pDr.GetOrdinal("modalidade_bc_icms_entrada"))),

                                pDr.IsDBNull(pDr.GetOrdinal("perc_red_bc_icms_entrada")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("perc_red_bc_icms_entrada")),

                                pDr.IsDBNull(pDr.GetOrdinal("aliquota_icms_entrada")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("aliquota_icms_entrada")),
                                    ClsConfigFiscal.GetInstancia().Entrada.ValorAliquotaICMSSimples,

                                    pDr.IsDBNull(pDr.GetOrdinal("bc_icms_st_retido_anteriormente_entrada")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("bc_icms_st_retido_anteriormente_entrada")),

                                    pDr.IsDBNull(pDr.GetOrdinal("icms_st_retido_anteriormente_entrada")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("icms_st_retido_anteriormente_entrada")),

                                    0.00M
                                ),
                                pDr.IsDBNull(pDr.GetOrdinal("aliquota_icms_entrada")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("aliquota_icms_entrada"))
                            );
                        // Marks entry ICMS as informed only when the regime's entry situation is
                        // present.
                        novoProduto.InformarIcmsEntrada = true;
                    }
                    break;
                case GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL:
                    if (!pDr.IsDBNull(pDr.GetOrdinal("sit_trib_icms_entrada")))
                    {
                        novoProduto.ConfigFiscalEntrada.SetICMS
                            (
                            new ClsIcmsNormal(
                                pDr.IsDBNull(pDr.GetOrdinal("modalidade_bc_icms_entrada")) ? null :
                                ClsIcmsNormalModalidadeBC.Get(pDr.GetInt32(pDr.GetOrdinal("modalidade_bc_icms_entrada"))),

                                pDr.IsDBNull(pDr.GetOrdinal("perc_red_bc_icms_entrada")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("perc_red_bc_icms_entrada")),

                                ClsSitTribIcmsNormal.Get(pDr.GetString(pDr.GetOrdinal("sit_trib_icms_entrada"))),

                                pDr.IsDBNull(pDr.GetOrdinal("modalidade_bc_st_icms_entrada")) ? null :
                                    ClsIcmsModalidadeBCST.Get(pDr.GetInt32(pDr.GetOrdinal("modalidade_bc_st_icms_entrada"))),

                                pDr.IsDBNull(pDr.GetOrdinal("mva_st_icms_entrada")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("mva_st_icms_entrada")),

                                pDr.IsDBNull(pDr.GetOrdinal("aliquota_st_icms_entrada")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("aliquota_st_icms_entrada")),

                                pDr.IsDBNull(pDr.GetOrdinal("perc_red_bc_st_icms_entrada")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("perc_red_bc_st_icms_entrada")),

                                pDr.IsDBNull(pDr.GetOrdinal("aliquota_icms_entrada")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("aliquota_icms_entrada")),

                                    pDr.IsDBNull(pDr.GetOrdinal("bc_icms_st_retido_anteriormente_entrada")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("bc_icms_st_retido_anteriormente_entrada")),

                                    pDr.IsDBNull(pDr.GetOrdinal("icms_st_retido_anteriormente_entrada")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("icms_st_retido_anteriormente_entrada")),

                                    0.00M
                                    ),
                                pDr.IsDBNull(pDr.GetOrdinal("aliquota_icms_entrada")) ? 0.00M :
                                    pDr.GetDecimal(pDr.GetOrdinal("aliquota_icms_entrada"))
                            );
                        novoProduto.InformarIcmsEntrada = true;
                    }
                    break;
            }

            // Entry PIS and COFINS follow the exit rules, on ConfigFiscalEntrada and with the same
            // IncidenciaTributaria.
            if (!pDr.IsDBNull(pDr.GetOrdinal("sit_trib_pis_entrada")))
            {
                novoProduto.ConfigFiscalEntrada.SitTribPis =
                    ClsSitTribPis.Get(pDr.GetString(pDr.GetOrdinal("sit_trib_pis_entrada")),
                        ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);

                novoProduto.ConfigFiscalEntrada.AliquotaPis =
                    pDr.IsDBNull(pDr.GetOrdinal("aliquota_pis_entrada")) ?
                        0.00M : pDr.GetDecimal(pDr.GetOrdinal("aliquota_pis_entrada"));

                novoProduto.InformarPisEntrada = true;
            }

            if (!pDr.IsDBNull(pDr.GetOrdinal("sit_trib_cofins_entrada")))
            {
                novoProduto.ConfigFiscalEntrada.SitTribCofins =
                    ClsSitTribCofins.Get(pDr.GetString(pDr.GetOrdinal("sit_trib_cofins_entrada")),
                        ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);

                novoProduto.ConfigFiscalEntrada.AliquotaCofins =
                    pDr.IsDBNull(pDr.GetOrdinal("aliquota_cofins_entrada")) ?
                    0.00M : pDr.GetDecimal(pDr.GetOrdinal("aliquota_cofins_entrada"));

                novoProduto.InformarCofinsEntrada = true;
            }

            //Carrega os códigos de barra do produto.
            if (codBarras != null)
                for (int c = 0; c < codBarras.Length; c++)
                {
                    // Skips the empty strings that COALESCE puts in for products without barcodes
                    // in the full load (the matching ids are 0), and the NULLs of the incremental one.
                    if (!string.IsNullOrEmpty(codBarras[c]))
                        cods.Add(new ClsProdutoCodBarras(idCodBarras[c], codBarras[c], novoProduto));
                }
            // By this point cods holds one ClsProdutoCodBarras per non-empty barcode, pairing
            // idCodBarras[c] with codBarras[c]. This relies on the two aggregated arrays having
            // the same length and order.
            return novoProduto;
        }
        /// <summary>
        /// Writes a product into a row of _produtos: its id, its inactive flag and the object
        /// itself. Id and Inativo are written before the type check, so a rejected call still
        /// leaves those two changes on the row.
        /// </summary>
        public static void AtualizarRowProduto(DataRow pRowProduto, ClsProduto pProduto, bool pNotificarStandAlone)
        {
            DataTable dtCodBarras = new DataTable();
            dtCodBarras.Columns.Add("IdCodBarras", typeof(long));
            dtCodBarras.Columns.Add("CodBarras", typeof(string));
            dtCodBarras.PrimaryKey = new DataColumn[] { dtCodBarras.Columns["CodBarras"] };

            pRowProduto["Id"] = pProduto.GetId();
            pRowProduto["Inativo"] = pProduto.Inativo;

            // An existing stand-alone product may only be replaced by an object of exactly the
            // same type. A new row holds DBNull here, so the check passes. Example: a row holding
            // a ClsProdutoStandAlone throws when given a plain ClsProduto and accepts another
            // ClsProdutoStandAlone.
            if (pRowProduto["Produto"].GetType() == typeof(ClsProdutoStandAlone)
                    && pRowProduto["Produto"].GetType() != pProduto.GetType())
            {
                throw new Exception("O produto informado deve ser do tipo Stand Alone.");
            }

            pRowProduto["Produto"] = pProduto;

            // Acrescenta o código de barras do produto atual.
            if (pProduto.CodBarras != null)
                foreach (ClsProdutoCodBarras cb in pProduto.CodBarras)
                {
                    DataRow codigoBarrasRow = dtCodBarras.NewRow();
                    codigoBarrasRow["IdCodBarras"] = cb.GetId();
                    codigoBarrasRow["CodBarras"] = cb.CodigoBarras;
                }
        }
        /// <summary>
        /// Loads every customer and then sets the customer cursor to the current maximum movement.
        /// The same command and connection are reused for both statements, and the first reader
        /// is closed before ExecuteScalar.
        /// </summary>
        List<ClsCliente> GetAllCliente()
        {
            List<ClsCliente> listaClientes = new List<ClsCliente>();

            NpgsqlCommand cmd = new NpgsqlCommand
                (
                @"SELECT cliente.id_cliente,
                         cliente.cliente_codigo,
                         cliente.nome,
                         cliente.apelido,
                         cliente.inativo,
                         cliente.pessoa_fisica,
                         cliente.razao_social,
                         cliente.limite_credito,
                         cliente.id_cidade,
                         cliente.cpf,
                         cliente.desconto,
                         cliente.cnpj,
                         cliente.fone,
                         cliente.pontos_fidelidade,
                         fnc_valida_hash(hstore(cliente.*)) as hash_valido
                FROM cliente
                ORDER BY cliente_codigo ASC;"
                );
            cmd.Connection = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false);
            NpgsqlDataReader dr = null;
            try
            {
                cmd.Connection.Open();
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Optional columns fall back to empty strings, 0 or an empty phone list. fone
                    // is read as a text array and converted by ClsFone.ArrayToFones, and
                    // pontos_fidelidade is read through Get with a default of 0.
                    listaClientes.Add(new ClsCliente
                        (
                        dr.GetInt64(dr.GetOrdinal("id_cliente")),
                        dr.GetString(dr.GetOrdinal("cliente_codigo")),
                        dr.GetString(dr.GetOrdinal("nome")),
                        dr.IsDBNull(dr.GetOrdinal("apelido")) ? "" : dr.GetString(dr.GetOrdinal("apelido")),
                        dr.GetBoolean(dr.GetOrdinal("inativo")),
                        dr.GetBoolean(dr.GetOrdinal("pessoa_fisica")),
                        !dr.IsDBNull(dr.GetOrdinal("razao_social")) ? dr.GetString(dr.GetOrdinal("razao_social")) : "",
                        dr.GetDecimal(dr.GetOrdinal("limite_credito")),
                        dr.GetInt64(dr.GetOrdinal("id_cidade")),
                        dr.GetBoolean(dr.GetOrdinal("hash_valido")),
                        dr.IsDBNull(dr.GetOrdinal("cpf")) ? "" : dr.GetString(dr.GetOrdinal("cpf")),
                        dr.IsDBNull(dr.GetOrdinal("cnpj")) ? "" : dr.GetString(dr.GetOrdinal("cnpj")),
                        dr.IsDBNull(dr.GetOrdinal("desconto")) ? 0.00M : dr.GetDecimal(dr.GetOrdinal("desconto")),
                        dr.IsDBNull(dr.GetOrdinal("fone")) ? new List<ClsFone>() : ClsFone.ArrayToFones((string[])dr.GetValue(dr.GetOrdinal("fone"))),
                        dr.Get<int>("pontos_fidelidade", 0)
                        ));
                }
                dr.Close();
                cmd.CommandText = "SELECT COALESCE(MAX(id_cliente_movimentacao), 0) FROM cliente_movimentacao;";
                // COALESCE gives 0 when cliente_movimentacao is empty, so the next incremental
                // customer pass replays every movement.
                this._idClienteMovimentacaoLast = (long)cmd.ExecuteScalar();
            }
            finally
            {
                // Runs whether the load or the cursor query fails. The exception still reaches the
                // caller, and the Clientes getter then caches nothing.
                if (dr != null && !dr.IsClosed) dr.Close();
                if (cmd.Connection != null && cmd.Connection.State != ConnectionState.Closed) cmd.Connection.Close();
            }
            return listaClientes;
        }
        /// <summary>
        /// Rebuilds every price table from the database into a local list and publishes it in one
        /// assignment at the end; if anything throws, _tabelaPrecos keeps the previous list.
        /// Because of the INNER JOIN, tables with no product rows do not appear.
        /// </summary>
        public void UpdateTabelaPreco()
        {
            List<ClsTabelaPreco> tabelaPrecoLocal = new List<ClsTabelaPreco>();

            NpgsqlCommand cmd = new NpgsqlCommand
                (
                @"SELECT
                    tabela_preco.id_tabela_preco,
                    tabela_preco.descricao,
                    tabela_preco.obs,
                    tabela_preco.aplicar_desconto_percentual_ou_fixo,

                    
                    tabela_preco_produto.id_tabela_preco_produto,
                    tabela_preco_produto.id_produto,
                    tabela_preco_produto.preco_venda,
                    tabela_preco_produto.desconto_percentual
                FROM tabela_preco
                INNER JOIN tabela_preco_produto USING (id_tabela_preco)
                /* WHERE tabela_preco_produto.preco_venda > 0 */
                ORDER BY tabela_preco.id_tabela_preco ASC;"
                );
            cmd.Connection = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false);
            NpgsqlDataReader dr = null;
            try
            {
                cmd.Connection.Open();

                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Rows are ordered by table id, so a new ClsTabelaPreco starts whenever the id
                    // differs from the last one built. Example: rows (1, p10), (1, p11), (2, p10)
                    // give table 1 with two prices and table 2 with one.
                    if (tabelaPrecoLocal.Count == 0 || !(dr.GetInt64(dr.GetOrdinal("id_tabela_preco")) == tabelaPrecoLocal[tabelaPrecoLocal.Count - 1].GetId()))
                    {
                        tabelaPrecoLocal.Add(new ClsTabelaPreco
                            (
                            dr.GetInt64(dr.GetOrdinal("id_tabela_preco")),
                            dr.GetString(dr.GetOrdinal("descricao")),
                            dr.IsDBNull(dr.GetOrdinal("obs")) ? null : dr.GetString(dr.GetOrdinal("obs")),
                            new List<ClsTabelaPrecoProduto>(),
                            new List<ClsCliente>(),
                            dr.GetBoolean(dr.GetOrdinal("aplicar_desconto_percentual_ou_fixo"))
                            ));
                    }
                    // A product id that ClsProduto.GetById does not resolve is skipped, so the
                    // table has no price for that product.
                    ClsProduto p = ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto")));

                    if (p != null)
                    {
                        ClsTabelaPrecoProduto tabelaPrecoProduto = new ClsTabelaPrecoProduto(dr.GetInt64(dr.GetOrdinal("id_tabela_preco_produto")),
                        tabelaPrecoLocal[tabelaPrecoLocal.Count - 1],
                        p,
                        dr.GetDecimal(dr.GetOrdinal("preco_venda")),
                        dr.GetDecimal(dr.GetOrdinal("desconto_percentual")));
                        tabelaPrecoLocal[tabelaPrecoLocal.Count - 1].GetPrecos().Add(tabelaPrecoProduto);
                    }
                }
                // Customers are read per table on the same connection. The reader is closed at the
                // top of each iteration because the connection runs one reader at a time; the
                // first iteration closes the price reader.
                foreach (ClsTabelaPreco tabelaPreco in tabelaPrecoLocal)
                {
                    dr.Close();
                    cmd.Parameters.Clear();
                    cmd.CommandText = "SELECT id_cliente FROM cliente WHERE id_tabela_preco = @id_tabela_preco";
                    cmd.Parameters.Add("@id_tabela_preco", NpgsqlDbType.Bigint).Value = tabelaPreco.GetId();
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                        tabelaPreco.GetClientes().Add(ClsCliente.GetById(dr.GetInt64(0)));
                }
                _tabelaPrecos = tabelaPrecoLocal;
            }
            finally
            {
                if (dr != null && !dr.IsClosed) dr.Close();
                if (cmd.Connection.State != ConnectionState.Closed) cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Rebuilds the praça list with one query. The LEFT JOIN gives a praça without customers
        /// one row with a NULL id_cliente, so it still appears with an empty customer list. Rows
        /// are ordered by praça id and grouped as in UpdateTabelaPreco. Each praça's price table is
        /// resolved through ClsTabelaPreco.Get, and GetInstancia runs this method after
        /// UpdateTabelaPreco.
        /// </summary>
        void UpdateAllPraca()
        {
            NpgsqlConnection conn = ClsBDPostgreSQL.GetNewConnection
                    (
                        ClsConfig.BDServer,
                        ClsConfig.BDPort,
                        ClsConfig.BDSuperUsuarioLogin,
                        ClsConfig.BDSuperUsuarioPassword,
                        ClsConfig.BDDatabase,
                        true
                    );
            conn.Open();
            _pracas = new List<ClsPraca>();
            NpgsqlCommand cmd = new NpgsqlCommand
                (@"  SELECT
                        praca.id_praca,
                        praca.descricao,
                        praca.obs,
                        praca.id_tabela_preco,
                        cliente.id_cliente
                    FROM praca
                    LEFT JOIN cliente USING (id_praca)
                    ORDER BY praca.id_praca ASC;"
                );
            cmd.Connection = conn;
            NpgsqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                if (_pracas.Count == 0 || !(dr.GetInt64(dr.GetOrdinal("id_praca")) == _pracas[_pracas.Count - 1].GetId()))
                {
                    _pracas.Add(new ClsPraca
                        (
                        dr.GetInt64(dr.GetOrdinal("id_praca")),
                        dr.GetString(dr.GetOrdinal("descricao")),
                        dr.IsDBNull(dr.GetOrdinal("obs")) ? null : dr.GetString(dr.GetOrdinal("obs")),
                        new List<ClsCliente>(),
                        dr.IsDBNull(dr.GetOrdinal("id_tabela_preco")) ? null :
                            ClsTabelaPreco.Get(dr.GetInt64(dr.GetOrdinal("id_tabela_preco")))
                        ));
                }
                if (!dr.IsDBNull(dr.GetOrdinal("id_cliente")))
                {
                    // Customers that ClsCliente.GetById does not resolve are left out of the
                    // praça.
                    ClsCliente cli = ClsCliente.GetById(dr.GetInt64(dr.GetOrdinal("id_cliente")));
                    if (cli != null)
                        _pracas[_pracas.Count - 1].GetClientes().Add(cli);
                }
            }
            dr.Close();
            conn.Close();
        }

        /// <summary>
        /// Same start rule as the product wrapper, but Start gets no argument and no timeout
        /// handler is attached, so there is no fallback to a full reload.
        /// </summary>
        public void ExecutaUpdateByMovimentacaoClienteAsync()
        {
            ClsPilhaThread pilhaAtual = _pilhaThreadClientes;

            if (pilhaAtual == null || (!pilhaAtual.IsAlive || !pilhaAtual.IsWaiting))
            {
                _pilhaThreadClientes = new ClsPilhaThread(pilhaAtual, "UpdateByMovimentacaoCliente", ExecutaUpdateByMovimentacaoCliente);
                _pilhaThreadClientes.Start();
            }
        }

        /// <summary>
        /// Applies customer changes. With _clientes still null it does the full load, which also
        /// sets the cursor, and returns. Otherwise it replays movements newer than the cursor: a
        /// NULL cliente_codigo from the RIGHT JOIN removes the customer, and any other row either
        /// updates the existing object through AtualizaInstancia or appends a new one. Errors are
        /// logged, not thrown.
        /// </summary>
        public void ExecutaUpdateByMovimentacaoCliente()
        {
            try
            {

                if (this._clientes == null)
                {
                    _clientes = GetAllCliente();
                    return;
                }
                NpgsqlCommand cmd = new NpgsqlCommand
                    (@"SELECT
                            cliente_movimentacao.id_cliente_movimentacao,
                            cliente_movimentacao.id_cliente,
                            cliente.cliente_codigo,
                            cliente.nome,
                            cliente.apelido,
                            cliente.inativo,
                            cliente.pessoa_fisica,
                            cliente.razao_social,
                            cliente.limite_credito,
                            cliente.id_cidade,
                            cliente.cpf,
                            cliente.cnpj,
                            cliente.desconto,
                            cliente.fone,
                            cliente.pontos_fidelidade,
                            fnc_valida_hash(hstore(cliente.*)) as hash_valido
                        FROM cliente

                        RIGHT JOIN cliente_movimentacao ON cliente.id_cliente = cliente_movimentacao.id_cliente

                        WHERE cliente_movimentacao.id_cliente_movimentacao > @id_cliente_movimentacao

                        ORDER BY cliente_movimentacao.id_cliente_movimentacao ASC;"
                    );

                cmd.Parameters.Add("@id_cliente_movimentacao", NpgsqlDbType.Bigint).Value = this._idClienteMovimentacaoLast;
                cmd.Connection = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false);
                NpgsqlDataReader dr = null;
                try
                {
                    cmd.Connection.Open();
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {

                        if (dr.IsDBNull(dr.GetOrdinal("cliente_codigo")))
                        {
                            // List.Remove given the null from a failed Find just returns false, so
                            // deleting a customer that is not in memory does nothing.
                            _clientes.Remove(_clientes.Find(p => { return p.GetId() == dr.GetInt64(dr.GetOrdinal("id_cliente")); }));
                        }
                        else
                        {
                            ClsCliente clienteNew = new ClsCliente
                                (
                                dr.GetInt64(dr.GetOrdinal("id_cliente")),
                                dr.GetString(dr.GetOrdinal("cliente_codigo")),
                                dr.GetString(dr.GetOrdinal("nome")),
                                dr.IsDBNull(dr.GetOrdinal("apelido")) ? "" : dr.GetString(dr.GetOrdinal("apelido")),
                                dr.GetBoolean(dr.GetOrdinal("inativo")),
                                dr.GetBoolean(dr.GetOrdinal("pessoa_fisica")),
                                !dr.IsDBNull(dr.GetOrdinal("razao_social")) ? dr.GetString(dr.GetOrdinal("razao_social")) : "",
                                dr.GetDecimal(dr.GetOrdinal("limite_credito")),
                                dr.GetInt64(dr.GetOrdinal("id_cidade")),
                                dr.GetBoolean(dr.GetOrdinal("hash_valido")),
                                dr.IsDBNull(dr.GetOrdinal("cpf")) ? "" : dr.GetString(dr.GetOrdinal("cpf")),
                                dr.IsDBNull(dr.GetOrdinal("cnpj")) ? "" : dr.GetString(dr.GetOrdinal("cnpj")),
                                dr.IsDBNull(dr.GetOrdinal("desconto")) ? 0.00M : dr.GetDecimal(dr.GetOrdinal("desconto")),
                                 dr.IsDBNull(dr.GetOrdinal("fone")) ? new List<ClsFone>() : ClsFone.ArrayToFones((string[])dr.GetValue(dr.GetOrdinal("fone"))),
                                 dr.Get<int>("pontos_fidelidade", 0)
                                );
                            // The existing customer object stays in the list and is updated from
                            // the new one instead of being replaced.
                            ClsCliente original = _clientes.Find(c => c.GetId() == clienteNew.GetId());
                            if (original != null)
                                original.AtualizaInstancia(clienteNew);
                            else
                                _clientes.Add(clienteNew);
                        }
                        // Advancing the cursor per row keeps the movements already applied if a
                        // later row fails.
                        this._idClienteMovimentacaoLast = dr.GetInt64(dr.GetOrdinal("id_cliente_movimentacao"));
                    }
                }
                finally
                {
                    if (dr != null && !dr.IsClosed) dr.Close();
                    if (cmd.Connection.State != ConnectionState.Closed) cmd.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex.Message, "ClsDados.ExecutaUpdateByMovimentacaoCliente");
            }
        }
        /// <summary>
        /// Restarts both product listeners and then runs the product update synchronously on the
        /// calling thread. Movements recorded while the listeners were down are applied through the
        /// cursor before this returns.
        /// </summary>
        public void ReconectarListenProduto()
        {
            if (_listenProdutoManual != null)
                _listenProdutoManual.Restart();
            if (_listenProduto != null)
                _listenProduto.Restart();
            this.ExecutaUpdateByMovimentacaoProduto();
        }
        /// <summary>
        /// Stops only the automatic prod listener; the prod_manual listener keeps delivering
        /// notifications.
        /// </summary>
        public void DesativarListenProdutos()
        {
            if (_listenProduto != null)
                _listenProduto.Stop();
        }
        /// <summary>
        /// Sets the prod flag of every notify_status row to FALSE on the caller's connection, since
        /// the UPDATE has no WHERE clause. ResumeNotifyProd sets it back, and GetInstancia calls
        /// the resume methods at startup.
        /// </summary>
        public void SuspendNotifyProd(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmd =
                    new NpgsqlCommand
                        (
                            "UPDATE notify_status SET prod = FALSE;",
                            pConnection
                        );
            cmd.ExecuteNonQuery();
        }
        public void ResumeNotifyProd(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmd =
                    new NpgsqlCommand
                        (
                            "UPDATE notify_status SET prod = TRUE;",
                            pConnection
                        );
            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Customer counterpart of SuspendNotifyProd, on the cli column.
        /// </summary>
        public void SuspendNotifyCli(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmd =
                    new NpgsqlCommand
                        (
                            "UPDATE notify_status SET cli = FALSE;",
                            pConnection
                        );
            cmd.ExecuteNonQuery();
        }
        public void ResumeNotifyCli(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmd =
                    new NpgsqlCommand
                        (
                            "UPDATE notify_status SET cli = TRUE;",
                            pConnection
                        );
            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// With an expired license the handler returns before the try. The finally that restarts
        /// this AutoReset-false timer never runs, so order polling stays stopped until
        /// AtualizarPoolingPlug4Market starts it again.
        /// </summary>
        public void PedidosPlug4Market_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (LicencaExpirada)
                return;

            try
            {
                var configLojasOnline = ClsConfigLojasOnline.GetInstancia();
                // When online stores are disabled or another station does the polling, the orders
                // timer is stopped.
                if (!configLojasOnline.Habilitado || !configLojasOnline.PollingHere)
                {
                    _timerPedidosPlug4Market.Stop();
                    return;
                }

                // Polling and the timestamp write share one connection; the timestamp is the
                // database server's time, stored under the last-check config key.
                ClsBDPostgreSQL.UsingNewConnectionEmRede(
                    (conn) =>
                    {
                        _plug4marketPolling.ExecutarPolling(conn);
                        var date = ClsBDPostgreSQL.GetInstancia().GetDataHora(conn);
                        ClsConfigKeyValue.SetValue("ultima_verificacao_polling_plug4market", date, null, conn);
                    }
                );
            }
            catch (Exception ex)
            {
                FrmNotifyUser.ShowTopMost(
                    message: ex.Message,
                    icone: FrmNotifyUser.EnumTipoMensagem.Erro,
                    segundos: 0,
                    click: (sender1, e1)
                        =>
                    {
                        var f = new FenvoVex.Mensagem.FrmMensagemDetalhes(ex?.Message + " \r" + ex?.InnerException?.Message.ToString());
                        f.ShowDialog();

                        FrmNotifyUser.Destruct();
                    }
                );

                ClsErrosLog.RegistrarErro(ex);
            }
            finally
            {
                // AutoReset is false, so this Start schedules the next order poll 30 s after this
                // run ends.
                _instancia._timerPedidosPlug4Market.Start();
            }
        }
        /// <summary>
        /// Uploads pending product images on each tick. Unlike the orders handler, it does not
        /// check LicencaExpirada; the config check and the error notification work as in the orders
        /// handler.
        /// </summary>
        public void FotosPlug4Market_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                var configLojasOnline = ClsConfigLojasOnline.GetInstancia();
                if (!configLojasOnline.Habilitado || !configLojasOnline.PollingHere)
                {
                    _timerPedidosPlug4Market.Stop();
                    return;
                }

                ClsBDPostgreSQL.UsingNewConnectionEmRede(
                        (conn) =>
                        {
                            ClsPlug4MarketImageResource.EnviarImagensParaS3();
                        }
                    );
            }
            catch (Exception ex)
            {
                FrmNotifyUser.ShowTopMost(
                    message: ex.Message,
                    icone: FrmNotifyUser.EnumTipoMensagem.Erro,
                    segundos: 0,
                    click: (sender1, e1)
                        =>
                    {
                        var f = new FenvoVex.Mensagem.FrmMensagemDetalhes(ex?.Message + " \r" + ex?.InnerException?.Message.ToString());
                        f.ShowDialog();

                        FrmNotifyUser.Destruct();
                    }
                );

                ClsErrosLog.RegistrarErro(ex);
            }
            finally
            {
                // Restarts the photo timer for the next tick, 10 s after this run ends.
                _instancia._timerFotosPlug4Market.Start();
            }
        }

        // Esta rotina será chamada ao final da tela de splash.
        public static ClsDados GetInstancia()
        {
            // _instancia is assigned before any loading, so calls made during initialisation that
            // go back through GetInstancia, such as the product catch-up and
            // AtualizarPoolingPlug4Market, get this instance instead of starting a second build.
            if (_instancia == null)
            {
                ClsLogin.Notificar("Iniciando administrador de dados.");
                _instancia = new ClsDados();

                ClsProduto.GetProdutoFinanceiro("PRODUTO FINANCEIRO", "CFOP5949", 0.00M, false);

                ClsLogin.Notificar("Carregando produtos.");
                // The full product load runs in every state, before the online check.
                _instancia.CarregarAllProdutos();

                // Everything from here up to the license polling runs only in stand-alone mode or
                // when ClsNortaNia reports OnLine. Otherwise the instance has products but no
                // listeners, customers, price tables, praças or polling timers.
                if (ClsStateManager.GetInstancia().State == EnumState.StandAlone || ClsNortaNia.GetInstancia().OnLine)
                {
                    // Notification flags are switched on at startup over the shared
                    // ClsBDPostgreSQL connection.
                    _instancia.ResumeNotifyProd(ClsBDPostgreSQL.GetInstancia().Conexao);
                    _instancia.ResumeNotifyCli(ClsBDPostgreSQL.GetInstancia().Conexao);

                    ClsLogin.Notificar("Preparando administrador de dados.");
                    ClsLicenca.InicializaControleLicencas();

                    // Listener errors are wrapped in exceptions and sent to the error log.
                    ClsListenManagement.GetInstancia().LogErros = (erro, listener) => ClsErrosLog.RegistrarErro(new Exception(erro));

                    // Automatic listeners start when the config turns on automatic updates, or
                    // when a user is set and IsPerfilCaixaOrPerfilVendedor is false. With no user,
                    // the null-conditional gives null, and null is false evaluates to false, so
                    // only the config flag counts.
                    if (ClsConfigProduto.GetInstancia().AtualizarInstanciasAuto || ClsConfig.Usuario?.IsPerfilCaixaOrPerfilVendedor is false)
                    {
                        _instancia._listenProduto = new ClsListener
                        (
                            ClsBDPostgreSQL.GetNewConnectionEmRede(true, true),
                            "prod",
                            _instancia.Conexao_Notification,
                            _instancia.ExecutaUpdateByMovimentacaoProdutoAsync
                        );
                        _instancia._listenProduto.Start();
                    }


                    if (ClsConfigCliente.GetInstancia().AtualizarInstanciasAuto || ClsConfig.Usuario?.IsPerfilCaixaOrPerfilVendedor is false)
                    {
                        _instancia._listenCliente = new ClsListener
                        (
                            ClsBDPostgreSQL.GetNewConnectionEmRede(true, true),
                            "cli",
                            _instancia.Conexao_Notification,
                            _instancia.ExecutaUpdateByMovimentacaoClienteAsync
                        );
                        _instancia._listenCliente.Start();
                    }


                    // The manual listeners are always created in this branch, each on its own
                    // connection, and they feed the same handlers as the automatic ones.
                    _instancia._listenProdutoManual = new ClsListener
                    (
                        ClsBDPostgreSQL.GetNewConnectionEmRede(true, true),
                        "prod_manual",
                        _instancia.Conexao_Notification,
                        _instancia.ExecutaUpdateByMovimentacaoProdutoAsync
                    );
                    _instancia._listenProdutoManual.Start();

                    _instancia._listenClienteManual = new ClsListener
                    (
                        ClsBDPostgreSQL.GetNewConnectionEmRede(true, true),
                        "cli_manual",
                        _instancia.Conexao_Notification,
                        _instancia.ExecutaUpdateByMovimentacaoClienteAsync
                    );
                    _instancia._listenClienteManual.Start();

                    //  Limpa memoria
                    if (ClsConfigGeral.GetInstancia().HabilitarLimpezaMemoriaAutomatica)
                    {
                        // 60000 ms gives a check every minute, and AutoReset keeps its default, so
                        // the timer repeats.
                        _instancia._timerFlushMemory.Interval = 60000d;
                        _instancia._timerFlushMemory.Elapsed += _instancia._timerFlushMemory_Elapsed;
                        _instancia._timerFlushMemory.Start();
                    }

                    // Loads run in this order: customers (a full load, since _clientes is null),
                    // then price tables, which resolve products and customers by id, then praças,
                    // then products from the cursor.
                    ClsLogin.Notificar("Carregando clientes.");
                    _instancia.ExecutaUpdateByMovimentacaoCliente();
                    ClsLogin.Notificar("Atualizando tabela de preço.");
                    _instancia.UpdateTabelaPreco();
                    ClsLogin.Notificar("Atualizando praças.");
                    _instancia.UpdateAllPraca();
                    ClsLogin.Notificar("Atualizando produtos.");
                    // GetInstancia returns the instance already assigned. With a nonzero cursor
                    // this is an incremental catch-up; with 0 it repeats the full load.
                    GetInstancia().ExecutaUpdateByMovimentacaoProduto();

                    #region ifood, polling e monitor

                    // Polling runs 30 s after each previous tick ends, because AutoReset is false
                    // and the handler restarts the timer in finally.
                    _instancia._timerPolling.Interval = 30000;
                    _instancia._timerPolling.Elapsed += _instancia._executarPollingIfood_Elapsed;
                    _instancia._timerPolling.AutoReset = false;
     
                    // The callback passed to the config object builds a new monitor from the
                    // config. It starts the polling timer only when the config has a token and
                    // ClsConfigIfood says this station polls, and stops it otherwise.
                    _instancia._iFoodConfig = new ClsIFoodConfig(config =>
                    {
                        _instancia._monitorPolling = new ClsMonitorPolling(config);

                        // valida minimamente a configuracao para iniciar o polling
                        if (config.Token != null && ClsConfigIfood.GetInstancia().PollingHere)
                            _instancia._timerPolling.Start();
                        else
                            _instancia._timerPolling.Stop();
                    });

                    #endregion

                    _instancia._iMarketConfig = new ClsIMarketConfig();

                    _instancia._trayConfig = new ClsTrayConfig();

                    _instancia._cloudConfig = ClsCloudConfig.GetInstancia();

                    // The data-collection and error-collection handlers come from their factories
                    // and are exposed through ColetaDadosHandler and ColetaErrosHandler.
                    _instancia._coletaDadosHandler = ClsColetaDadosFactory.CreateHandler();
                    _instancia._coletaErrosHandler = ColetaDados.Erros.ClsColetaErrosFactory.CreateHandler();

                    #region Plug4Market

                    _instancia._plug4marketPolling = new ClsPlug4MarketPolling();

                    // Orders poll every 30 s and photos every 10 s; both are one-shot timers that
                    // their handlers restart.
                    _instancia._timerPedidosPlug4Market.Interval = 30000;
                    _instancia._timerPedidosPlug4Market.AutoReset = false;
                    _instancia._timerPedidosPlug4Market.Elapsed += _instancia.PedidosPlug4Market_Elapsed;

                    _instancia._timerFotosPlug4Market.Interval = 10000;
                    _instancia._timerFotosPlug4Market.AutoReset = false;
                    _instancia._timerFotosPlug4Market.Elapsed += _instancia.FotosPlug4Market_Elapsed;

                    // Decides from the config and the license state whether both timers start now.
                    // It calls GetInstancia, which returns this instance while it is still being
                    // built.
                    AtualizarPoolingPlug4Market();

                    #endregion

                    // Checks the cloud link flag and, when it is off, warns the user in the
                    // background.
                    VerificarCloudHabilitado();
                }


                // License and device health polling start in every state, after the optional
                // block.
                _instancia._controleLicenca = new ClsControleLicencaPolling();
                _instancia._controleLicenca.Start();

                _instancia._healthCheckDispositivo = new ClsHealthCheckDispositivoPolling();
                _instancia._healthCheckDispositivo.Start();

                // The static event fires only when a new instance finishes building; a handler
                // added afterwards does not receive it for that instance.
                if (_inicializacaoFinalizada != null)
                    _inicializacaoFinalizada();
            }
            return _instancia;
        }

        /// <summary>
        /// Starts both store timers when online stores are enabled, this station polls and the
        /// license is not expired, and stops them otherwise. It goes through GetInstancia, so
        /// calling it when no instance exists runs the full initialisation first. Example: after
        /// LicencaExpirada is set to true, calling this stops both timers.
        /// </summary>
        public static void AtualizarPoolingPlug4Market()
        {
            var configLojasOnline = ClsConfigLojasOnline.GetInstancia();

            if (configLojasOnline.Habilitado && configLojasOnline.PollingHere && !GetInstancia().LicencaExpirada)
            {
                _instancia._timerPedidosPlug4Market.Start();
                _instancia._timerFotosPlug4Market.Start();
            }
            else
            {
                _instancia._timerPedidosPlug4Market.Stop();
                _instancia._timerFotosPlug4Market.Stop();
            }
        }

        /// <summary>
        /// Reads the cloud link flag on the shared connection. When the flag is off, a background
        /// task calls ClsLicenca.ValidaAutorizacaoCloud. If that throws
        /// CloudNaoAutorizadoException, nothing more is done; otherwise, after 3 s, a top-most
        /// notification appears whose click opens a message pointing to the company data settings.
        /// </summary>
        private static void VerificarCloudHabilitado()
        {
            var cloudHabilitado = ClsCloudConfig.GetInstancia().GetAtivarLinkCloud(ClsBDPostgreSQL.GetInstancia().Conexao);

            if (!cloudHabilitado)
            {
                Task.Run(() =>
                {
                    try
                    {
                        ClsLicenca.ValidaAutorizacaoCloud();

                        Thread.Sleep(3000);

                        var title = "Sincronização com o Cloud desabilitada.";
                        var icon = FrmNotifyUser.EnumTipoMensagem.Erro;
                        var segundos = 30;
                        EventHandler click = (s1, e1)
                            => FrmMensagem.ShowMsg("A sincronização com o Cloud não está habilitada.\nVerifique no módulo \"Dados da Empresa - 1003\", aba \"Cloud\".", "Cloud", EnumMensagemButtons.Ok, EnumMensagemIcon.Error);
                        FrmNotifyUser.ShowTopMost(title, icon, segundos, click);
                    }

                    catch (CloudNaoAutorizadoException)
                    {
                        // Como o prórpio método irá exibir o erro, nãoé necessário o tratamento aqui!
                    }
                });
            }
        }

        /// <summary>
        /// Lets callers check for the singleton without triggering GetInstancia's full
        /// initialisation.
        /// </summary>
        public static bool TemInstancia
        {
            get => _instancia != null;
        }
        /// <summary>
        /// Disposes the license polling and clears the singleton. Unlike FecharConexoes, it does
        /// not stop the listeners or close ClsLicenca's connections.
        /// </summary>
        public static void Destruct()
        {
            if (_instancia != null)
            {
                _instancia._controleLicenca?.Dispose();
                _instancia = null;
            }
        }
    }
}

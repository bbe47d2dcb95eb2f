/*
 * Lists delivery orders in a DevExpress grid bound to bdsDeliveryLite, filtered by the
 * cmbOpcoesFiltroDeliveries value, and reloads that list from PostgreSQL through
 * CarregarAtendimentosDelivery on a database notification, on F5, on a filter change and after
 * child forms report an update. Only the status column can be edited: picking a new status runs a
 * chain of rules in cmbStatusDelivery_EditValueChanged, then one transaction that stores the
 * status and pushes it to the catalog, IFood, payment-order and Conecta Entregador paths. Clicking
 * the courier or NF-e cells, the context menu and the toolbar buttons open dialogs that act on the
 * current row and then reload. The constructor attaches handlers to singleton polling monitors and
 * starts a listener, and OnClosed detaches them under the same conditions, so the two must change
 * together. Handlers that can be raised off the UI thread go through Invoke before they touch
 * controls.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using QuaroTo.Extensions;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.Administrativo.Parametrizacoes.ConfigConectaEntregador;
using JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline;
using JalneRo.Administrativo.Parametrizacoes.ConfigOrdemPagamento;
using JalneRo.AppEntregador;
using JalneRo.Cadastros.Entregador;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Display;
using JalneRo.OrdemPagamento;
using JalneRo.Padroes;
using JalneRo.Padroes.IntegracaoDelivery;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Repositories;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Pedidos;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync;
using JalneRo.Padroes.IntegracaoDelivery.ImportacaoPedidos;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Config;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers;
using JalneRo.Relatorios;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.ListenManagement;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Properties;
using FrmDefault = JalneRo.Padroes.FrmDefault;

namespace JalneRo.Comercial.Delivery
{
    public partial class FrmAtendimentoDelivery : FrmDefault
    {
        #region Constants

        /// <summary>
        /// Drawn in place of the status text by GridDelivery_CustomDrawCell for rows flagged as
        /// cancelled by either integration.
        /// </summary>
        private const string TEXTO_CANCELADO_IFOOD = "Cancelado pelo iFood";
        private const string TEXTO_CANCELADO_LOJAS_ONLINE = "Cancelado pelo Lojas Online";

        // seta a cor do status quando delivery for integrado com IFood ou LojasOnline e o pedido for cancelado
        // caso contrario usa a cor da fonte padrão
        private static Color FORE_COLOR_CANCELADO = Color.FromArgb(198, 15, 28);

        #endregion Constants

        #region Fields

        /// <summary>
        /// When true, the new and double-click actions open FrmAtendimento themselves and reload
        /// the list when it reports an update; NovoDelivery and AbrindoDelivery are raised in both
        /// modes.
        /// </summary>
        private bool _comportamentoIndependente;
        /// <summary>
        /// Started at the end of the constructor and stopped in OnClosed; each notification it
        /// receives reloads the grid.
        /// </summary>
        private FenvoVex.ListenManagement.ClsListener _listenBuscaAtendimentoDelivery;
        private ClsListener _listenCountIFoodPendentes;
        /// <summary>
        /// Holds the single open import window, or null when none is open;
        /// FrmImportacaoPedidos_FormClosed resets it so the next F7 creates a new one instead of
        /// bringing a closed one to front.
        /// </summary>
        private FrmImportacaoPedidos _frmImportacaoPedidos;

        /// <summary>
        /// Repositorio sincronizado com o sqlite
        /// </summary>
        private readonly ClsIFoodBuscaOrderRepository _ifoodRepository;

        /// <summary>
        /// Repositorio âncora (acesso direto sem sincronização)
        /// </summary>
        private readonly ClsCatalogoRepository _catalogoRepository;

        /// <summary>
        /// Built once from the IFood config when the form is created and used only inside the
        /// status transaction to push ready or dispatched states for rows with TemVinculoIFood.
        /// </summary>
        private ClsOrderSync orderSync = new ClsOrderSync(ClsDados.GetInstancia().IFoodConfig);

        /// <summary>
        /// Evaluated on every read. &amp;&amp; binds tighter than ||, so the subdomain test applies
        /// only to the catalog: any one of catalog-with-subdomain, valid IFood config, valid Tray
        /// config or LojasOnline enabled makes it true. It drives the importer button and the
        /// platform column.
        /// </summary>
        private bool _integradorAtivo => ClsConfigCatalogo.GetInstancia().CatalogoHabilitado && ClsConfigCatalogo.GetInstancia().Subdominio.NotIsNullOrWhiteSpace()
                                      || ClsDados.GetInstancia().IFoodConfig.IsValid()
                                      || ClsDados.GetInstancia().TrayConfig.IsValid()
                                      || ClsConfigLojasOnline.GetInstancia().Habilitado;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Raised by the double-click and Return handlers with the full record of the current row,
        /// after the inactive check has passed.
        /// </summary>
        public event Action<ClsAtendimentoFull> AbrindoDelivery;

        /// <summary>
        /// Raised with a fresh ClsAtendimentoFull(isNovo: true); in independent mode the
        /// FrmAtendimento shown just before is built without that object.
        /// </summary>
        public event Action<ClsAtendimentoFull> NovoDelivery;

        #endregion Properties

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first because every later step reads or changes designer
        /// controls; the listener and timer are started last, once the grid and combos are set up.
        /// </summary>
        public FrmAtendimentoDelivery(bool pComportamentoIndependente) : base(Administrativo.Usuario.EnumModulo.comercial_atendimento_delivery, true)
        {
            InitializeComponent();
            ClsDevExpressUtils.ManterLayoutSalvo(components, dtgAtendimentoDelivery, gridDelivery);

            // atualiza a r_configuração da central para o controle do polling
            ClsConfigIfood.Get().VerificaUltimoPolling();
            ClsConfigCatalogo.Get().VerificaUltimoPolling(EnumTipoIntegrador.Catalogo);
            // Prepara os itens de acordo os configurados
            cmsItens.ReorganizarItens();

            ControlesComBordaTemaPDV.Add(this.pnlDelivery);
            // The designer starts this button hidden, so it only appears when some integration is
            // active.
            this.tsbImportarPedidos.Visible = _integradorAtivo;
            if (ClsConfigCatalogo.GetInstancia().CatalogoHabilitado && ClsConfigCatalogo.GetInstancia().Subdominio.NotIsNullOrWhiteSpace())
            {
                // Created only when the catalog is enabled with a subdomain, and otherwise left
                // null; an open order already waiting switches the importer icon to its alert
                // image before the form is shown.
                _catalogoRepository = new ClsCatalogoRepository();

                if (_catalogoRepository.GetPedidosAbertos().Any())
                    OnShowPedidosAlert();

                // somente quem está aqui na sessão é que faz o polling. caso contrário, apenas escuta o alerta
                if (ClsConfigCatalogo.Get().PollingHere)
                {
                    // escuta os pedidos abertos
                    ClsCatalogoPolling.GetInstancia().OnPedidosAlert += OnPedidosAlert_Event;
                }
            }

            // Mirrors the catalog block: the IFood repository exists only with a valid config, and
            // orders not yet integrated turn on the alert icon at start.
            if (ClsDados.GetInstancia().IFoodConfig.IsValid())
            {
                _ifoodRepository = new ClsIFoodBuscaOrderRepository();

                if (_ifoodRepository.GetOrdersNaoIntegrados().Any())
                    OnShowPedidosAlert();

                // somente quem está aqui na sessão é que faz o polling. caso contrário, apenas escuta o alerta
                if (ClsConfigIfood.Get().PollingHere)
                {
                    // escuta os pedidos abertos
                    ClsDados.GetInstancia().MonitorPollingIFood.OnPedidosAlert += OnPedidosAlert_Event;
                }
            }

            // The Tray import button follows TrayConfig.IsValid; the F3 shortcut in OnKeyDown
            // still calls PerformClick on it.
            this.tsbImportarTray.Visible = ClsDados.GetInstancia().TrayConfig.IsValid();
            // The platform column is shown when an integration is active and offered in the
            // customization form only when none is.
            this.colShortReferenceWithIntegrador.Visible = _integradorAtivo;
            this.colShortReferenceWithIntegrador.OptionsColumn.ShowInCustomizationForm = !_integradorAtivo;

            // Preenche filtro de lista.
            if (ClsDados.GetInstancia().TrayConfig.IsValid() || ClsConfigLojasOnline.GetInstancia().Habilitado)
                cmbOpcoesFiltroDeliveries.CarregarEnum(typeof(EnumExibirAtendimentosDelivery));
            else
                cmbOpcoesFiltroDeliveries.CarregarEnum(typeof(EnumExibirAtendimentosDelivery), EnumExibirAtendimentosDelivery.NfeNaoEnviada);

            // Set before the SelectedIndexChanged handler is attached further down, so this does
            // not trigger a load; the first load happens in OnShown.
            cmbOpcoesFiltroDeliveries.SelectedIndex = 0;
            // The label keeps this time until the Atualizar button is used; reloads from
            // notifications or the filter do not update it.
            UpdateDataHoraUltimaAtualizacao();
            // The controller is added to components, so it is disposed with the form; it feeds the
            // per-cell tooltip of the Pago column through GetActiveObjectInfo.
            ToolTipController toolTipController = new ToolTipController(components);
            toolTipController.GetActiveObjectInfo += ToolTipController_GetActiveObjectInfo;
            dtgAtendimentoDelivery.ToolTipController = toolTipController;

            // remove a contagem lateral do grid
            this.gridDelivery.OptionsView.ShowIndicator = false;

            // Popula os itens de edição da coluna de status.
            this.cmbStatusDelivery.Items.Add(EnumStatusAtendimentoDelivery.Aberto.GetDescription(), EnumStatusAtendimentoDelivery.Aberto.GetDescription(), this.imageCollection1.Images.IndexOf(this.imageCollection1.Images[0]));
            // Each item uses the status description as both value and text, so a StatusDisplay
            // value matching a description gets that item's image; IndexOf(Images[n]) returns n,
            // and ProntoParaRetirar and SaiuParaEntrega share image 2, so five images cover six
            // statuses.
            this.cmbStatusDelivery.Items.Add(EnumStatusAtendimentoDelivery.EmPreparo.GetDescription(), EnumStatusAtendimentoDelivery.EmPreparo.GetDescription(), this.imageCollection1.Images.IndexOf(this.imageCollection1.Images[1]));
            this.cmbStatusDelivery.Items.Add(EnumStatusAtendimentoDelivery.ProntoParaRetirar.GetDescription(), EnumStatusAtendimentoDelivery.ProntoParaRetirar.GetDescription(), this.imageCollection1.Images.IndexOf(this.imageCollection1.Images[2]));
            this.cmbStatusDelivery.Items.Add(EnumStatusAtendimentoDelivery.SaiuParaEntrega.GetDescription(), EnumStatusAtendimentoDelivery.SaiuParaEntrega.GetDescription(), this.imageCollection1.Images.IndexOf(this.imageCollection1.Images[2]));
            this.cmbStatusDelivery.Items.Add(EnumStatusAtendimentoDelivery.Entregue.GetDescription(), EnumStatusAtendimentoDelivery.Entregue.GetDescription(), this.imageCollection1.Images.IndexOf(this.imageCollection1.Images[3]));
            this.cmbStatusDelivery.Items.Add(EnumStatusAtendimentoDelivery.Finalizado.GetDescription(), EnumStatusAtendimentoDelivery.Finalizado.GetDescription(), this.imageCollection1.Images.IndexOf(this.imageCollection1.Images[4]));
            // Fires when the user picks an item in the in-cell editor; the handler posts the
            // editor value and validates before storing.
            this.cmbStatusDelivery.EditValueChanged += this.cmbStatusDelivery_EditValueChanged;

            // escuta sempre que marcar outra opção no combo.
            cmbOpcoesFiltroDeliveries.SelectedIndexChanged += cmbOpcoesFiltroLista_SelectedIndexChanged;

            // Retira a opção de edição do grid e habilita somente para as colunas que irão permitir interação do usuário.
            this.gridDelivery.OptionsBehavior.ReadOnly = false;
            // The view itself stays editable while every column but status is made read-only and
            // non-editable, so only the status cell can open an editor, and
            // GridDelivery_ShowingEditor further blocks it on cancelled rows.
            this.gridDelivery.Columns.Where(col => col != colStatusDisplay).ToList().ForEach(col => col.OptionsColumn.ReadOnly = true);
            this.gridDelivery.Columns.Where(col => col != colStatusDisplay).ToList().ForEach(col => col.OptionsColumn.AllowEdit = false);

            this.gridDelivery.RowStyle += GridDelivery_RowStyle;
            this.gridDelivery.CustomDrawCell += GridDelivery_CustomDrawCell;
            this.gridDelivery.ShowingEditor += GridDelivery_ShowingEditor;

            // seta a visibilidade da coluna NFeStatus. Pois por enquanto esta funcionalidade somente é aplicada as integrações Tray e LojasOnline.
            this.gridDelivery.Columns["NfeStatus"].Visible = ClsDados.GetInstancia().TrayConfig.IsValid() || ClsConfigLojasOnline.GetInstancia().Habilitado;
            // Checked once at construction: with no active couriers the courier column stays
            // hidden until the form is reopened.
            this.gridDelivery.Columns["Entregador.NomeDisplayComApelido"].Visible = ClsEntregador.GetEntregadoresAtivos().Any();

            // A null config makes the comparison null == false, which is false, so the column is
            // kept; only an explicit false removes it from the view.
            if (ClsConfigConectaEntregador.GetInstancia()?.HabilitadoConectaEntregador == false)
                this.gridDelivery.Columns.RemoveAt(this.gridDelivery.Columns["StatusPedidoConectaEntregador"].VisibleIndex);

            // LISTENER
            _listenBuscaAtendimentoDelivery = new ClsListener(ClsBDPostgreSQL.GetNewConnectionEmRede(), "atualizar_atendimento_delivery", Conexao_Notification_Atendimentos);
            _listenBuscaAtendimentoDelivery.Start();

            _comportamentoIndependente = pComportamentoIndependente;
            // Ticks every 1000 ms and only invalidates gridControl1 so it repaints.
            this.timerTempo.Start();

            // se o formulario estiver em sessão e tiver um token, é interessante que ele também atualize os dados quando houver alteração em outro formulário
            if (ClsDados.GetInstancia().IFoodConfig.TokenIsValid(ClsDados.GetInstancia().IFoodConfig.Token))
                ClsDados.GetInstancia().MonitorPollingIFood.AtendimentoAtualizado += MonitorPollingIFood_AtendimentoAtualizado;
        }


        /// <summary>
        /// Used when the form stands alone, so it always opens FrmAtendimento itself.
        /// </summary>
        public FrmAtendimentoDelivery() : this(true)
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Each notification opens a new network connection through UsingNewConnectionEmRede for
        /// the reload; failures are logged rather than shown, since no user action started them.
        /// </summary>
        private void Conexao_Notification_Atendimentos(object sender, NpgsqlNotificationEventArgs e)
        {
            try
            {
                ClsBDPostgreSQL.UsingNewConnectionEmRede(connection => CarregarAtendimentosDelivery(connection));
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
            }
        }

        private void UpdateDataHoraUltimaAtualizacao()
        {
            // Day-first format with seconds, for example 05/03/2024 14:07:09 style output.
            lblDataUltimaAtualizacaoGrid.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }

        /// <summary>
        /// Can be called from the notification callback as well as from UI handlers, so the combo
        /// read and the DataSource assignment go through Invoke. UI callers pass a null connection.
        /// </summary>
        private void CarregarAtendimentosDelivery(Npgsql.NpgsqlConnection pConnection)
        {
            // Created is false until the window handle exists; returning here keeps an early
            // notification from calling Invoke before the form has been shown.
            if (!this.Created)
                return;

            // SelectedValue is unboxed to EnumExibirAtendimentosDelivery on the next line, so the
            // combo must hold enum values from CarregarEnum.
            object filtroSelecionado = this.Invoke(new Func<object>(() => this.cmbOpcoesFiltroDeliveries.SelectedValue));
            List<ClsAtendimentoDelivery> atendimentosDelivery = ClsAtendimentoDelivery.GetAll(connection: pConnection, exibir: (EnumExibirAtendimentosDelivery)filtroSelecionado);
            // The whole list is replaced, so the binding source's current row moves back to its
            // default position after each reload.
            this.Invoke(new Action(() => this.bdsDeliveryLite.DataSource = atendimentosDelivery));
        }

        /// <summary>
        /// vincula um entregador ao delivery
        /// </summary>
        /// <param name="atendimento"></param>
        private void VincularEntregador(ClsAtendimentoFull atendimento, bool selecionarEntregadorPadrao, Npgsql.NpgsqlConnection connection = null)
        {
            // Only changes atendimento.Delivery.Entregador in memory; callers persist it
            // afterwards through Update or the status transaction.
            var entregadoresAtivos = ClsEntregador.GetEntregadoresAtivos(connection);
            // Captured before the dialog so the callback can restore it when assigning the chosen
            // courier throws.
            var oldEntregador = atendimento.Delivery?.Entregador;

            if (atendimento is null)
                return;

            // With no active couriers no dialog is shown and the courier stays as it was, which
            // the status flow then stores unchanged.
            if (entregadoresAtivos.Count == 0)
                return;

            // Preselects the first courier flagged EntregadorPadrao (null if none) when called
            // from a dispatch, or the one already linked when the user clicks the courier cell.
            var entregadorParaSelecionar = selecionarEntregadorPadrao ?
                                            entregadoresAtivos.FirstOrDefault(it => it.EntregadorPadrao) :
                                            atendimento.Delivery?.Entregador;

            var frm = new FrmSelecionarEntregador(entregadorSelecionado =>
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    atendimento.Delivery.Entregador = entregadorSelecionado;
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex);
                    atendimento.Delivery.Entregador = oldEntregador;
                    // The exception is shown, the previous courier put back and the exception
                    // thrown again to the dialog.
                    throw;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            },
            entregadorParaSelecionar,
            atendimento);


            frm.ShowDialog();
        }

        private void OnShowPedidosAlert()
        {
            // Same alert image as OnPedidosAlert_Event, but set directly because it only runs on
            // the constructor's thread.
            tsbImportarPedidos.Image = Resources.pedidos_alert_32;
        }

        /// <summary>
        /// Loading here rather than in the constructor means Created is already true, so
        /// CarregarAtendimentosDelivery does not return early.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Carrega a lista de atendimentos delivery.
            CarregarAtendimentosDelivery(null);
        }

        private bool _ultimaTeclaPressionadaECtrlMaisV = false;

        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts reach the form before the grid;
        /// each one calls PerformClick so keys and buttons share a single code path.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            _ultimaTeclaPressionadaECtrlMaisV = e.Control && e.KeyCode == Keys.V;

            switch (e.KeyCode)
            {
                case Keys.N:

                    // N alone is ignored; only Ctrl+N creates an attendance.
                    if (e.Control)
                        this.tsbNovoAtendimento.PerformClick();
                    break;

                case Keys.F3:

                    this.tsbImportarTray.PerformClick();

                    break;

                case Keys.F5:
                    this.tsbAtualizar.PerformClick();

                    break;

                case Keys.F7:
                    this.tsbImportarPedidos.PerformClick();
                    break;

                case Keys.Return:

                    // The double-click handler reads bdsDeliveryLite.Current and ignores its
                    // arguments, so Return opens the focused row.
                    this.gridDelivery_DoubleClick(null, null);
                    break;

                case Keys.Escape:
                    this.tsbSair.PerformClick();
                    break;
            }

            base.OnKeyDown(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // The listener and the singleton subscriptions must be released here; otherwise the
            // monitors would keep calling handlers that Invoke on a closed form.
            _listenBuscaAtendimentoDelivery.Stop();

            // Detaches only when the same conditions that attached the handler in the constructor
            // still hold.
            if (ClsDados.GetInstancia().IFoodConfig.IsValid() && ClsConfigIfood.Get().PollingHere)
                ClsDados.GetInstancia().MonitorPollingIFood.OnPedidosAlert -= OnPedidosAlert_Event;

            if (ClsConfigCatalogo.GetInstancia().CatalogoHabilitado && ClsConfigCatalogo.GetInstancia().Subdominio.NotIsNullOrWhiteSpace() && ClsConfigCatalogo.Get().PollingHere)
                ClsCatalogoPolling.GetInstancia().OnPedidosAlert -= OnPedidosAlert_Event;

            if (ClsDados.GetInstancia().IFoodConfig.TokenIsValid(ClsDados.GetInstancia().IFoodConfig.Token))
                ClsDados.GetInstancia().MonitorPollingIFood.AtendimentoAtualizado -= MonitorPollingIFood_AtendimentoAtualizado;

            base.OnClosed(e);
        }

        private void FrmAtendimentoDelivery_Resize(object sender, EventArgs e)
        {
            // Recomputes column widths on every resize, since ColumnAutoWidth is off in the
            // designer.
            this.gridDelivery.BestFitColumns();
        }

        private void FrmAtendimentoDelivery_KeyPress(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Cria um novo atendimento delivery
        /// </summary>
        private void tsbNovoAtendimento_Click(object sender, EventArgs e)
        {
            // Reset after the try, so the cursor also returns to default after an error message.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Cria um novo atendimento delivery.
                var atendimento = new ClsAtendimentoFull(isNovo: true);

                // caso tenha comportamento de formulario independente, abre o formulario de atendimento para criar o novo pedido
                if (_comportamentoIndependente)
                {
                    var frm = new FrmAtendimento(true)
                    {
                        AbrirFullScreen = false
                    };
                    // Any update reported by the child form reloads the whole list with the
                    // current filter.
                    frm.AtendimentoAtualizado += (atendimentoFull =>
                    {
                        CarregarAtendimentosDelivery(null);
                    });

                    frm.Show(this);
                }

                NovoDelivery?.Invoke(atendimento);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sai da tela de delivery.
        /// </summary>
        private void tsbSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridDelivery_DoubleClick(object sender, EventArgs e)
        {
            // Uses the binding source's current row rather than the clicked cell; when there is
            // none nothing happens.
            if (bdsDeliveryLite.Current is ClsAtendimentoDelivery deliveryCurrent)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // pegar o atendimento full de dentro do delivery lista.
                    var atendimentos = ClsAtendimento.Get(pIgnorarDelivery: false, pIds: new List<long>() { deliveryCurrent.IdAtendimento });
                    // Looked up by the single id of the current row, so the list holds at most
                    // that attendance.
                    var atendimentoIsGponta = atendimentos.FirstOrDefault();

                    //Buscar atendimento para montar o Full.
                    var atendimentoFull = ClsAtendimentoFull.Get(atendimentoIsGponta);

                    // Checked after the full record is built; the return still passes through
                    // finally, which resets the cursor.
                    if (atendimentoIsGponta.Inativo)
                    {
                        FrmMensagem.ShowMsg("Atendimento inativo, não é possível fazer nenhuma alteração.", "Atenção!");
                        return;
                    }

                    // verifica se precisa abrir o formulario ao clicar no item
                    if (_comportamentoIndependente)
                    {
                        var frm = new FrmAtendimento(atendimentoFull, true, true, true)
                        {
                            AbrirFullScreen = false
                        };
                        frm.AtendimentoAtualizado += (atendFull =>
                        {
                            CarregarAtendimentosDelivery(null);
                        });

                        frm.Show(this);
                    }

                    AbrindoDelivery?.Invoke(atendimentoFull);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void tsbAtualizar_Click(object sender, EventArgs e)
        {
            // The timestamp is updated after the reload, so it marks when the data was last read.
            Cursor.Current = Cursors.WaitCursor;

            // atualiza a lista de atendimentos
            CarregarAtendimentosDelivery(null);

            Cursor.Current = Cursors.Default;
            UpdateDataHoraUltimaAtualizacao();
        }

        private void timerTempo_Tick(object sender, EventArgs e)
        {
            // Repaints gridControl1 once per timer tick.
            this.gridControl1.Invalidate();
        }

        private void cmbOpcoesFiltroLista_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Reloads with the newly selected filter; the last-update label is not changed here.
            CarregarAtendimentosDelivery(null);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Validates and stores a status picked in the grid. After PostEditor, deliveryLite.Status
        /// holds the requested status and atendimento, reloaded from the database, holds the stored
        /// one; every rule compares the two. All checks run before the transaction, so a rejected
        /// change never starts it, and any failure restores the row's status from the clone.
        /// </summary>
        private void cmbStatusDelivery_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                //pegar o atendimento do delivery
                var deliveryLite = (ClsAtendimentoDelivery)this.bdsDeliveryLite.Current;
                ClsAtendimentoFull atendimento;

                // Without a current row there is nothing to change; the outer finally still resets
                // the cursor.
                if (deliveryLite?.IdAtendimento is null)
                    return;

                // Reloaded from the database instead of trusting the grid row, so rules compare
                // against the stored status.
                atendimento = ClsAtendimentoFull.GetFull(idAtendimento: deliveryLite.IdAtendimento).FirstOrDefault();

                if (atendimento.Inativo)
                    throw new Exception("Atendimento inativo, não é possível fazer nenhuma alteração.");

                // Snapshot used only to restore the row's status in the catch below.
                var atendimetoAux = atendimento.Clone();

                try
                {
                    this.gridDelivery.PostEditor();

                    // A move backwards in GetOrder is refused when the row has a pending payment
                    // order, any Conecta Entregador status, or an IFood link.
                    if (deliveryLite.Status.GetOrder() < atendimento.Status.GetOrder())
                    {
                        if (deliveryLite.OrdemPagamento?.Pendente == true)
                            throw new Exception($"Não é permitido retroceder o status de um atendimento com ordem de pagamento pendente.");

                        if (deliveryLite.StatusPedidoConectaEntregador.HasValue)
                            throw new Exception($"Não é permitido retroceder o status de um pedido que está vinculado a um entregador.");

                        if (deliveryLite.TemVinculoIFood)
                            throw new Exception($"Não é permitido retroceder o status de um atendimento do iFood.");
                    }
                    // The requested status must fit TipoEntrega: no pickup for address delivery,
                    // no dispatch for pickup or eat-in orders.
                    if (deliveryLite.Status == EnumStatusAtendimentoDelivery.ProntoParaRetirar && deliveryLite.TipoEntrega == EnumTipoEntrega.EntregarNoEndereco)
                        throw new Exception($"Atendimento não pode ser disponibilizado para retirada.\nA entrega deverá ser feita no endereço.");

                    if (deliveryLite.Status == EnumStatusAtendimentoDelivery.SaiuParaEntrega && deliveryLite.TipoEntrega == EnumTipoEntrega.RetirarNoLocal)
                        throw new Exception($"Atendimento não pode ser entregue.\nDeverá ser retirado no balcão.");

                    if (deliveryLite.Status == EnumStatusAtendimentoDelivery.SaiuParaEntrega && deliveryLite.TipoEntrega == EnumTipoEntrega.ConsumirNoLocal)
                        throw new Exception($"Atendimento não pode ser entregue.\nO pedido foi definido para consumo no local.");

                    // For IFood orders both dispatch states require a stored EmPreparo, and
                    // Finalizado is refused straight from EmPreparo; for example, stored
                    // ProntoParaRetirar to requested SaiuParaEntrega is refused. A scheduled order
                    // cannot be dispatched before DataHoraInicioAgendamento.
                    if (deliveryLite.TemVinculoIFood)
                    {
                        if (deliveryLite.Status == EnumStatusAtendimentoDelivery.Finalizado && atendimento.Status == EnumStatusAtendimentoDelivery.EmPreparo)
                            throw new Exception($"Atendimento não pode ser finalizado.\nÉ necessário despachar para entrega ou retirada.");

                        if (deliveryLite.Status == EnumStatusAtendimentoDelivery.ProntoParaRetirar && atendimento.Status != EnumStatusAtendimentoDelivery.EmPreparo)
                            throw new Exception($"O atendimento só pode ir para retirada se estiver \"Em preparo\".");

                        if (deliveryLite.Status == EnumStatusAtendimentoDelivery.SaiuParaEntrega && atendimento.Status != EnumStatusAtendimentoDelivery.EmPreparo)
                            throw new Exception($"O atendimento só pode sair para entrega se estiver \"Em preparo\".");

                        if ((deliveryLite.Status == EnumStatusAtendimentoDelivery.SaiuParaEntrega || deliveryLite.Status == EnumStatusAtendimentoDelivery.ProntoParaRetirar) &&
                            deliveryLite.IsPedidoAgendado &&
                            deliveryLite.DataHoraInicioAgendamento > DateTime.Now)
                            throw new Exception($"Não é possível despachar um delivery agendado antes do tempo previsto.");
                    }
                    
                    // SE ENTREGA NO ENDEREÇO
                    if (deliveryLite.Status == EnumStatusAtendimentoDelivery.SaiuParaEntrega && deliveryLite.Entregador == null)
                    {
                        // Dispatching without a courier opens the selector with the default
                        // courier preselected; the dialog leaves the cursor at default, so the
                        // wait cursor is set again.
                        VincularEntregador(atendimento, true);
                        this.Cursor = Cursors.WaitCursor;
                    }

                    // Stays null unless the order is being dispatched or made ready, is unpaid,
                    // and payment orders are enabled with at least one POS; only then is a payment
                    // order created in the transaction.
                    ClsConfigOrdemPagamentoPOS pos = null;
                    if ((deliveryLite.Status == EnumStatusAtendimentoDelivery.SaiuParaEntrega || deliveryLite.Status == EnumStatusAtendimentoDelivery.ProntoParaRetirar) && !deliveryLite.Pago)
                    {
                        var configOrdemPagmento = ClsConfigOrdemPagamento.GetInstancia();
                        if (configOrdemPagmento?.Habilitado == true && configOrdemPagmento.POSs.Count > 0)
                        {
                            pos = ClsOrdemPagamento.SelecionarPOS(configOrdemPagmento);
                            this.Cursor = Cursors.WaitCursor;
                        }
                    }

                    if (deliveryLite.Status == EnumStatusAtendimentoDelivery.Finalizado)
                    {
                        // Finalizado needs the sale closed at the cashier first; the status name
                        // in the message is lower-cased from the enum name.
                        if (!ClsAtendimento.TemCaixa(deliveryLite.IdAtendimento))
                            throw new Exception($"Atendimento não pode ser {deliveryLite.Status.ToString().ToLower()}.\nÉ necessário encerrar a venda no atendimento.");
                    }

                    // Status storage and every external update run inside one database
                    // transaction, in this order: catalog, IFood state, payment order, Conecta
                    // Entregador, then the row itself.
                    ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(b =>
                    {
                        atendimento.Status = deliveryLite.Status;
                        AtualizaStatusPedidoCatalogoOnline(atendimento);
                        if (deliveryLite.TemVinculoIFood)
                        {
                            switch (deliveryLite.Status)
                            {
                                case EnumStatusAtendimentoDelivery.ProntoParaRetirar:
                                    // Only these two statuses are pushed to IFood; other statuses
                                    // are stored locally without an IFood call.
                                    orderSync.SetReadyToDeliver(deliveryLite.IdIFood);
                                    break;
                                case EnumStatusAtendimentoDelivery.SaiuParaEntrega:
                                    orderSync.SetDispatchState(deliveryLite.IdIFood);
                                    break;
                            }
                        }

                        if (pos != null)
                            atendimento.CriarOrdemDePagamento(pos);

                        AtualizaPedidoConectaEntregador(atendimento);
                        // Copies back what VincularEntregador and the Conecta step changed on the
                        // full record, so the grid row and its Update carry the same courier and
                        // Conecta data.
                        deliveryLite.IdPedidoConectaEntregador = atendimento.Delivery.IdPedidoConectaEntregador;
                        deliveryLite.StatusPedidoConectaEntregador = atendimento.Delivery.StatusPedidoConectaEntregador;
                        deliveryLite.Entregador = atendimento.Delivery.Entregador;

                        // Atualiza o delivery.
                        deliveryLite.Update(deliveryLite);
                    });
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex);
                    // Any validation or transaction error is shown and the row's status put back
                    // to the stored value, so the grid does not show a status that was never
                    // saved.
                    deliveryLite.Status = atendimetoAux.Status;
                }
                finally
                {
                    // Redraws the in-cell editor with the row's final value, whether the change
                    // was accepted or rolled back.
                    this.gridDelivery.RefreshEditor(true);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Acts only when the order has a courier with a valid Conecta Entregador setup and the
        /// feature is explicitly enabled; a null config returns here.
        /// </summary>
        private void AtualizaPedidoConectaEntregador(ClsAtendimentoFull atendimento)
        {
            if (atendimento.Delivery?.Entregador is null)
                return;

            if (!atendimento.Delivery.Entregador.HasConectaEntregadorValido)
                return;

            if (ClsConfigConectaEntregador.GetInstancia()?.HabilitadoConectaEntregador != true)
                return;

            // SaiuParaEntrega sends the order to the courier app; any status whose GetOrder is at
            // or past Entregue, Entregue included, finalizes it there.
            if (atendimento.Status == EnumStatusAtendimentoDelivery.SaiuParaEntrega)
                ClsAppEntregador.GetInstancia().EnviarPedido(atendimento);

            if (atendimento.Status.GetOrder() >= EnumStatusAtendimentoDelivery.Entregue.GetOrder())
                ClsAppEntregador.GetInstancia().FinalizarPedido(atendimento);
        }

        /// <summary>
        /// Only orders that came from the catalog carry IdPedidoCatalogo; for them the new status
        /// is sent through a fresh ClsCatalogoService on each call.
        /// </summary>
        private static void AtualizaStatusPedidoCatalogoOnline(ClsAtendimentoFull atendimento)
        {
            if (atendimento.Delivery?.IdPedidoCatalogo is null)
                return;

            var catalogoService = new ClsCatalogoService();
            catalogoService.AtualizarStatusPedido((long)atendimento.Delivery.IdPedidoCatalogo, atendimento.Status);
        }

        private void GridDelivery_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            // Applies only to the status column of a valid focused row; other columns are already
            // blocked by their ReadOnly settings.
            if (view.IsValidRowHandle(view.FocusedRowHandle) && view.FocusedColumn.FieldName == "StatusDisplay")
            {
                ClsAtendimentoDelivery delivery = view.GetRow(view.FocusedRowHandle) as ClsAtendimentoDelivery;

                // somente deixa editar a coluna de atendimento nao cancelados
                e.Cancel = delivery.CanceladoIFood || delivery.CanceladoLojasOnline;
            }
        }

        private void GridDelivery_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            // Cancelled rows show a fixed text instead of their status; setting Handled skips the
            // default drawing of that cell.
            if (view.IsValidRowHandle(e.RowHandle) && e.Column.FieldName == "StatusDisplay")
            {
                ClsAtendimentoDelivery delivery = view.GetRow(e.RowHandle) as ClsAtendimentoDelivery;
                if (delivery == null)
                    return;

                if (delivery.CanceladoIFood)
                {
                    e.Appearance.DrawString(e.Cache, TEXTO_CANCELADO_IFOOD, e.Bounds);
                    e.Handled = true;
                }

                if (delivery.CanceladoLojasOnline)
                {
                    e.Appearance.DrawString(e.Cache, TEXTO_CANCELADO_LOJAS_ONLINE, e.Bounds);
                    e.Handled = true;
                }
            }
            // An NfeStatus text of "Enviar" is drawn in the link color, matching the hand cursor
            // and the click that sends the NF-e.
            if (e.Column.FieldName == "NfeStatus" && view.GetRowCellValue(e.RowHandle, e.Column) as string == "Enviar")
            {
                e.Appearance.ForeColor = FenvoVex.ClsConfig.ColorLinksPrioridadeNormal;
            }
        }

        private void GridDelivery_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.IsValidRowHandle(e.RowHandle))
            {
                ClsAtendimentoDelivery delivery = view.GetRow(e.RowHandle) as ClsAtendimentoDelivery;
                if (delivery == null)
                    return;

                if (delivery.CanceladoIFood || delivery.CanceladoLojasOnline)
                {
                    // muda de azul escuro para vermelho
                    e.Appearance.ForeColor = FORE_COLOR_CANCELADO;
                    // HighPriority lets the red text win over the gray focused and selected row
                    // appearances set in the designer.
                    e.HighPriority = true;
                }
            }
        }

        /// <summary>
        /// Raised by the IFood polling monitor, so the refresh is marshalled with Invoke;
        /// PerformClick reloads the list and updates the timestamp.
        /// </summary>
        private void MonitorPollingIFood_AtendimentoAtualizado(long idAtendimento)
        {
            // clicar no botão é a maneira mais rápida de fazer a tela atualizar.
            this.Invoke(new Action(() => this.tsbAtualizar.PerformClick()));
        }

        private void tsbImportarTray_Click(object sender, EventArgs e)
        {
            // The import dialog is modal and disposed by using; the list is refreshed after it
            // closes whatever the user did in it.
            using (var frmImportarAtendimentoTray = new FrmImportaAtendimento(EnumTipoIntegrador.Tray))
            {
                frmImportarAtendimentoTray.Text += " Tray";
                frmImportarAtendimentoTray.ShowDialog(this);
                // clicar no botão é a maneira mais rápida de fazer a tela atualizar.
                tsbAtualizar.PerformClick();
            }
        }

        private void gridDelivery_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Right clicks are ignored here so they can open the context menu without triggering
            // these actions.
            if (e.Button != MouseButtons.Left)
                return;
            var deliveryLite = (ClsAtendimentoDelivery)gridDelivery.GetRow(e.RowHandle);
            // An NF-e click can prompt twice in sequence: first for Tray, when its config is valid
            // and IdNfeTray is still null, then for LojasOnline when the row has a LojasOnline
            // order.
            if (e.Column.FieldName == "NfeStatus" && deliveryLite.NumeroNfe.HasValue)
            {
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    var trayConfig = ClsDados.GetInstancia().TrayConfig;


                    if (trayConfig.IsValid() && deliveryLite.IdNfeTray is null && FrmMensagem.ShowMsgSimNao($"Deseja enviar os dados da NF-e {deliveryLite.SerieNfe}/{deliveryLite.NumeroNfe} para a loja Tray?", "Enviar dados NF-e"))
                    {
                        using (var controller = new ClsInvoiceController())
                        {
                            controller.EnviarNotafiscal(deliveryLite.GetId());
                        }
                    }

                    if (deliveryLite.IdPedidoLojasOnline != null && FrmMensagem.ShowMsgSimNao($"Deseja enviar os dados da NF-e {deliveryLite.SerieNfe}/{deliveryLite.NumeroNfe} para o Lojas Online?", "Enviar dados NF-e"))
                    {
                        var LojasOnlinePedidoSvc = new ClsLojasOnlinePedido();
                        LojasOnlinePedidoSvc.HandleFaturamentoPedido(deliveryLite.GetId(), deliveryLite.IdPedidoLojasOnline);
                    }

                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex);
                }
                finally
                {
                    this.gridDelivery.RefreshEditor(true);
                    Cursor.Current = Cursors.Default;
                }
            }
            else if (e.Column.FieldName == "Entregador.NomeDisplayComApelido" && deliveryLite.TipoEntrega == EnumTipoEntrega.EntregarNoEndereco)
            {
                // Only address deliveries reach this branch; the row's stored record is reloaded
                // before any change.
                if (deliveryLite?.IdAtendimento is null)
                    return;

                // busca o registro antes de fazer qualquer alteração para comparação se algo mudou
                var atendimentoOld = ClsAtendimentoFull.GetFull(idAtendimento: deliveryLite.IdAtendimento).FirstOrDefault();

                // The selector edits the clone, so atendimentoOld stays as stored and can be
                // compared and updated from it.
                var atendimentoFull = atendimentoOld.Clone();

                try
                {
                    if (ClsConfigConectaEntregador.GetInstancia()?.HabilitadoConectaEntregador ?? false)
                    {
                        // GetValueOrDefault turns a missing Conecta status into the enum's
                        // default, so only orders already EmRota or Finalizado in the courier app
                        // block a courier change.
                        if (atendimentoFull.Delivery.StatusPedidoConectaEntregador.GetValueOrDefault() == AppEntregador.Enum.EnumStatusPedidoConectaEntregador.EmRota ||
                            atendimentoFull.Delivery.StatusPedidoConectaEntregador.GetValueOrDefault() == AppEntregador.Enum.EnumStatusPedidoConectaEntregador.Finalizado)
                        {
                            throw new Exception("Não é possível alterar o entregador que já aceitou o pedido pelo Conecta Entregador.");
                        }
                        else
                        {
                            VincularEntregador(atendimentoFull, false);
                            Cursor.Current = Cursors.WaitCursor;
                            //se ele já tem pedido no conecta entregador, então ele mudou o entregador manualmente.
                            // essa mudanca, enviará uma notificação antes de deletar o pedidoConectaEntregador.
                            ClsAppEntregador.GetInstancia().ReenviarPedidoConectaEntregador(atendimentoFull, atendimentoOld);
                            // se o pedido que ele selecionou tem pedido conecta, então manda a notificação, caso não, apenas seta o novo entregador null
                            atendimentoOld.Delivery.Update(atendimentoFull.Delivery);
                        }
                    }
                    else
                    {
                        VincularEntregador(atendimentoFull, false);
                        Cursor.Current = Cursors.WaitCursor;
                        // Without Conecta Entregador the chosen courier is stored directly.
                        atendimentoOld.Delivery.Update(atendimentoFull.Delivery);
                    }
                }
                catch (Exception ex)
                {
                    // re set no entregador old para atualizar a tela
                    deliveryLite.Entregador = atendimentoOld.Delivery?.Entregador;
                    FrmMensagem.ShowMsg(ex);
                }
                finally
                {
                    this.gridDelivery.RefreshEditor(true);
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Shows a hand cursor over cells that react to a click: NF-e cells with a number not yet
        /// sent to Tray, and courier or status cells of address-delivery rows; everything else gets
        /// the default cursor.
        /// </summary>
        private void gridDelivery_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.X, e.Y);

            if (hitInfo.InRowCell)
            {
                ClsAtendimentoDelivery Delivery = (ClsAtendimentoDelivery)view.GetRow(hitInfo.RowHandle);
                if (Delivery is null)
                {
                    view.GridControl.Cursor = Cursors.Default;
                    return;
                }

                if (hitInfo.Column == gridDelivery.Columns["NfeStatus"] && Delivery.NumeroNfe.HasValue && !Delivery.IdNfeTray.HasValue)
                {
                    view.GridControl.Cursor = Cursors.Hand;
                }
                //se a coluna for vinculo com entregador OU status, e o tipo de entrega for entrega, deixa o cursor com o quadrado.
                else if ((hitInfo.Column == gridDelivery.Columns["Entregador.NomeDisplayComApelido"] || hitInfo.Column == gridDelivery.Columns["StatusDisplay"]) && Delivery.TipoEntrega == EnumTipoEntrega.EntregarNoEndereco)
                {
                    view.GridControl.Cursor = Cursors.Hand;
                }
                else
                {
                    view.GridControl.Cursor = Cursors.Default;
                }
            }
            else
            {
                view.GridControl.Cursor = Cursors.Default;
            }
        }

        private void tsbImportarPedidos_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one import window exists at a time; a second F7 brings the open one to
                // front instead of creating another.
                Cursor.Current = Cursors.WaitCursor;

                if (this._frmImportacaoPedidos == null)
                {
                    this._frmImportacaoPedidos = new FrmImportacaoPedidos();
                    this._frmImportacaoPedidos.Owner = this;
                    // The import window can clear the alert icon through
                    // OnPedidosRevertAlert_Event.
                    this._frmImportacaoPedidos.OnPedidosRevertAlert += OnPedidosRevertAlert_Event;
                    this._frmImportacaoPedidos.FormClosed += this.FrmImportacaoPedidos_FormClosed;
                    this._frmImportacaoPedidos.Show();
                }
                else
                {
                    this._frmImportacaoPedidos.BringToFront();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void FrmImportacaoPedidos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the field lets the next click create a new import window.
            _frmImportacaoPedidos = null;
        }

        private void tsmFinalizarCaixa_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Without PermitirFinalizarAtendimento the click does nothing and shows no
                // message.
                if (Padroes.ClsConfig.Usuario.PermitirFinalizarAtendimento == true)
                {
                    var deliveryLite = (ClsAtendimentoDelivery)this.bdsDeliveryLite.Current;
                    if (deliveryLite == null)
                        throw new Exception($"Não há pedidos de delivery disponíveis para finalizar no caixa.");

                    // buscar atendimento full pelo atendimento do delivery
                    var atendimentos = ClsAtendimentoFull.GetFull(somenteAtendimentosEmAberto: true, idAtendimento: deliveryLite.IdAtendimento);

                    // Only attendances still open qualify; an empty result means it was already
                    // closed at the cashier.
                    if (atendimentos.Any() == false)
                        throw new Exception($"Delivery já finalizado no caixa");

                    // Refuses any row with a payment order, pending or not.
                    if (deliveryLite.OrdemPagamento != null)
                        throw new Exception($"Não é possível finalizar no caixa um atendimento com ordem de pagamento pendente.");

                    // Chama negociação
                    var frmNegociacao = new FrmNegociacao(TipoNegociacaoDisplay.Caixa);
                    // a negociacao reutiliza alguns atributos do antigo quando é necessário recalcula-la, por isso deve-se limpar os dados vinculados de negociacao.
                    frmNegociacao.Display.CarregarAtendimentosNegociacaoAtual(atendimentos);
                    frmNegociacao.Owner = this;
                    frmNegociacao.AbrirFullScreen = false;
                    frmNegociacao.AtualizaAposInsertItem();
                    // The negotiation runs modally, so the reload below sees whatever it stored.
                    frmNegociacao.ShowDialog();

                    CarregarAtendimentosDelivery(null);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Creates a payment order for the current row. It needs a dispatched or ready status, no
        /// payment yet and no pending order; the clone gets the order, the courier app is notified
        /// with new and old records, and the stored attendance is updated from the clone.
        /// </summary>
        private void tsmEnviarParaOrdemDePagamento_Click(object sender, EventArgs e)
        {
            // envia o atendimento para a ordem de pagamento, porém se ele fecha a ordem de pagamento, então tem que atentar que irá recalcular todo o editor para finalizar a venda.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var deliveryLite = (ClsAtendimentoDelivery)this.bdsDeliveryLite.Current;
                if (deliveryLite.Status != EnumStatusAtendimentoDelivery.SaiuParaEntrega && deliveryLite.Status != EnumStatusAtendimentoDelivery.ProntoParaRetirar)
                    throw new Exception($"Não é possível gerar uma Ordem de Pagamento para um delivery com status {deliveryLite.Status.GetEnumDescription()}.");

                if (deliveryLite.Pago)
                    throw new Exception($"Não é possível gerar uma Ordem de Pagamento para um delivery já pago.");

                if (deliveryLite.OrdemPagamento?.Pendente == true)
                    throw new Exception($"Já existe uma Ordem de Pagamento pendente para este delivery. \nCancele ou exclua a ordem atual antes de gerar uma nova.");

                var atendimento = ClsAtendimentoFull.GetFull(idAtendimento: deliveryLite.IdAtendimento).FirstOrDefault();
                var atendimentoNovo = atendimento.Clone();

                atendimentoNovo.CriarOrdemDePagamento();

                ClsAppEntregador.GetInstancia().ReenviarPedidoConectaEntregador(atendimentoNovo, atendimento);

                atendimento.Update(atendimentoNovo, true, true);

                CarregarAtendimentosDelivery(null);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != dtgAtendimentoDelivery)
                return;

            // Tooltips are produced only for the delivery grid's view and only over the Pago
            // column.
            GridView view = dtgAtendimentoDelivery.GetViewAt(e.ControlMousePosition) as GridView;
            if (view == null)
                return;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);

            if (hitInfo?.Column?.Name != colPagoDisplay.Name)
                return;

            ClsAtendimentoDelivery atendimento = (ClsAtendimentoDelivery)hitInfo.RowInfo?.RowKey;
            if (atendimento == null)
                return;

            // The id joins the hit-test area and row handle, so moving to another row changes the
            // object and the tooltip text is fetched again.
            object id = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
            string text = atendimento.OrdemPagamentoTooltipDisplay;
            ToolTipControlInfo info = new ToolTipControlInfo(id, text);
            e.Info = info;
        }


        /// <summary>
        /// Sets the menu items for the current row each time the menu opens; an error is shown but
        /// does not cancel the opening.
        /// </summary>
        private void cmsItens_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                var delivery = (ClsAtendimentoDelivery)this.bdsDeliveryLite.Current;
                // With no current row both items are disabled and the payment-order item is also
                // hidden.
                if (delivery == null)
                {
                    (tsmFinalizarCaixa).Enabled = false;
                    (tsmEnviarParaOrdemDePagamento).Enabled = false;
                    (tsmEnviarParaOrdemDePagamento).Visible = false;
                    return;
                }

                var atendimentosAbertos = ClsAtendimentoFull.GetFull(somenteAtendimentosEmAberto: true, idAtendimento: delivery.IdAtendimento);
                (tsmFinalizarCaixa).Enabled = atendimentosAbertos.Any() && Padroes.ClsConfig.Usuario.PermitirFinalizarAtendimento == true;

                // Payment-order item is visible only when payment orders are enabled with at least
                // one POS configured.
                var configOrdemPagmento = ClsConfigOrdemPagamento.Get();
                (tsmEnviarParaOrdemDePagamento).Visible = (configOrdemPagmento?.Habilitado == true && configOrdemPagmento?.POSs?.Count > 0);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
        /// <summary>
        /// Raised by the catalog and IFood polling monitors, so the icon change goes through
        /// Invoke.
        /// </summary>
        private void OnPedidosAlert_Event(object sender, EventArgs e)
        {
            Invoke(new Action(() => this.tsbImportarPedidos.Image = Resources.pedidos_alert_32));
        }

        private void OnPedidosRevertAlert_Event(object sender, EventArgs e)
        {
            // Raised by the import window to put back the normal icon.
            Invoke(new Action(() => this.tsbImportarPedidos.Image = Resources.pedidos_32));
        }

        #endregion Methods
    }
}

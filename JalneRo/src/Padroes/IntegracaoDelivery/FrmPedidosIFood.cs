/*
 * Shows the iFood orders not yet integrated as one-column tiles, newest first, and lets the user
 * import or cancel each one from buttons on the tile. Orders are loaded when the form is shown and
 * on F5. A PostgreSQL listener on channel "pedido_ifood" then adds newly placed orders at the top
 * or flags listed ones as cancelled. Importing builds a delivery attendance, records the
 * confirmation state and raises PedidoConfirmado with it. All handlers share the list held in
 * bdsPedidos.DataSource, which OnShown creates. The listener is started in the constructor and
 * stopped in OnClosed.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.CancelamentoAtendimentoEstabelecimento;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Pedidos;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Npgsql;
using FenvoVex.ListenManagement;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Padroes.IntegracaoDelivery
{
    public partial class FrmPedidosIFood : FrmDefault
    {
        private ClsOrderSync _orderSync;
        private ClsIFoodBuscaOrderRepository _buscaIfood;
        private Action<ClsAtendimentoFull> _pedidoConfirmado;
        /// <summary>
        /// Subscribers receive the attendance built by ConfirmarPedido, after the order has been
        /// flagged as confirmed.
        /// </summary>
        public event Action<ClsAtendimentoFull> PedidoConfirmado
        {
            add
            {
                _pedidoConfirmado += value;
            }
            remove
            {
                if (_pedidoConfirmado != null)
                    _pedidoConfirmado -= value;
            }
        }


        /// <summary>
        /// Gets a notification for each change on the "pedido_ifood" channel; its payload is the
        /// key used to look the order up.
        /// </summary>
        private ClsListener _listenPedidos;

        /// <summary>
        /// pIFoodConfig goes to ClsOrderSync as given and may be null. The listener starts here, so
        /// notifications can arrive before OnShown has created the bound list.
        /// </summary>
        public FrmPedidosIFood(ClsIFoodConfig pIFoodConfig = null) : base(false, true)
        {
            InitializeComponent();

            _orderSync = new ClsOrderSync(pIFoodConfig);
            _buscaIfood = new ClsIFoodBuscaOrderRepository();

            _listenPedidos = new ClsListener(ClsBDPostgreSQL.GetNewConnectionEmRede(true, true),
                                            "pedido_ifood", Conexao_Notification_Pedidos, null);
            _listenPedidos.Start();
        }


        /// <summary>
        /// The new list is fully built and converted before the bound list is touched, so a failed
        /// query or failed JSON parse leaves the old tiles in place. The bound list is cleared and
        /// refilled in place rather than replaced. ArgumentException is only logged, other errors
        /// are shown, and the grid refreshes in every case.
        /// </summary>
        private void CarregarPedidos()
        {
            try
            {
                var pedidos = new List<ClsIFoodPedidoSimple>();
                var buscaOrders = _buscaIfood.GetOrdersNaoIntegrados();
                buscaOrders = buscaOrders.OrderByDescending(it => it.CreatedAt).ToList();
                buscaOrders.ForEach(it => pedidos.Add(ConverterOrder(it)));

                ((List<ClsIFoodPedidoSimple>)bdsPedidos.DataSource).Clear();
                ((List<ClsIFoodPedidoSimple>)bdsPedidos.DataSource).AddRange(pedidos);
            }
            catch (ArgumentException ex)
            {
                ClsErrosLog.RegistrarErro(ex);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                gridControl.RefreshDataSource();
            }
        }

        /// <summary>
        /// Errors are thrown to btn_ContextButtonClick, which shows their message. The attendance
        /// is created before the confirmation state is set, so if creation fails the order stays
        /// unconfirmed and still shows its buttons.
        /// </summary>
        private void ConfirmarPedido(ClsIFoodPedidoSimple pPedido)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Looks the order up by its iFood id (second argument) to check that it still
                // exists and was not cancelled by a user.
                var atendimentosNaoIntegrado = _buscaIfood.Get(null, pPedido.IdIFood, null);
                if (atendimentosNaoIntegrado == null)
                    throw new Exception("Número do atendimento não encontrado.");

                if (atendimentosNaoIntegrado.CanceladoPeloUsuario)
                    throw new Exception($"Pedido '{pPedido.IdIFood}' foi cancelado. Verifique na tela de atendimento.");

                var atendimentoFull = _orderSync.CriarAtendimentoDelivery(pPedido.Order);
                _orderSync.SetConfirmationState(pPedido.IdOrderIFood);
                pPedido.Confirmado = true;

                _pedidoConfirmado?.Invoke(atendimentoFull);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Only an OK result from the reason dialog flags the order as cancelled. Closing the
        /// dialog in any other way throws, and the caller shows the message.
        /// </summary>
        private void CancelarPedido(ClsIFoodPedidoSimple pPedido)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                FrmIfoodMotivoCancelamento frmCancelamento = new FrmIfoodMotivoCancelamento(true, false, pPedido.IdOrderIFood);
                frmCancelamento.ShowDialog();

                if (frmCancelamento.DialogResult != DialogResult.OK)
                    throw new Exception("É necessário informar um motivo para cancelar atendimentos do iFood.");

                pPedido.Cancelado = true;
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// MetaData holds the order as JSON. It is deserialized into the contract the tile model is
        /// built from.
        /// </summary>
        private ClsIFoodPedidoSimple ConverterOrder(ClsAtendimentoDeliveryIfoodOrderSimple order)
        {
            var orderContract = JsonConvert.DeserializeObject<ClsOrderContract>(order.MetaData);
            return new ClsIFoodPedidoSimple(orderContract);
        }

        /// <summary>
        /// Looks up the changed order by the notification payload (third argument). An order
        /// already listed is only ever flagged as cancelled, and the "CANCELLED" check ignores
        /// case. An unlisted order is added only when its code is exactly "PLACED". It goes at
        /// index 0 to keep the list newest first. Changes to the list go through Invoke so they run
        /// on the form's thread. Errors are logged, never shown.
        /// </summary>
        private void Conexao_Notification_Pedidos(object sender, NpgsqlNotificationEventArgs e)
        {
            try
            {
                var orderSimple = _buscaIfood.Get(null, null, e.AdditionalInformation);

                if (orderSimple != null)
                {
                    var pedidoListado = (bdsPedidos.DataSource as List<ClsIFoodPedidoSimple>)
                                        .FirstOrDefault(it => it.IdOrderIFood == orderSimple.OrderId);
                    if (pedidoListado != null)
                    {
                        this.Invoke(new Action(() =>
                        {
                            if (orderSimple.Code.ToUpper() == "CANCELLED")
                            {
                                pedidoListado.Cancelado = true;
                            }
                        }));
                    }
                    else
                    {
                        var pedido = ConverterOrder(orderSimple);
                        if (orderSimple.Code == "PLACED")
                            this.Invoke(new Action(() => (bdsPedidos.DataSource as List<ClsIFoodPedidoSimple>).Insert(0, pedido)));
                    }

                    gridControl.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
            }
        }


        /// <summary>
        /// KeyPreview is on, so the form sees these keys first. Esc and F5 run the same click
        /// handlers as the toolbar buttons.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    tsbSair.PerformClick();
                    break;
                case Keys.F5:
                    tsbAtualizar.PerformClick();
                    break;
                default:
                    break;
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Stops notifications so none arrive for a closed form.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            _listenPedidos.Stop();

            base.OnClosed(e);
        }

        /// <summary>
        /// Replaces the type-only source set in the designer with the concrete list that every
        /// handler casts to. The empty-view message is centred with integer division. For example,
        /// a 501-wide area and 200-wide text give x = 150.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            bdsPedidos.DataSource = new List<ClsIFoodPedidoSimple>();
            tileView1.CustomDrawEmptyForeground += (s1, e1) =>
            {
                Font emptyFont = new Font("Microsoft Sans Serif", 10);
                e1.Appearance.ForeColor = Color.Gray;

                string caption = "Não há pedidos pendentes.";
                e1.DefaultDraw();
                e1.Appearance.Options.UseFont = true;
                e1.Appearance.Font = emptyFont;
                Size size = e1.Appearance.CalcTextSize(e1.Cache, caption, e1.Bounds.Width).ToSize();
                int x = (e1.Bounds.Width - size.Width) / 2;
                int y = (e1.Bounds.Height - size.Height) / 2;

                Rectangle captionRect = new Rectangle(new Point(x, y), size);
                e1.Appearance.DrawString(e1.Cache, caption, captionRect);
            };
            CarregarPedidos();

            base.OnShown(e);
        }

        /// <summary>
        /// Elements are found by their designer Text values, so renaming those texts breaks both
        /// lookups. Orders not delivered to an address lose the location icon. Resolved orders get
        /// their status badge painted.
        /// </summary>
        private void tileView_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            var gridView = sender as TileView;
            var pedido = gridView.GetRow(e.RowHandle) as ClsIFoodPedidoSimple;

            if (pedido.TipoEntrega != EnumTipoEntrega.EntregarNoEndereco)
            {
                var colIconLocation = e.Item.Elements.FirstOrDefault(it => it.Text == "colIconLocation") as TileViewItemElement;
                colIconLocation.ImageVisible = false;
            }

            if (pedido.Resolvido)
            {
                var colIconPerson = e.Item.Elements.FirstOrDefault(it => it.Text == nameof(colStatus)) as TileViewItemElement;
                if (colIconPerson != null) setupStatus(colIconPerson, pedido.Confirmado);
            }
        }

        /// <summary>
        /// The tile is taken from DataItem to find its row. The action is chosen by the button Name
        /// set in the designer, not by its caption. RefreshData re-runs the customize events, so a
        /// resolved tile loses its buttons and shows its status.
        /// </summary>
        private void btn_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            var gridView = sender as TileView;
            var item = e.DataItem as TileViewItem;
            var pedido = gridView.GetRow(item.RowHandle) as ClsIFoodPedidoSimple;

            try
            {
                if (e.Item.Name == "btnConfirmar")
                    ConfirmarPedido(pedido);
                else if (e.Item.Name == "btnCancelar")
                    CancelarPedido(pedido);
                gridView.RefreshData();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message);
            }
        }

        /// <summary>
        /// Runs once per context button, so a resolved order has both Importar and Cancelar hidden.
        /// </summary>
        private void ocultar_ContextButtonCustomize(object sender, TileViewContextButtonCustomizeEventArgs e)
        {
            var gridView = sender as TileView;
            var pedido = gridView.GetRow(e.RowHandle) as ClsIFoodPedidoSimple;

            if (pedido.Resolvido)
                e.Item.Visibility = ContextItemVisibility.Hidden;
        }

        private void tsbSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads from the repository and redraws the tiles. Any pending local flags are replaced
        /// by fresh data.
        /// </summary>
        private void tsbAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                this.CarregarPedidos();
                this.tileView1.RefreshData();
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
        /// Confirmed orders get a green "Importado" badge, others a red "Cancelado" one. The
        /// default of true paints the confirmed style.
        /// </summary>
        internal static void setupStatus(TileItemElement pTileItem, bool isConfirmed = true)
        {
            pTileItem.Appearance.Normal.BackColor = isConfirmed ? Color.FromArgb(213, 245, 222) : Color.FromArgb(255, 219, 219);
            pTileItem.Appearance.Normal.ForeColor = isConfirmed ? Color.FromArgb(4, 131, 39) : Color.FromArgb(255, 0, 0);
            pTileItem.Text = isConfirmed ? "Importado" : "Cancelado";
        }
    }
}

/*
 * Imports one delivery order, typed by number, from the integrator chosen at construction
 * (IMarket, Tray or Catalogo) and saves it as a local service record. The constructor creates only
 * the collaborators for that integrator. The Importar button, or Enter with a non-blank code, runs
 * tsbBuscar_Click, which sends the typed code to the matching Busca method. When an order comes
 * back, that method saves it and closes the form through the Sair button. Any exception is shown
 * in a message box and the form stays open for another try.
 */
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Repositories;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.Atendimentos;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.Config;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace JalneRo.Padroes.IntegracaoDelivery
{
    public partial class FrmImportaAtendimento : FrmDefault
    {
        /// <summary>
        /// Only the fields for the integrator passed to the constructor are assigned; the rest stay
        /// null, so each Busca method must only run for its own integrator.
        /// </summary>
        private ClsImportarAtendimento buscaIMarket;
        private readonly EnumTipoIntegrador _integrador;
        private readonly ClsOrderController _orderController;
        private ClsCatalogoService _catalogoService;
        private ClsCatalogoRepository _catalogoRepository;

        public FrmImportaAtendimento(EnumTipoIntegrador integrador) : base(true, true)
        {
            InitializeComponent();

            //Variáveis
            _integrador = integrador;

            txtCodigoAtendimento.Border_User = false;

            //Adiciona controles a lista de controles a atualizar a cor do tema do PDV
            ControlesComBordaTemaPDV.Add(pnlObs);

            // The Busca methods also close the form through tsbSair.PerformClick after a
            // successful save, so this handler is the single close path.
            tsbSair.Click += (s1, e1) => this.Close();
            // An integrator value with no case here leaves every collaborator null; a later import
            // then reaches the default branch in tsbBuscar_Click and shows "Tipo de integrador
            // deve ser informado."
            switch (_integrador)
            {
                case EnumTipoIntegrador.IMarket:
                    //Iniciar IMarket
                    buscaIMarket = new ClsImportarAtendimento(new ClsIMarketConfig());
                    break;
                case EnumTipoIntegrador.Tray:
                    _orderController = new ClsOrderController();
                    break;
                case EnumTipoIntegrador.Catalogo:
                    _catalogoService = new ClsCatalogoService();
                    _catalogoRepository = new ClsCatalogoRepository();
                    break;
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //Posiciona o número do delivery no centro
            ((IFormatarControle)txtCodigoAtendimento).SetTextAlign(HorizontalAlignment.Center);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter does nothing on a blank code. KeyPreview, set in the designer, lets
                    // the form see this key before the text box does.
                    if (ClsString.NotIsNullOrWhiteSpace(txtCodigoAtendimento.Text))
                        tsbImportar.PerformClick();
                    break;
                case Keys.Escape:
                    tsbSair.PerformClick();
                    break;

            }
            base.OnKeyDown(e);
        }
        private void tsbBuscar_Click(object sender, EventArgs e)
        {
            //Indicar usuário de processo em execução...
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Both guards throw instead of returning, so the catch below shows the reason to
                // the user.
                if (ClsString.NotIsNullOrWhiteSpace(txtCodigoAtendimento.Text))
                {
                    switch (_integrador)
                    {
                        case EnumTipoIntegrador.IMarket:
                            BuscaAtendimentoIMarket();
                            break;
                        case EnumTipoIntegrador.Tray:
                            BuscaAtendimentoTray();
                            break;
                        case EnumTipoIntegrador.Catalogo:
                            BuscaAtendimentoCatalogo();
                            break;
                        default:
                            throw new System.Exception("Tipo de integrador deve ser informado.");
                    }
                }
                else
                    throw new System.Exception("Número do pedido deve ser informado.");
            }
            catch (Exception ex)
            {
                // The exception becomes a message box and the form stays open with the typed code,
                // so the user can correct it and try again.
                FrmMensagem.ShowMsg(ex, false);
                return;
            }
            finally
            {
                // Runs on success, failure and the early return alike, so the wait cursor never
                // stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The typed code must parse as an integer here. A null result saves nothing and leaves the
        /// form open without a message.
        /// </summary>
        private void BuscaAtendimentoIMarket()
        {
            //Busca atendimento
            var atend = buscaIMarket.GetAtendimento(ClsString.ToInt(txtCodigoAtendimento.Text, nameof(String)));

            if (atend != null)
            {
                //Grava no banco de dados
                atend.Save();
                //Fechar a janela
                tsbSair.PerformClick();
            }
        }

        private void BuscaAtendimentoCatalogo()
        {
            var atend = CriarAtendimentoDeliveryByCodigo(txtCodigoAtendimento.Text);
            if (atend != null)
            {
                //Grava no banco de dados
                atend.Save();
                //Fechar a janela
                tsbSair.PerformClick();
            }
        }

        private void BuscaAtendimentoTray()
        {
            // Like IMarket, a null order leaves the form open and silent; only a non-null order is
            // saved and closes the form.
            var order = _orderController.BuscarAtendimento(ClsString.ToInt(txtCodigoAtendimento.Text, nameof(String)));
            
            if (order != null)
            {
                //Grava no banco de dados
                order.Save();
                //Fechar a janela
                tsbSair.PerformClick();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Catalogo keeps the code as text. A missing order, or one whose pedido.Id was already
        /// imported, throws and is shown by tsbBuscar_Click, so the same order is not saved twice.
        /// </summary>
        private JalneRo.Comercial.Atendimento.ClsAtendimentoFull CriarAtendimentoDeliveryByCodigo(string codigo)
        {
            var pedido = _catalogoService.ObterPedido(_catalogoRepository.GetDominio(), codigo);

            if (pedido == null)
                throw new Exception($"Pedido {codigo} não foi encontrado.");

            if (JalneRo.Comercial.Delivery.ClsAtendimentoDeliveryFull.TemPedidoCatalogo(pedido.Id))
                throw new Exception($"Este pedido já foi importado anteriormente.");

            var pedidoSimple = new Catalogo.DataSimples.ClsCatalogoPedidoSimple(pedido);

            return pedidoSimple.CriarAtendimentoDelivery();
        }
    }
}

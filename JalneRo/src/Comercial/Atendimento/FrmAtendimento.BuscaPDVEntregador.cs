/*
 * Handles the attendance form's product search, delivery type changes, driver selection, discount
 * editing, delivery address editing and delivery add/remove, all acting on the record in
 * bdsAtendimento.Current. Product search first tries the typed text as a barcode, then filters
 * _produtosCompletos by description: a single hit is added directly and several hits open the
 * product search form. Handlers that touch delivery call ValidarAlteracaoDelivery before changing
 * anything, and they put the combo or record back when validation or confirmation fails. Driver
 * changes go through ValidarTrocaEntregador, which blocks them while the integration status is
 * EmRota or Finalizado. Most edits end with bdsAtendimento.ResetBindings(false) or a display
 * refresh so the bound controls show the new values.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto.Enum;
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Administrativo.Parametrizacoes.ConfigConectaEntregador;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.AppEntregador.Enum;
using JalneRo.Balanca;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Entregador;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.PDV;
using Newtonsoft.Json;
using RestSharp;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Mensagem;
using ZalteLix;
using GarvoTro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Windows.Forms;
using FrmDefault = JalneRo.Padroes.FrmDefault;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Atendimento
{
    public partial class FrmAtendimento : FrmDefault, UserControlBuscaPDV.IUserControlBuscaCallBack
    {
        /// <summary>
        /// Callback from the search control when a scale barcode carries a quantity; the value is
        /// written into txtQtd through string interpolation, so it is formatted with the current
        /// culture.
        /// </summary>
        void UserControlBuscaPDV.IUserControlBuscaCallBack.SetQtdCodBarrasBalanca(decimal pQtd)
        {
            txtQtd.Text = $"{pQtd}";
        }

        /// <summary>
        /// Callback from the search control with the product to insert; the search box is cleared
        /// on every outcome so the next scan starts empty; a cancellation is silent, and any other
        /// error is shown.
        /// </summary>
        void UserControlBuscaPDV.IUserControlBuscaCallBack.CarregarProdutoAInserir(ClsProduto pProduto, bool pIsCodBarrasBalanca)
        {
            try
            {
                //limpar busca
                uscBuscaProduto.txtBusca.Text = string.Empty;

                //adiciona item na grid
                AdicionarItem(pProduto, pIsCodBarrasBalanca: pIsCodBarrasBalanca);
            }
            catch (OperationCanceledException)
            {
                //limpar busca
                uscBuscaProduto.txtBusca.Text = string.Empty;
            }
            catch (Exception ex)
            {
                //limpar busca
                uscBuscaProduto.txtBusca.Text = string.Empty;

                FrmMensagem.ShowMsg(ex, false);
            }
        }

        /// <summary>
        /// Loads the clicked order tile into the form; if the current attendance is finalized,
        /// ValidarAtendimentoFinalizadoInstancia throws and a warning is shown instead.
        /// </summary>
        private void tileView1_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            try
            {
                // The cursor is reset in finally, so it comes back even when validation or
                // selection throws.
                Cursor.Current = Cursors.WaitCursor;

                //caso o atendimento esteja finalizado, não pode setar as informações em cima do atendimento, e nem selecionar um novo atendimento
                ((ClsAtendimentoFull)bdsAtendimento.Current).ValidarAtendimentoFinalizadoInstancia();

                DevExpress.XtraGrid.Views.Tile.TileView itemView = sender as DevExpress.XtraGrid.Views.Tile.TileView;
                DevExpress.XtraGrid.Views.Tile.TileViewItem item = e.DataItem as DevExpress.XtraGrid.Views.Tile.TileViewItem;

                //pegar o data item como se fosse o registro (pedido) em questão, e então converter para seu tipo de classificação pai para poder acessar informações base do registro (atendimento)
                BindingSourceDefault bs = itemView.DataSource as BindingSourceDefault;
                // RowHandle indexes the binding source behind the tile view, which maps the tile
                // back to its ClsAtendimentoFull record.
                ClsAtendimentoFull selectedTile = (ClsAtendimentoFull)bs[item.RowHandle];

                // SelecionarPedido receives the result of Clone(), not the record held by the
                // tile's binding source.
                SelecionarPedido(selectedTile.Clone());
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs before the search control performs its own search; setting e.Cancel stops that
        /// search, and a closed form (EstaAberto_User false) always cancels.
        /// </summary>
        void uscBuscaProduto_Buscando_User(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!EstaAberto_User)
            {
                e.Cancel = true;
                return;
            }

            // Null text becomes empty, so the checks below never see null.
            string textoBusca = uscBuscaProduto.txtBusca.Text?.Trim() ?? string.Empty;

            // The quick lookup runs only for non-blank text that TextSincronizado does not flag.
            // The text must also not be a scale barcode while the scale is in use, and the
            // negotiation config must not restrict search to barcodes. In every other case the
            // search control handles the text itself.
            if (!string.IsNullOrWhiteSpace(textoBusca) &&
                !uscBuscaProduto.txtBusca.TextSincronizado &&
                (!ClsConfigProduto.GetInstancia().UsarBalanca ||
                 !ClsBalancaCodBarras.IsCodBarrasBalanca(textoBusca)) &&
                !ClsConfigNegociacao.GetInstancia().FiltrarSomenteCodBarras)
            {
                try
                {
                    ClsProduto produtoEncontrado = null;

                    try
                    {
                        // A barcode miss surfaces as ExcProdutoNaoEncontrado, which is caught
                        // below to try the description fallback.
                        produtoEncontrado = ClsProduto.GetByCodBarras(textoBusca, false);

                        // The control's search is cancelled and the box cleared before the item is
                        // added, so the same text is not searched again.
                        e.Cancel = true;
                        uscBuscaProduto.txtBusca.Text = string.Empty;
                        AdicionarItem(produtoEncontrado, true);
                        return;
                    }
                    catch (ExcProdutoNaoEncontrado)
                    {
                        // Fallback to matching descriptions in memory: for example, one match is
                        // added directly, while three matches open the search form preloaded with
                        // those three rows.
                        List<ClsProduto> produtosLive = BuscarProdutosComDescricaoLive(textoBusca);

                        if (produtosLive != null && produtosLive.Count > 0)
                        {
                            if (produtosLive.Count == 1)
                            {
                                e.Cancel = true;
                                produtoEncontrado = produtosLive[0];
                                uscBuscaProduto.txtBusca.Text = string.Empty;
                                AdicionarItem(produtoEncontrado, true);
                                return;
                            }
                            else
                            {
                                // The search form takes rows from the product table, so each match
                                // is mapped to its DataRow by id.
                                DataRow[] rows = ConverterProdutosParaDataRows(produtosLive);

                                // If the form cannot be opened, e.Cancel stays false and the
                                // search control runs its normal search.
                                if (AbrirFrmProdutoBuscaComResultados(rows))
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                        }

                        // With no description match, or several matches and no form, the handler
                        // returns without cancelling, leaving the search to the control.
                        return;
                    }
                }
                catch (ExcProdutoNaoEncontrado)
                {

                }
                catch (Exception ex)
                {
                    // Any other failure cancels the search, shows the message and returns focus to
                    // the search box so the user can type again.
                    e.Cancel = true;
                    FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1);
                    uscBuscaProduto.Focus();
                }
            }
        }

        /// <summary>
        /// Blank text gives an empty list; otherwise the text is normalized once and each product
        /// in _produtosCompletos is tested with ProdutoCorrespondeBusca, keeping the list's order.
        /// </summary>
        private List<ClsProduto> BuscarProdutosComDescricaoLive(string textoBusca)
        {
            if (string.IsNullOrWhiteSpace(textoBusca))
                return new List<ClsProduto>();

            string textoBuscaNormalizado = NormalizarTextoBusca(textoBusca);

            return _produtosCompletos
                .Where(prod => ProdutoCorrespondeBusca(prod, textoBuscaNormalizado))
                .ToList();
        }

        /// <summary>
        /// Builds an array as long as the input, where position i holds the row for produtos[i];
        /// Rows.Find looks up by primary key and yields null for an id not in the table.
        /// </summary>
        private DataRow[] ConverterProdutosParaDataRows(List<ClsProduto> produtos)
        {
            if (produtos == null || produtos.Count == 0)
                return Array.Empty<DataRow>();

            DataRow[] rows = new DataRow[produtos.Count];

            for (int i = 0; i < produtos.Count; i++)
            {
                rows[i] = ClsDados.GetInstancia().Produtos.Rows.Find(produtos[i].GetId());
            }

            return rows;
        }

        /// <summary>
        /// Returns true only when the control's search form is a FrmProdutoBusca and at least one
        /// row exists; the form is then shown modeless, owned by this form, with the rows
        /// preloaded.
        /// </summary>
        private bool AbrirFrmProdutoBuscaComResultados(DataRow[] produtos)
        {
            if (!(uscBuscaProduto.FrmModeloBusca is JalneRo.Cadastros.Produto.FrmProdutoBusca frmBusca))
                return false;

            if (produtos == null || produtos.Length == 0)
                return false;

            frmBusca.CarregarProdutos(produtos);
            frmBusca.Owner = this;
            frmBusca.Show();
            frmBusca.Focus();

            return true;
        }

        /// <summary>
        /// Reads the old and new delivery types, validates, asks for confirmation, applies the new
        /// type and then adjusts the driver field; every refusal or failure puts the combo back on
        /// the old type.
        /// </summary>
        private void cmbTipoEntrega_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ClsAtendimentoFull atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;

            EnumTipoEntrega? tipoEntregaOriginal = atendimento?.TipoEntrega;
            // The selected value is resolved back to EnumTipoEntrega through its string form; no
            // selection yields null.
            EnumTipoEntrega? tipoEntregaNova = cmbTipoEntrega.SelectedValue != null ? (EnumTipoEntrega?)ClsStatica.ClsEnums.Find(typeof(EnumTipoEntrega), cmbTipoEntrega.SelectedValue.ToString()) : null;

            // Nothing to do when there is no current attendance, no selection, or no change of
            // type.
            if (tipoEntregaOriginal == null || tipoEntregaNova == null || tipoEntregaOriginal == tipoEntregaNova)
                return;

            try
            {
                if (tipoEntregaNova != null && tipoEntregaNova != atendimento?.TipoEntrega)
                {
                    // Throws when the delivery may not be altered; the catch restores the combo.
                    atendimento?.ValidarAlteracaoDelivery();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
                cmbTipoEntrega.SelectedValue = tipoEntregaOriginal.Value;

                return;
            }

            string descricaoTipoEntregaOriginal = ClsStatica.ClsEnums.ObterDescricao(tipoEntregaOriginal.Value);
            string descricaoTipoEntregaNova = ClsStatica.ClsEnums.ObterDescricao(tipoEntregaNova.Value);

            // A free-shipping catalog coupon only fits delivery to an address, so switching to any
            // other type adds a warning that the coupon will be removed.
            bool temCupomCatalogoDeFreteGratis = atendimento.Delivery?.IdCupomCatalogo != null && atendimento.Delivery?.TipoAplicacaoCupomCatalogo == EnumAplicacaoCupom.FreteGratis;

            string mensagemConfirmacao = temCupomCatalogoDeFreteGratis && tipoEntregaNova.Value != EnumTipoEntrega.EntregarNoEndereco ?
                $"Deseja alterar o tipo de entrega de {descricaoTipoEntregaOriginal} para {descricaoTipoEntregaNova}?\n(O cupom inserido será removido do atendimento)" :
                $"Deseja alterar o tipo de entrega de {descricaoTipoEntregaOriginal} para {descricaoTipoEntregaNova}?";

            // Answering no restores the previous type in the combo.
            if (!FrmMensagem.ShowMsgSimNao(mensagemConfirmacao, "Confirmação", null, false))
            {
                cmbTipoEntrega.SelectedValue = tipoEntregaOriginal.Value;
            }
            else
            {
                try
                {
                    // If setting the type or updating the display throws, the catch reverts the
                    // combo and skips the driver adjustments.
                    atendimento.TipoEntrega = tipoEntregaNova.Value;

                    // For example, moving from EntregarNoEndereco to RetirarNoLocal with a
                    // free-shipping coupon sets DescontoReais to 0 before the coupon display is
                    // refreshed.
                    if (temCupomCatalogoDeFreteGratis && atendimento.TipoEntrega != EnumTipoEntrega.EntregarNoEndereco)
                        atendimento.Pagamento.DescontoReais = 0;

                    AtualizarCupomDescontoDisplay();
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Exclamation);
                    cmbTipoEntrega.SelectedValue = tipoEntregaOriginal.Value;

                    return;
                }

                // The driver search is enabled only for delivery to an address.
                uscBuscaEntregador.Enabled = (EnumTipoEntrega)cmbTipoEntrega.SelectedValue == EnumTipoEntrega.EntregarNoEndereco;

                // Pickup or on-site consumption clears the driver both on the record and in the
                // search box.
                if ((EnumTipoEntrega)cmbTipoEntrega.SelectedValue == EnumTipoEntrega.RetirarNoLocal ||
                       (EnumTipoEntrega)cmbTipoEntrega.SelectedValue == EnumTipoEntrega.ConsumirNoLocal)
                {
                    ((ClsAtendimentoFull)bdsAtendimento.Current).Delivery.Entregador = null;
                    uscBuscaEntregador.txtBusca.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Called when a driver is chosen in the driver search; sender is the chosen ClsEntregador.
        /// </summary>
        void frmEntregadorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (ValidarTrocaEntregador())
            {
                ClsEntregador entregadorAntigo = ((ClsAtendimentoFull)bdsAtendimento.Current).Delivery.Entregador;

                ((ClsAtendimentoFull)bdsAtendimento.Current).Delivery.Entregador = (ClsEntregador)sender;
                // Refreshes every bound control so the new driver appears.
                bdsAtendimento.ResetBindings(false);

                // When the driver differs from the previous one, the resend link is disabled and
                // hidden.
                if (entregadorAntigo != (ClsEntregador)sender)
                {
                    lnkReenviarPedidoConectaEntregador.Enabled = false;
                    lnkReenviarPedidoConectaEntregador.Visible = false;
                }
            }

            // TemAlteracoes is set whether or not ValidarTrocaEntregador allowed the change.
            TemAlteracoes = true;
        }

        /// <summary>
        /// Clearing the driver also clears StatusPedidoConectaEntregador, under the same validation
        /// as a change.
        /// </summary>
        private void uscBuscaEntregador_Limpar_User(object sender, EventArgs e)
        {
            if (ValidarTrocaEntregador())
            {
                ((ClsAtendimentoFull)bdsAtendimento.Current).Delivery.Entregador = null;
                ((ClsAtendimentoFull)bdsAtendimento.Current).Delivery.StatusPedidoConectaEntregador = null;
                bdsAtendimento.ResetBindings(false);
            }
        }

        /// <summary>
        /// Opens the current driver's record in search state as a modal dialog; nothing happens
        /// when no driver is set.
        /// </summary>
        private void uscBuscaEntregador_Visualizar_User(object sender, EventArgs e)
        {
            ClsEntregador entregador = ((ClsAtendimentoFull)bdsAtendimento.Current).Delivery.Entregador;

            if (entregador != null)
            {
                FrmEntregador frmEntregador = new(entregador);

                frmEntregador.EstadoBuscar();

                frmEntregador.btnConfirmarClick_User += (s1, e1) =>
                {
                };

                frmEntregador.ShowDialog();
            }
        }

        /// <summary>
        /// Returns false with a warning only when the integration config is enabled and the status
        /// is EmRota or Finalizado; a missing config instance counts as disabled. For example,
        /// EmRota puts "aceitou" in the message and Finalizado puts "finalizou".
        /// </summary>
        private bool ValidarTrocaEntregador()
        {
            ClsAtendimentoDeliveryFull delivery = ((ClsAtendimentoFull)bdsAtendimento.Current).Delivery;
            bool conectaEntregadorHabilitado = ClsConfigConectaEntregador.GetInstancia()?.HabilitadoConectaEntregador ?? false;

            if (conectaEntregadorHabilitado)
            {
                if (delivery.StatusPedidoConectaEntregador == EnumStatusPedidoConectaEntregador.EmRota || delivery.StatusPedidoConectaEntregador == EnumStatusPedidoConectaEntregador.Finalizado)
                {
                    FrmMensagem.ShowMsg($"Não é possível alterar o entregador que já {(delivery.StatusPedidoConectaEntregador == EnumStatusPedidoConectaEntregador.EmRota ? "aceitou" : "finalizou")} um pedido pelo Conecta Entregador.", "Conecta Entregador", EnumMensagemButtons.Ok, EnumMensagemIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Opens the discount dialog only after these checks pass: the attendance is not finalized,
        /// the delivery may change, payment is loaded and no payment order is pending. A failed
        /// check shows its message instead.
        /// </summary>
        private void lnkTituloDesconto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                try
                {
                    ClsAtendimentoFull atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;
                    atendimento.ValidarAtendimentoFinalizadoInstancia();
                    atendimento.ValidarAlteracaoDelivery();

                    if (atendimento.Pagamento == null)
                        throw new Exception("Pagamento não carregado");

                    // A null OrdemPagamento counts as not pending.
                    if (atendimento.OrdemPagamento?.Pendente ?? false)
                        throw new Exception(
                            "Não é possível alterar o desconto com ordem de pagamento pendente.");

                    // FrmDesconto receives the total and the current percentage. Its callback
                    // writes back only a changed percentage, passing it through the user profile's
                    // AplicarDesconto, so the stored value is whatever that method returns.
                    new Padroes.Componentes.Pagamento.FrmDesconto(
                        ((ClsAtendimentoFull)bdsAtendimento.Current).Pagamento.ValorTotal,
                        ((ClsAtendimentoFull)bdsAtendimento.Current).Pagamento.DescontoPercentual,
                        (descontoPercentual) =>
                        {
                            if (((ClsAtendimentoFull)bdsAtendimento.Current).Pagamento.DescontoPercentual !=
                                descontoPercentual)
                            {
                                ((ClsAtendimentoFull)bdsAtendimento.Current).Pagamento.DescontoPercentual =
                                    ClsConfig.Usuario.GetPerfil().AplicarDesconto(
                                        ((ClsAtendimentoFull)bdsAtendimento.Current).Pagamento,
                                        descontoPercentual);

                                // Bound controls are refreshed only when the percentage actually
                                // changed.
                                bdsAtendimento.ResetBindings(false);
                            }
                        }).ShowDialog();
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Exclamation);
                }
            }
            finally
            {
                // Restored in finally, even if a check or the dialog throws.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Edits the selected delivery address in a modal form. On confirm, the edited address goes
        /// into the delivery and the lookup is rebuilt. Afterwards, the address fields are copied
        /// onto the delivery record fetched by id, if one was found.
        /// </summary>
        private void btnEditarEndereco_Click(object sender, EventArgs e)
        {
            try
            {
                ClsAtendimentoFull atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;

                // The address form needs a client, so without one the error message is shown and
                // nothing opens.
                if (atendimento.Cliente == null)
                    throw new Exception("Nenhum cliente selecionado.");

                atendimento.ValidarAlteracaoDelivery();

                // The full client is fetched by code, both for the address form and for rebuilding
                // the lookup.
                ClsClienteFull cliente = ClsClienteFull.GetByCodigo(atendimento.Cliente.Codigo);

                var enderecoEditado = (ClsAtendimentoDeliveryEndereco)lkpEnderecos.GetSelectedDataRow();

                // Fetched before the dialog; null when GetAll returns nothing for this id, and
                // then the copy step below is skipped.
                ClsAtendimentoDelivery deliverySalvo = ClsAtendimentoDelivery.GetAll(null, null, atendimento.Delivery.GetId()).FirstOrDefault();

                var frmEnderecosClientes = new FrmClienteDeliveryEndereco(cliente, enderecoEditado.Clone(), false, this);

                frmEnderecosClientes.btnConfirmarClick_User += (s1, e1) =>
                {
                    if (((ClsAtendimentoFull)bdsAtendimento.Current).Delivery != null)
                        ((ClsAtendimentoFull)bdsAtendimento.Current).Delivery.EnderecoDelivery = (ClsAtendimentoDeliveryEndereco)s1;

                    // ReadValue pulls the new address from the data source into txtEndereco's
                    // bindings right away.
                    txtEndereco.DataBindings.OfType<Binding>()
                                            .ToList()
                                            .ForEach(it => it.ReadValue());

                    RecarregarLockupEnderecos(cliente, atendimento);
                };

                frmEnderecosClientes.ShowDialog();

                // Runs after the dialog closes, whether or not it was confirmed, and copies the
                // delivery's current address fields into the fetched record.
                if (deliverySalvo != null)
                {
                    ClsAtendimentoDeliveryEndereco enderecoDelivery = ((ClsAtendimentoFull)bdsAtendimento.Current).Delivery.EnderecoDelivery;

                    deliverySalvo.EnderecoDeliveryCidade = enderecoDelivery.CidadeDescricao;
                    deliverySalvo.EnderecoDeliveryBairro = enderecoDelivery.Bairro;
                    deliverySalvo.EnderecoDeliveryComplemento = enderecoDelivery.Complemento;
                    deliverySalvo.EnderecoDeliveryLogradouro = enderecoDelivery.Logradouro;
                    deliverySalvo.EnderecoDeliveryNumero = enderecoDelivery.Numero;
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Exclamation);
            }
        }

        /// <summary>
        /// Builds the lookup rows: a "Principal" entry with id 0 from the client's main address,
        /// followed by the other addresses sorted by name, each keyed by its own id.
        /// </summary>
        private void RecarregarLockupEnderecos(ClsClienteFull cliente, ClsAtendimentoFull atendimento)
        {
            var source = new List<ClsAtendimentoDeliveryEndereco>()
            {
                new(0, "Principal", cliente.GetEndereco()),
            }.Concat(from item in cliente.Enderecos.OrderBy(it => it.Nome)
                     let it = new ClsAtendimentoDeliveryEndereco(item.GetId(), item.Nome, item)
                     select it);

            lkpEnderecos.Properties.DataSource = source;
            // With IdClienteEndereco as the value member, EditValue 0 selects the main address.
            lkpEnderecos.Properties.ValueMember = $"{ClsAtendimentoDeliveryEndereco.DB.IdClienteEndereco}";
            lkpEnderecos.Properties.DisplayMember = $"{ClsAtendimentoDeliveryEndereco.DB.Nome}";
            // PopulateColumns creates a column for each property; all are then hidden except Nome
            // and EnderecoCompleto, with the popup at 300 wide and the name column at 140.
            lkpEnderecos.Properties.PopulateColumns();
            lkpEnderecos.Properties.BestFitMode = BestFitMode.None;
            lkpEnderecos.Properties.PopupWidth = 300;
            lkpEnderecos.Properties.Columns[$"{ClsAtendimentoDeliveryEndereco.DB.Nome}"].Width = 140;

            lkpEnderecos.Properties.Columns.ToList().ForEach(col => col.Visible = false);
            lkpEnderecos.Properties.Columns[$"{ClsAtendimentoDeliveryEndereco.DB.Nome}"].Visible = true;
            lkpEnderecos.Properties.Columns[$"{ClsAtendimentoDeliveryEndereco.DB.EnderecoCompleto}"].Visible = true;

            // An existing delivery address is reselected by its id; otherwise the first row (the
            // main address) is selected and the change handler is called directly with null sender
            // and args.
            if (atendimento.Delivery?.EnderecoDelivery != null)
            {
                lkpEnderecos.EditValue = atendimento.Delivery.EnderecoDelivery?.IdClienteEndereco;
            }
            else if ((atendimento.GetId() == 0 || atendimento.Delivery == null) || atendimento.Delivery.EnderecoDelivery == null)
            {
                lkpEnderecos.ItemIndex = 0;
                lkpEnderecos_EditValueChanged(null, null);
            }

            // Every rebuild marks the form as changed.
            TemAlteracoes = true;
        }

        /// <summary>
        /// Adds or removes delivery, depending on whether the delivery tab is visible; both
        /// directions require a new attendance, and adding also requires AtendimentoAvulso.
        /// </summary>
        void tsmAdicionarRemoverDelivery_Click(object sender, EventArgs e)
        {
            try
            {
                ClsAtendimentoFull atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;
                atendimento.ValidarAlteracaoDelivery();

                if (!xtpDelivery.PageVisible)
                {

                    if (!atendimento.IsNovo)
                        throw new Exception("Não é possível informar o delivery em um atendimento já salvo");

                    if (!atendimento.AtendimentoAvulso)
                        throw new Exception($"Não é possível informar o delivery em um atendimento vinculado à uma {atendimento.ComandaMesaDisplay}");

                    xtpDelivery.PageVisible = true;
                    // Shows the tab and loads the delivery with isAtivandoDelivery set.
                    CarregarDelivery(atendimento, isAtivandoDelivery: true);

                    // Focuses the client lookup, selects its text and sends Backspace to clear it,
                    // leaving it ready for typing a client.
                    lkpClienteBuscaDelivery.Focus();
                    lkpClienteBuscaDelivery.SelectAll();
                    SendKeys.Send("{BACKSPACE}");

                    // Adding delivery clears the location and refreshes the location display and
                    // its toolbar button.
                    atendimento.Localizacao = null;
                    AtualizarLocalizacaoDisplay();
                    TrataVisibleAndEnableTsbLocalizacao(atendimento);
                }
                else
                {
                    if (!atendimento.IsNovo)
                        throw new Exception("Não é possível remover o delivery em um atendimento já salvo");

                    // Removing hides both delivery tabs, drops the delivery and resynchronizes the
                    // payment's products.
                    xtpDelivery.PageVisible = false;
                    xtpUltimosPedidos.PageVisible = false;
                    atendimento.Delivery = null;
                    atendimento.Pagamento.SincronizarProdutos();
                    TrataVisibleAndEnableTsbLocalizacao(atendimento);
                }

                // The delivery fee and totals are refreshed after either direction.
                AtualizaTaxaDeliverySelecionada();
                AtualizarTotaisDisplay();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
        }

        /// <summary>
        /// Sets the menu item label when the dropdown opens: "Remover" if the delivery tab is
        /// visible, "Novo" otherwise; the &amp; makes 1 its access key.
        /// </summary>
        private void tsbDelivery_DropDownOpening(object sender, EventArgs e)
        {
            if (xtpDelivery.PageVisible)
                tsmAdicionarRemoverDelivery.Text = "&1 Remover";
            else
                tsmAdicionarRemoverDelivery.Text = "&1 Novo";
        }
    }
}

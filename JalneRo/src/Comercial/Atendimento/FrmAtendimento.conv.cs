/*
 * Fills the delivery tab of the service form and handles its keyboard shortcuts, typed input and
 * closing. CarregarDelivery builds the customer and delivery-fee lookups from shared data, picks
 * their values from the given service, and hides the tab when there is no delivery. OnKeyDown maps
 * function keys and Ctrl shortcuts to toolbar actions and records whether the key was Ctrl+V.
 * OnKeyPress then reads that flag, so it relies on key-down running before key-press. OnKeyPress
 * sends typed characters into the product search box, and '*' turns the typed number into the
 * quantity.
 */
using DevExpress.XtraEditors.Controls;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.PDV;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Comercial.Atendimento
{
	public partial class FrmAtendimento : FrmDefault, UserControlBuscaPDV.IUserControlBuscaCallBack
	{
		private void CarregarDelivery(ClsAtendimentoFull atendimento, bool isAtivandoDelivery = false)
		{
			// The tab is loaded when the service already has a delivery or the caller is turning
			// delivery on; otherwise the else branch hides it.
			if (atendimento.Delivery != null | isAtivandoDelivery)
			{
				// When delivery is being turned on, a delivery record is created and linked to
				// this service.
				if (atendimento.Delivery == null)
					atendimento.Delivery = new ClsAtendimentoDeliveryFull(atendimento);

				tbcItensEDelivery.SelectedTabPage = xtpItens;
				tbcItensEDelivery.SelectedTabPage = xtpDelivery;

				// Inactive customers are kept only if they are this service's own customer, so an
				// existing service still shows them. The list is projected to four fields and
				// sorted by name.
				var cliDt = new List<JalneRo.Cadastros.Cliente.ClsCliente>(ClsDados.GetInstancia().Clientes.FindAll(it =>
				{
					if (it.Inativo)
						return it.GetId() == atendimento?.Cliente?.GetId();
					else
						return true;
				}))
					.Select(cli => new { cli.Id, cli.Nome, cli.FonesDisplay, cli.FonesDisplaySemMascara })
					.OrderBy(cli => cli.Nome)
					.ToList();

				lkpClienteBuscaDelivery.Properties.DataSource = cliDt;
				lkpClienteBuscaDelivery.Properties.PopulateColumns();
				lkpClienteBuscaDelivery.Properties.BestFitMode = BestFitMode.BestFit;
				lkpClienteBuscaDelivery.Properties.ValueMember = "Id";
				lkpClienteBuscaDelivery.Properties.DisplayMember = "Nome";
				lkpClienteBuscaDelivery.Properties.SearchMode = SearchMode.AutoSearch;
				lkpClienteBuscaDelivery.Properties.TextEditStyle = TextEditStyles.Standard;
				lkpClienteBuscaDelivery.Properties.ShowHeader = false;

				// PopulateColumns creates a column for each projected field, so hiding Id and the
				// unmasked phones leaves the name and the formatted phones visible.
				lkpClienteBuscaDelivery.Properties.Columns["Id"].Visible = false;
				lkpClienteBuscaDelivery.Properties.Columns["FonesDisplaySemMascara"].Visible = false;
				lkpClienteBuscaDelivery.Properties.Columns["Nome"].Width = 140;

				// Choosing the customer: when delivery is being turned on and a customer exists,
				// that customer is selected. A new service (id 0) gets no selection. Otherwise the
				// service's customer is selected, or nothing if it has none.
				if (isAtivandoDelivery && atendimento.Cliente != null)
					lkpClienteBuscaDelivery.EditValue = atendimento.Cliente.GetId();
				else
				{
					if (atendimento.GetId() == 0 || atendimento.Delivery == null)
						lkpClienteBuscaDelivery.ItemIndex = -1;
					else
						lkpClienteBuscaDelivery.EditValue = atendimento.Cliente?.GetId();
				}

				if (atendimento.Cliente != null)
				{
					CarregarCliente(atendimento.Cliente, atendimento);				
				}

				cmbTipoEntrega.SelectedValue = atendimento.TipoEntrega;
				// iFood deliveries lock the delivery type, and later the fee lookup too.
				cmbTipoEntrega.Enabled = !(atendimento?.Delivery?.IsIFood ?? false);

				// Only delivery fees that also appear among the payment's service fees are
				// offered.
				var pagamentoTaxas = atendimento.Pagamento.Taxas.Select(t => t.TaxaServico.GetId()).ToArray();

				List<ClsTaxaDelivery> taxaFrete = ClsTaxaDelivery.Get(true)
					.FindAll(it =>
					{
						// An inactive fee is kept only if it is the one already on this delivery.
						// Sorting by Valor makes index 0 the cheapest fee.
						if (it.Inativo)
							return it.GetId() == atendimento?.Delivery?.TaxaDelivery?.GetId();
						else
							return true;
					})
					.Where(it => pagamentoTaxas.Contains(it.GetId()))
					.OrderBy(it => it.Valor)
					.ToList();

				lkpTaxaEntrega.Properties.DataSource = taxaFrete;
				lkpTaxaEntrega.Properties.ValueMember = "IdTaxa";
				lkpTaxaEntrega.Properties.DisplayMember = "Nome";
				lkpTaxaEntrega.Properties.PopulateColumns();
				lkpTaxaEntrega.Properties.BestFitMode = BestFitMode.None;
				lkpTaxaEntrega.Properties.PopupWidth = 300;

				// All columns are hidden first, then only Nome and Valor are shown. The
				// null-conditional Apply skips a column that does not exist.
				lkpTaxaEntrega.Properties.Columns.ToList().ForEach(col => col.Visible = false);
				lkpTaxaEntrega.Properties.Columns["Nome"]?.Apply(col => col.Visible = true);
				lkpTaxaEntrega.Properties.Columns["Valor"]?.Apply(col =>
				{
					col.Visible = true;
					col.Width = 35;
					col.Caption = "Valor R$";
					col.FormatString = "0.00";
				});

				// Choosing the fee: a service with id 0, or a new service without a fee, gets the
				// cheapest one (index 0). A saved service without a fee gets no selection.
				// Otherwise its own IdTaxa is selected.
				if (atendimento.GetId() == 0 || atendimento.Delivery == null)
					lkpTaxaEntrega.ItemIndex = 0;
				else
				{
					if (atendimento.IsNovo && atendimento.Delivery.TaxaDelivery == null)
						lkpTaxaEntrega.ItemIndex = 0;
					else if (atendimento.Delivery.TaxaDelivery == null)
						lkpTaxaEntrega.ItemIndex = -1;
					else
						lkpTaxaEntrega.EditValue = atendimento.Delivery.TaxaDelivery.IdTaxa;
				}

				lkpTaxaEntrega.Enabled = !(atendimento?.Delivery?.IsIFood ?? false);
			}
			else
			{
				// With no delivery, the fee is cleared, the items page is selected and the
				// delivery page is hidden.
				lkpTaxaEntrega.EditValue = null;
				tbcItensEDelivery.SelectedTabPage = xtpItens;
				xtpDelivery.PageVisible = false;
			}

			// Reset after the controls are filled, so the load itself is not left recorded as an
			// unsaved change.
			TemAlteracoes = false;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			try
			{
                AtualizarTsbOpcoes();

				// OnKeyPress reads this flag to paste clipboard text into the search box instead
				// of the typed character.
				_ultimaTeclaPressionadaECtrlMaisV = (e.Control && e.KeyCode == Keys.V);
				switch (e.KeyCode)
				{
					case Keys.F3:
						// F3 opens the product search window only while the search control is
						// enabled, showing a wait cursor while it opens.
						if (uscBuscaProduto.Enabled)
						{
							Cursor.Current = Cursors.WaitCursor;

							frmProdutoBusca.Owner = this;
							frmProdutoBusca.MostrarPrecoCondicional = true;
							frmProdutoBusca.Show();

							Cursor.Current = Cursors.Default;
						}
						break;
					case Keys.F5:
						tsmCaixa.PerformClick();
						break;
					case Keys.F6:
						lnkTituloDesconto_LinkClicked(null, null);
						break;
					case Keys.B:
						if (e.Control)
							tsmMesasOuComandas.PerformClick();
						break;
					case Keys.F8:
						tsmCancelarOperacao.PerformClick();
						break;
					case Keys.F9:
						tsbSalvar.PerformClick();
						break;
					case Keys.F10:
						tsbCliente.PerformClick();
						e.Handled = true;
						break;
					case Keys.F12:
						tsbOpcoes.ShowDropDown();
						break;
					case Keys.D:
						if (e.Control && tsbDelivery.Enabled)
							tsbDelivery.ShowDropDown();
						break;
					case Keys.E:
						if (e.Control)
							tsmExcluirAtendimento.PerformClick();
						break;
					case Keys.L:
						if (e.Control && !ClsConfigGeral.GetInstancia().MesaOuComanda && tsbLocalizacao.Enabled)
							tsbLocalizacao.ShowDropDown();
						break;
					case Keys.O:
						if (e.Control)
							tsbObs.PerformClick();
						break;
					case Keys.P:
						if (e.Control && tsbImprimir.Visible)
							tsbImprimir.ShowDropDown();
						break;
					case Keys.S:
						if (e.Control)
							tsbSalvar.PerformClick();
						break;
					case Keys.T:
						if (e.Control)
							tsmTransferenciaProdutos.PerformClick();
						break;
					case Keys.Delete:
						// Delete outside the item list and the quantity box drops the pending item
						// and moves focus back to the search box.
						if (!lstItens.Focused && !txtQtd.ContainsFocus)
						{
							bdsItemAInserir.Clear();
							uscBuscaProduto.txtBusca.Focus();
						}
						break;
					case Keys.Escape:
						tsbSair.PerformClick();
						break;
				}
				base.OnKeyDown(e);
			}
			catch (Exception ex)
			{
				// Any error from a shortcut action is shown as a warning message instead of being
				// passed on.
				FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// While the free-service display is up, the first key only dismisses it and is marked
			// handled.
			if (_displayAtendimentoLivre && uscBuscaProduto.Enabled)
			{
				e.Handled = true;
				SetDisplayAtendimentoLivre(false);
			}

			// Typing outside the quantity box drops the pending item but keeps the quantity
			// already entered.
			if (bdsItemAInserir.Current != null && !txtQtd.ContainsFocus)
			{
				var qtd = txtQtd.Text;
				bdsItemAInserir.Clear();
				txtQtd.Text = qtd;
			}

			// The key is appended to the search text unless focus is already in the unhandled
			// search box or the quantity box, or the delivery tab is open. Only letters, digits or
			// a Ctrl+V paste count, and the caret is then moved to the end.
			if (!(uscBuscaProduto.ContainsFocus && !e.Handled || txtQtd.ContainsFocus || tbcItensEDelivery.SelectedTabPage.Equals(xtpDelivery)) &&
				(char.IsLetterOrDigit(e.KeyChar) || _ultimaTeclaPressionadaECtrlMaisV))
			{
				uscBuscaProduto.Text += _ultimaTeclaPressionadaECtrlMaisV ? Clipboard.GetText() : e.KeyChar.ToString();
				uscBuscaProduto.txtBusca.Select(uscBuscaProduto.txtBusca.Text.Length, 1);
			}

			if (!txtQtd.ContainsFocus && !tbcItensEDelivery.SelectedTabPage.Equals(xtpDelivery))
			{
				uscBuscaProduto.txtBusca.Focus();
			}

			// '*' turns the search text into the quantity: typing "3" then '*' sets txtQtd to 3
			// and clears the search. Text that is not a number, or is not above zero, leaves both
			// unchanged.
			if (e.KeyChar == '*')
			{
				e.Handled = true;
				decimal.TryParse(uscBuscaProduto.txtBusca.Text, out decimal qtd);
				if (qtd > 0)
				{
					txtQtd.Text = qtd.ToString();
					uscBuscaProduto.txtBusca.Text = "";
				}
			}

			base.OnKeyPress(e);
		}

		private void lstItens_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Sends list key presses through the same handling as the form.
			OnKeyPress(e);
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// When there are unsaved changes and at least one item, CancelarOperacao decides
			// whether to close, and the close is cancelled when it returns false.
			if (TemAlteracoes && ((ClsAtendimentoFull)bdsAtendimento.Current)?.Itens?.Any() == true)
				e.Cancel = !CancelarOperacao(true);

			base.OnClosing(e);
		}

		private void lblTempo_MouseHover(object sender, EventArgs e)
		{
			ttpDataHoraAbertura.Show(((ClsAtendimentoFull)bdsAtendimento.Current).DataHoraAbertura.ToString("dd/MM/yyyy HH:mm:ss"), lblTempo);
		}

		private void stsAtendimento_Resize(object sender, EventArgs e)
		{
			FillOpcoesStsAtendimento();
		}
	}
}

/*
 * Lets an operator set discounts and surcharges on a negotiation's totals, either globally or
 * separately for products and services. Designer-made text boxes are bound through bdsNegociacao
 * to the ClsNegociacaoFull passed to the constructor, so edits flow straight into that object. The
 * constructor either hides the global values or runs the ConsiderarSomenteProdutosSemDesconto
 * setter, which can park discounted items in _itensRemovidos and put them back later. The confirm
 * button validates the negotiation and its items and asks for confirmation of a large surcharge
 * before passing the current object to the base save. The user profile read when the form is built
 * is written back on confirm and on close.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using JalneRo.StateManagement;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.FormatarControle;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Comercial.Negociacao
{
	public class FrmNegociacaoNegociarValor : FrmModeloSimple
	{
		/// <summary>
		/// Backing field for ConsiderarSomenteProdutosSemDesconto; all of the work happens in that
		/// property's setter.
		/// </summary>
		private bool _considerarSomenteProdutosSemDesconto;

		/// <summary>
		/// Items taken out of the negotiation while the option is on. It is null when nothing is
		/// parked, and it is reset to null as soon as the items are put back.
		/// </summary>
		private List<ClsNegociacaoItemVendido> _itensRemovidos;

		private GroupBoxDefault gbxGlobal;

		private LabelDefault labelDefault4;

		private TextBoxDefault txtValorTotalVenda;

		private LabelDefault labelDefault3;

		private TextBoxDefault txtDescontoPercentual;

		private LabelDefault labelDefault2;

		private LabelDefault labelDefault1;

		private TextBoxDefault txtValorTotalProdutos;

		private TextBoxDefault txtDescontoReais;

		private LabelDefault labelDefault5;

		private TextBoxDefault txtPrecoMinimo;

		private LabelDefault labelDefault7;

		private TextBoxDefault txtAcrescimoPercentual;

		private LabelDefault labelDefault6;

		private TextBoxDefault txtAcrescimoReais;

		private BindingSourceDefault bdsNegociacao;

		private LabelDefault lblMensagemGlobal;

		private TabControlDefault tbcTotaisNegociacao;

		private TabPageDefault tbpProdutos;

		private TabPageDefault tbpServicos;

		private TabPageDefault tbpGlobal;

		private GroupBoxDefault gbxProdutos;

		private LabelDefault labelDefault10;

		private TextBoxDefault txtTotalLiquidoProdutos;

		private LabelDefault labelDefault11;

		private LabelDefault labelDefault12;

		private TextBoxDefault txtAcrescimoPercentualProdutos;

		private TextBoxDefault txtDescontoPercentualProdutos;

		private LabelDefault labelDefault13;

		private LabelDefault labelDefault14;

		private LabelDefault labelDefault15;

		private TextBoxDefault txtTotalBrutoProdutos;

		private TextBoxDefault txtDescontoReaisProdutos;

		private TextBoxDefault txtAcrescimoReaisProdutos;

		private GroupBoxDefault gbxServicos;

		private LabelDefault labelDefault8;

		private TextBoxDefault txtTotalLiquidoServicos;

		private LabelDefault labelDefault9;

		private LabelDefault labelDefault16;

		private TextBoxDefault txtAcrescimoPercentualServicos;

		private TextBoxDefault txtDescontoPercentualServicos;

		private LabelDefault labelDefault17;

		private LabelDefault labelDefault18;

		private LabelDefault labelDefault19;

		private TextBoxDefault txtTotalBrutoServicos;

		private TextBoxDefault txtDescontoReaisServicos;

		private TextBoxDefault txtAcrescimoReaisServicos;

		private LabelDefault lblMensagemProdutos;

		private LabelDefault lblMensagemServicos;

		private LabelDefault lblMensagemGlobalDesabilitado;

		private PanelDefault pnlValoresGlobal;

		private ImageList imageList1;

		/// <summary>
		/// Read by the field initializer, before the constructor body runs, from the global user.
		/// OnClosed and btnInAlt_Click both write this value back.
		/// </summary>
		private EnumPerfilUsuario _perfilAtual = ClsConfig.Usuario.Perfil;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Assigning this property changes the negotiation's item list, not just the flag, so it
		/// must not be set before bdsNegociacao has a data source.
		/// </summary>
		public bool ConsiderarSomenteProdutosSemDesconto
		{
			get
			{
				return _considerarSomenteProdutosSemDesconto;
			}
			set
			{
				_considerarSomenteProdutosSemDesconto = value;
				// The setter reads both amounts before touching the item list, because removing or
				// re-adding items changes the totals the negotiation derives; writing them back
				// afterwards keeps the operator's amounts in reais unchanged across the toggle.
				ClsNegociacaoFull clsNegociacaoFull = (ClsNegociacaoFull)bdsNegociacao.Current;
				decimal descontoReais = clsNegociacaoFull.DescontoReais;
				decimal acrescimoReais = clsNegociacaoFull.AcrescimoReais;
				if (ConsiderarSomenteProdutosSemDesconto)
				{
					// Items with any discount are parked in _itensRemovidos so that turning the
					// option off can put them back; setting it to true twice in a row overwrites
					// the parked list with an empty one and those items are not restored.
					_itensRemovidos = clsNegociacaoFull.ItensVendidos.FindAll((ClsNegociacaoItemVendido it) => it.DescontoPercentual > 0m);
					clsNegociacaoFull.ItensVendidos.RemoveAll((ClsNegociacaoItemVendido it) => it.DescontoPercentual > 0m);
				}
				else
				{
					if (_itensRemovidos != null)
					{
						// Restored items are appended at the end, so the list order can differ
						// from the order before removal.
						clsNegociacaoFull.ItensVendidos.AddRange(_itensRemovidos);
					}
					// Clearing the parked list after re-adding it means a second assignment of
					// false adds nothing again.
					_itensRemovidos = null;
				}
				clsNegociacaoFull.DescontoReais = descontoReais;
				clsNegociacaoFull.AcrescimoReais = acrescimoReais;
				// ResetBindings refreshes every bound text box, since the list change raises no
				// property change on its own.
				bdsNegociacao.ResetBindings(metadataChanged: false);
				LabelDefault labelDefault = lblMensagemProdutos;
				// The three notices show only while the option is on and at least one item was
				// actually removed.
				bool flag = (lblMensagemServicos.Visible = (lblMensagemGlobal.Visible = ConsiderarSomenteProdutosSemDesconto && _itensRemovidos != null && _itensRemovidos.Count > 0));
				labelDefault.Visible = flag;
			}
		}

		/// <summary>
		/// InitializeComponent must run first because it creates bdsNegociacao. DataSource must
		/// then be set before the property setter runs, because the setter casts
		/// bdsNegociacao.Current.
		/// </summary>
		public FrmNegociacaoNegociarValor(ClsNegociacaoFull pNegociacao, bool pConsiderarSomenteProdutosSemDesconto)
			: base(EnumModulo.indefinido)
		{
			InitializeComponent();
			bdsNegociacao.DataSource = pNegociacao;
			// The total sale value is editable only when the requirements profile is PafEcf.ND;
			// otherwise it stays bound but disabled.
			txtValorTotalVenda.Enabled = ClsPerfilRequisitos.GetInstancia().Perfil == PerfilPafEcf.ND;
			// When every item already carries a discount, the global values are hidden and the
			// setter is never run, so no item is removed and _itensRemovidos stays null.
			if (pConsiderarSomenteProdutosSemDesconto && !pNegociacao.ItensVendidos.Exists((ClsNegociacaoItemVendido it) => it.DescontoPercentual == 0m))
			{
				pnlValoresGlobal.Visible = false;
				lblMensagemProdutos.Visible = false;
				lblMensagemServicos.Visible = false;
				lblMensagemGlobal.Visible = true;
				lblMensagemGlobalDesabilitado.Visible = true;
			}
			else
			{
				ConsiderarSomenteProdutosSemDesconto = pConsiderarSomenteProdutosSemDesconto;
				lblMensagemGlobalDesabilitado.Visible = false;
			}
			// Product and service adjustments are editable only when such items exist, and only in
			// ModoHom or for a pre-sale.
			gbxProdutos.Enabled = pNegociacao.ProdutosVendidos.Any() && (ClsConfig.ModoHom || pNegociacao.Tipo == TipoCaixa.PreVenda);
			// The services tab is removed in StandAlone state or when the OS environment is not
			// enabled; gbxServicos is then left as designed.
			if (ClsStateManager.GetInstancia().State == EnumState.StandAlone || !ClsConfigGeral.GetInstancia().VerificaAmbienteHabilitado(EnumAmbientesCustomizaveis.OS))
			{
				tbcTotaisNegociacao.TabPages.Remove(tbpServicos);
			}
			else
			{
				gbxServicos.Enabled = pNegociacao.ServicosVendidos.Any() && (ClsConfig.ModoHom || pNegociacao.Tipo == TipoCaixa.PreVenda);
			}
		}

		/// <summary>
		/// Opens on the Global tab with the sale total selected, so typing replaces the whole
		/// value. This runs before the base OnShown raises the Shown event.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			tbcTotaisNegociacao.SelectTab(tbpGlobal);
			txtValorTotalVenda.Focus();
			txtValorTotalVenda.SelectAll();
			base.OnShown(e);
		}

		protected override void OnClosed(EventArgs e)
		{
			// The user profile captured when the form was created is restored on close, so any
			// change to it while the dialog was open does not outlive the dialog.
			ClsConfig.Usuario.Perfil = _perfilAtual;
			base.OnClosed(e);
		}

		/// <summary>
		/// Confirms the negotiation. Installments are recalculated first when the sale is on
		/// credit, then the negotiation is validated, then the surcharge is checked, and then every
		/// item is validated. Any exception stops the sequence before the base save is reached.
		/// </summary>
		public override void btnInAlt_Click(object sender, EventArgs e)
		{
			try
			{
				if (((ClsNegociacaoFull)bdsNegociacao.Current).IsAPrazo)
				{
					((ClsNegociacaoFull)bdsNegociacao.Current).RecalcularValorParcelas();
				}
				((ClsNegociacaoFull)bdsNegociacao.Current).Validar();
				// A surcharge above 99% needs confirmation: -1 is passed as the sentinel, and
				// getting it back means the operator declined, which aborts the save through the
				// catch below. Otherwise the confirmed value replaces the typed one.
				decimal num = Converter.ToDecimal(txtAcrescimoPercentual.Text, "Acréscimo");
				if (num > 99m)
				{
					decimal num2 = -1m;
					decimal num3 = FrmNegociacaoConfirmarValor.Show(num, num2, EnumTipoValorConfirmacao.AcrescimoTotal, null);
					if (num3 == num2)
					{
						txtAcrescimoPercentual.Focus();
						throw new Exception($"Acréscimo maior que {99m} deve ser confirmado.");
					}
					// The confirmed percentage is written into the text box. The binding uses
					// OnPropertyChanged, so the new value should reach AcrescimoPercentual before
					// the items are validated and the save runs.
					txtAcrescimoPercentual.Text = $"{num3}";
				}
				((ClsNegociacaoFull)bdsNegociacao.Current).ItensVendidos.ForEach(delegate(ClsNegociacaoItemVendido it)
				{
					it.Validar();
				});
				// The profile captured at construction is put back before the base save, so the
				// save runs under that profile rather than any profile set while the dialog was
				// open.
				ClsConfig.Usuario.Perfil = _perfilAtual;
				base.btnInAlt_Click(bdsNegociacao.Current, e);
			}
			catch (Exception ex)
			{
				// Every validation failure, including the declined surcharge, ends here as a
				// message and the form stays open.
				MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Disposes the designer container, which owns bdsNegociacao and imageList1, and then lets
		/// the base form dispose its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the three tab pages and binds each text box to a ClsNegociacaoFull property.
		/// Amounts in reais use format N2, surcharge percentages N4 and discount percentages N5, so
		/// 12.5 reais shows with two decimals and a 3.25 discount shows with five. Read-only totals
		/// such as PrecoMinimo, ValorTotalProdutosVendidos and the gross product and service totals
		/// use DataSourceUpdateMode.Never, so they only display values. Editable fields push every
		/// change back at once through OnPropertyChanged.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalneRo.Comercial.Negociacao.FrmNegociacaoNegociarValor));
			this.gbxGlobal = new FenvoVex.Componentes.GroupBoxDefault();
			this.lblMensagemGlobal = new FenvoVex.Componentes.LabelDefault();
			this.pnlValoresGlobal = new FenvoVex.Componentes.PanelDefault();
			this.txtAcrescimoReais = new FenvoVex.Componentes.TextBoxDefault();
			this.bdsNegociacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.txtDescontoReais = new FenvoVex.Componentes.TextBoxDefault();
			this.txtPrecoMinimo = new FenvoVex.Componentes.TextBoxDefault();
			this.txtValorTotalProdutos = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
			this.txtValorTotalVenda = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
			this.txtDescontoPercentual = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
			this.txtAcrescimoPercentual = new FenvoVex.Componentes.TextBoxDefault();
			this.lblMensagemGlobalDesabilitado = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
			this.txtAcrescimoPercentualProdutos = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault15 = new FenvoVex.Componentes.LabelDefault();
			this.txtDescontoReaisProdutos = new FenvoVex.Componentes.TextBoxDefault();
			this.txtAcrescimoReaisProdutos = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault16 = new FenvoVex.Componentes.LabelDefault();
			this.txtAcrescimoPercentualServicos = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault17 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault19 = new FenvoVex.Componentes.LabelDefault();
			this.txtDescontoReaisServicos = new FenvoVex.Componentes.TextBoxDefault();
			this.txtAcrescimoReaisServicos = new FenvoVex.Componentes.TextBoxDefault();
			this.lblMensagemServicos = new FenvoVex.Componentes.LabelDefault();
			this.lblMensagemProdutos = new FenvoVex.Componentes.LabelDefault();
			this.tbcTotaisNegociacao = new FenvoVex.Componentes.TabControlDefault();
			this.tbpProdutos = new FenvoVex.Componentes.TabPageDefault();
			this.gbxProdutos = new FenvoVex.Componentes.GroupBoxDefault();
			this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
			this.txtTotalLiquidoProdutos = new FenvoVex.Componentes.TextBoxDefault();
			this.txtDescontoPercentualProdutos = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault14 = new FenvoVex.Componentes.LabelDefault();
			this.txtTotalBrutoProdutos = new FenvoVex.Componentes.TextBoxDefault();
			this.tbpServicos = new FenvoVex.Componentes.TabPageDefault();
			this.gbxServicos = new FenvoVex.Componentes.GroupBoxDefault();
			this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
			this.txtTotalLiquidoServicos = new FenvoVex.Componentes.TextBoxDefault();
			this.txtDescontoPercentualServicos = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault18 = new FenvoVex.Componentes.LabelDefault();
			this.txtTotalBrutoServicos = new FenvoVex.Componentes.TextBoxDefault();
			this.tbpGlobal = new FenvoVex.Componentes.TabPageDefault();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
			this.gbxGlobal.SuspendLayout();
			this.pnlValoresGlobal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).BeginInit();
			this.tbcTotaisNegociacao.SuspendLayout();
			this.tbpProdutos.SuspendLayout();
			this.gbxProdutos.SuspendLayout();
			this.tbpServicos.SuspendLayout();
			this.gbxServicos.SuspendLayout();
			this.tbpGlobal.SuspendLayout();
			base.SuspendLayout();
			this.pnlDefault.Location = new System.Drawing.Point(0, 314);
			this.pnlDefault.Size = new System.Drawing.Size(365, 30);
			this.gbxGlobal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.gbxGlobal.AutoState_User = true;
			this.gbxGlobal.BackColor = System.Drawing.Color.Transparent;
			this.gbxGlobal.Controls.Add(this.lblMensagemGlobal);
			this.gbxGlobal.Controls.Add(this.pnlValoresGlobal);
			this.gbxGlobal.Controls.Add(this.lblMensagemGlobalDesabilitado);
			this.gbxGlobal.EnabledAnteriorBusca = false;
			this.gbxGlobal.Location = new System.Drawing.Point(3, 3);
			this.gbxGlobal.Name = "gbxGlobal";
			this.gbxGlobal.Size = new System.Drawing.Size(340, 273);
			this.gbxGlobal.TabIndex = 0;
			this.gbxGlobal.TabStop = false;
			this.gbxGlobal.Text = "Desconto/Acréscimo sobre o valor da venda:";
			this.lblMensagemGlobal.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblMensagemGlobal.AutoSize = true;
			this.lblMensagemGlobal.AutoState_User = true;
			this.lblMensagemGlobal.BackColor = System.Drawing.Color.Transparent;
			this.lblMensagemGlobal.EnabledAnteriorBusca = false;
			this.lblMensagemGlobal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMensagemGlobal.Image = JalneRo.Properties.Resources.info_16;
			this.lblMensagemGlobal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMensagemGlobal.Location = new System.Drawing.Point(39, 255);
			this.lblMensagemGlobal.Name = "lblMensagemGlobal";
			this.lblMensagemGlobal.Size = new System.Drawing.Size(262, 15);
			this.lblMensagemGlobal.TabIndex = 14;
			this.lblMensagemGlobal.Text = "      Considerando somente itens sem desconto";
			this.pnlValoresGlobal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pnlValoresGlobal.AutoState_User = true;
			this.pnlValoresGlobal.BackColor = System.Drawing.Color.Transparent;
			this.pnlValoresGlobal.Controls.Add(this.txtAcrescimoReais);
			this.pnlValoresGlobal.Controls.Add(this.txtDescontoReais);
			this.pnlValoresGlobal.Controls.Add(this.txtPrecoMinimo);
			this.pnlValoresGlobal.Controls.Add(this.txtValorTotalProdutos);
			this.pnlValoresGlobal.Controls.Add(this.labelDefault5);
			this.pnlValoresGlobal.Controls.Add(this.labelDefault1);
			this.pnlValoresGlobal.Controls.Add(this.labelDefault4);
			this.pnlValoresGlobal.Controls.Add(this.labelDefault2);
			this.pnlValoresGlobal.Controls.Add(this.txtValorTotalVenda);
			this.pnlValoresGlobal.Controls.Add(this.labelDefault6);
			this.pnlValoresGlobal.Controls.Add(this.labelDefault7);
			this.pnlValoresGlobal.Controls.Add(this.txtDescontoPercentual);
			this.pnlValoresGlobal.Controls.Add(this.labelDefault3);
			this.pnlValoresGlobal.Controls.Add(this.txtAcrescimoPercentual);
			this.pnlValoresGlobal.EnabledAnteriorBusca = false;
			this.pnlValoresGlobal.Location = new System.Drawing.Point(0, 15);
			this.pnlValoresGlobal.Name = "pnlValoresGlobal";
			this.pnlValoresGlobal.Size = new System.Drawing.Size(340, 240);
			this.pnlValoresGlobal.TabIndex = 23;
			this.txtAcrescimoReais.AlwaysSelectAll_User = true;
			this.txtAcrescimoReais.AutoState_User = true;
			this.txtAcrescimoReais.BackColor = System.Drawing.SystemColors.Window;
			this.txtAcrescimoReais.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "AcrescimoReais", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.txtAcrescimoReais.EnabledAnteriorBusca = false;
			this.txtAcrescimoReais.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtAcrescimoReais.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
			this.txtAcrescimoReais.Location = new System.Drawing.Point(175, 81);
			this.txtAcrescimoReais.Name = "txtAcrescimoReais";
			this.txtAcrescimoReais.Size = new System.Drawing.Size(157, 35);
			this.txtAcrescimoReais.TabIndex = 5;
			this.txtAcrescimoReais.Text = "0";
			this.txtAcrescimoReais.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAcrescimoReais.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtAcrescimoReais.ValorPadrao_User = "0";
			this.bdsNegociacao.DataSource = typeof(JalneRo.Comercial.Negociacao.ClsNegociacaoFull);
			this.bdsNegociacao.SupportsSorting_User = true;
			this.txtDescontoReais.AlwaysSelectAll_User = true;
			this.txtDescontoReais.AutoState_User = true;
			this.txtDescontoReais.BackColor = System.Drawing.SystemColors.Window;
			this.txtDescontoReais.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "DescontoReais", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.txtDescontoReais.EnabledAnteriorBusca = false;
			this.txtDescontoReais.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtDescontoReais.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
			this.txtDescontoReais.Location = new System.Drawing.Point(175, 143);
			this.txtDescontoReais.Name = "txtDescontoReais";
			this.txtDescontoReais.Size = new System.Drawing.Size(157, 35);
			this.txtDescontoReais.TabIndex = 9;
			this.txtDescontoReais.Text = "0";
			this.txtDescontoReais.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDescontoReais.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtDescontoReais.ValorPadrao_User = "0";
			this.txtPrecoMinimo.AutoState_User = true;
			this.txtPrecoMinimo.BackColor = System.Drawing.SystemColors.Control;
			this.txtPrecoMinimo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "PrecoMinimo", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
			this.txtPrecoMinimo.EnabledAnteriorBusca = false;
			this.txtPrecoMinimo.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPrecoMinimo.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
			this.txtPrecoMinimo.Location = new System.Drawing.Point(175, 204);
			this.txtPrecoMinimo.Name = "txtPrecoMinimo";
			this.txtPrecoMinimo.ReadOnly = true;
			this.txtPrecoMinimo.Size = new System.Drawing.Size(157, 35);
			this.txtPrecoMinimo.TabIndex = 13;
			this.txtPrecoMinimo.TabStop = false;
			this.txtPrecoMinimo.Text = "0";
			this.txtPrecoMinimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrecoMinimo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtPrecoMinimo.ValorPadrao_User = "0";
			this.txtValorTotalProdutos.AlwaysSelectAll_User = true;
			this.txtValorTotalProdutos.AutoState_User = true;
			this.txtValorTotalProdutos.BackColor = System.Drawing.SystemColors.Control;
			this.txtValorTotalProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalProdutosVendidos", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
			this.txtValorTotalProdutos.EnabledAnteriorBusca = false;
			this.txtValorTotalProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtValorTotalProdutos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
			this.txtValorTotalProdutos.Location = new System.Drawing.Point(6, 19);
			this.txtValorTotalProdutos.Name = "txtValorTotalProdutos";
			this.txtValorTotalProdutos.ReadOnly = true;
			this.txtValorTotalProdutos.Size = new System.Drawing.Size(156, 35);
			this.txtValorTotalProdutos.TabIndex = 1;
			this.txtValorTotalProdutos.TabStop = false;
			this.txtValorTotalProdutos.Text = "0";
			this.txtValorTotalProdutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtValorTotalProdutos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtValorTotalProdutos.ValorPadrao_User = "0";
			this.labelDefault5.AutoSize = true;
			this.labelDefault5.AutoState_User = true;
			this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault5.EnabledAnteriorBusca = false;
			this.labelDefault5.Location = new System.Drawing.Point(173, 188);
			this.labelDefault5.Name = "labelDefault5";
			this.labelDefault5.Size = new System.Drawing.Size(92, 13);
			this.labelDefault5.TabIndex = 12;
			this.labelDefault5.Text = "Preço mínimo R$:";
			this.labelDefault1.AutoSize = true;
			this.labelDefault1.AutoState_User = true;
			this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault1.EnabledAnteriorBusca = false;
			this.labelDefault1.Location = new System.Drawing.Point(3, 126);
			this.labelDefault1.Name = "labelDefault1";
			this.labelDefault1.Size = new System.Drawing.Size(67, 13);
			this.labelDefault1.TabIndex = 6;
			this.labelDefault1.Text = "Desconto %:";
			this.labelDefault4.AutoSize = true;
			this.labelDefault4.AutoState_User = true;
			this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault4.EnabledAnteriorBusca = false;
			this.labelDefault4.Location = new System.Drawing.Point(4, 3);
			this.labelDefault4.Name = "labelDefault4";
			this.labelDefault4.Size = new System.Drawing.Size(58, 13);
			this.labelDefault4.TabIndex = 0;
			this.labelDefault4.Text = "Venda R$:";
			this.labelDefault2.AutoSize = true;
			this.labelDefault2.AutoState_User = true;
			this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault2.EnabledAnteriorBusca = false;
			this.labelDefault2.Location = new System.Drawing.Point(1, 188);
			this.labelDefault2.Name = "labelDefault2";
			this.labelDefault2.Size = new System.Drawing.Size(51, 13);
			this.labelDefault2.TabIndex = 10;
			this.labelDefault2.Text = "Total R$:";
			this.txtValorTotalVenda.AlwaysSelectAll_User = true;
			this.txtValorTotalVenda.AutoState_User = true;
			this.txtValorTotalVenda.BackColor = System.Drawing.SystemColors.Window;
			this.txtValorTotalVenda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalVenda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.txtValorTotalVenda.EnabledAnteriorBusca = false;
			this.txtValorTotalVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtValorTotalVenda.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
			this.txtValorTotalVenda.Location = new System.Drawing.Point(7, 204);
			this.txtValorTotalVenda.Name = "txtValorTotalVenda";
			this.txtValorTotalVenda.Size = new System.Drawing.Size(155, 35);
			this.txtValorTotalVenda.TabIndex = 11;
			this.txtValorTotalVenda.Text = "0";
			this.txtValorTotalVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtValorTotalVenda.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtValorTotalVenda.ValorPadrao_User = "0";
			this.labelDefault6.AutoSize = true;
			this.labelDefault6.AutoState_User = true;
			this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault6.EnabledAnteriorBusca = false;
			this.labelDefault6.Location = new System.Drawing.Point(3, 65);
			this.labelDefault6.Name = "labelDefault6";
			this.labelDefault6.Size = new System.Drawing.Size(70, 13);
			this.labelDefault6.TabIndex = 2;
			this.labelDefault6.Text = "Acréscimo %:";
			this.labelDefault7.AutoSize = true;
			this.labelDefault7.AutoState_User = true;
			this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault7.EnabledAnteriorBusca = false;
			this.labelDefault7.Location = new System.Drawing.Point(173, 65);
			this.labelDefault7.Name = "labelDefault7";
			this.labelDefault7.Size = new System.Drawing.Size(24, 13);
			this.labelDefault7.TabIndex = 4;
			this.labelDefault7.Text = "R$:";
			this.txtDescontoPercentual.AlwaysSelectAll_User = true;
			this.txtDescontoPercentual.AutoState_User = true;
			this.txtDescontoPercentual.BackColor = System.Drawing.SystemColors.Window;
			this.txtDescontoPercentual.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "DescontoPercentual", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N5"));
			this.txtDescontoPercentual.EnabledAnteriorBusca = false;
			this.txtDescontoPercentual.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtDescontoPercentual.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
			this.txtDescontoPercentual.FormatarDeAcordoComTipoValor_User = false;
			this.txtDescontoPercentual.Location = new System.Drawing.Point(6, 142);
			this.txtDescontoPercentual.Name = "txtDescontoPercentual";
			this.txtDescontoPercentual.Size = new System.Drawing.Size(156, 35);
			this.txtDescontoPercentual.TabIndex = 7;
			this.txtDescontoPercentual.Text = "0";
			this.txtDescontoPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDescontoPercentual.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtDescontoPercentual.ValorPadrao_User = "0";
			this.labelDefault3.AutoSize = true;
			this.labelDefault3.AutoState_User = true;
			this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault3.EnabledAnteriorBusca = false;
			this.labelDefault3.Location = new System.Drawing.Point(173, 127);
			this.labelDefault3.Name = "labelDefault3";
			this.labelDefault3.Size = new System.Drawing.Size(24, 13);
			this.labelDefault3.TabIndex = 8;
			this.labelDefault3.Text = "R$:";
			this.txtAcrescimoPercentual.AlwaysSelectAll_User = true;
			this.txtAcrescimoPercentual.AutoState_User = true;
			this.txtAcrescimoPercentual.BackColor = System.Drawing.SystemColors.Window;
			this.txtAcrescimoPercentual.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "AcrescimoPercentual", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N4"));
			this.txtAcrescimoPercentual.EnabledAnteriorBusca = false;
			this.txtAcrescimoPercentual.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtAcrescimoPercentual.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
			this.txtAcrescimoPercentual.FormatarDeAcordoComTipoValor_User = false;
			this.txtAcrescimoPercentual.Location = new System.Drawing.Point(6, 81);
			this.txtAcrescimoPercentual.Name = "txtAcrescimoPercentual";
			this.txtAcrescimoPercentual.Size = new System.Drawing.Size(156, 35);
			this.txtAcrescimoPercentual.TabIndex = 3;
			this.txtAcrescimoPercentual.Text = "0";
			this.txtAcrescimoPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAcrescimoPercentual.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtAcrescimoPercentual.ValorPadrao_User = "0";
			this.lblMensagemGlobalDesabilitado.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblMensagemGlobalDesabilitado.AutoState_User = true;
			this.lblMensagemGlobalDesabilitado.BackColor = System.Drawing.Color.Transparent;
			this.lblMensagemGlobalDesabilitado.EnabledAnteriorBusca = false;
			this.lblMensagemGlobalDesabilitado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMensagemGlobalDesabilitado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMensagemGlobalDesabilitado.Location = new System.Drawing.Point(4, 15);
			this.lblMensagemGlobalDesabilitado.Name = "lblMensagemGlobalDesabilitado";
			this.lblMensagemGlobalDesabilitado.Size = new System.Drawing.Size(332, 240);
			this.lblMensagemGlobalDesabilitado.TabIndex = 22;
			this.lblMensagemGlobalDesabilitado.Text = "Não é possível aplicar desconto/acréscimo global porque todos os itens da negociação já possuem desconto.";
			this.lblMensagemGlobalDesabilitado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelDefault11.AutoSize = true;
			this.labelDefault11.AutoState_User = true;
			this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault11.EnabledAnteriorBusca = false;
			this.labelDefault11.Location = new System.Drawing.Point(176, 79);
			this.labelDefault11.Name = "labelDefault11";
			this.labelDefault11.Size = new System.Drawing.Size(24, 13);
			this.labelDefault11.TabIndex = 4;
			this.labelDefault11.Text = "R$:";
			this.labelDefault12.AutoSize = true;
			this.labelDefault12.AutoState_User = true;
			this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault12.EnabledAnteriorBusca = false;
			this.labelDefault12.Location = new System.Drawing.Point(176, 141);
			this.labelDefault12.Name = "labelDefault12";
			this.labelDefault12.Size = new System.Drawing.Size(24, 13);
			this.labelDefault12.TabIndex = 8;
			this.labelDefault12.Text = "R$:";
			this.txtAcrescimoPercentualProdutos.AlwaysSelectAll_User = true;
			this.txtAcrescimoPercentualProdutos.AutoState_User = true;
			this.txtAcrescimoPercentualProdutos.BackColor = System.Drawing.SystemColors.Window;
			this.txtAcrescimoPercentualProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "AcrescimoPercentualProdutos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N4"));
			this.txtAcrescimoPercentualProdutos.EnabledAnteriorBusca = false;
			this.txtAcrescimoPercentualProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtAcrescimoPercentualProdutos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
			this.txtAcrescimoPercentualProdutos.FormatarDeAcordoComTipoValor_User = false;
			this.txtAcrescimoPercentualProdutos.Location = new System.Drawing.Point(30, 95);
			this.txtAcrescimoPercentualProdutos.Name = "txtAcrescimoPercentualProdutos";
			this.txtAcrescimoPercentualProdutos.Size = new System.Drawing.Size(135, 35);
			this.txtAcrescimoPercentualProdutos.TabIndex = 3;
			this.txtAcrescimoPercentualProdutos.Text = "0";
			this.txtAcrescimoPercentualProdutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAcrescimoPercentualProdutos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtAcrescimoPercentualProdutos.ValorPadrao_User = "0";
			this.labelDefault13.AutoSize = true;
			this.labelDefault13.AutoState_User = true;
			this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault13.EnabledAnteriorBusca = false;
			this.labelDefault13.Location = new System.Drawing.Point(27, 79);
			this.labelDefault13.Name = "labelDefault13";
			this.labelDefault13.Size = new System.Drawing.Size(70, 13);
			this.labelDefault13.TabIndex = 2;
			this.labelDefault13.Text = "Acréscimo %:";
			this.labelDefault15.AutoSize = true;
			this.labelDefault15.AutoState_User = true;
			this.labelDefault15.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault15.EnabledAnteriorBusca = false;
			this.labelDefault15.Location = new System.Drawing.Point(27, 140);
			this.labelDefault15.Name = "labelDefault15";
			this.labelDefault15.Size = new System.Drawing.Size(67, 13);
			this.labelDefault15.TabIndex = 6;
			this.labelDefault15.Text = "Desconto %:";
			this.txtDescontoReaisProdutos.AlwaysSelectAll_User = true;
			this.txtDescontoReaisProdutos.AutoState_User = true;
			this.txtDescontoReaisProdutos.BackColor = System.Drawing.SystemColors.Window;
			this.txtDescontoReaisProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "DescontoTotalReaisProdutos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.txtDescontoReaisProdutos.EnabledAnteriorBusca = false;
			this.txtDescontoReaisProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtDescontoReaisProdutos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
			this.txtDescontoReaisProdutos.Location = new System.Drawing.Point(178, 157);
			this.txtDescontoReaisProdutos.Name = "txtDescontoReaisProdutos";
			this.txtDescontoReaisProdutos.Size = new System.Drawing.Size(135, 35);
			this.txtDescontoReaisProdutos.TabIndex = 9;
			this.txtDescontoReaisProdutos.Text = "0";
			this.txtDescontoReaisProdutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDescontoReaisProdutos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtDescontoReaisProdutos.ValorPadrao_User = "0";
			this.txtAcrescimoReaisProdutos.AlwaysSelectAll_User = true;
			this.txtAcrescimoReaisProdutos.AutoState_User = true;
			this.txtAcrescimoReaisProdutos.BackColor = System.Drawing.SystemColors.Window;
			this.txtAcrescimoReaisProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "AcrescimoTotalReaisProdutos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.txtAcrescimoReaisProdutos.EnabledAnteriorBusca = false;
			this.txtAcrescimoReaisProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtAcrescimoReaisProdutos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
			this.txtAcrescimoReaisProdutos.Location = new System.Drawing.Point(178, 95);
			this.txtAcrescimoReaisProdutos.Name = "txtAcrescimoReaisProdutos";
			this.txtAcrescimoReaisProdutos.Size = new System.Drawing.Size(135, 35);
			this.txtAcrescimoReaisProdutos.TabIndex = 5;
			this.txtAcrescimoReaisProdutos.Text = "0";
			this.txtAcrescimoReaisProdutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAcrescimoReaisProdutos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtAcrescimoReaisProdutos.ValorPadrao_User = "0";
			this.labelDefault9.AutoSize = true;
			this.labelDefault9.AutoState_User = true;
			this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault9.EnabledAnteriorBusca = false;
			this.labelDefault9.Location = new System.Drawing.Point(176, 79);
			this.labelDefault9.Name = "labelDefault9";
			this.labelDefault9.Size = new System.Drawing.Size(24, 13);
			this.labelDefault9.TabIndex = 4;
			this.labelDefault9.Text = "R$:";
			this.labelDefault16.AutoSize = true;
			this.labelDefault16.AutoState_User = true;
			this.labelDefault16.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault16.EnabledAnteriorBusca = false;
			this.labelDefault16.Location = new System.Drawing.Point(176, 141);
			this.labelDefault16.Name = "labelDefault16";
			this.labelDefault16.Size = new System.Drawing.Size(24, 13);
			this.labelDefault16.TabIndex = 8;
			this.labelDefault16.Text = "R$:";
			this.txtAcrescimoPercentualServicos.AlwaysSelectAll_User = true;
			this.txtAcrescimoPercentualServicos.AutoState_User = true;
			this.txtAcrescimoPercentualServicos.BackColor = System.Drawing.SystemColors.Window;
			this.txtAcrescimoPercentualServicos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "AcrescimoPercentualServicos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N4"));
			this.txtAcrescimoPercentualServicos.EnabledAnteriorBusca = false;
			this.txtAcrescimoPercentualServicos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtAcrescimoPercentualServicos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
			this.txtAcrescimoPercentualServicos.FormatarDeAcordoComTipoValor_User = false;
			this.txtAcrescimoPercentualServicos.Location = new System.Drawing.Point(30, 95);
			this.txtAcrescimoPercentualServicos.Name = "txtAcrescimoPercentualServicos";
			this.txtAcrescimoPercentualServicos.Size = new System.Drawing.Size(135, 35);
			this.txtAcrescimoPercentualServicos.TabIndex = 3;
			this.txtAcrescimoPercentualServicos.Text = "0";
			this.txtAcrescimoPercentualServicos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAcrescimoPercentualServicos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtAcrescimoPercentualServicos.ValorPadrao_User = "0";
			this.labelDefault17.AutoSize = true;
			this.labelDefault17.AutoState_User = true;
			this.labelDefault17.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault17.EnabledAnteriorBusca = false;
			this.labelDefault17.Location = new System.Drawing.Point(27, 79);
			this.labelDefault17.Name = "labelDefault17";
			this.labelDefault17.Size = new System.Drawing.Size(70, 13);
			this.labelDefault17.TabIndex = 2;
			this.labelDefault17.Text = "Acréscimo %:";
			this.labelDefault19.AutoSize = true;
			this.labelDefault19.AutoState_User = true;
			this.labelDefault19.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault19.EnabledAnteriorBusca = false;
			this.labelDefault19.Location = new System.Drawing.Point(27, 140);
			this.labelDefault19.Name = "labelDefault19";
			this.labelDefault19.Size = new System.Drawing.Size(67, 13);
			this.labelDefault19.TabIndex = 6;
			this.labelDefault19.Text = "Desconto %:";
			this.txtDescontoReaisServicos.AlwaysSelectAll_User = true;
			this.txtDescontoReaisServicos.AutoState_User = true;
			this.txtDescontoReaisServicos.BackColor = System.Drawing.SystemColors.Window;
			this.txtDescontoReaisServicos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "DescontoTotalReaisServicos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.txtDescontoReaisServicos.EnabledAnteriorBusca = false;
			this.txtDescontoReaisServicos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtDescontoReaisServicos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
			this.txtDescontoReaisServicos.Location = new System.Drawing.Point(178, 157);
			this.txtDescontoReaisServicos.Name = "txtDescontoReaisServicos";
			this.txtDescontoReaisServicos.Size = new System.Drawing.Size(135, 35);
			this.txtDescontoReaisServicos.TabIndex = 9;
			this.txtDescontoReaisServicos.Text = "0";
			this.txtDescontoReaisServicos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDescontoReaisServicos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtDescontoReaisServicos.ValorPadrao_User = "0";
			this.txtAcrescimoReaisServicos.AlwaysSelectAll_User = true;
			this.txtAcrescimoReaisServicos.AutoState_User = true;
			this.txtAcrescimoReaisServicos.BackColor = System.Drawing.SystemColors.Window;
			this.txtAcrescimoReaisServicos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "AcrescimoTotalReaisServicos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.txtAcrescimoReaisServicos.EnabledAnteriorBusca = false;
			this.txtAcrescimoReaisServicos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtAcrescimoReaisServicos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
			this.txtAcrescimoReaisServicos.Location = new System.Drawing.Point(178, 95);
			this.txtAcrescimoReaisServicos.Name = "txtAcrescimoReaisServicos";
			this.txtAcrescimoReaisServicos.Size = new System.Drawing.Size(135, 35);
			this.txtAcrescimoReaisServicos.TabIndex = 5;
			this.txtAcrescimoReaisServicos.Text = "0";
			this.txtAcrescimoReaisServicos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAcrescimoReaisServicos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtAcrescimoReaisServicos.ValorPadrao_User = "0";
			this.lblMensagemServicos.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblMensagemServicos.AutoSize = true;
			this.lblMensagemServicos.AutoState_User = true;
			this.lblMensagemServicos.BackColor = System.Drawing.Color.Transparent;
			this.lblMensagemServicos.EnabledAnteriorBusca = false;
			this.lblMensagemServicos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMensagemServicos.Image = JalneRo.Properties.Resources.info_16;
			this.lblMensagemServicos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMensagemServicos.Location = new System.Drawing.Point(30, 255);
			this.lblMensagemServicos.Name = "lblMensagemServicos";
			this.lblMensagemServicos.Size = new System.Drawing.Size(280, 15);
			this.lblMensagemServicos.TabIndex = 18;
			this.lblMensagemServicos.Text = "      Considerando somente serviços sem desconto";
			this.lblMensagemProdutos.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblMensagemProdutos.AutoSize = true;
			this.lblMensagemProdutos.AutoState_User = true;
			this.lblMensagemProdutos.BackColor = System.Drawing.Color.Transparent;
			this.lblMensagemProdutos.EnabledAnteriorBusca = false;
			this.lblMensagemProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMensagemProdutos.Image = JalneRo.Properties.Resources.info_16;
			this.lblMensagemProdutos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMensagemProdutos.Location = new System.Drawing.Point(28, 255);
			this.lblMensagemProdutos.Name = "lblMensagemProdutos";
			this.lblMensagemProdutos.Size = new System.Drawing.Size(284, 15);
			this.lblMensagemProdutos.TabIndex = 18;
			this.lblMensagemProdutos.Text = "      Considerando somente produtos sem desconto";
			this.lblMensagemProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tbcTotaisNegociacao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbcTotaisNegociacao.AutoState_User = true;
			this.tbcTotaisNegociacao.Controls.Add(this.tbpProdutos);
			this.tbcTotaisNegociacao.Controls.Add(this.tbpServicos);
			this.tbcTotaisNegociacao.Controls.Add(this.tbpGlobal);
			this.tbcTotaisNegociacao.EnabledAnteriorBusca = false;
			this.tbcTotaisNegociacao.ImageList = this.imageList1;
			this.tbcTotaisNegociacao.Location = new System.Drawing.Point(5, 4);
			this.tbcTotaisNegociacao.Name = "tbcTotaisNegociacao";
			this.tbcTotaisNegociacao.SelectedIndex = 0;
			this.tbcTotaisNegociacao.Size = new System.Drawing.Size(354, 306);
			this.tbcTotaisNegociacao.TabIndex = 0;
			this.tbpProdutos.AutoState_User = true;
			this.tbpProdutos.BackColor = System.Drawing.Color.Transparent;
			this.tbpProdutos.Controls.Add(this.gbxProdutos);
			this.tbpProdutos.EnabledAnteriorBusca = false;
			this.tbpProdutos.ImageKey = "product-16.png";
			this.tbpProdutos.Location = new System.Drawing.Point(4, 23);
			this.tbpProdutos.Name = "tbpProdutos";
			this.tbpProdutos.Padding = new System.Windows.Forms.Padding(3);
			this.tbpProdutos.Size = new System.Drawing.Size(346, 279);
			this.tbpProdutos.TabIndex = 0;
			this.tbpProdutos.Text = "Produtos";
			this.tbpProdutos.UseVisualStyleBackColor = true;
			this.gbxProdutos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.gbxProdutos.AutoState_User = true;
			this.gbxProdutos.BackColor = System.Drawing.Color.Transparent;
			this.gbxProdutos.Controls.Add(this.lblMensagemProdutos);
			this.gbxProdutos.Controls.Add(this.labelDefault10);
			this.gbxProdutos.Controls.Add(this.txtTotalLiquidoProdutos);
			this.gbxProdutos.Controls.Add(this.labelDefault11);
			this.gbxProdutos.Controls.Add(this.labelDefault12);
			this.gbxProdutos.Controls.Add(this.txtAcrescimoPercentualProdutos);
			this.gbxProdutos.Controls.Add(this.txtDescontoPercentualProdutos);
			this.gbxProdutos.Controls.Add(this.labelDefault13);
			this.gbxProdutos.Controls.Add(this.labelDefault14);
			this.gbxProdutos.Controls.Add(this.labelDefault15);
			this.gbxProdutos.Controls.Add(this.txtTotalBrutoProdutos);
			this.gbxProdutos.Controls.Add(this.txtDescontoReaisProdutos);
			this.gbxProdutos.Controls.Add(this.txtAcrescimoReaisProdutos);
			this.gbxProdutos.EnabledAnteriorBusca = false;
			this.gbxProdutos.Location = new System.Drawing.Point(3, 3);
			this.gbxProdutos.Name = "gbxProdutos";
			this.gbxProdutos.Size = new System.Drawing.Size(340, 273);
			this.gbxProdutos.TabIndex = 0;
			this.gbxProdutos.TabStop = false;
			this.gbxProdutos.Text = "Desconto/Acréscimo sobre os produtos:";
			this.labelDefault10.AutoSize = true;
			this.labelDefault10.AutoState_User = true;
			this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault10.EnabledAnteriorBusca = false;
			this.labelDefault10.Location = new System.Drawing.Point(28, 18);
			this.labelDefault10.Name = "labelDefault10";
			this.labelDefault10.Size = new System.Drawing.Size(78, 13);
			this.labelDefault10.TabIndex = 0;
			this.labelDefault10.Text = "Total bruto R$:";
			this.txtTotalLiquidoProdutos.AlwaysSelectAll_User = true;
			this.txtTotalLiquidoProdutos.AutoState_User = true;
			this.txtTotalLiquidoProdutos.BackColor = System.Drawing.SystemColors.Window;
			this.txtTotalLiquidoProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalLiquidoProdutos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.txtTotalLiquidoProdutos.EnabledAnteriorBusca = false;
			this.txtTotalLiquidoProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTotalLiquidoProdutos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
			this.txtTotalLiquidoProdutos.Location = new System.Drawing.Point(30, 218);
			this.txtTotalLiquidoProdutos.Name = "txtTotalLiquidoProdutos";
			this.txtTotalLiquidoProdutos.Size = new System.Drawing.Size(283, 35);
			this.txtTotalLiquidoProdutos.TabIndex = 11;
			this.txtTotalLiquidoProdutos.Text = "0";
			this.txtTotalLiquidoProdutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTotalLiquidoProdutos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtTotalLiquidoProdutos.ValorPadrao_User = "0";
			this.txtDescontoPercentualProdutos.AlwaysSelectAll_User = true;
			this.txtDescontoPercentualProdutos.AutoState_User = true;
			this.txtDescontoPercentualProdutos.BackColor = System.Drawing.SystemColors.Window;
			this.txtDescontoPercentualProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "DescontoPercentualProdutos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N5"));
			this.txtDescontoPercentualProdutos.EnabledAnteriorBusca = false;
			this.txtDescontoPercentualProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtDescontoPercentualProdutos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
			this.txtDescontoPercentualProdutos.FormatarDeAcordoComTipoValor_User = false;
			this.txtDescontoPercentualProdutos.Location = new System.Drawing.Point(30, 156);
			this.txtDescontoPercentualProdutos.Name = "txtDescontoPercentualProdutos";
			this.txtDescontoPercentualProdutos.Size = new System.Drawing.Size(135, 35);
			this.txtDescontoPercentualProdutos.TabIndex = 7;
			this.txtDescontoPercentualProdutos.Text = "0";
			this.txtDescontoPercentualProdutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDescontoPercentualProdutos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtDescontoPercentualProdutos.ValorPadrao_User = "0";
			this.labelDefault14.AutoSize = true;
			this.labelDefault14.AutoState_User = true;
			this.labelDefault14.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault14.EnabledAnteriorBusca = false;
			this.labelDefault14.Location = new System.Drawing.Point(28, 202);
			this.labelDefault14.Name = "labelDefault14";
			this.labelDefault14.Size = new System.Drawing.Size(86, 13);
			this.labelDefault14.TabIndex = 10;
			this.labelDefault14.Text = "Total líquido R$:";
			this.txtTotalBrutoProdutos.AlwaysSelectAll_User = true;
			this.txtTotalBrutoProdutos.AutoState_User = true;
			this.txtTotalBrutoProdutos.BackColor = System.Drawing.SystemColors.Control;
			this.txtTotalBrutoProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalBrutoProdutos", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
			this.txtTotalBrutoProdutos.EnabledAnteriorBusca = false;
			this.txtTotalBrutoProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTotalBrutoProdutos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
			this.txtTotalBrutoProdutos.Location = new System.Drawing.Point(30, 33);
			this.txtTotalBrutoProdutos.Name = "txtTotalBrutoProdutos";
			this.txtTotalBrutoProdutos.ReadOnly = true;
			this.txtTotalBrutoProdutos.Size = new System.Drawing.Size(283, 35);
			this.txtTotalBrutoProdutos.TabIndex = 1;
			this.txtTotalBrutoProdutos.TabStop = false;
			this.txtTotalBrutoProdutos.Text = "0";
			this.txtTotalBrutoProdutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTotalBrutoProdutos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtTotalBrutoProdutos.ValorPadrao_User = "0";
			this.tbpServicos.AutoState_User = true;
			this.tbpServicos.BackColor = System.Drawing.Color.Transparent;
			this.tbpServicos.Controls.Add(this.gbxServicos);
			this.tbpServicos.EnabledAnteriorBusca = false;
			this.tbpServicos.ImageKey = "services-16.png";
			this.tbpServicos.Location = new System.Drawing.Point(4, 23);
			this.tbpServicos.Name = "tbpServicos";
			this.tbpServicos.Padding = new System.Windows.Forms.Padding(3);
			this.tbpServicos.Size = new System.Drawing.Size(346, 279);
			this.tbpServicos.TabIndex = 1;
			this.tbpServicos.Text = "Serviços";
			this.tbpServicos.UseVisualStyleBackColor = true;
			this.gbxServicos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.gbxServicos.AutoState_User = true;
			this.gbxServicos.BackColor = System.Drawing.Color.Transparent;
			this.gbxServicos.Controls.Add(this.lblMensagemServicos);
			this.gbxServicos.Controls.Add(this.labelDefault8);
			this.gbxServicos.Controls.Add(this.txtTotalLiquidoServicos);
			this.gbxServicos.Controls.Add(this.labelDefault9);
			this.gbxServicos.Controls.Add(this.labelDefault16);
			this.gbxServicos.Controls.Add(this.txtAcrescimoPercentualServicos);
			this.gbxServicos.Controls.Add(this.txtDescontoPercentualServicos);
			this.gbxServicos.Controls.Add(this.labelDefault17);
			this.gbxServicos.Controls.Add(this.labelDefault18);
			this.gbxServicos.Controls.Add(this.labelDefault19);
			this.gbxServicos.Controls.Add(this.txtTotalBrutoServicos);
			this.gbxServicos.Controls.Add(this.txtDescontoReaisServicos);
			this.gbxServicos.Controls.Add(this.txtAcrescimoReaisServicos);
			this.gbxServicos.EnabledAnteriorBusca = false;
			this.gbxServicos.Location = new System.Drawing.Point(3, 3);
			this.gbxServicos.Name = "gbxServicos";
			this.gbxServicos.Size = new System.Drawing.Size(340, 273);
			this.gbxServicos.TabIndex = 0;
			this.gbxServicos.TabStop = false;
			this.gbxServicos.Text = "Desconto/Acréscimo sobre os serviços:";
			this.labelDefault8.AutoSize = true;
			this.labelDefault8.AutoState_User = true;
			this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault8.EnabledAnteriorBusca = false;
			this.labelDefault8.Location = new System.Drawing.Point(28, 17);
			this.labelDefault8.Name = "labelDefault8";
			this.labelDefault8.Size = new System.Drawing.Size(78, 13);
			this.labelDefault8.TabIndex = 0;
			this.labelDefault8.Text = "Total bruto R$:";
			this.txtTotalLiquidoServicos.AlwaysSelectAll_User = true;
			this.txtTotalLiquidoServicos.AutoState_User = true;
			this.txtTotalLiquidoServicos.BackColor = System.Drawing.SystemColors.Window;
			this.txtTotalLiquidoServicos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalLiquidoServicos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.txtTotalLiquidoServicos.EnabledAnteriorBusca = false;
			this.txtTotalLiquidoServicos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTotalLiquidoServicos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
			this.txtTotalLiquidoServicos.Location = new System.Drawing.Point(30, 218);
			this.txtTotalLiquidoServicos.Name = "txtTotalLiquidoServicos";
			this.txtTotalLiquidoServicos.Size = new System.Drawing.Size(283, 35);
			this.txtTotalLiquidoServicos.TabIndex = 11;
			this.txtTotalLiquidoServicos.Text = "0";
			this.txtTotalLiquidoServicos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTotalLiquidoServicos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtTotalLiquidoServicos.ValorPadrao_User = "0";
			this.txtDescontoPercentualServicos.AlwaysSelectAll_User = true;
			this.txtDescontoPercentualServicos.AutoState_User = true;
			this.txtDescontoPercentualServicos.BackColor = System.Drawing.SystemColors.Window;
			this.txtDescontoPercentualServicos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "DescontoPercentualServicos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N5"));
			this.txtDescontoPercentualServicos.EnabledAnteriorBusca = false;
			this.txtDescontoPercentualServicos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtDescontoPercentualServicos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
			this.txtDescontoPercentualServicos.FormatarDeAcordoComTipoValor_User = false;
			this.txtDescontoPercentualServicos.Location = new System.Drawing.Point(30, 156);
			this.txtDescontoPercentualServicos.Name = "txtDescontoPercentualServicos";
			this.txtDescontoPercentualServicos.Size = new System.Drawing.Size(135, 35);
			this.txtDescontoPercentualServicos.TabIndex = 7;
			this.txtDescontoPercentualServicos.Text = "0";
			this.txtDescontoPercentualServicos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDescontoPercentualServicos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtDescontoPercentualServicos.ValorPadrao_User = "0";
			this.labelDefault18.AutoSize = true;
			this.labelDefault18.AutoState_User = true;
			this.labelDefault18.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault18.EnabledAnteriorBusca = false;
			this.labelDefault18.Location = new System.Drawing.Point(28, 202);
			this.labelDefault18.Name = "labelDefault18";
			this.labelDefault18.Size = new System.Drawing.Size(86, 13);
			this.labelDefault18.TabIndex = 10;
			this.labelDefault18.Text = "Total líquido R$:";
			this.txtTotalBrutoServicos.AlwaysSelectAll_User = true;
			this.txtTotalBrutoServicos.AutoState_User = true;
			this.txtTotalBrutoServicos.BackColor = System.Drawing.SystemColors.Control;
			this.txtTotalBrutoServicos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalBrutoServicos", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
			this.txtTotalBrutoServicos.EnabledAnteriorBusca = false;
			this.txtTotalBrutoServicos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtTotalBrutoServicos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
			this.txtTotalBrutoServicos.Location = new System.Drawing.Point(30, 33);
			this.txtTotalBrutoServicos.Name = "txtTotalBrutoServicos";
			this.txtTotalBrutoServicos.ReadOnly = true;
			this.txtTotalBrutoServicos.Size = new System.Drawing.Size(283, 35);
			this.txtTotalBrutoServicos.TabIndex = 1;
			this.txtTotalBrutoServicos.TabStop = false;
			this.txtTotalBrutoServicos.Text = "0";
			this.txtTotalBrutoServicos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTotalBrutoServicos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtTotalBrutoServicos.ValorPadrao_User = "0";
			this.tbpGlobal.AutoState_User = true;
			this.tbpGlobal.BackColor = System.Drawing.Color.White;
			this.tbpGlobal.Controls.Add(this.gbxGlobal);
			this.tbpGlobal.EnabledAnteriorBusca = false;
			this.tbpGlobal.ImageKey = "Shopping-Baske-16.png";
			this.tbpGlobal.Location = new System.Drawing.Point(4, 23);
			this.tbpGlobal.Name = "tbpGlobal";
			this.tbpGlobal.Padding = new System.Windows.Forms.Padding(3);
			this.tbpGlobal.Size = new System.Drawing.Size(346, 279);
			this.tbpGlobal.TabIndex = 2;
			this.tbpGlobal.Text = "Global";
			this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "product-16.png");
			this.imageList1.Images.SetKeyName(1, "services-16.png");
			this.imageList1.Images.SetKeyName(2, "Shopping-Baske-16.png");
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(365, 344);
			base.Controls.Add(this.tbcTotaisNegociacao);
			base.MaximizeBox = false;
			base.MaximumSize = new System.Drawing.Size(381, 383);
			base.MinimizeBox = false;
			base.MinimumSize = new System.Drawing.Size(381, 383);
			base.Name = "FrmNegociacaoNegociarValor";
			this.Text = "Totais Negociação";
			base.Controls.SetChildIndex(this.pnlDefault, 0);
			base.Controls.SetChildIndex(this.tbcTotaisNegociacao, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
			this.gbxGlobal.ResumeLayout(false);
			this.gbxGlobal.PerformLayout();
			this.pnlValoresGlobal.ResumeLayout(false);
			this.pnlValoresGlobal.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).EndInit();
			this.tbcTotaisNegociacao.ResumeLayout(false);
			this.tbpProdutos.ResumeLayout(false);
			this.gbxProdutos.ResumeLayout(false);
			this.gbxProdutos.PerformLayout();
			this.tbpServicos.ResumeLayout(false);
			this.gbxServicos.ResumeLayout(false);
			this.gbxServicos.PerformLayout();
			this.tbpGlobal.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}

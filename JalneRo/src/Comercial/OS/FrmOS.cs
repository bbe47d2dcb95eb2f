/*
 * Drives the service-order editing screen. The constructors check that the order module is enabled
 * and configured, wire Enter-key shortcuts and hint focus handlers according to the price-editing
 * permissions, and load the situation and attendance-type lists. They then start a blank order
 * through IniciarOS. The second constructor runs the first and then rebinds the form to an
 * existing order through CarregarOS. Both start paths pick the matching situation and attendance
 * type by walking their binding sources, bind the order to bdsOS, subscribe to ClienteAlterado,
 * replay the selection-changed handlers so dependent controls follow, and clear _osAlterada. The
 * user profile decides which work panel stays enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigOS;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Equipamento;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.OS;
using JalneRo.Comercial.OS.Situacao;
using JalneRo.Comercial.OS.TipoAtendimento;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes;

using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles;

namespace JalneRo.Comercial.OS
{
public partial class FrmOS : FrmDefault
{
	/// <summary>
	/// Null after IniciarOS; in CarregarOS it holds a clone of the loaded order, taken before that
	/// order is bound to the form.
	/// </summary>
	private ClsOSFull _osOld;

	private FrmOS.BtnPolivalente _btnPolivalente;

	private FormWindowState _lastWindowState;

	private FrmOSLista _frmOSLista;

	private ListViewDefault lstModulos;

	private StatusStripDefault stsNegociacao;

	private ToolStripStatusLabelDefault toolStripStatusLabelDefault5;

	private ToolStripStatusLabelDefault lblUsuario;

	private ToolStripStatusLabelDefault lblUsuarioValue;

	private ToolStripStatusLabelDefault toolStripStatusLabelDefault2;

	private ToolStripStatusLabelDefault lblCliente;

	private ToolStripDropDownButtonDefault tsbCliente;

	private ToolStripMenuItemDefault tsmBuscarCliente;

	private ToolStripMenuItemDefault tsmVisualizarCliente;

	private ToolStripMenuItemDefault tsmLimparCliente;

	private ToolStripSeparatorDefault toolStripSeparatorDefault2;

	private ToolStripMenuItemDefault tsmNovoCliente;

	private ToolStripMenuItemDefault tsmAlterarDadosCliente;

	private ToolStripSeparatorDefault toolStripSeparatorDefault1;

	private ToolStripMenuItemDefault tsmCadastroCliente;

	private DateTimePickerDefault dtpDataAtendimento;

	private LabelDefault labelDefault3;

	private TextBoxDefault txtProblemaReclamado;

	private DataGridViewChange dtgEquipamentos;

	private LabelDefault labelDefault5;

	private TextBoxDefault txtObs;

	private DateTimePickerDefault dtpPrevisaoEntrega;

	private ButtonDefault btnNovoEquipamentos;

	private ButtonDefault btnInserirEquipamentos;

	private BindingSourceDefault bdsEquipamentos;

	private GroupBoxDefault groupBoxDefault2;

	private BindingSourceDefault bdsEquipamento;

	private TextBoxDefault txtContatoNome;

	private LabelDefault labelDefault6;

	private TextBoxDefault txtContatoFone;

	private LabelDefault labelDefault8;

	private PanelDefault panelDefault1;

	private PanelDefault pnlAtendimento;

	private StatusStripDefault stsOpcoes;

	private ToolStripDropDownButtonDefault tsbOpcoes;

	private ToolStripMenuItemDefault tsmBuscarOS;

	private ToolStripMenuItemDefault tsmExcluir;

	private ToolStripMenuItemDefault tsmSalvar;

	private ToolStripSeparatorDefault toolStripSeparatorDefault6;

	private ToolStripMenuItemDefault tsmSair;

	private UserControlBusca uscEquipamento;

	private ButtonDefault btnAprovarOuEncerrar;

	private ComboBoxDefault cmbIdentificadorEquipamento;

	private ButtonDefault btnOrcar;

	private ComboBoxDefault cmbTipoAtendimento;

	private BindingSourceDefault bdsOS;

	private ComboBoxDefault cmbSituacao;

	private LabelDefault labelDefault7;

	private DataGridViewTextBoxColumnDefault descricaoEquipamentoDataGridViewTextBoxColumn;

	private DataGridViewTextBoxColumnDefault identificadorEquipamento;

	private FrmEquipamentoBusca frmEquipamentoBusca;

	private BindingSourceDefault bdsEquipamentoItem;

	private BindingSourceDefault bdsSituacoes;

	private BindingSourceDefault bdsTiposAtendimentos;

	private FrmClienteBusca frmClienteBusca;

	private PanelDefault pnlOficina;

	private TextBoxDefault txtProblemaReclamadoOficina;

	private LabelDefault lblProblemaConstatado;

	private TextBoxDefault txtProblemaConstatado;

	private DataGridViewChange dtgProdutos;

	private DataGridViewChange dtgServicos;

	private DataGridViewTextBoxColumn servicoDataGridViewTextBoxColumn;

	private BindingSourceDefault bdsServicos;

	private DataGridViewTextBoxColumn produtoDataGridViewTextBoxColumn;

	private BindingSourceDefault bdsProdutos;

	private ButtonDefault btnInserirServico;

	private ButtonDefault btnInserirProduto;

	private UserControlBusca uscProduto;

	private UserControlBusca uscServico;

	private TextBoxDefault txtQtdProduto;

	private TextBoxDefault txtQtdServico;

	private LabelDefault lblQtdProdutoHint;

	private LabelDefault lblQtdServicoHint;

	private ButtonDefault btnBuscarProduto;

	private ButtonDefault btnBuscarServico;

	private FrmProdutoBusca frmProdutoBusca;

	private BindingSourceDefault bdsProduto;

	private GarvoTro.Servico.FrmServicoBusca frmServicoBusca;

	private BindingSourceDefault bdsServico;

	private LabelDefault labelDefault9;

	private LabelDefault lblNroOS;

	private DateTimePickerDefault dtpEntrega;

	private TabControlDefault tabControlDefault1;

	private TabPageDefault tbpProdutos;

	private TabPageDefault tbpServicos;

	private TextBoxDefault txtOutrasDespesas;

	private LabelDefault labelDefault11;

	private FrmOSBusca frmOSBusca;

	private ToolStripMenuItemDefault tsmCancelar;

	private DataGridViewChange dtgEquipamentosOficina;

	private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault1;

	private DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault2;

	private DataGridViewCheckBoxColumnDefault HasProblemaConstatado;

	private DataGridViewCheckBoxColumnDefault HasServico;

	private DataGridViewCheckBoxColumnDefault HasProduto;

	private ToolStripMenuItemDefault tsmBuscaOSLista;

	private ToolStripSeparatorDefault toolStripSeparatorDefault3;

	private LabelDefault labelDefault2;

	private TextBoxDefault txtTotal;

	private LabelDefault lblTotal;

	private TextBoxDefault txtUnidadeServico;

	private LabelDefault lblUnidadeServico;

	private ButtonDefault btnVisualizarEquipamentoItem;

	private LabelDefault lblServicoRealizado;

	private TextBoxDefault txtServicoRealizado;

	private DateTimePickerDefault dtpServico;

	private ToolStripStatusLabelDefault toolStripStatusLabelDefault1;

	private ToolStripStatusLabelDefault toolStripStatusLabelDefault3;

	private ToolStripDropDownButtonDefault tsbResponsavel;

	private TextBoxDefault textBoxDefault1;

	private ToolStripMenuItemDefault tsmAcompanhamento;

	private ToolStripMenuItemDefault tsmHistoricoResponsavel;

	private LabelDefault lblPrecoUnitarioServicoHint;

	private TextBoxDefault txtPrecoUnitarioServico;

	private DataGridViewTextBoxColumnDefault DescricaoServico;

	private DataGridViewTextBoxColumnDefault qtdDataGridViewTextBoxColumn1;

	private DataGridViewTextBoxColumnDefault Unidade;

	private LabelDefault lblPrecoUnitarioProdutoHint;

	private TextBoxDefault txtPrecoUnitarioProduto;

	private LabelDefault lblUnidadeProdutoHint;

	private TextBoxDefault txtUnProduto;

	private DataGridViewTextBoxColumnDefault Produto;

	private DataGridViewTextBoxColumnDefault qtdDataGridViewTextBoxColumn;

	private DataGridViewTextBoxColumnDefault DescricaoUnidade;

	private FrmUsuarioBusca frmUsuarioBusca;

	private LabelDefault labelDefault12;

	private CheckBoxDefault chkPrevisaoEntrega;

	private CheckBoxDefault chkEntrega;

	private LabelDefault labelDefault1;

	private List<ClsEquipamentoItem> _equipamentoItemAtualizar = new List<ClsEquipamentoItem>();

	private bool _throwExceptionSalvar = false;

	/// <summary>
	/// Both IniciarOS and CarregarOS reset this to false as their last state change, so filling the
	/// form while loading is not counted as an edit.
	/// </summary>
	private bool _osAlterada = false;

	private System.ComponentModel.IContainer components = null;

	public FrmOS() : base(false, true)
	{
		try
		{
			// Must run first, because every later statement reads or changes controls that are
			// created here.
			this.InitializeComponent();
			//
			base.SetStyle(ControlStyles.ResizeRedraw, true);
			// Opaque together with AllPaintingInWmPaint and DoubleBuffered makes the form skip
			// background erasing and paint through a buffer, which reduces flicker on resize
			// redraws.
			base.SetStyle(ControlStyles.Opaque, true);
			base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.DoubleBuffered = true;
			//
			ClsConfigGeral.GetInstancia().ValidaAmbienteHabilitado(EnumAmbientesCustomizaveis.OS);
			// An exception thrown here is logged and rethrown by the catch below, so construction
			// fails and the form is never shown.
			if (!ClsConfigOS.GetInstancia().ConfiguracaoValida())
				throw new Exception("Configurações da Ordem de Serviço não foram cadastradas.");

			// The unit-price boxes can be edited only when the order configuration allows it;
			// otherwise the configured sale price stands.
			txtPrecoUnitarioProduto.Enabled = ClsConfigOS.GetInstancia().PermiteAlterarPrecoVendaProduto;
			txtPrecoUnitarioServico.Enabled = ClsConfigOS.GetInstancia().PermiteAlterarPrecoVendaServico;

			#region KeyDown - <Enter>
			// Enter inserts the item from the last editable field of the row. That is the price
			// box when prices may be changed, or the quantity box when they may not. Only one of
			// the two boxes gets the handler, so Enter in the quantity box moves on instead of
			// inserting when a price still has to be typed.
			if (ClsConfigOS.GetInstancia().PermiteAlterarPrecoVendaProduto)
			{
				txtPrecoUnitarioProduto.KeyDown +=
					(s1, e1) =>
					{
						if (e1.KeyData == Keys.Return)
							this.btnInserirProduto.PerformClick();
					};
			}
			else
			{
				txtQtdProduto.KeyDown +=
					(s1, e1) =>
					{
						if (e1.KeyData == Keys.Return)
							this.btnInserirProduto.PerformClick();
					};

				// Gives the hint label the plain control colour so it matches the disabled price
				// box.
				lblPrecoUnitarioProdutoHint.BackColor = SystemColors.Control;
			}

			if (ClsConfigOS.GetInstancia().PermiteAlterarPrecoVendaServico)
			{
				txtPrecoUnitarioServico.KeyDown +=
					(s1, e1) =>
					{
						if (e1.KeyData == Keys.Return)
							this.btnInserirServico.PerformClick();
					};
			}
			else
			{
				// Same rule as for products: without price editing, Enter in the service quantity
				// box inserts the service.
				txtQtdServico.KeyDown +=
					(s1, e1) =>
					{
						if (e1.KeyData == Keys.Return)
							this.btnInserirServico.PerformClick();
					};

				lblPrecoUnitarioServicoHint.BackColor = SystemColors.Control;
			}
			#endregion

			// The shared hint handlers are attached to free-text, quantity and price boxes alike;
			// CarregarOS also calls the lost-focus handler directly so hints reflect text loaded
			// from an order.
			txtServicoRealizado.GotFocus += TextBoxHint_GotFocus;
			txtServicoRealizado.LostFocus += TextBoxHint_LostFocus;
			txtProblemaConstatado.GotFocus += TextBoxHint_GotFocus;
			txtProblemaConstatado.LostFocus += TextBoxHint_LostFocus;
			txtQtdServico.GotFocus += TextBoxHint_GotFocus;
			txtQtdServico.LostFocus += TextBoxHint_LostFocus;
			txtQtdProduto.GotFocus += TextBoxHint_GotFocus;
			txtQtdProduto.LostFocus += TextBoxHint_LostFocus;
			txtPrecoUnitarioServico.GotFocus += TextBoxHint_GotFocus;
			txtPrecoUnitarioServico.LostFocus += TextBoxHint_LostFocus;
			txtPrecoUnitarioProduto.GotFocus += TextBoxHint_GotFocus;
			txtPrecoUnitarioProduto.LostFocus += TextBoxHint_LostFocus;

			stsOpcoes.BackColor = stsNegociacao.BackColor;

			// The lists must be filled before IniciarOS, which searches them for the configured
			// default situation and attendance type.
			bdsSituacoes.DataSource = ClsOSSituacao.Get();
			bdsTiposAtendimentos.DataSource = ClsOSTipoAtendimento.Get();

			this.IniciarOS();

			uscEquipamento.txtBusca.Width = uscEquipamento.txtBusca.Width - 25;
			uscProduto.txtBusca.Width = uscProduto.txtBusca.Width - 48;
			uscServico.txtBusca.Width = uscServico.txtBusca.Width - 48;

			// Administrators keep both panels enabled, with module 0 already selected by
			// IniciarOS. Technicians lose the attendance panel and are moved to module 1. Every
			// other profile loses the workshop panel and stays on module 0. The handler is called
			// directly with null arguments so the visible panel follows the selection, which means
			// it must accept nulls.
			switch (ClsConfig.Usuario.Perfil)
			{
				case EnumPerfilUsuario.Administrador:
					break;
				case EnumPerfilUsuario.Tecnico:
					pnlAtendimento.Enabled = false;
					lstModulos.Items[1].Selected = true;
					lstModulos_SelectedIndexChanged(null, null);
					break;
				default:
					pnlOficina.Enabled = false;
					lstModulos.Items[0].Selected = true;
					lstModulos_SelectedIndexChanged(null, null);
					break;
			}
		}
		catch (Exception ex)
		{
			// Logs with a location tag, then rethrows with the original stack so the caller sees
			// the failure.
			ClsErrosLog.RegistrarErro(ex, "FrmOS.FrmOS");
			throw;
		}

		// Runs outside the try, so a failure while loading users is not logged by this
		// constructor.
		CarregarUsuariosResponsaveis();
	}

	/// <summary>
	/// this() first builds a complete blank order, and CarregarOS then replaces the bound object;
	/// the blank order created in IniciarOS stays subscribed to os_ClienteAlterado but is no longer
	/// bound.
	/// </summary>
	public FrmOS(ClsOSFull pOS)
		: this()
	{
		try
		{
			this.CarregarOS(pOS);
		}
		catch (Exception ex)
		{
			ClsErrosLog.RegistrarErro(ex, "FrmOS.FrmOS(ClsOSFull pOS)");
			throw;
		}
	}

	/// <summary>
	/// Adds one drop-down entry per user returned by ClsUsuario.Get(false), storing the user id in
	/// Tag so the shared tsi_Click handler can tell which user was picked. Calling it a second time
	/// would append duplicate entries.
	/// </summary>
	private void CarregarUsuariosResponsaveis()
	{
		List<ClsUsuario> listaUsuario = ClsUsuario.Get(false);

		foreach (ClsUsuario usuario in listaUsuario)
		{
			ToolStripItem ti = tsbResponsavel.DropDownItems.Add(usuario.Nome);
			ti.Tag = usuario.GetId();
			ti.Click += tsi_Click;
		}
	}

	/// <summary>
	/// Shows the responsible user's name of the current order; when that name is empty or
	/// whitespace, or there is no current order and the text is blank, the fixed text "não
	/// informado" is shown.
	/// </summary>
	private void AtualizaNomeResponsavel()
	{
		if (bdsOS.Current != null)
			tsbResponsavel.Text = ((ClsOSFull)bdsOS.Current).NomeUsuarioResponsavel;

		if (string.IsNullOrWhiteSpace(tsbResponsavel.Text))
			tsbResponsavel.Text = "não informado";
	}

	private void IniciarOS()
	{
		try
		{
			_osOld = null;

			bdsSituacoes.MoveFirst();
			// The foreach and the binding-source position move in step, so Current is the item
			// being tested. For a list [A, B, C] with default B, A fails and MoveNext moves to
			// position 1, then B matches and Current is B. If nothing matches, the combo selection
			// is left unchanged.
			if (this.bdsSituacoes.List.Count > 0 &&
				ClsConfigOS.GetInstancia().SituacaoPadrao != null)
			{
				foreach (ClsOSSituacao list in ((BindingSource)this.bdsSituacoes).List)
				{
					if (list.GetId() == ClsConfigOS.GetInstancia().SituacaoPadrao.GetId())
					{
						this.cmbSituacao.SelectedItem = this.bdsSituacoes.Current;
						break;
					}
					this.bdsSituacoes.MoveNext();
				}
			}

			this.bdsTiposAtendimentos.MoveFirst();
			if (this.bdsTiposAtendimentos.List.Count > 0 &&
				ClsConfigOS.GetInstancia().TipoAtendimentoPadrao != null)
			{
				foreach (ClsOSTipoAtendimento list in bdsTiposAtendimentos.List)
				{
					if (list.GetId() == ClsConfigOS.GetInstancia().TipoAtendimentoPadrao.GetId())
					{
						cmbTipoAtendimento.SelectedItem = this.bdsTiposAtendimentos.Current;
						break;
					}
					bdsTiposAtendimentos.MoveNext();
				}
			}

			// A new order starts without a client, so the handler is called with null to clear the
			// client display before binding.
			ClsOSFull os = new ClsOSFull();
			os.ClienteAlterado += os_ClienteAlterado;
			os_ClienteAlterado(null);
			this.bdsOS.DataSource = os;

			// Replays the selection handlers because setting SelectedItem programmatically above
			// may not have synchronised the dependent controls.
			this.cmbSituacao_SelectedIndexChanged(null, null);
			this.cmbTipoAtendimento_SelectedIndexChanged(null, null);

			lstModulos.Items[0].Selected = true;
			lstModulos_SelectedIndexChanged(null, null);

			// A date at or before 1753-01-01, such as an unset DateTime.MinValue, becomes the
			// current time, so a new order starts with today's forecast and delivery dates.
			os.DataPrevisao = os.DataPrevisao <= new DateTime(1753, 1, 1) ? DateTime.Now : os.DataPrevisao;
			os.DataEntrega = os.DataEntrega <= new DateTime(1753, 1, 1) ? DateTime.Now : os.DataEntrega;

			this.lblUsuarioValue.Text = ((ClsOSFull)this.bdsOS.Current).Atendente;

			_osAlterada = false;
			AtualizaNomeResponsavel();

			// The dates and other values were changed on the object after it was bound, so
			// ResetBindings(false) pushes them into the controls without rereading the schema.
			this.bdsOS.ResetBindings(false);
		}
		catch (Exception ex)
		{
			ClsErrosLog.RegistrarErro(ex, "FrmOS.IniciarOS");
			throw;
		}
	}

	private void CarregarOS(ClsOSFull pOS)
	{
		try
		{
			// Clears any half-typed product or service entry left over from a previous order
			// before the new one is shown.
			uscServico_Limpar_User(null, null);
			uscProduto_Limpar_User(null, null);

			// The clone is taken before the order is bound, so edits made through the form go to
			// pOS rather than to the snapshot.
			_osOld = pOS.Clone();

			this.bdsSituacoes.MoveFirst();
			this.bdsTiposAtendimentos.MoveFirst();

			// Same position-tracking search as in IniciarOS, here matching the order's own
			// attendance type. pOS.TipoAtendimento and pOS.Situacao are dereferenced, so both must
			// be set.
			if (this.bdsTiposAtendimentos.List.Count > 0)
			{
				foreach (ClsOSTipoAtendimento list in this.bdsTiposAtendimentos.List)
				{
					if (list.GetId() == pOS.TipoAtendimento.GetId())
					{
						this.cmbTipoAtendimento.SelectedItem = this.bdsTiposAtendimentos.Current;
						break;
					}
					this.bdsTiposAtendimentos.MoveNext();
				}
			}

			ClsOSSituacao situacao = pOS.Situacao;
			this.bdsSituacoes.MoveFirst();
			if (this.bdsSituacoes.List.Count > 0)
			{
				foreach (ClsOSSituacao list in ((BindingSource)this.bdsSituacoes).List)
				{
					if (list.GetId() == situacao.GetId())
					{
						this.cmbSituacao.SelectedItem = this.bdsSituacoes.Current;
						break;
					}
					this.bdsSituacoes.MoveNext();
				}
			}

			this.bdsOS.DataSource = pOS;

			// The client handler runs only when a client exists; for an order without a client it
			// is not called with null here, unlike in IniciarOS.
			pOS.ClienteAlterado += os_ClienteAlterado;
			if (pOS.Cliente != null)
				os_ClienteAlterado(pOS.Cliente);

			// UsuarioAtendimento is dereferenced and must not be null.
			this.lblUsuarioValue.Text = pOS.UsuarioAtendimento.Nome;

			TextBoxHint_LostFocus(txtProblemaConstatado, null);
			TextBoxHint_LostFocus(txtServicoRealizado, null);

			this.cmbSituacao_SelectedIndexChanged(null, null);
			this.cmbTipoAtendimento_SelectedIndexChanged(null, null);

			// The handler runs with the current module selection unchanged, so the panel chosen at
			// construction time, from the profile, stays in place.
			this.lstModulos_SelectedIndexChanged(null, null);

			AtualizaNomeResponsavel();

			// Places the services grid on its last row.
			this.bdsServicos.MoveLast();

			_osAlterada = false;
		}
		catch (Exception ex)
		{
			ClsErrosLog.RegistrarErro(ex, "FrmOS.CarregarOS");
			throw;
		}
	}

	/// <summary>
	/// Adds the item to the order's equipment list and clears the single-equipment search source.
	/// It refreshes the bindings so the grids follow, then moves the list position to the new item,
	/// so the problem text box that receives focus edits that item.
	/// </summary>
	private void InserirEquipamento(ClsOSEquipamentoItem pEquipamentoItem)
	{
		try
		{
			this.bdsEquipamentos.Add(pEquipamentoItem);
			this.bdsEquipamento.Clear();

			this.bdsOS.ResetBindings(false);

			this.bdsEquipamentos.Position = this.bdsEquipamentos.IndexOf(pEquipamentoItem);

			this.txtProblemaReclamado.Select();
			this.txtProblemaReclamado.Focus();
		}
		catch (Exception ex)
		{
			ClsErrosLog.RegistrarErro(ex, "FrmOS.InserirEquipamento");
			throw;
		}
	}

	/// <summary>
	/// Prints the current order according to the configured type. A4 opens a modal report window
	/// built from a ClsOSRelatorio of the order. The mini printer runs ImprimirAndamentoThread with
	/// a callback that prints the order and ignores its segundaVia argument. Any other type throws.
	/// </summary>
	private void ImprimirReciboSaida()
	{
		try
		{
			// The wait cursor is set back to the default only after a successful print path; the
			// catch logs and rethrows without touching the cursor.
			Cursor.Current = Cursors.WaitCursor;

			switch (ClsConfigOS.GetInstancia().TipoImpressaoOS)
			{
				case EnumTipoImpressaoOS.PapelA4:
					JalneRo.Comercial.OS.Impresso.Saida.FrmImpressoOSSaida form =
						new JalneRo.Comercial.OS.Impresso.Saida.FrmImpressoOSSaida(
							new JalneRo.Comercial.OS.Impresso.ClsOSRelatorio((ClsOSFull)this.bdsOS.Current)
						)
					{ };

					form.ShowDialog();
					break;
				case EnumTipoImpressaoOS.MiniImpressora:
					ClsImpressoraNaoFiscalComprovantes.ImprimirAndamentoThread("Ordem de Serviço",
						false,
							(segundaVia) =>
								ClsImpressoraNaoFiscalComprovantes.ImprimirOS((ClsOSFull)this.bdsOS.Current)
					);
					break;
				default:
					throw new Exception("Tipo de impressão não identificada.");
			}

			Cursor.Current = Cursors.Default;
		}
		catch (Exception ex)
		{
			ClsErrosLog.RegistrarErro(ex, "FrmOS.ImprimirReciboSaida");
			throw;
		}
	}
}
}

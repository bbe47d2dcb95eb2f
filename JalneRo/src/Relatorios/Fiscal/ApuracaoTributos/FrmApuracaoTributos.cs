/*
 * Runs a tax assessment screen around one ClsApuracaoTributos held in bdsApuracaoTributos, whose
 * child binding sources feed the summary, entries-by-CFOP and exits-by-CFOP grids. A record comes
 * either from the New button or from the search form, and CarregarApuracao binds it and copies its
 * period back into the controls. The Apurar button or F3 runs ApurarTributos, and F5 in edit state
 * runs BuscarDocumentosFicais; both run through ClsAndamentoThread and refresh the bindings on the
 * UI thread through Invoke. AtualizarOpcoes unlocks the period, the mode radios, the Apurar button
 * and the editable summary only while there is no record or its id is 0, so saving it locks them.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Drawing;
using System.Windows.Forms;
using static VisualStudioTabControl.VisualStudioTabControl;

namespace JalneRo.Relatorios.Fiscal.ApuracaoTributos
{
	public partial class FrmApuracaoTributos : JalneRo.Padroes.FrmModeloFull
	{
		/// <summary>
		/// Search form created once in the constructor; its btnInAltClick_user event passes the
		/// chosen ClsApuracaoTributos as sender.
		/// </summary>
		private FrmApuracaoTributosBusca _frmApuracaoTributosBusca;

		public FrmApuracaoTributos() : base(EnumModulo.rel_apuracao_tributos)
		{
			this.InitializeComponent();
			this.dtgResumo.CurrentBackColorNotEdit_User = Color.White;
			this.dtgResumo.SelectionBackColorNotEdit_User = Color.White;
			this.dtgEntradas.CurrentBackColorNotEdit_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionBackColor;
			this.dtgEntradas.SelectionBackColorNotEdit_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionBackColor;
			this.dtgEntradas.SelectionForeColor_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionForeColor;
			this.dtgSaidas.CurrentBackColorNotEdit_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionBackColor;
			this.dtgSaidas.SelectionBackColorNotEdit_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionBackColor;
			this.dtgSaidas.SelectionForeColor_User = FenvoVex.ClsConfig.DataGridViewBusca_SelectionForeColor;
			// Sorting is disabled so the grids keep the row order of their binding sources,
			// because the CellFormatting handlers shade whichever row is last in that order.
			foreach (DataGridViewColumn dataGridViewColumn in this.dtgEntradas.Columns)
			{
				dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			foreach (DataGridViewColumn dataGridViewColumn2 in this.dtgSaidas.Columns)
			{
				dataGridViewColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			this.dtgEntradas.CellFormatting += this.dtgEntradas_CellFormatting;
			this.dtgSaidas.CellFormatting += this.dtgSaidas_CellFormatting;
			this.tbcIcms.SelectedTabPage = this.tbpResumoIcms;
			// Defaults the date mode from the company setting; a TipoDataEscrituracao that matches
			// neither value leaves both radios unchecked.
			this.rdbPeriodoEmissao.Checked = (ClsDadosEmpresa.GetInstancia().TipoDataEscrituracao == EnumTipoDataEscrituracao.Emissao);
			this.rdbPeriodoSaida.Checked = (ClsDadosEmpresa.GetInstancia().TipoDataEscrituracao == EnumTipoDataEscrituracao.EntradaSaida);
			this.dtgResumo.Columns["Imagem"].DefaultCellStyle.NullValue = null;
			// The radios are kept out of the Tab order: the TabStopChanged handlers put TabStop
			// back to false whenever anything sets it.
			this.rdbPeriodoEmissao.TabStop = false;
			this.rdbPeriodoEmissao.TabStopChanged += this.rdbPeriodoEmissao_TabStopChanged;
			this.rdbPeriodoSaida.TabStop = false;
			this.rdbPeriodoSaida.TabStopChanged += this.rdbPeriodoSaida_TabStopChanged;
			// No record is bound yet, so Current is null and this call enables every option.
			this.AtualizarOpcoes();
			this._frmApuracaoTributosBusca = new FrmApuracaoTributosBusca();
			this._frmApuracaoTributosBusca.btnInAltClick_user += this._frmApuracaoTributosBusca_btnInAltClick_user;
			this.FrmModeloBusca = this._frmApuracaoTributosBusca;
		}

		/// <summary>
		/// Runs off the UI thread with the status, error and completion callbacks supplied by
		/// ClsAndamentoThread. Any exception, including the two validation ones, goes to
		/// pErroOcorrido instead of propagating.
		/// </summary>
		private void ApurarTributos(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, params object[] pParams)
		{
			try
			{
				pStatusChanged("Apurando impostos");
				if (this.bdsApuracaoTributos.Current == null)
				{
					throw new Exception("Apuração de tributos não carregada.");
				}
				if (((ClsApuracaoTributos)this.bdsApuracaoTributos.Current).DataInicial > ((ClsApuracaoTributos)this.bdsApuracaoTributos.Current).DataFinal)
				{
					throw new Exception("Período inválido.");
				}
				// The carried-over credit is taken from the record GetLast returns only when it is
				// positive. For example, a last saldo of 150.00 passes 150.00, while a saldo of 0,
				// a negative saldo or no previous record passes 0.
				pStatusChanged("Buscando saldo credor da última apuração de ICMS");
				decimal num = 0m;
				ClsApuracaoTributos last = ClsApuracaoTributos.GetLast();
				if (last != null && last.ValorTotalSaldoCredorTransportar > 0m)
				{
					num = last.ValorTotalSaldoCredorTransportar;
				}
				((ClsApuracaoTributos)this.bdsApuracaoTributos.Current).ApurarTributos(pStatusChanged, num);
				// Rebinding touches controls, so it is marshalled to the UI thread through
				// dtgEntradas.
				this.dtgEntradas.Invoke(new JalneRo.Padroes.EventVoid(this.RefreshApuracao));
			}
			catch (Exception err)
			{
				pErroOcorrido(err);
			}
			// Sits outside the try so completion is reported after both success and failure.
			pMetodoConcluido();
		}

		/// <summary>
		/// Same threading and error contract as ApurarTributos, but it only checks that a record is
		/// loaded and does not validate the period.
		/// </summary>
		private void BuscarDocumentosFicais(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, params object[] pParams)
		{
			try
			{
				pStatusChanged("Buscando documentos fiscais");
				if (this.bdsApuracaoTributos.Current == null)
				{
					throw new Exception("Apuração de tributos não carregada.");
				}
				((ClsApuracaoTributos)this.bdsApuracaoTributos.Current).BuscarDocumentosFiscais(pStatusChanged);
				this.dtgEntradas.Invoke(new JalneRo.Padroes.EventVoid(this.RefreshApuracao));
			}
			catch (Exception err)
			{
				pErroOcorrido(err);
			}
			pMetodoConcluido();
		}

		private void RefreshApuracao()
		{
			// Passing false rereads values without rebuilding the schema; the child sources bound
			// through DataMember pick up the new lists as well.
			this.bdsApuracaoTributos.ResetBindings(false);
		}

		/// <summary>
		/// A null argument clears the binding source. Otherwise the record's period and
		/// emission/exit flag are copied back into the controls so the screen matches the loaded
		/// data.
		/// </summary>
		private void CarregarApuracao(ClsApuracaoTributos pApuracaoTributos)
		{
			if (pApuracaoTributos != null)
			{
				this.bdsApuracaoTributos.DataSource = pApuracaoTributos;
				this.uscPeriodo.DataInicial_User = pApuracaoTributos.DataInicial;
				this.uscPeriodo.DataFinal_User = pApuracaoTributos.DataFinal;
				this.rdbPeriodoEmissao.Checked = pApuracaoTributos.PeriodoEmissaoOuSaida;
				this.rdbPeriodoSaida.Checked = !pApuracaoTributos.PeriodoEmissaoOuSaida;
			}
			else
			{
				this.bdsApuracaoTributos.Clear();
			}
			this.AtualizarOpcoes();
		}

		private void AtualizarOpcoes()
		{
			// The flag is true when nothing is loaded or the record's id is 0. The
			// EnabledAnteriorBusca values are set together with Enabled so both carry the same
			// state.
			bool flag = this.bdsApuracaoTributos.Current == null || ((ClsApuracaoTributos)this.bdsApuracaoTributos.Current).GetId() == 0L;
			this.rdbPeriodoEmissao.Enabled = flag;
			this.rdbPeriodoEmissao.EnabledAnteriorBusca = flag;
			this.rdbPeriodoSaida.Enabled = flag;
			this.rdbPeriodoSaida.EnabledAnteriorBusca = flag;
			this.uscPeriodo.Enabled = flag;
			this.uscPeriodo.EnabledAnteriorBusca = flag;
			this.btnApurar.Enabled = flag;
			this.btnApurar.EnabledAnteriorBusca = flag;
			this.dtgResumo.Enabled = flag;
			this.dtgResumo.EnabledAnteriorBusca = flag;
			// Hiding the image column removes the click target that edits summary values, so
			// locked records cannot be edited from the grid.
			this.dtgResumo.Columns["Imagem"].Visible = flag;
		}

		public override void EstadoInativo()
		{
			this.lblInfoEntradas.Visible = false;
			this.lblInfoSaidas.Visible = false;
			base.EstadoInativo();
		}

		public override void EstadoNovo()
		{
			this.lblInfoEntradas.Visible = false;
			this.lblInfoSaidas.Visible = false;
			// The base state change runs first, so enabling Buscar afterwards keeps it active for
			// a new record.
			base.EstadoNovo();
			base.GetBtnBuscar().Enabled = true;
		}

		/// <summary>
		/// The F5 hint labels are visible only in this state, which the search callback enters
		/// after loading a record.
		/// </summary>
		public override void EstadoBuscar()
		{
			this.lblInfoEntradas.Visible = true;
			this.lblInfoSaidas.Visible = true;
			base.EstadoBuscar();
			this.AtualizarOpcoes();
		}

		/// <summary>
		/// F3 triggers the Apurar button. F5 starts the document search only while the base state
		/// is Editar, and the hint labels are hidden only when Executar does not throw.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F3)
			{
				this.btnApurar.PerformClick();
			}
			else if (e.KeyCode == Keys.F5 && base.EstadoAtual == FenvoVex.FrmModeloFull.Estados.Editar)
			{
				try
				{
					ClsAndamentoThread.GetInstancia().Executar(new EventMetodoThread(this.BuscarDocumentosFicais), new object[0]);
					this.lblInfoEntradas.Visible = false;
					this.lblInfoSaidas.Visible = false;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Apurar Impostos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			base.OnKeyDown(e);
		}

		public override void btnNovo_Click(object sender, EventArgs e)
		{
			// A new record starts with id 0, which keeps every option unlocked, and takes its date
			// mode from the company setting rather than from the radios.
			this.CarregarApuracao(new ClsApuracaoTributos(0L, this.uscPeriodo.Periodo_User, ClsDadosEmpresa.GetInstancia().TipoDataEscrituracao == EnumTipoDataEscrituracao.Emissao, DateTime.Now, JalneRo.Padroes.ClsConfig.Usuario, null, null));
			base.btnNovo_Click(sender, e);
		}

		public override void btnAlterar_Click(object sender, EventArgs e)
		{
			// The base handler is never called, so the form never enters an edit state from this
			// button.
			MessageBox.Show("A apuração de tributos não pode ser alterada.", "Alterar Apuração de Tributos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		private void _frmApuracaoTributosBusca_btnInAltClick_user(object sender, EventArgs e)
		{
			// The search form sends the selected record as sender.
			this.CarregarApuracao((ClsApuracaoTributos)sender);
			this.EstadoBuscar();
		}

		public override void btnSalvar_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.bdsApuracaoTributos.Current == null)
				{
					throw new Exception("Nenhuma apuração de tributos carregada.");
				}
				if (MessageBox.Show("Após salvar você não poderá mais fazer alterações na apuração.\nDeseja salvar mesmo assim?", "Salvar Apuração de Tributos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					((ClsApuracaoTributos)this.bdsApuracaoTributos.Current).Save();
					this.AtualizarOpcoes();
					base.btnSalvar_Click(sender, e);
					MessageBox.Show("Apuração salva com sucesso.", "Salvar Apuração de Tributos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Salvar Apuração de Tributos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		public override void btnExcluir_Click_Yes()
		{
			try
			{
				if (this.bdsApuracaoTributos.Current == null)
				{
					throw new Exception("Nenhuma apuração de tributos carregada.");
				}
				((ClsApuracaoTributos)this.bdsApuracaoTributos.Current).Delete();
				// After deletion the binding is cleared and the options are recomputed with no
				// current record.
				this.CarregarApuracao(null);
				base.btnExcluir_Click_Yes();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Excluir Apuração de Tributos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void btnApurar_Click(object sender, EventArgs e)
		{
			// A final date after now asks for confirmation, and the dialog is skipped when the
			// date is now or earlier. For example, a period ending tomorrow prompts, while one
			// ending yesterday runs directly.
			if (this.uscPeriodo.Periodo_User.DataFinal <= DateTime.Now || MessageBox.Show("A data final da apuração é igual ou posterior a data atual.\nDeseja continuar mesmo assim?", "Apurar Impostos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				try
				{
					((ClsApuracaoTributos)this.bdsApuracaoTributos.Current).Periodo = this.uscPeriodo.Periodo_User;
					((ClsApuracaoTributos)this.bdsApuracaoTributos.Current).PeriodoEmissaoOuSaida = this.rdbPeriodoEmissao.Checked;
					ClsAndamentoThread.GetInstancia().Executar(new EventMetodoThread(this.ApurarTributos), new object[0]);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Apurar Impostos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		private void dtgEntradas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Shades only the row at index Count-1; with 5 items, row 4 turns grey.
			if (e.RowIndex == this.bdsEntradasPorCfop.Count - 1)
			{
				e.CellStyle.BackColor = Color.FromArgb(215, 215, 215);
			}
		}

		private void dtgSaidas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex == this.bdsSaidasPorCfop.Count - 1)
			{
				e.CellStyle.BackColor = Color.FromArgb(215, 215, 215);
			}
		}

		/// <summary>
		/// Only summary rows whose Imagem is not null can be edited. The value is written back only
		/// when FrmAlterarValorEmReais returns true, and ResetBindings then refreshes every bound
		/// grid.
		/// </summary>
		private void dtgResumo_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == this.dtgResumo.Columns["Imagem"].Index && e.RowIndex >= 0)
			{
				ClsApuracaoTributosDescricaoValor clsApuracaoTributosDescricaoValor = (ClsApuracaoTributosDescricaoValor)this.dtgResumo.Rows[e.RowIndex].DataBoundItem;
				if (clsApuracaoTributosDescricaoValor.Imagem != null)
				{
					Cursor.Current = Cursors.WaitCursor;
					decimal valor = clsApuracaoTributosDescricaoValor.Valor;
					if (FrmAlterarValorEmReais.Show(ref valor, "Alterar valor", this, false))
					{
						clsApuracaoTributosDescricaoValor.Valor = valor;
						this.bdsApuracaoTributos.ResetBindings(false);
					}
					Cursor.Current = Cursors.Default;
				}
			}
		}

		private void dtgResumo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Shows the hand cursor over the same cells that CellContentClick treats as editable.
			if (e.ColumnIndex == this.dtgResumo.Columns["Imagem"].Index && e.RowIndex >= 0)
			{
				ClsApuracaoTributosDescricaoValor clsApuracaoTributosDescricaoValor = (ClsApuracaoTributosDescricaoValor)this.dtgResumo.Rows[e.RowIndex].DataBoundItem;
				if (clsApuracaoTributosDescricaoValor.Imagem != null)
				{
					this.dtgResumo.Cursor = Cursors.Hand;
				}
			}
		}

		private void dtgResumo_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
		{
			if (this.dtgResumo.Cursor == Cursors.Hand)
			{
				this.dtgResumo.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Matches the current-row colours to the alternating style, so the selection stays
		/// invisible. Odd rows use Control, the AlternatingRowsDefaultCellStyle background, and
		/// even rows use White; for example, row 3 gets Control and row 2 gets White.
		/// </summary>
		private void dtgResumo_CurrentCellChanged(object sender, EventArgs e)
		{
			if (this.dtgResumo.CurrentRow != null)
			{
				if (this.dtgResumo.CurrentRow.Index % 2 != 0)
				{
					this.dtgResumo.CurrentBackColorNotEdit_User = SystemColors.Control;
					this.dtgResumo.SelectionBackColorNotEdit_User = SystemColors.Control;
					return;
				}
				this.dtgResumo.CurrentBackColorNotEdit_User = Color.White;
				this.dtgResumo.SelectionBackColorNotEdit_User = Color.White;
			}
		}

		private void rdbPeriodoEmissao_TabStopChanged(object sender, EventArgs e)
		{
			this.rdbPeriodoEmissao.TabStop = false;
		}

		private void rdbPeriodoSaida_TabStopChanged(object sender, EventArgs e)
		{
			this.rdbPeriodoSaida.TabStop = false;
		}
	}
}

/*
 * Drives a single modal payment window that is reconfigured step by step, from another thread,
 * into one of several modes: list, money, number, text, message, yes/no or progress. The public
 * Show methods store a pending TaskCompletionSource, post a screen update to the captured
 * SynchronizationContext, and await the task. Button and key handlers complete whichever pending
 * task exists with an action (next, previous, cancel, ignore, ok, yes, no) and a value. The window
 * stays open between steps and hides only through IAndamentoThreadTela.Finalizar, because
 * OnFormClosing refuses closes while _close is false.
 */
using FenvoVex;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;

namespace JalneRo.TEF.PagamentoIntegrado
{
	public partial class FrmPagamentoIntegrado : JalneRo.Padroes.FrmDefault, IPagamentoIntegradoTela, IAndamentoThreadTela
	{
        #region Propriedades

        /// <summary>
        /// Read by StatusChanged, which passes it into the progress-mode configuration.
        /// </summary>
        public bool PermiteCancelarOperacao
        {
            get { return _permiteCancelarOperacao; }
            set { _permiteCancelarOperacao = value; }
        }
        private bool _permiteCancelarOperacao = false;

        /// <summary>
        /// Set to true by btnCancelar_Click after the user confirms; nothing in this class sets it
        /// back to false.
        /// </summary>
        public bool OperacaoCanceladaPeloUsuario
        {
            get { return _operacaoCanceladaPeloUsuario; }
            set { _operacaoCanceladaPeloUsuario = value; }
        }
        private bool _operacaoCanceladaPeloUsuario = false;

        #endregion

        public FrmPagamentoIntegrado() : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
		{
			InitializeComponent();

			// All later Post calls go to this context, so the form must be created on the UI
			// thread; OnVisibleChanged captures it again.
			_context = SynchronizationContext.Current;
            // The three button panels share one spot, and AtualizarTela shows only the one that
            // fits the current mode.
            pnlBotoesOk.Location = pnlBotoesNavegacao.Location;
            pnlBotoesSimNao.Location = pnlBotoesNavegacao.Location;
            // Locks the window at MinimumSize (426x311); the Sim/Não panel's designer position
            // lies outside that size, which is why it is moved up above.
            this.Size = this.MinimumSize;
            this.MaximumSize = this.MinimumSize;
			lblMensagemAndamento.Text = "AGUARDE...";
			this.pictureBoxDefault1.Image = JalneRo.Properties.Resources.ImagemProgressoAnimada;
			this.Icon = Icon.FromHandle(JalneRo.Properties.Resources.PaIn_16.GetHicon());
		}

		/// <summary>
		/// ShowDialog runs a nested message loop, so it blocks the posted callback that calls it
		/// while later posts from worker threads are still processed; the Visible check stops a
		/// second modal loop when a step arrives while the window is already open.
		/// </summary>
		private void IniciarTela()
		{
			if (!this.Visible)
			{
				this.ShowDialog();
			}
		}

	    #region Controles Tela

        /// <summary>
        /// Digits typed while the list is showing, collected until timerAtalhoNumerico fires.
        /// </summary>
        private string _atalhoNumerico = "";
		
		/// <summary>
		/// Permission flag for OnFormClosing; set only by Finalizar and reset to false on every
		/// visibility change.
		/// </summary>
		private bool _close = false;
		private ConfigTela.ClsConfigTela _configTela;
		/// <summary>
		/// At most one of these three is expected to be pending; each Show method creates its own
		/// before posting and sets it back to null once awaited.
		/// </summary>
		private TaskCompletionSource<RetornoTela.ClsRetornoCampo<string>> _stringResult;
		private TaskCompletionSource<RetornoTela.ClsRetornoCampo<bool>> _boolResult;
		private TaskCompletionSource<RetornoTela.ClsRetornoCampo<ConfigTela.ClsListaItem>> _menuItemResult;
		private SynchronizationContext _context;

        /// <summary>
        /// Called by btnCancelar_Click after confirmation; it is replaced on every AtualizarTela,
        /// so it only applies to the current screen.
        /// </summary>
        private Action _onCancelar = null;

		/// <summary>
		/// Applies a configuration on the UI thread. A missing TipoValor throws inside the posted
		/// callback, not to the caller.
		/// </summary>
		public void AtualizarTela(ConfigTela.ClsConfigTela configShowCampo, Action OnCancelar = null)
		{
			_context.Post(state =>
			{
				if (!configShowCampo.TipoValor.HasValue) throw new Exception("Tipo de campo não informado");

                _onCancelar = OnCancelar;
				_configTela = configShowCampo;
				// Example: Mensagem shows lblMensagem and the Ok panel and hides navigation;
				// MensagemAndamento shows the progress panel with navigation visible.
				pnlLista.Visible = _configTela.TipoValor == ConfigTela.EnumTipoValor.Lista;
				gbxGeral.Visible = !(_configTela.TipoValor == ConfigTela.EnumTipoValor.Lista);
				txtMoney.Visible = (_configTela.TipoValor == ConfigTela.EnumTipoValor.Money);
				txtNumero.Visible = (_configTela.TipoValor == ConfigTela.EnumTipoValor.Numero);
				txtTexto.Visible = (_configTela.TipoValor == ConfigTela.EnumTipoValor.Texto);
				lblDescricaoCampo.Visible = new List<ConfigTela.EnumTipoValor>
				{
					ConfigTela.EnumTipoValor.Money,
					ConfigTela.EnumTipoValor.Numero,
					ConfigTela.EnumTipoValor.Texto
				}.Contains((ConfigTela.EnumTipoValor)configShowCampo.TipoValor);
				lblMensagem.Visible = new List<ConfigTela.EnumTipoValor>
				{
					ConfigTela.EnumTipoValor.Mensagem,
					ConfigTela.EnumTipoValor.MensagemSimNao
				}.Contains((ConfigTela.EnumTipoValor)configShowCampo.TipoValor);
				pnlMensagemAndamento.Visible = (_configTela.TipoValor == ConfigTela.EnumTipoValor.MensagemAndamento);
				pnlBotoesNavegacao.Visible = !new List<ConfigTela.EnumTipoValor>
				{
					ConfigTela.EnumTipoValor.Mensagem,
					ConfigTela.EnumTipoValor.MensagemSimNao
				}.Contains((ConfigTela.EnumTipoValor)configShowCampo.TipoValor);
				pnlBotoesOk.Visible = (_configTela.TipoValor == ConfigTela.EnumTipoValor.Mensagem);
				pnlBotoesSimNao.Visible = (_configTela.TipoValor == ConfigTela.EnumTipoValor.MensagemSimNao);

				btnAnterior.Enabled = (_configTela.RetornarHabilitado && _configTela.TipoValor != ConfigTela.EnumTipoValor.MensagemAndamento); //nao controla visible para nao dar nullpointexception qdo for voltar
				btnProximo.Enabled = (_configTela.ProximoHabilitado && _configTela.TipoValor != ConfigTela.EnumTipoValor.MensagemAndamento);
				btnCancelar.Enabled = (_configTela.CancelarHabilitado);
				btnIgnorar.Enabled = (_configTela.IgnorarHabilitado && _configTela.TipoValor != ConfigTela.EnumTipoValor.MensagemAndamento && _configTela.TipoValor != ConfigTela.EnumTipoValor.MensagemSimNao);
				// The navigation panel is enabled if any one of the four flags is set, even when
				// the individual buttons say otherwise.
				pnlBotoesNavegacao.Enabled = ((_configTela.RetornarHabilitado == true || _configTela.ProximoHabilitado == true || _configTela.CancelarHabilitado == true) || _configTela.IgnorarHabilitado == true);
				pnlBotoesOk.Enabled = (_configTela.OkHabilitado);
				pnlBotoesSimNao.Enabled = true;

				// MaxLength is applied only to the matching editor; list and message modes keep
				// the current limits.
				switch (_configTela.TipoValor)
				{
					case null:
						break;
					case ConfigTela.EnumTipoValor.Money:
						txtMoney.MaxLength = _configTela.MaxLength;
						break;
					case ConfigTela.EnumTipoValor.Numero:
						txtNumero.MaxLength = _configTela.MaxLength;
						break;
					case ConfigTela.EnumTipoValor.Texto:
						txtTexto.MaxLength = _configTela.MaxLength;
						break;
				}

				// Every label receives the description, and only the one visible in this mode is
				// seen.
				lblDescricaoLista.Text = _configTela.Descricao;
				lblDescricaoCampo.Text = _configTela.Descricao;
				lblMensagem.Text = _configTela.Descricao;
				lblMensagemAndamento.Text = _configTela.Descricao;

				// A blank value resets all three editors, not just the visible one, so no value
				// from an earlier step carries over.
				if (string.IsNullOrWhiteSpace(_configTela.Valor))
				{
					LimpaValoresCampos();
				}
				else
				{
					switch (_configTela.TipoValor)
					{
						case null:
							break;
						case ConfigTela.EnumTipoValor.Money:
							// Converted and shown with two decimals in the current culture, e.g.
							// "12,5" becomes 12.5 and then "12,50" under a comma culture.
							decimal valorMonetizado = FenvoVex.ClsStatica.Converter.ToDecimal(_configTela.Valor, "Valor");
							txtMoney.Text = valorMonetizado.ToString("0.00");
							break;
						case ConfigTela.EnumTipoValor.Numero:
							txtNumero.Text = _configTela.Valor;
							break;
						case ConfigTela.EnumTipoValor.Texto:
							txtTexto.Text = _configTela.Valor;
							break;
					}
				}

				float tamanho = 12f;


				// Overrides the designer's 12 and 16 pt fonts with 12 pt in the same family on
				// each update.
				var newFont = new Font(lblMensagem.Font.FontFamily, tamanho);
				lblMensagem.Font = newFont;
				lblMensagemAndamento.Font = newFont;
				lblDescricaoCampo.Font = newFont;
				lblDescricaoLista.Font = newFont;

				// These checks run in order, so when two apply the last Focus wins.
				if (pnlLista.Visible)
					dtgLista.Focus();
				if (txtMoney.Visible)
				{
					txtMoney.Focus();
					txtMoney.SelectAll();
				}
				if (txtNumero.Visible)
				{
					txtNumero.Focus();
					txtNumero.SelectAll(); //necessario para pegar o focus na situacao de 2 vias
				}
				if (txtTexto.Visible)
				{
					txtTexto.Focus();
					txtTexto.SelectAll(); //necessario para pegar o focus na situacao de 2 vias
				}
				if (pnlBotoesSimNao.Visible)
				{
					btnSim.Focus();
				}
				if (pnlBotoesOk.Visible)
				{
					btnOk.Focus();
				}
			}, null);
		}

		private void LimpaValoresCampos()
		{
			// Uses a comma as the decimal separator, the same as the designer default.
			txtMoney.Text = "0,00";

			txtNumero.Clear();
			txtTexto.Clear();
		}

		private void AtualizaAtalhoNumerico(char pNovoDigito)
		{
			_atalhoNumerico += pNovoDigito.ToString();
			// Stopping and starting again restarts the 300 ms interval, so "1" then "2" typed
			// within 300 ms of each other are searched as "12".
			timerAtalhoNumerico.Stop();
			timerAtalhoNumerico.Start();
		}

		/// <summary>
		/// KeyPreview is on, so these shortcuts are seen before the focused control gets the key;
		/// the active button panel decides which keys count.
		/// </summary>
		private void FrmPagamentoIntegrado_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (pnlBotoesNavegacao.Visible)
			{
				if (e.KeyData == Keys.Return)
				{
					e.SuppressKeyPress = true;

					if (btnProximo.Enabled)
					{
						// Moves focus off the current editor before the click, so its leave
						// handling runs before Proximo reads its text.
						GetNextControl(this, true).Focus();

						btnProximo.PerformClick();
					}
				}
				else if (e.KeyData == Keys.F9)
				{
					e.SuppressKeyPress = true;

					if (btnProximo.Enabled)
					{
						GetNextControl(this, true).Focus();

						btnProximo.PerformClick();
					}
				}
				else if (e.KeyData == Keys.F2)
				{
					// Calls the handler directly rather than through btnIgnorar.PerformClick.
					btnNaoUsarPagamentoIntegrado_Click(sender, e);
				}
				else if (e.KeyData == Keys.F8)
				{
					GetNextControl(this, true).Focus();
					e.SuppressKeyPress = true;
					btnAnterior.PerformClick();
				}
				else if (e.KeyData == Keys.Escape)
				{
					e.SuppressKeyPress = true;
					btnCancelar.PerformClick();
				}
			}
			else if (pnlBotoesOk.Visible)
			{
				if (e.KeyData == Keys.Return)
				{
					GetNextControl(this, true).Focus();
					e.SuppressKeyPress = true;
					btnOk.PerformClick();
				}
			}
			else if (pnlBotoesSimNao.Visible)
			{
				// KeyData equality means only S or N with no modifier is accepted.
				if (e.KeyData == Keys.S)
				{
					e.SuppressKeyPress = true;
					btnSim.PerformClick();
				}
				else if (e.KeyData == Keys.N)
				{
					e.SuppressKeyPress = true;
					btnNao.PerformClick();
				}
			}

			// Arrow keys move the list selection even when another control has focus; when the
			// grid has focus it handles them itself.
			if (dtgLista.Visible)
			{
				if (e.KeyData == Keys.Up)
				{
					if (!dtgLista.Focused)
					{
						e.SuppressKeyPress = true;
						bdsLista.MovePrevious();
					}
				}
				else if (e.KeyData == Keys.Down)
				{
					if (!dtgLista.Focused)
					{
						e.SuppressKeyPress = true;
						bdsLista.MoveNext();
					}
				}
			}
		}

		private void FrmPagamentoIntegrado_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar))
			{
				if (dtgLista.Visible)
				{
					AtualizaAtalhoNumerico(e.KeyChar);
					// Setting the char to '\0' swallows the digit so it reaches no control.
					e.KeyChar = char.MinValue;
				}
			}
		}

		/// <summary>
		/// Runs on both show and hide, so the context is captured again and a close permission
		/// never survives into the next display.
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			_context = SynchronizationContext.Current;

			_close = false;
			base.OnVisibleChanged(e);
		}

		/// <summary>
		/// Refuses every close request, including ones from the system, unless Finalizar has set
		/// _close.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			e.Cancel = !_close;
			base.OnFormClosing(e);
		}

		/// <summary>
		/// A double-click selects as Próximo would, or as Ok in Ok mode.
		/// </summary>
		private void dtgLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (pnlBotoesNavegacao.Visible)
			{
				btnProximo.PerformClick();
			}
			else if (pnlBotoesOk.Visible)
			{
				btnOk.PerformClick();
			}
		}

		/// <summary>
		/// If a completed task is completed a second time, SetResult throws and the catch shows
		/// that message.
		/// </summary>
		private void btnAnterior_Click(object sender, EventArgs e)
		{
			try
			{
				LimpaValoresCampos();

				_menuItemResult?.SetResult(new RetornoTela.ClsRetornoCampo<ConfigTela.ClsListaItem>(RetornoTela.EnumAcao.Anterior, null));
				_stringResult?.SetResult(new RetornoTela.ClsRetornoCampo<string>(RetornoTela.EnumAcao.Anterior, null));
				_boolResult?.SetResult(new RetornoTela.ClsRetornoCampo<bool>(RetornoTela.EnumAcao.Anterior, true));
			}
			catch (Exception _erro)
			{
				MessageBox.Show(_erro.Message, "Pagamento", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Validation happens through OnValidar: if it throws, the catch shows its message and no
		/// result is set, so the same step stays on screen.
		/// </summary>
		private void btnProximo_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				switch (_configTela.TipoValor)
				{
					case ConfigTela.EnumTipoValor.Lista:
						if (bdsLista.Current != null)
						{
							_configTela.OnValidar?.Invoke((ConfigTela.ClsListaItem)bdsLista.Current);
							_menuItemResult?.SetResult(new RetornoTela.ClsRetornoCampo<ConfigTela.ClsListaItem>(RetornoTela.EnumAcao.Proximo, (ConfigTela.ClsListaItem)bdsLista.Current));
						}
						else
						{
							MessageBox.Show("Selecione uma opção.", "Pagamento", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						break;

					case ConfigTela.EnumTipoValor.Money:
						// Money is returned as the raw text, e.g. "12,50", not as a decimal.
						_configTela.OnValidar?.Invoke(txtMoney.Text);
						_stringResult?.SetResult(new RetornoTela.ClsRetornoCampo<string>(RetornoTela.EnumAcao.Proximo, txtMoney.Text));
						break;
					case ConfigTela.EnumTipoValor.Numero:
						_configTela.OnValidar?.Invoke(txtNumero.Text);
						_stringResult?.SetResult(new RetornoTela.ClsRetornoCampo<string>(RetornoTela.EnumAcao.Proximo, txtNumero.Text));
						break;
					case ConfigTela.EnumTipoValor.Texto:
						_configTela.OnValidar?.Invoke(txtTexto.Text);
						_stringResult?.SetResult(new RetornoTela.ClsRetornoCampo<string>(RetornoTela.EnumAcao.Proximo, txtTexto.Text));
						break;
					// Other modes fall back to the text box.
					default:
						_configTela.OnValidar?.Invoke(txtTexto.Text);
						_stringResult?.SetResult(new RetornoTela.ClsRetornoCampo<string>(RetornoTela.EnumAcao.Proximo, txtTexto.Text));
						break;
				}

				Refresh();
			}
			catch (Exception _erro)
			{
				MessageBox.Show(_erro.Message, "Pagamento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// The default button is Não, so Enter on the confirmation does not cancel; after a Sim
		/// every pending result gets Cancelar with a null or false value.
		/// </summary>
		private void btnCancelar_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Cancelar a operação do Pagamento?", "Pagamento", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				_menuItemResult?.SetResult(new RetornoTela.ClsRetornoCampo<ConfigTela.ClsListaItem>(RetornoTela.EnumAcao.Cancelar, null));
				_stringResult?.SetResult(new RetornoTela.ClsRetornoCampo<string>(RetornoTela.EnumAcao.Cancelar, null));
				_boolResult?.SetResult(new RetornoTela.ClsRetornoCampo<bool>(RetornoTela.EnumAcao.Cancelar, false));
				_onCancelar?.Invoke();
				_operacaoCanceladaPeloUsuario = true;
			}
		}

		/// <summary>
		/// Ok carries no value; the bool result reports true.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			_menuItemResult?.SetResult(new RetornoTela.ClsRetornoCampo<ConfigTela.ClsListaItem>(RetornoTela.EnumAcao.Ok, null));
			_stringResult?.SetResult(new RetornoTela.ClsRetornoCampo<string>(RetornoTela.EnumAcao.Ok, null));
			_boolResult?.SetResult(new RetornoTela.ClsRetornoCampo<bool>(RetornoTela.EnumAcao.Ok, true));
		}

		private void btnSim_Click(object sender, EventArgs e)
		{
			_menuItemResult?.SetResult(new RetornoTela.ClsRetornoCampo<ConfigTela.ClsListaItem>(RetornoTela.EnumAcao.Sim, null));
			_stringResult?.SetResult(new RetornoTela.ClsRetornoCampo<string>(RetornoTela.EnumAcao.Sim, null));
			_boolResult?.SetResult(new RetornoTela.ClsRetornoCampo<bool>(RetornoTela.EnumAcao.Sim, true));
		}

		/// <summary>
		/// The bool result here is EnumAcao.Anterior with false, while the other two use
		/// EnumAcao.Nao.
		/// </summary>
		private void btnNao_Click(object sender, EventArgs e)
		{
			_menuItemResult?.SetResult(new RetornoTela.ClsRetornoCampo<ConfigTela.ClsListaItem>(RetornoTela.EnumAcao.Nao, null));
			_stringResult?.SetResult(new RetornoTela.ClsRetornoCampo<string>(RetornoTela.EnumAcao.Nao, null));
			_boolResult?.SetResult(new RetornoTela.ClsRetornoCampo<bool>(RetornoTela.EnumAcao.Anterior, false));
		}

		/// <summary>
		/// Fires 300 ms after the last digit. It matches the buffer against each item's Codigo as
		/// text, selects the first hit and advances as if it had been clicked.
		/// </summary>
		private void timerAtalhoNumerico_Tick(object sender, EventArgs e)
		{
			timerAtalhoNumerico.Stop();

			// The cast requires the list to have been bound from a List of ClsListaItem, as
			// ConfigurarCampo does with Opcoes.
			var listaItem = (List<ConfigTela.ClsListaItem>)(bdsLista.DataSource);
			int posicao = listaItem.FindIndex(it => it.Codigo.ToString() == _atalhoNumerico);
			if (posicao != -1)
			{
				bdsLista.Position = posicao;

				if (pnlBotoesNavegacao.Visible)
				{
					btnProximo.PerformClick();
				}
				else if (pnlBotoesOk.Visible)
				{
					btnOk.PerformClick();
				}
			}

			// Cleared whether or not a match was found, so the next digit starts a new code.
			_atalhoNumerico = "";
		}

		/// <summary>
		/// Bound to btnIgnorar and called by F2; it asks for confirmation with Não as the default.
		/// </summary>
		private void btnNaoUsarPagamentoIntegrado_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Deseja realmente ignorar a parcela?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				_menuItemResult?.SetResult(new RetornoTela.ClsRetornoCampo<ConfigTela.ClsListaItem>(RetornoTela.EnumAcao.Ignorar, null));
				_stringResult?.SetResult(new RetornoTela.ClsRetornoCampo<string>(RetornoTela.EnumAcao.Ignorar, null));
				_boolResult?.SetResult(new RetornoTela.ClsRetornoCampo<bool>(RetornoTela.EnumAcao.Ignorar, false));
			}
		}

        #endregion

        #region Interface PagamentoIntegradoTela

        /// <summary>
        /// Creates the pending result before posting so no click can complete an older task, and
        /// clears it in finally so later handlers skip it.
        /// </summary>
        public async Task<RetornoTela.ClsRetornoCampo<ConfigTela.ClsListaItem>> ShowLista(ConfigTela.ClsConfigLista configShowCampo)
		{
			try
			{
				_menuItemResult = new TaskCompletionSource<RetornoTela.ClsRetornoCampo<ConfigTela.ClsListaItem>>();
				ConfigurarCampo(configShowCampo);
				return await _menuItemResult.Task;
			}			
			finally
			{
				_menuItemResult = null;
			}
		}

		public async Task<RetornoTela.ClsRetornoCampo<string>> ShowCampo(ConfigTela.ClsConfigText configShowCampo)
		{
			try
			{
				_stringResult = new TaskCompletionSource<RetornoTela.ClsRetornoCampo<string>>();
				ConfigurarCampo(configShowCampo);
				return await _stringResult.Task;
			}
			finally
			{
				_stringResult = null;
			}
		}

		/// <summary>
		/// The inner AtualizarTela posts again, so the list binding and IniciarTela run before the
		/// mode and visibility changes are applied, which happen inside the modal loop.
		/// </summary>
		private void ConfigurarCampo(ConfigTela.ClsConfigTela configShowCampo)
		{
			_context.Post(state =>
			{
		        AtualizarTela(configShowCampo);
                if (configShowCampo.TipoValor == ConfigTela.EnumTipoValor.Lista)
				{
					bdsLista.DataSource = configShowCampo.Opcoes;
					// Posicao is 1-based: Posicao 3 with five options selects index 2, and 0 or
					// any value past Count selects the first row.
					if (configShowCampo.Posicao > 0 && configShowCampo.Posicao <= bdsLista.Count)
						bdsLista.Position = configShowCampo.Posicao - 1;
					else
						bdsLista.MoveFirst();
					if (configShowCampo.Posicao == 1)
						dtgLista.FirstDisplayedScrollingRowIndex = 0;
				}
				IniciarTela();
			}, null);
		}

		/// <summary>
		/// Waits until Ok completes the string result; the returned value is discarded.
		/// </summary>
		public async Task ShowMensagem(string pMensagem)
		{
			try
			{
				_stringResult = new TaskCompletionSource<RetornoTela.ClsRetornoCampo<string>>();
				_context.Post(state =>
				{
					AtualizarTela(new ConfigTela.ClsConfigMensagem(ConfigTela.EnumTipoValor.Mensagem, pMensagem));
					IniciarTela();
				}, null);
				await _stringResult.Task;
			}
			finally
			{
				_stringResult = null;
			}
		}

		/// <summary>
		/// Opens a separate message form without waiting and without changing this window's mode.
		/// </summary>
		public void ShowMensagemDialog(string pMensagem, string pTitulo)
		{
			_context.Post(state =>
			{
				FenvoVex.Mensagem.FrmMensagem.ShowMsg(pMensagem, pTitulo, FenvoVex.Mensagem.EnumMensagemButtons.Ok, FenvoVex.Mensagem.EnumMensagemIcon.Error, FenvoVex.Mensagem.EnumMensagemDefaultButton.Button1);
			}, null);
		}

		/// <summary>
		/// Nothing is awaited; the screen stays in progress mode until another call changes it, and
		/// OnCancelar runs if Cancelar is confirmed.
		/// </summary>
		public void ShowMensagemAndamento(string pMensagem, Action OnCancelar = null)
		{
			_context.Post(state =>
			{
				AtualizarTela(new ConfigTela.ClsConfigMensagem(ConfigTela.EnumTipoValor.MensagemAndamento, pMensagem), OnCancelar);
				IniciarTela();
			}, null);
		}

		public async Task<RetornoTela.ClsRetornoCampo<bool>> ShowMensagemSimNao(string pMensagem)
		{
			try
			{
				_boolResult = new TaskCompletionSource<RetornoTela.ClsRetornoCampo<bool>>();
				_context.Post(state =>
				{
					AtualizarTela(new ConfigTela.ClsConfigMensagem(ConfigTela.EnumTipoValor.MensagemSimNao, pMensagem));
					IniciarTela();
				}, null);

				return await _boolResult.Task;
			}
			finally
			{
				_boolResult = null;
			}
		}

		#endregion

		/// <summary>
		/// _close must be set before Hide so the close check lets it through; Hide then ends the
		/// modal display started by IniciarTela.
		/// </summary>
		void IAndamentoThreadTela.Finalizar()
		{
			_context.Post(state =>
			{
				_close = true;
				Hide();
			}, null);
		}

		DialogResult IAndamentoThreadTela.ShowDialog()
		{
			return ShowDialog();
		}

		DialogResult IAndamentoThreadTela.ShowDialog(IWin32Window owner)
		{
			return ShowDialog(owner);
		}

		void IAndamentoThreadTela.SetText(string pTexto) => ((IAndamentoThreadTela)this).StatusChanged(pTexto);

		/// <summary>
		/// Only updates the screen and never calls IniciarTela, so it has no visible effect until
		/// the window is shown.
		/// </summary>
		void IAndamentoThreadTela.StatusChanged(string pStatus)
		{
			_context.Post(state =>
			{
				AtualizarTela(new ConfigTela.ClsConfigMensagem(ConfigTela.EnumTipoValor.MensagemAndamento, pStatus, PermiteCancelarOperacao, false, false));
			}, null);
		}

	}
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.Validacao;
using FenvoVex.Componentes.Utils;
using FenvoVex.Extensions;
using VisualStudioTabControl;

namespace FenvoVex {
	/// <summary>
	/// Classe que servirá como super classe para os formulários, implementando os comportamentos padrões para os
	/// formulários.
	/// </summary>
	public class FrmDefault:Form {
		#region constantes
		/// <summary>
		/// Não utilizar sem testar
		/// </summary>
		private const int WM_SYSCOMMAND = 0x0112;
		private const int WM_CLOSE = 0x0010;
		/// <summary>
		/// Não utilizar sem testar
		/// </summary>
		private const int SC_MAXIMIZE = 0xF030;
		private const int WM_NULL = 0x0000;
		private const int WM_PAINT = 0x000F;
		private const int WM_ERASEBKGND = 0x0014;
		private const int WM_KEYDOWN = 0x0100;
		#endregion

		#region Atributos da classe
		private IContainer components;

		/// <summary>
		/// Usar este campo apenas para quando o form estiver em MDI child.
		/// </summary>
		public ErrorProvider errorProviderDefault;

		private DrawingFormUtils _drawingUtils;
		/// <summary>
		/// Variável que guardará a informação de "Usar Estilo Padrão" Informado
		/// </summary>
		private bool _usarEstiloPadrao = true;

		/// <summary>
		/// Propriedade que será utilizada pelo Object Provider
		/// </summary>
		private HelpProvider _helpProviderAjuda = new HelpProvider();

		/// <summary>
		/// Controle se os componentes devem passar por validação para ser do tipo padrão
		/// </summary>
		private bool _validarControls = true;

		/// <summary>
		/// Variavel que informa se a tela ainda está aberta
		/// </summary>
		private bool _estaAberto_User;

		/// <summary>
		/// Variavel estática que guarda a referência do MDI Parent, utilizar o método GetMDI() para obter a referência no
		/// momento de uso
		/// </summary>
		public static IMdi? mdi;

		/// <summary>
		/// Handlers are added once per standard control by AmarraControls, and OnShown reverses
		/// their order afterwards.
		/// </summary>
		private event System.EventHandler? _estadoChanged_User;
		private event EventFormMaximized? _formMaximized;

		/// <summary>
		/// Evento para quando o form é maximizado via duplo click do botão do mouse na barra de título ou clique no botão de
		/// maximizar.
		/// </summary>
		public event EventFormMaximized FormMaximized {
			// Combining onto a null delegate with += gives the same result as assigning, so the
			// two branches behave alike.
			add {
				if(_formMaximized == null) {
					_formMaximized = value;
				} else {
					_formMaximized += value;
				}
			}
			remove {
				if(_formMaximized != null) {
					_formMaximized -= value;
				}
			}
		}

		/// <summary>
		/// The form's only source of background colour; the BackColor setter always writes this
		/// value.
		/// </summary>
		private Color _backColor_User = ClsConfig.ColorBackColorDefault;

		//Control para quando for exibido frm de Busca salvar qual foi o control selecionado no form que exibiu o frm de Busca
		//Pois dependendo do form que exibiu o frm de Busca ao retornar dele precisamos manter o control que precisamos selecionado

		private Control? _controleSelecionadoFrmBuscaAtivado;

		/// <summary>
		/// Counts nested search dialogs. Controls are disabled only on the 0→1 step and restored
		/// only on the 1→0 step.
		/// </summary>
		private int _countFormsBuscaAbertos;
		private ToolTip? _toolTipError;

		#endregion

		#region Métodos

		/// <summary>
		/// Propriedade a ser utilizada por todos os controles que necessitam do MDI Parent do Form, esta propriedade tem
		/// o objetivo de substituir as variáveis de instancia do MDI, colocado o tipo IMDI para fazer um tratamento para saber
		/// se o BackColor é compativél com a implementação do MDI
		/// </summary>
		[Browsable(false)]
		public IMdi MDIParentDefault_User {
			get {
				return mdi;
			}
		}

		/// <summary>
		/// Atualiza se o formulário está aberto quando a propriedade formulário estiver visível e atribuir um valor true
		/// para esta variável
		/// </summary>
		[Browsable(false)]
		public bool EstaAberto_User {
			get {
				return _estaAberto_User;
			}
		}

		/// <summary>
		/// F1 opens the help file at this keyword; the value lives in the HelpProvider, not in a
		/// field.
		/// </summary>
		[Browsable(true)]
		[DisplayName("[HelpKeyword_User]")]
		[Description(
			"Pedro: Relacionada com o arquivo html(palavra-chave) que pertence ao arquivo .chm, que ao precionar F1 será aberta na pagina da keyword informada")]
		public string HelpKeyword_User {
			get {
				return _helpProviderAjuda.GetHelpKeyword(this);
			}
			set {
				_helpProviderAjuda.SetHelpKeyword(this, value);
			}
		}

		/// <summary>
		/// Controle se todos os componentes inseridos no form devem passar por validação para ser do tipo padrão ou
		/// não. É utilizado quando no form tem controle de terceiros que não funciona com a validação.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(true)]
		[DisplayName("[ValidaCotrols_User]")]
		[Description(
			" Carlos: Controle se todos os componentes inseridos no form devem passar por validação para ser do tipo padrão ou não")]
		public bool ValidarControls {
			get {
				return _validarControls;
			}
			set {
				_validarControls = value;
			}
		}

		/// <summary>
		/// Informa se é para utilizar o estilo padrão FenvoVex.
		/// </summary>
		protected bool UsarEstiloPadrao {
			get {
				return _usarEstiloPadrao;
			}
			set {
				_usarEstiloPadrao = value;
			}
		}

		[Browsable(false)]
		public new Color BackColor_User {
			get {
				return _backColor_User;
			}
			// Store first: the BackColor override ignores its argument and reads _backColor_User,
			// so the order matters.
			set {
				_backColor_User = value;
				BackColor = value;
			}
		}

		/// <summary>
		/// BackColor do Form, ao atribuir sempre utiliza a cor definida em BackColor_User
		/// </summary>
		public override Color BackColor {
			get {
				return base.BackColor;
			}
			set {
				base.BackColor = _backColor_User;
			}
		}

		public bool TemFrmBuscaAberto {
			get {
				return _countFormsBuscaAbertos > 0;
			}
		}

		/// <summary>
		/// Atributo estático para ser executado quando form é exibido.
		/// </summary>
		public static Action? ValidateOnShown {
			get;
			set;
		}

		/// <summary>
		/// LicenseManager catches the constructor running inside the designer, when Site is not yet
		/// set; Site.DesignMode covers the later cases.
		/// </summary>
		public bool IsDesignMode {
			get {
				return LicenseManager.UsageMode == LicenseUsageMode.Designtime ||
					   (Site?.DesignMode ?? false);
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Método construtor da classe
		/// </summary>
		/// <param name="usarEstiloPadrao">
		/// Informa se é para utilizar o estilo padrão FenvoVex. Alguns forms podem
		/// haver a necessidade de não utilizar o estilo, exemplo do ReportForm que deve utiliza uma cor personalizada
		/// </param>
		protected FrmDefault(bool usarEstiloPadrao) {
			InitializeComponent();
			_usarEstiloPadrao = usarEstiloPadrao;
			// A form that implements IMdi registers itself as the static MDI reference; if several
			// are built, the last one wins.
			if(GetType().GetInterfaces().Contains(typeof(IMdi))) {
				mdi = (IMdi)this;
			}

			if(_usarEstiloPadrao) {
				BackColor = _backColor_User;
			}

			_drawingUtils = new DrawingFormUtils(this);
		}

		protected FrmDefault() : this(true) {
		}

		/// <summary>
		/// Decides whether a control is subject to the standard-control check. Forms that are MDI
		/// children, container internals, scrollbars and listed third-party types are skipped and
		/// leave pIsIControlDefault false. pControle.Parent is dereferenced, so it must not be
		/// null.
		/// </summary>
		protected virtual void ValidarComponente(Control pControle, out bool pIsIControlDefault) {
			pIsIControlDefault = false;

			// Validações necessárias para ignorar controles:
			// - FormDefault com IsMdiChild = true
			// - HtmlEditorControl
			// - Controles que estão dentro do HtmlEditorControl
			// - Controles que estão dentro de DomainUpDownDefault
			// - Controles Scrollbar (exceto HScrollBarDefault)
			// - Controles MdiClient
			// - MenuStrip
			// - ToolStripTextBoxControl
			// - TransparentToolStrip do designer
			// - Organization dos Containers
			// - VisualStudioTabPage
			if((!pControle.GetType().IsSubclassOf(typeof(Form)) || !((Form)pControle).IsMdiChild) &&
			   pControle.GetType().Name != "HtmlEditorControl" &&
			   pControle.Parent.GetType().Name != "HtmlEditorControl" &&
			   pControle.Parent.GetType() != typeof(DomainUpDownDefault) && !pControle.Parent.GetType().IsSubclassOf(typeof(DomainUpDownDefault)) &&
			   ((!pControle.GetType().IsSubclassOf(typeof(ScrollBar)) && !pControle.GetType().Equals(typeof(ScrollBar))) || pControle.GetType() == typeof(HScrollBarDefault)) &&
			   !pControle.GetType().Equals(typeof(MdiClient)) &&
			   !pControle.GetType().Equals(typeof(MenuStrip)) && !pControle.GetType().Name.Equals("ToolStripTextBoxControl") &&
			   !pControle.GetType().FullName.Equals("System.Windows.Forms.Design.ToolStripTemplateNode+TransparentToolStrip") &&
			   !pControle.GetType().Equals(typeof(SplitterPanel)) &&
			   !pControle.GetType().Equals(typeof(VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage)) &&
			   !pControle.GetType().FullName.Equals(
			   "DevExpress.XtraBars.Ribbon.GalleryControl") &&
			   !pControle.GetType().FullName.Equals("DevExpress.XtraBars.Ribbon.GalleryControlClient") &&
			   !pControle.GetType().FullName.Equals("DevExpress.XtraEditors.VScrollBar") && !pControle.GetType().FullName.Equals("DevExpress.XtraEditors.Controls.ImageSlider") &&
			   !pControle.GetType().FullName.Equals("DevExpress.XtraWaitForm.ProgressPanel") &&
			   // Mono draws the ErrorProvider icon in a child control of its own.
			   !pControle.GetType().FullName.Equals("System.Windows.Forms.ErrorProvider+ErrorWindow") &&
			   // The object list's stand-in shows its empty-list message in a child label.
			   !(pControle.Parent is ListView))
			{
				foreach(Type type in pControle.GetType().GetInterfaces()) {
					if(type.Equals(typeof(IControlDefault))) {
						pIsIControlDefault = true;
						break;
					}
				}

				// Caso seja um controle não padrão que necessita de validação exibe aviso
				// *MDI CHILD bypassa a validação
				if(!pIsIControlDefault && !GetType().GetInterfaces().Contains(typeof(IMdi)) && ValidarControls) {
					MessageBox.Show(
						"O controle a seguir não é do tipo padrão:\n" + pControle.GetType().FullName + "\nParent: " +
						pControle.Parent, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

			}
		}

		/// <summary>
		/// Recursively wires every standard control in the tree to this form: focus tracking, state
		/// refresh, value-changed clearing of errors, and formatting.
		/// </summary>
		private void AmarraControls(Control pControle) {
			ValidarComponente(pControle, out var pIsIControlDefault);

			if(pIsIControlDefault) {
				if(ClsConfig.MDI is not null)
					pControle.GotFocus += ClsConfig.MDI.OnControle_GotFocus;

				this._estadoChanged_User += ((IControlDefault)pControle).AtualizaEstado;

				((IControlDefault)pControle).SetAutoStateChanged_User(this.ComponentesAutoStateChanged_User);

				((IControlDefault)pControle).SetValueChanged_User(this.ComponentesValueChanged_User);

				((IControlDefault)pControle).ExecuteFormParentShow(this);


				if(pControle.GetType().GetInterfaces().Contains(typeof(IFormatarControle))) {
					((IFormatarControle)pControle).GetFormatarControleBehavior().FormatarColuna((IFormatarControle)pControle);
				}
			}

			// Children of ReportViewer are not visited, so its internal controls are never checked
			// or wired.
			if(!pControle.GetType().Equals(typeof(ReportViewer)) && !pControle.GetType().IsSubclassOf(typeof(ReportViewer))) {
				foreach(Control item in pControle.Controls) {
					AmarraControls(item);
				}
			}
		}

		/// <summary>
		/// Same traversal as AmarraControls, but it raises each standard control's form-load hook
		/// and rebuilds its context menu.
		/// </summary>
		private void ExecutaLoadNosControles(Control pControle) {
			ValidarComponente(pControle, out var pIsIControlDefault);

			if(pIsIControlDefault) {
				((IControlDefault)pControle).FormParentLoad(this);

				if(((IControlDefault)pControle).ContextMenuStripBehavior != null) {
					((IControlDefault)pControle).ContextMenuStripBehavior!.ReorganizaItens();
				}
			}


			if(!pControle.GetType().Equals(typeof(ReportViewer)) &&
			   !pControle.GetType().IsSubclassOf(typeof(ReportViewer))) {
				foreach(Control item in pControle.Controls) {
					ExecutaLoadNosControles(item);
				}
			}
		}

		protected void EstadoChanged(object sender, EventArgs e) {
			if(this._estadoChanged_User != null) {
				this._estadoChanged_User(sender, e);
			}
		}

		/// <summary>
		/// A child form reports itself to the MDI. The MDI forwards to its active child, or reports
		/// null when it has none.
		/// </summary>
		protected virtual void Ativar() {
			if(!GetType().GetInterfaces().Contains(typeof(IMdi))) {
				var mdi = this.MDIParentDefault_User;

				mdi?.FormChildActivate(this);

			}

			else if(ActiveMdiChild != null) {
				((FrmDefault)ActiveMdiChild).Ativar();
			}

			else {
				((IMdi)this).FormChildActivate(null);
			}
		}

		/// <summary>
		/// Método que falso a propriedade Visible dos controles que estão visíveis para que o BindControlsUtils não
		/// cause problemas
		/// </summary>
		public void TratarBindingVisible() {
			SuspendLayout();
			VisibleHack(this);
			ResumeLayout();

		}

		/// <summary>
		/// Temporarily makes hidden or not-yet-created controls visible, then restores each one's
		/// original Visible after its children are done. Exactly typeof(Form) is skipped, but
		/// subclasses such as FrmDefault are not.
		/// </summary>
		private void VisibleHack(Control pControl) {
			bool? devoResgatarBindingDepois = default(bool?);

			if(pControl.GetType() != typeof(System.Windows.Forms.Form)) {
				if(pControl.Visible == false || pControl.Created == false) {
					devoResgatarBindingDepois = pControl.Visible;
					pControl.Visible = true;
				}
			}

			// A control whose Visible is bound takes its source's value back at once under Mono; its
			// children, read through it as hidden, would be restored hidden for good.
			if(pControl.Visible)
			foreach(Control item in pControl.Controls) {
				this.VisibleHack(item);
			}

			if(devoResgatarBindingDepois != null) {
				pControl.Visible = (bool)devoResgatarBindingDepois;
			}
		}
		/// <summary>
		/// Método para colocar o HelpProvider HelpNaviespace
		/// </summary>
		/// <param name="pHelpNamespace">
		/// Pasta do help pai, em relação ao arquivo atual, a pasta da aplicação
		/// está localizada na máquina, exemplo: "ger/RefParam/RefParam.html".
		/// </param>
		protected void SetHelpNamespace(string pHelpNamespace) {
			_helpProviderAjuda.HelpNamespace = pHelpNamespace;
		}

		/// <summary>
		/// Metodo que deve ser utilizado pelos forms de busca quando eles são exibindo
		/// </summary>
		/// <param name="pVisible"></param>
		public void FormBuscaVisible(bool pVisible) {
			// Calls must be paired; an extra false call drives the count below zero.
			if(pVisible)
				_countFormsBuscaAbertos++;
			else
				_countFormsBuscaAbertos--;


			// The focused control is remembered only when the first search dialog opens, so nested
			// dialogs do not overwrite it.
			if(pVisible && _countFormsBuscaAbertos == 1)
				_controleSelecionadoFrmBuscaAtivado = ActiveControl;

			// Mono's ShowDialog disables this owner before the search shows, and a disabled form's
			// controls all read as disabled: the form is enabled while their own state is read.
			bool desabilitadaPeloDialogo = pVisible && _countFormsBuscaAbertos == 1 && !Enabled;
			if(desabilitadaPeloDialogo)
				Enabled = true;

			SuspendAndResumeDrawing(() => {
				foreach(Control item in Controls) {
					if(item.GetType().GetInterfaces().Contains(typeof(IControlDefault))) {
						if(pVisible) {
							if(_countFormsBuscaAbertos == 1) {
								((IControlDefault)item).EnabledAnteriorBusca = item.Enabled;
								item.Enabled = false;
							}
						}

						else {
							// Only controls still disabled are restored, so a control re-enabled
							// meanwhile keeps its state.
							if(_countFormsBuscaAbertos == 0 && !item.Enabled)
								item.Enabled = ((IControlDefault)item).EnabledAnteriorBusca;
						}
					}
				}
			});

			if(desabilitadaPeloDialogo)
				Enabled = false;

			if(_controleSelecionadoFrmBuscaAtivado != null && _countFormsBuscaAbertos == 0) {
				ActiveControl = _controleSelecionadoFrmBuscaAtivado;
			}
		}

		/// <summary>
		/// Método para validar os componentes do FrmDetail, para informações usuario que algo obrigatorio não foi
		/// preenchido
		/// </summary>
		/// <returns>
		/// True se não encontrou problema nenhum nas validações e False se teve algum erro na verificação
		/// </returns>
		public bool ValidarConteudoComponentes() {
			// Stays true until the first failure. After that it marks that focus and tab selection
			// have already been handled.
			var primeiroComponenteValido = true;
			Control? primeiroInvalido = null;

			if(_toolTipError != null) {
				_toolTipError.RemoveAll();
			}

			foreach(var item in this.GetAllControls().Where(it => it.Enabled).OfType<IValidacaoOwner>()) {
				var it = (Control)item;

				// Only the first failing rule per control is shown; the break skips the rest.
				foreach(var itValidacao in item.GetValidacoes()) {
					ClsResultadoValidacao resultadoValidacao = itValidacao.Validar();

					if(!resultadoValidacao.Sucesso) {

						// Negative padding pulls the icon inside the control. For example, a
						// right-aligned TextBox 120 wide gets -120, so the icon sits at its left
						// edge.
						var iconPadding = -20;

						if(it is UserControlBusca && ((UserControlBusca)it).MostrarBotao) {
							iconPadding = -45;
						} else if(it is ComboBoxDefault) {
							iconPadding = -34;
						} else if(it is TextBox && ((TextBox)it).TextAlign == HorizontalAlignment.Right) {
							iconPadding = it.Width * -1;
						}

						this.errorProviderDefault.SetIconPadding(it, iconPadding);
						this.errorProviderDefault.SetError(it, resultadoValidacao.Mensagem);

						// Only the first invalid control gets its tab page selected and receives
						// focus, and it is remembered for the tooltip below.
						if(primeiroComponenteValido) {
							primeiroInvalido = it;
							var tabPage = it.GetParent<TabPage>();
							if(tabPage != null) {
								((TabControl)tabPage.Parent).SelectTab(tabPage);
							}
							var visualStudioTabPage = it.GetParent<VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage>();
							if(visualStudioTabPage != null) {
								((VisualStudioTabControl.VisualStudioTabControl)visualStudioTabPage.Parent).SelectedTabPage = visualStudioTabPage;
							}
							it.Select();
							it.Focus();
						}

						primeiroComponenteValido = false;

						break;
					}
				}
			}
			if(!primeiroComponenteValido) {
				if(_toolTipError == null) {
					_toolTipError = new ToolTip();
				}
				// The tooltip sits to the right of the icon. For example, width 100 with padding
				// -20 puts it at x = 90, and it stays for 4000 ms.
				this._toolTipError.Show(errorProviderDefault.GetError(primeiroInvalido), primeiroInvalido,
				primeiroInvalido!.Width + errorProviderDefault.GetIconPadding(primeiroInvalido) + 10,
				primeiroInvalido.Height - 2, 4000);
			}
			return primeiroComponenteValido;
		}

		public void LimparErrosValidacoesConteudoComponentes() {
			errorProviderDefault.Clear();

			if(_toolTipError != null) {
				_toolTipError.RemoveAll();
			}
		}

		private void ComponentesAutoStateChanged_User(object? sender, EventArgs? e) {
			if(sender == null) {
				MessageBox.Show("O componente que atualizou o AutoState não foi informado");
				return;
			}

			if(!sender.GetType().GetInterfaces().Contains(typeof(IControlDefault))) {
				MessageBox.Show("O componente que atualizou o AutoState não é do tipo padrão:\n" + sender.GetType().FullName);
				return;
			}

			((IControlDefault)sender).AtualizaEstado(this, null);
		}

		protected virtual void ComponentesValueChanged_User(object? sender, EventArgs? e) {
			if(_toolTipError != null) {
				_toolTipError.RemoveAll();
			}

			// A search textbox's error is shown on its parent, so it is cleared there as well as
			// on the sender.
			if(sender is TextBoxBusca) {
				this.errorProviderDefault.SetError(((TextBoxBusca)sender).Parent, string.Empty);
			}

			// A form itself carries no error icon (Mono's ErrorProvider puts one beside any control
			// it is given, and refuses a form on the MDI client).
			if(sender is Control && !(sender is Form)) {
				this.errorProviderDefault.SetError((Control)sender, string.Empty);
			}
		}

		protected override void OnActivated(EventArgs e) {
			this.Ativar();
			base.OnActivated(e);
		}

		protected override void OnDeactivate(EventArgs e) {
			this.Ativar();
			base.OnDeactivate(e);
		}

		protected override void OnShown(EventArgs e) {
			//É chamando no OnShown para que não entre no modo de DesignMode.
			try {
				ValidateOnShown?.Invoke();
			} catch(Exception err) {
				MessageBox.Show(this, err.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			//Chama a validação de configurações da window.

			try {

				ClsValidaConfiguracoesSO.ValidaConfiguracoesSO();
			} catch(ExcConfiguracoesSOInvalida err) {
				MessageBox.Show(err.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
			} catch(Exception err) {
				Cursor = Cursors.Default;
				MessageBox.Show(err.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			//Inserido o Load do form no Shown, pois tem propriedades que deve ser inicializada, mas o
			//Load pode ser passado antes das propriedades, fazendo que o Load perca o efeito total
			//da execução.
			if(Controls != null) {
				// Wiring happens here rather than in OnLoad so that properties set after Load are
				// already in place.
				foreach(Control item in Controls) {
					AmarraControls(item);
				}
			}

			base.OnShown(e);

			// Rebuilds the delegate in reverse order, so state refresh runs from the last wired,
			// innermost control first.
			if(_estadoChanged_User != null) {

				EventHandler _eventInvertida = null;
				foreach(EventHandler invocation in
			Enumerable.Reverse(_estadoChanged_User.GetInvocationList())) {
					_eventInvertida += invocation;
				}
				_estadoChanged_User = _eventInvertida;
			}

		}

		protected override void OnLoad(EventArgs e) {
			// Set before the controls' load hooks run, so they see the form as open.
			_estaAberto_User = true;

			// Mono keeps the active dialog above a window opened from it without owner, where it takes no input: the dialog owns it.
			if(!Modal && Owner == null && MdiParent == null && ActiveForm?.Modal == true)
				Owner = ActiveForm;

			if(Controls != null) {
				foreach(Control item in Controls) {
					ExecutaLoadNosControles(item);
				}
			}

			// Runs after the load hooks so that bindings on hidden controls get created.
			TratarBindingVisible();

			base.OnLoad(e);
		}

		protected override void OnClosing(CancelEventArgs e) {
			// The form stays marked open only if a handler before this point cancelled the close.
			_estaAberto_User = e.Cancel;
			base.OnClosing(e);
		}

		/// <summary>
		/// Recupera o valor da propriedade cancelar do objeto e trata as variáveis de controle do form
		/// </summary>
		private void FrmDefault_FormClosing(object sender, FormClosingEventArgs e) {
			_estaAberto_User = e.Cancel;
		}

		/// <summary>
		/// Método que chama o evento FormMaximized quando utilizar os botões de duplo clique
		/// ou maximizar.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		protected override void WndProc(ref Message m) {

			// Captured before default processing, so any state change it makes, such as maximize,
			// minimize or restore, is detected.
			FormWindowState estadoFormAntesDoProcessamento = WindowState;

			if(m.Msg == WM_SYSCOMMAND) {
				// The low four bits of a system-command wParam are used by the system, so they are
				// masked off before comparing.
				if((((long)m.WParam) & 0xFFF0) == SC_MAXIMIZE) {
					if(_formMaximized != null) {
						_formMaximized(this);
					}
				}
			}
			bool fechando = m.Msg == WM_CLOSE && !_fechandoJanela;
			_fechandoJanela |= fechando;
			try {
				base.WndProc(ref m);
			} finally {
				if(fechando) _fechandoJanela = false;
			}

			if(WindowState != estadoFormAntesDoProcessamento) {
				OnFormWindowStateChanged(EventArgs.Empty);
			}
		}

		private bool _fechandoJanela;

		/// <summary>
		/// Closing a window, .NET validates its active control alone; Mono validates every control, disabled ones too, so a
		/// read-only field (the demo company's CNPJ) gave its message on Sair.
		/// </summary>
		public override bool ValidateChildren() {
			return _fechandoJanela ? Validate() : base.ValidateChildren();
		}

		protected virtual void OnFormWindowStateChanged(EventArgs e) {
			(MdiParent as IMdi)?.OnFormChildWindowStateChanged(e, this);
		}

		public static IMdi? GetMDI() {
			return mdi;
		}

		/// <summary>
		/// The previously focused control gets focus back afterwards. If the action throws,
		/// drawing is resumed and the exception is passed on to the caller.
		/// </summary>
		public void SuspendAndResumeDrawing(Action action) {
			try {

				var controleSelecionado = this.ActiveControl;

				_drawingUtils.SuspendDrawing();

				action();

				_drawingUtils.ResumeDrawing(true);

				controleSelecionado?.Focus();

			} catch {
				_drawingUtils.ResumeDrawing(true);
				throw;
			}

		}

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmDefault));
			errorProviderDefault = new ErrorProvider(components);
			((ISupportInitialize)errorProviderDefault).BeginInit();
			SuspendLayout();
			errorProviderDefault.BlinkStyle = ErrorBlinkStyle.NeverBlink;
			errorProviderDefault.ContainerControl = this;
			errorProviderDefault.Icon = (System.Drawing.Icon)resources.GetObject("errorProviderDefault.Icon");
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(396, 224);
			Name = "FrmDefault";
			StartPosition = FormStartPosition.CenterScreen;
			FormClosing += new FormClosingEventHandler(FrmDefault_FormClosing);
			((ISupportInitialize)errorProviderDefault).EndInit();
			ResumeLayout(false);
		}
		#endregion

		#region UDLL

		/// <summary>
		/// Não utilizar sem testar
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

		#endregion
	}
}

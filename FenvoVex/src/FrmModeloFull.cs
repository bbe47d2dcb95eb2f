/*
 * Base form for record-editing screens: it runs a fixed bar of seven command buttons through a
 * small state machine, on top of the navigator form it derives from. Each click or keyboard
 * shortcut first goes through a private wrapper that records which button acted. It then reaches a
 * public virtual handler that subclasses override, and the handlers move the form between states
 * by calling the Estado methods. Each Estado method sets which buttons are enabled, stores the new
 * state and refreshes the navigation buttons, all inside one suspended redraw. The current state
 * decides whether search-list navigation runs, whether an edit enables Salvar, and whether closing
 * or cancelling first offers to save.
 */
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FenvoVex
{
    /// <summary>
    /// Command-bar form whose state field and button flags must stay in step: change the state
    /// through the Estado methods rather than by setting buttons directly, or the navigation
    /// buttons and EstadoChanged notification fall out of sync.
    /// </summary>
    [global::System.Serializable]
    public class FrmModeloFull : FenvoVex.FrmNavigator
    {
        /// <summary>
        /// Identifies which command button acted last; the numeric values run from 0 for btnNovo to
        /// 6 for btnSair, and SetAcceptButton maps each one to its control.
        /// </summary>
        public enum Ebotoes : int
        {
            btnNovo,
            btnBuscar,
            btnAlterar,
            btnCancelar,
            btnExcluir,
            btnSalvar,
            btnSair
        }

        /// <summary>
        /// Six distinct states, numbered 0 to 5 from Inativo to Salvo.
        /// </summary>
        public enum Estados
        {
            Inativo,
            Novo,
            Buscar,
            Buscando,
            Alterar,
            Salvo,

            #region Outros nomes com que as demais partes chamam os mesmos estados
            Nulo = Inativo, Nenhum = Inativo, Inicial = Inativo,
            Inserir = Novo, Inserindo = Novo, inserindo = Novo, Incluindo = Novo, Insercao = Novo, inInserir = Novo, INSERT = Novo, New = Novo, novo = Novo,
            buscar = Buscar, busca = Buscar, EstadoBusca = Buscar, Pesquisar = Buscar, Consultando = Buscar, Navegando = Buscar, carregado = Buscar, Selecionado = Buscar, Visualizar = Buscar, Visualizando = Buscar,
            Alterando = Alterar, alterando = Alterar, inAlterar = Alterar, EstadoAlteracao = Alterar, AlterarBuscar = Alterar, Modificacao = Alterar, Editar = Alterar, Editando = Alterar, LEITURA_ESCRITA = Alterar,
            Salvar = Salvo,
            EIncluir = Novo,
            EGravar = Alterar,
            #endregion
        }

        /// <summary>
        /// Hidden from the designer's property grid; read-only, so callers change the state only
        /// through the Estado methods.
        /// </summary>
        [BrowsableAttribute(false)]
        public FenvoVex.FrmModeloFull.Estados EstadoAtual { get { return _estadoAtual; } }

        /// <summary>
        /// Last button recorded by a click wrapper; starts as btnNovo (value 0) until some button
        /// has acted.
        /// </summary>
        [BrowsableAttribute(false)]
        public FenvoVex.FrmModeloFull.Ebotoes Botoes { get { return _botoes; } }

        /// <summary>
        /// Written only by the *_Click_Local wrappers, just before each calls its public handler.
        /// </summary>
        private FenvoVex.FrmModeloFull.Ebotoes _botoes;
        /// <summary>
        /// Defaults to Inativo, value 0, when the parameterless constructor is used.
        /// </summary>
        private FenvoVex.FrmModeloFull.Estados _estadoAtual;
        /// <summary>
        /// Read only inside EstadoNovo, so a change takes effect the next time the form enters the
        /// Novo state.
        /// </summary>
        private bool _habilitarSalvarEstadoNovo;
        // The record on screen was started by New, so it never came from the search list.
        private bool _registroNovo;
        /// <summary>
        /// Backs AutoSelectFocus_User; when false, the Estado methods and btnBuscar_Click leave the
        /// focus where it is.
        /// </summary>
        private bool _autoSelectFocus_User = true;
        /// <summary>
        /// Set by OnKeyDown when a shortcut ran a command, then read by OnKeyPress, so the
        /// character of that same keystroke is not passed on to the focused control.
        /// </summary>
        private bool _handled;

        #region EVENTS
        /// <summary>
        /// Raised by ExecutarBtnSalvarClick_User from btnSalvar_Click, after the search-list entry
        /// has been replaced and before the form enters the Salvo state.
        /// </summary>
        [Description("Evento executado ao clicar em Salvar")]
        [DisplayName("[btnSalvarClick_User]")]
        public event EventHandler btnSalvarClick_User;

        /// <summary>
        /// Raised at the end of btnExcluir_Click_Yes, after the form has gone inactive and the last
        /// selected search entry has been removed.
        /// </summary>
        public event Action btnExcluirYesCompleted;

        #endregion EVENTS

        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.ButtonDefault btnSalvar;
        private FenvoVex.Componentes.ButtonDefault btnExcluir;
        private FenvoVex.Componentes.ButtonDefault btnAlterar;
        private FenvoVex.Componentes.ButtonDefault btnCancelar;
        private FenvoVex.Componentes.ButtonDefault btnBuscar;
        private FenvoVex.Componentes.ButtonDefault btnNovo;
        private FenvoVex.Componentes.ButtonDefault btnSair;
        private FenvoVex.Componentes.ToolTipDefault ttpBotoes;

        public FrmModeloFull()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The given state is only stored here; the matching Estado method runs later from OnShown,
        /// once the buttons can be shown in their final enabled states.
        /// </summary>
        public FrmModeloFull(FenvoVex.FrmModeloFull.Estados pEstadoInicial) : this()
        {
            _estadoAtual = pEstadoInicial;
        }

        /// <summary>
        /// Applies the stored state once the form is first shown, so the initial button layout
        /// matches it.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            switch (_estadoAtual)
            {
                case Estados.Novo:
                    EstadoNovo();
                    break;

                case Estados.Inativo:
                    EstadoInativo();
                    break;

                case Estados.Buscar:
                    EstadoBuscar();
                    break;

                case Estados.Alterar:
                    EstadoAlterar();
                    break;

                case Estados.Salvo:
                    EstadoSalvo();
                    break;

                // Reached only when the field holds a number outside 0 to 5, since every alias
                // equals one of the five cases above.
                default:
                    throw new Exception("Estado inválido.");
            }
        }

        /// <summary>
        /// Runs when an edited component changes value; it only reacts in Novo, Alterar or Salvo,
        /// so changes made while browsing or inactive never enable saving.
        /// </summary>
        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            if (_estadoAtual == Estados.Novo || _estadoAtual == Estados.Alterar || _estadoAtual == Estados.Salvo)
            {
                // Editing a saved record turns the state back into Alterar without calling
                // EstadoAlterar, so the buttons keep their Salvo layout apart from Salvar.
                // Example: if no button has acted yet, Botoes is still btnNovo (0) and the state
                // stays Salvo.
                if (_estadoAtual == Estados.Salvo && Botoes != Ebotoes.btnNovo)
                    _estadoAtual = Estados.Alterar;

                // An enabled Salvar is also what OnClosing and btnCancelar_Click test to decide
                // whether unsaved data exists.
                btnSalvar.Enabled = true;
            }

            base.ComponentesValueChanged_User(sender, e);
        }

        /// <summary>
        /// Obtém ou atualiza se o foco será alterado automaticamente para o primeiro controle na
        /// ordem de tabulação sempre que o form entrar no estado Novo ou Alterar. Padrão é true
        /// </summary>
        [Description("Bruno: obtém ou atualiza se o foco será alterado automaticamente para o primeiro controle na\nordem de tabulação sempre que o form entrar no estado Novo ou Alterar. Padrão é true")]
        [DisplayName("[AutoSelectFocus_User]")]
        public bool AutoSelectFocus_User { get => _autoSelectFocus_User; set => _autoSelectFocus_User = value; }

        /// <summary>
        /// Enters the Novo state. Salvar starts disabled unless SetHabilitarSalvarEstadoNovo(true)
        /// was called, in which case it is enabled even before any value changes.
        /// </summary>
        public virtual void EstadoNovo()
        {
            this.SuspendAndResumeDrawing(() =>
            {
                btnNovo.Enabled = false;
                btnBuscar.Enabled = false;
                btnAlterar.Enabled = false;
                btnCancelar.Enabled = true;
                btnExcluir.Enabled = false;
                btnSalvar.Enabled = _habilitarSalvarEstadoNovo;
                btnSair.Enabled = true;

                _estadoAtual = Estados.Novo;
                // Marks the record as new so btnSalvar_Click will not replace a search-list entry,
                // even after the first save turns the state into Salvo.
                _registroNovo = true;

                // Navigation is refreshed after the state field is set, because
                // AtualizaEstadoNavegacao reads EstadoAtual.
                AtualizaEstadoNavegacao();
                EstadoChanged(this, null);

                if (_autoSelectFocus_User)
                    SelectNextControl(this, true, true, true, true);
            });
        }

        /// <summary>
        /// Enters the browse state after a record was chosen from the search list; Alterar and
        /// Excluir are enabled because a loaded record now exists.
        /// </summary>
        public virtual void EstadoBuscar()
        {
            this.SuspendAndResumeDrawing(() =>
            {
                // When a confirm handler is attached, every command except Sair is disabled here,
                // and the same rule appears in EstadoInativo and EstadoSalvo.
                if (this.HasBtnConfirmarClick_User)
                {
                    btnNovo.Enabled = false;
                    btnBuscar.Enabled = false;
                    btnAlterar.Enabled = false;
                    btnCancelar.Enabled = false;
                    btnExcluir.Enabled = false;
                    btnSalvar.Enabled = false;
                    btnSair.Enabled = true;
                }
                else
                {
                    btnNovo.Enabled = true;
                    btnBuscar.Enabled = true;
                    btnAlterar.Enabled = true;
                    btnCancelar.Enabled = false;
                    btnExcluir.Enabled = true;
                    btnSalvar.Enabled = false;
                    btnSair.Enabled = true;
                }

                _estadoAtual = Estados.Buscar;
                // Clearing the flag lets a later save of this record replace its entry in the
                // search list.
                _registroNovo = false;

                AtualizaEstadoNavegacao();
                EstadoChanged(this, null);

                if (_autoSelectFocus_User)
                    SelectNextControl(this, true, true, true, true); //Troca o foco
            });
        }

        /// <summary>
        /// Enters edit mode. Salvar stays disabled until ComponentesValueChanged_User sees a value
        /// change, so saving an unchanged record is not offered.
        /// </summary>
        public virtual void EstadoAlterar()
        {
            this.SuspendAndResumeDrawing(() =>
            {
                // Focus is moved off btnAlterar before it is disabled below, so keyboard focus is
                // not left on a disabled button.
                if (_autoSelectFocus_User && btnAlterar.Focused && (_estadoAtual != Estados.Salvo))
                    SelectNextControl(this, true, true, true, true); //Troca o foco

                btnNovo.Enabled = false;
                btnBuscar.Enabled = false;
                btnAlterar.Enabled = false;
                btnCancelar.Enabled = true;
                btnExcluir.Enabled = false;
                btnSalvar.Enabled = false;
                btnSair.Enabled = true;

                _estadoAtual = Estados.Alterar;

                AtualizaEstadoNavegacao();
                EstadoChanged(this, null);
            });
        }

        /// <summary>
        /// Returns the form to its idle state: validation errors are cleared first, so no error
        /// marks stay on the now idle fields.
        /// </summary>
        public virtual void EstadoInativo()
        {
            this.SuspendAndResumeDrawing(() =>
            {
                LimparErrosValidacoesConteudoComponentes();
                if (this.HasBtnConfirmarClick_User)
                {
                    btnNovo.Enabled = false;
                    btnBuscar.Enabled = false;
                    btnAlterar.Enabled = false;
                    btnCancelar.Enabled = false;
                    btnExcluir.Enabled = false;
                    btnSalvar.Enabled = false;
                    btnSair.Enabled = true;
                }
                else
                {
                    btnNovo.Enabled = true;
                    btnBuscar.Enabled = true;
                    btnAlterar.Enabled = false;
                    btnCancelar.Enabled = false;
                    btnExcluir.Enabled = false;
                    btnSalvar.Enabled = false;
                    btnSair.Enabled = true;
                }

                _estadoAtual = Estados.Inativo;

                AtualizaEstadoNavegacao();
                EstadoChanged(this, null);

                // Focus goes to btnNovo whether or not AutoSelectFocus_User is set, and even when
                // the confirm branch has disabled it.
                btnNovo.Focus(); //Troca o foco
            });
        }

        /// <summary>
        /// Enters the Salvo state with the same button layout as Inativo, but it keeps the record
        /// loaded and, unlike Inativo, still allows search-list navigation.
        /// </summary>
        public virtual void EstadoSalvo()
        {
            this.SuspendAndResumeDrawing(() =>
            {
                if (this.HasBtnConfirmarClick_User)
                {
                    btnNovo.Enabled = false;
                    btnBuscar.Enabled = false;
                    btnAlterar.Enabled = false;
                    btnCancelar.Enabled = false;
                    btnExcluir.Enabled = false;
                    btnSalvar.Enabled = false;
                    btnSair.Enabled = true;
                }
                else
                {
                    btnNovo.Enabled = true;
                    btnBuscar.Enabled = true;
                    btnAlterar.Enabled = false;
                    btnCancelar.Enabled = false;
                    btnExcluir.Enabled = false;
                    btnSalvar.Enabled = false;
                    btnSair.Enabled = true;
                }

                _estadoAtual = Estados.Salvo;

                AtualizaEstadoNavegacao();
            });
        }

        /// <summary>
        /// Previous/next buttons stay usable only in Buscar and Salvo without a confirm handler,
        /// where the base class decides; every other state turns both off.
        /// </summary>
        protected override void AtualizaEstadoNavegacao()
        {
            switch (this.EstadoAtual)
            {
                case Estados.Novo:
                    BtnMovePrevious_Enabled = false;
                    BtnMoveNext_Enabled = false;
                    break;

                case Estados.Buscar:
                    if (this.HasBtnConfirmarClick_User)
                    {
                        BtnMovePrevious_Enabled = false;
                        BtnMoveNext_Enabled = false;
                    }
                    else
                        base.AtualizaEstadoNavegacao();
                    break;

                case Estados.Alterar:
                    BtnMovePrevious_Enabled = false;
                    BtnMoveNext_Enabled = false;
                    break;

                case Estados.Inativo:
                    BtnMovePrevious_Enabled = false;
                    BtnMoveNext_Enabled = false;
                    break;

                case Estados.Salvo:
                    if (this.HasBtnConfirmarClick_User)
                    {
                        BtnMovePrevious_Enabled = false;
                        BtnMoveNext_Enabled = false;
                    }
                    else
                        base.AtualizaEstadoNavegacao();
                    break;

                // Only reached for a value outside the six defined states.
                default:
                    throw new Exception("Estado do form não identificado.");
            }
        }

        /// <summary>
        /// Makes the chosen button the one Enter presses on this form; an undefined value leaves
        /// AcceptButton unchanged.
        /// </summary>
        protected void SetAcceptButton(FenvoVex.FrmModeloFull.Ebotoes pBotao)
        {
            switch (pBotao)
            {
                case Ebotoes.btnNovo:
                    this.AcceptButton = btnNovo;
                    break;

                case Ebotoes.btnBuscar:
                    this.AcceptButton = btnBuscar;
                    break;

                case Ebotoes.btnAlterar:
                    this.AcceptButton = btnAlterar;
                    break;

                case Ebotoes.btnCancelar:
                    this.AcceptButton = btnCancelar;
                    break;

                case Ebotoes.btnExcluir:
                    this.AcceptButton = btnExcluir;
                    break;

                case Ebotoes.btnSalvar:
                    this.AcceptButton = btnSalvar;
                    break;

                case Ebotoes.btnSair:
                    this.AcceptButton = btnSair;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Claims the panel and all seven command buttons as part of this form, and asks the base
        /// class about any other control.
        /// </summary>
        public override bool IsMyControl(Control pControl)
        {
            return ((pControl == pnlDefault) || (pControl == btnSalvar) || (pControl == btnExcluir) || (pControl == btnAlterar) ||
                     (pControl == btnCancelar) || (pControl == btnBuscar) || (pControl == btnNovo) || (pControl == btnSair)) ? true : base.IsMyControl(pControl);
        }

        /// <summary>
        /// This and the three Mover overrides below ignore navigation requests outside Buscar and
        /// Salvo, so a record being inserted or edited is never swapped by browsing.
        /// </summary>
        protected override void MoverAnteriorItemFrmBusca()
        {
            if (this.EstadoAtual == Estados.Buscar || this.EstadoAtual == Estados.Salvo)
                base.MoverAnteriorItemFrmBusca();
        }

        protected override void MoverPrimeiroItemFrmBusca()
        {
            if (this.EstadoAtual == Estados.Buscar || this.EstadoAtual == Estados.Salvo)
                base.MoverPrimeiroItemFrmBusca();
        }

        protected override void MoverProximoItemFrmBusca()
        {
            if (this.EstadoAtual == Estados.Buscar || this.EstadoAtual == Estados.Salvo)
                base.MoverProximoItemFrmBusca();
        }

        protected override void MoverUltimoItemFrmBusca()
        {
            if (this.EstadoAtual == Estados.Buscar || this.EstadoAtual == Estados.Salvo)
                base.MoverUltimoItemFrmBusca();
        }

        /// <summary>
        /// Only stores the flag; a form already in Novo keeps its current Salvar state until
        /// EstadoNovo runs again.
        /// </summary>
        public void SetHabilitarSalvarEstadoNovo(bool pHabilitarSalvarEstadoNovo)
        {
            _habilitarSalvarEstadoNovo = pHabilitarSalvarEstadoNovo;
        }

        /// <summary>
        /// This and the Get methods below hand out the private command buttons, so callers can
        /// change them directly; their Enabled flags are reset on every state change.
        /// </summary>
        public ButtonDefault GetBtnNovo()
        {
            return btnNovo;
        }

        public ButtonDefault GetBtnBuscar()
        {
            return btnBuscar;
        }

        public ButtonDefault GetBtnAlterar()
        {
            return btnAlterar;
        }

        public ButtonDefault GetBtnCancelar()
        {
            return btnCancelar;
        }

        public ButtonDefault GetBtnExcluir()
        {
            return btnExcluir;
        }

        public ButtonDefault GetBtnSalvar()
        {
            return btnSalvar;
        }

        public ButtonDefault GetBtnSair()
        {
            return btnSair;
        }

        /// <summary>
        /// Raises btnSalvarClick_User with the given arguments; nothing happens when no handler is
        /// attached.
        /// </summary>
        public void ExecutarBtnSalvarClick_User(object sender, EventArgs e)
        {
            btnSalvarClick_User?.Invoke(sender, e);
        }

        /// <summary>
        /// Puts the initial focus on Novo once the form has loaded, before OnShown applies the
        /// stored state.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            btnNovo.Focus();
            btnNovo.Select();
        }

        /// <summary>
        /// KeyPreview is turned on in InitializeComponent, so this handler sees keys pressed inside
        /// child controls too. Each shortcut key comes from ClsConfig and runs its command only if
        /// the matching button is enabled. The tooltip texts set in InitializeComponent are fixed,
        /// so they can differ from the configured keys.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            _handled = false;
            if (e.KeyData == ClsConfig.ShortcutKeyNovo)
            {
                if (btnNovo.Enabled == true)
                {
                    // Shortcuts call the private wrappers with null sender and args, so Botoes is
                    // recorded just as it is for a mouse click.
                    btnNovo_Click_Local(null, null);
                    _handled = true;
                }
            }
            else if (e.KeyData == ClsConfig.ShortcutKeyBuscar)
            {
                if (btnBuscar.Enabled == true)
                {
                    btnBuscar_Click_Local(null, null);
                    _handled = true;
                }
            }
            else if (e.KeyData == ClsConfig.ShortcutKeyAlterar)
            {
                if (btnAlterar.Enabled == true)
                {
                    btnAlterar_Click_Local(null, null);
                    _handled = true;
                }
            }
            else if (e.KeyData == ClsConfig.ShortcutKeyCancelar)
            {
                if (btnCancelar.Enabled == true)
                {
                    btnCancelar_Click_Local(null, null);
                    _handled = true;
                }
            }
            else if (e.KeyData == ClsConfig.ShortcutKeyExcluir)
            {
                if (btnExcluir.Enabled == true)
                {
                    btnExcluir_Click_Local(null, null);
                    _handled = true;
                }
            }
            else if (e.KeyData == ClsConfig.ShortcutKeySalvar)
            {
                if (btnSalvar.Enabled == true)
                {
                    //Força um focus out no componente ativo, caso o componente ativo tenha alguma descrição, o mesmo terá um focusot para buscar tal descrição
                    //No estado de alterar o sender do btnSalvar_Click será o componente ativo, ou seja, o componenet na tela. Se eu força o focus para outro
                    //componente o sender será este outro componente, galera complexa a forma de  pensar por trás deste método.
                    //Workaround: Setar o foco para algum botão de comando grande, normalmente são os botões da barra de comando (salvar, cancelar, tal..) e depois
                    //retornando para o componente em questão que estava recebendo o shortcut, vai dar esse pulo no focus out do component em questão.

                    var lActiveControl = this.ActiveControl;
                    // Sair is the focus detour because, apart from Salvar, it is enabled in every
                    // state.
                    this.btnSair.Focus();
                    lActiveControl.Focus();

                    btnSalvar_Click_Local(null, null);
                    _handled = true;
                }
            }

            // The base handler runs for every key, handled or not.
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Suppresses the character of a keystroke that OnKeyDown already used as a shortcut.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = _handled;
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Runs for every close, including Sair, Esc and the Close calls in the handlers. Yes
        /// validates and saves, and keeps the form open if validation fails or the state did not
        /// become Salvo; No closes without saving; Cancel, the default button, keeps the form open.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (btnSalvar.Enabled == true)
            {
                var lResult = MessageBox.Show("Existem dados que não foram salvos, deseja tentar salvar antes de sair?", "Salvar?",
                                               MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (lResult != DialogResult.Cancel)
                {
                    if (lResult == DialogResult.Yes)
                    {
                        if (!this.ValidarConteudoComponentes())
                        {
                            e.Cancel = true;
                            return;
                        }
                        // Calls the public handler directly, after validating here, since the
                        // private wrapper's validation and exception message are not used on this
                        // path.
                        btnSalvar_Click(null, null);
                        if (EstadoAtual != Estados.Salvo)
                        {
                            e.Cancel = true;
                        }
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }

            base.OnClosing(e);
        }

        #region "EVENTOS DOS BOTÕES, LOCAIS E DO USUÁRIO"

        /// <summary>
        /// Each *_Click_Local wrapper shows the wait cursor, records its button in _botoes and then
        /// calls the overridable public handler.
        /// </summary>
        private void btnNovo_Click_Local(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _botoes = FenvoVex.FrmModeloFull.Ebotoes.btnNovo;
            btnNovo_Click(sender, e);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Override to prepare a blank record; calling the base implementation enters the Novo
        /// state.
        /// </summary>
        public virtual void btnNovo_Click(object sender, System.EventArgs e)
        {
            if (this.HasBtnConfirmarClick_User)
                this.Close();

            EstadoNovo();
        }

        private void btnBuscar_Click_Local(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _botoes = FenvoVex.FrmModeloFull.Ebotoes.btnBuscar;
            btnBuscar_Click(sender, e);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the search form without blocking, owned by this form. An error while showing it is
        /// reported as a message box. Without a search form, only a notice is shown.
        /// </summary>
        public virtual void btnBuscar_Click(object sender, System.EventArgs e)
        {
            if (this.HasBtnConfirmarClick_User)
                this.Close();

            if (FrmModeloBusca != null)
            {
                try
                {
                    FrmModeloBusca.Owner = this;
                    FrmModeloBusca.Show();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                if (_autoSelectFocus_User == true)
                    SelectNextControl(this, true, true, true, true); //Troca o foco
            }
            else
                MessageBox.Show("Este método não foi implementado.");
        }

        private void btnAlterar_Click_Local(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _botoes = FenvoVex.FrmModeloFull.Ebotoes.btnAlterar;
            btnAlterar_Click(sender, e);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Override to load or lock data for editing; calling the base implementation enters
        /// Alterar.
        /// </summary>
        public virtual void btnAlterar_Click(object sender, System.EventArgs e)
        {
            if (this.HasBtnConfirmarClick_User)
                this.Close();

            EstadoAlterar();
        }

        private void btnCancelar_Click_Local(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _botoes = FenvoVex.FrmModeloFull.Ebotoes.btnCancelar;
            btnCancelar_Click(sender, e);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Uses the same Yes/No/Cancel flow as OnClosing, but returns instead of cancelling a
        /// close. No discards the changes, and the form goes inactive only when saving succeeded or
        /// was declined.
        /// </summary>
        public virtual void btnCancelar_Click(object sender, EventArgs e)
        {
            if (btnSalvar.Enabled == true)
            {
                var lResult = MessageBox.Show("Existem dados que não foram salvos, deseja tentar salvar antes de cancelar?", "Salvar?",
                                               MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (lResult != DialogResult.Cancel)
                {
                    if (lResult == DialogResult.Yes)
                    {
                        if (!this.ValidarConteudoComponentes())
                            return;
                        btnSalvar_Click(null, null);
                        if (EstadoAtual != Estados.Salvo)
                            return;
                    }
                }
                else
                    return;
            }

            EstadoInativo();
            // With a confirm handler, cancelling also closes the form after it has gone inactive.
            if (this.HasBtnConfirmarClick_User)
                this.Close();
        }

        private void btnExcluir_Click_Local(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _botoes = FenvoVex.FrmModeloFull.Ebotoes.btnExcluir;
            btnExcluir_Click(sender, e);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks for confirmation with a Yes/No box and sends the answer to btnExcluir_Click_Yes or
        /// btnExcluir_Click_No, which subclasses can override.
        /// </summary>
        public virtual void btnExcluir_Click(object sender, EventArgs e)
        {
            if (this.HasBtnConfirmarClick_User)
                this.Close();

            if (MessageBox.Show("Deletar?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                btnExcluir_Click_Yes();
            else
                btnExcluir_Click_No();
        }

        /// <summary>
        /// The form goes inactive before the search form drops its last selected entry; it assumes
        /// a search form is present.
        /// </summary>
        public virtual void btnExcluir_Click_Yes()
        {
            EstadoInativo();
            this.FrmModeloBusca.RemoveUltimoSelecionado();

            btnExcluirYesCompleted?.Invoke();
        }

        /// <summary>
        /// Declining deletion does nothing unless a subclass overrides this.
        /// </summary>
        public virtual void btnExcluir_Click_No()
        {
        }

        /// <summary>
        /// The only wrapper that validates before calling its handler and catches exceptions. A
        /// failed validation or an exception leaves the state unchanged, and the finally block
        /// restores the cursor in every case.
        /// </summary>
        private void btnSalvar_Click_Local(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                _botoes = FenvoVex.FrmModeloFull.Ebotoes.btnSalvar;

                if (!this.ValidarConteudoComponentes())
                    return;

                btnSalvar_Click(sender, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        public virtual void btnSalvar_Click(object sender, EventArgs e)
        {
            // For an edited record taken from a search, the matching entry in the search list is
            // replaced so that browsing shows the saved data. New records are skipped because they
            // never came from that list, nor do they after their first save.
            if (this.EstadoAtual != Estados.Novo && !_registroNovo && this.FrmModeloBusca != null)
                this.FrmModeloBusca.SubstituiUltimoSelecionado(sender);

            // Callers such as OnClosing and btnCancelar_Click check EstadoAtual == Salvo
            // afterwards, so an override that does not reach EstadoSalvo is treated as a failed
            // save.
            ExecutarBtnSalvarClick_User(sender, e);
            EstadoSalvo();

            // With a confirm handler, a save also runs that handler and then closes the form; at
            // that point Salvar is disabled, so OnClosing does not prompt.
            if (this.HasBtnConfirmarClick_User == true)
            {
                this.ExecutarBtnConfirmarClick_User(sender, e);
                this.Close();
            }
        }

        private void btnSair_Click_Local(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _botoes = FenvoVex.FrmModeloFull.Ebotoes.btnSair;
            btnSair_Click(sender, e);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// btnSair is also the form's CancelButton with DialogResult Cancel, so Esc reaches this
        /// handler; closing goes through OnClosing's unsaved-data prompt.
        /// </summary>
        public virtual void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion "EVENTOS DOS BOTÕES, LOCAIS E DO USUÁRIO"

        #region Windows Form Designer generated code

        /// <summary>
        ///Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container holding the tooltip component, then lets the base form
            // dispose the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnNovo = new FenvoVex.Componentes.ButtonDefault();
            this.btnSalvar = new FenvoVex.Componentes.ButtonDefault();
            this.btnExcluir = new FenvoVex.Componentes.ButtonDefault();
            this.btnAlterar = new FenvoVex.Componentes.ButtonDefault();
            this.btnCancelar = new FenvoVex.Componentes.ButtonDefault();
            this.btnBuscar = new FenvoVex.Componentes.ButtonDefault();
            this.btnSair = new FenvoVex.Componentes.ButtonDefault();
            this.ttpBotoes = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.pnlDefault.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlDefault
            //
            this.pnlDefault.Controls.Add(this.btnNovo);
            this.pnlDefault.Controls.Add(this.btnSair);
            this.pnlDefault.Controls.Add(this.btnBuscar);
            this.pnlDefault.Controls.Add(this.btnAlterar);
            this.pnlDefault.Controls.Add(this.btnExcluir);
            this.pnlDefault.Controls.Add(this.btnCancelar);
            this.pnlDefault.Controls.Add(this.btnSalvar);
            this.pnlDefault.Controls.SetChildIndex(this.btnSalvar, 0);
            this.pnlDefault.Controls.SetChildIndex(this.btnCancelar, 0);
            this.pnlDefault.Controls.SetChildIndex(this.btnExcluir, 0);
            this.pnlDefault.Controls.SetChildIndex(this.btnAlterar, 0);
            this.pnlDefault.Controls.SetChildIndex(this.btnBuscar, 0);
            this.pnlDefault.Controls.SetChildIndex(this.btnSair, 0);
            this.pnlDefault.Controls.SetChildIndex(this.btnNovo, 0);
            //
            // btnNovo
            //
            this.btnNovo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnNovo.AutoState_User = false;
            this.btnNovo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovo.Location = new System.Drawing.Point(43, 2);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(50, 25);
            this.btnNovo.TabIndex = 0;
            this.btnNovo.Text = "Novo";
            this.ttpBotoes.SetToolTip(this.btnNovo, "Ctrl+N");
            this.btnNovo.UseVisualStyleBackColor = true;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click_Local);
            //
            // btnSalvar
            //
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSalvar.AutoState_User = false;
            this.btnSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Location = new System.Drawing.Point(293, 2);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(50, 25);
            this.btnSalvar.TabIndex = 5;
            this.btnSalvar.Text = "Salvar";
            this.ttpBotoes.SetToolTip(this.btnSalvar, "Ctrl+S");
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click_Local);
            //
            // btnExcluir
            //
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnExcluir.AutoState_User = false;
            this.btnExcluir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcluir.Location = new System.Drawing.Point(243, 2);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(50, 25);
            this.btnExcluir.TabIndex = 4;
            this.btnExcluir.Text = "Excluir";
            this.ttpBotoes.SetToolTip(this.btnExcluir, "Ctrl+E");
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click_Local);
            //
            // btnAlterar
            //
            this.btnAlterar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnAlterar.AutoState_User = false;
            this.btnAlterar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlterar.Location = new System.Drawing.Point(143, 2);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(50, 25);
            this.btnAlterar.TabIndex = 2;
            this.btnAlterar.Text = "Alterar";
            this.ttpBotoes.SetToolTip(this.btnAlterar, "Ctrl+A");
            this.btnAlterar.UseVisualStyleBackColor = true;
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click_Local);
            //
            // btnCancelar
            //
            this.btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancelar.AutoState_User = false;
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Location = new System.Drawing.Point(193, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(50, 25);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.ttpBotoes.SetToolTip(this.btnCancelar, "Ctrl+W");
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click_Local);
            //
            // btnBuscar
            //
            this.btnBuscar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnBuscar.AutoState_User = false;
            this.btnBuscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscar.Location = new System.Drawing.Point(93, 2);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(50, 25);
            this.btnBuscar.TabIndex = 1;
            this.btnBuscar.Text = "Buscar";
            this.ttpBotoes.SetToolTip(this.btnBuscar, "Ctrl+F");
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click_Local);
            //
            // btnSair
            //
            this.btnSair.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSair.AutoState_User = false;
            this.btnSair.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(343, 2);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(50, 25);
            this.btnSair.TabIndex = 6;
            this.btnSair.Text = "Sair";
            this.ttpBotoes.SetToolTip(this.btnSair, "Esc");
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click_Local);
            //
            // ttpBotoes
            //
            this.ttpBotoes.ShowAlways = true;
            //
            // FrmModeloFull
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnSair;
            this.ClientSize = new System.Drawing.Size(396, 224);
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(408, 0);
            this.Name = "FrmModeloFull";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.pnlDefault.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code

        #endregion Windows Form Designer generated code
    }
}

/*
 * A lookup field built from a TextBoxBusca and a "..." ButtonDefault that search through an
 * assigned FrmModeloBusca. Typed text followed by Tab or Enter runs a quick search: it filters the
 * form, then shows it or, with one result, calls its btnInAlt_Click directly. The button and the
 * text box's context-menu search item open the form without filtering. When Text is data-bound,
 * the bound record's field value, read by reflection, overrides typed text and decides whether
 * quick search runs. AtualizaEstado sets ReadOnly_User and Enabled from a FrmModeloFull state, and
 * AtualizaBackColor colors the field.
 */
using FenvoVex.Componentes.Behaviors.FormatarCampoObrigatorio;
using FenvoVex.Componentes.Behaviors.Validacao;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    [ToolboxItem(true)]
    [DefaultBindingProperty("Text")]
    [DefaultEvent("Limpar_User")]
    public class UserControlBusca : UserControlDefault, IFormatarCampoObrigatorioOwnerDefault, IControlDefault, IValidacaoOwner
    {
        #region txtbusca
        /// <summary>
        /// Backing value for ReadOnly_User; AtualizaEstado may write it directly while the form is
        /// inactive, without updating the text box or button.
        /// </summary>
        private bool _readOnly_User;
        /// <summary>
        /// ReadOnly_User saved on entering the inactive state, restored when auto-state is off.
        /// </summary>
        private bool _readOnlyDefault;
        
        /// <summary>
        /// True until AtualizaEstado first runs; that first call records values instead of
        /// restoring them.
        /// </summary>
        private bool _primeiroAtualizaEstado = true;
        private bool _estadoInativo;
        #endregion
        #region VALUECHANGED_USER
        /// <summary>
        /// Re-declares TextChanged over the base event; subscribers are raised from
        /// txtBusca_TextChanged through base.OnTextChanged, so they fire on edits of the inner text
        /// box.
        /// </summary>
        [Browsable(true)]
        [Category("Property Changed")]
        [Description("Ocorre quando o texto do campo de busca é alterado")]
        public event EventHandler TextChanged
        {
            add
            {
                base.TextChanged += value;
            }
            remove
            {
                base.TextChanged -= value;
            }
        }
        #endregion

        #region LostFocus_User
        /// <summary>
        /// Single-handler event: add replaces any earlier subscriber and remove clears it whatever
        /// handler is passed. Raised from UserControlBusca_LostFocus for the control, the text box
        /// and the button.
        /// </summary>
        private EventHandler _lostFocus_User;
        [Description("Carlos: evento executado sempre que o componente perder o foco")]
        [DisplayName("[LostFocus_User]")]
        public event EventHandler LostFocus_User
        {
            add
            {
                _lostFocus_User = value;
            }
            remove
            {
                _lostFocus_User = null;
            }
        }
        #endregion


        #region GotFocus_User
        /// <summary>
        /// Single handler, raised when the control, the text box or the button receives focus.
        /// </summary>
        private EventHandler _gotFocus_User;
        [Description("Carlos: evento executado sempre que o componente receber o foco")]
        [DisplayName("[GotFocus_User]")]
        public event EventHandler GotFocus_User
        {
            add
            {
                _gotFocus_User = value;
            }
            remove
            {
                _gotFocus_User = null;
            }
        }
        #endregion

        #region Buscando_User
        /// <summary>
        /// Enabled saved on entering the inactive state or on the first AtualizaEstado call,
        /// restored when auto-state is off.
        /// </summary>
        private bool _enabledDefault;
        private FrmModeloBusca _frmBusca;

        /// <summary>
        /// Multicast, unlike the other _User events; any handler may set Cancel to stop both the
        /// button search and the Tab/Enter quick search.
        /// </summary>
        private CancelEventHandler _buscando_User;
        private bool _habilitarBuscaRapida = true;

        [Description("Carlos: evento executado quando se esta utilizando o buscar padrão, permite cancelar a ação")]
        [DisplayName("[Buscando_User]")]
        public event CancelEventHandler Buscando_User
        {
            add
            {
                if (_buscando_User == null)
                    _buscando_User = value;
                else
                    _buscando_User += value;

            }
            remove
            {
                if (_buscando_User != null)
                    _buscando_User -= value;
            }
        }
        #endregion

        #region Visualizar_User
        [Description("Carlos: evento executado ao clicar em Visualizar ou utilizar a respectiva tecla de atalho do Text")]
        [DisplayName("[Visualizar_User]")]
        public event EventHandler Visualizar_User
        {
            // The handler is stored in a field of txtBusca, so the text box raises it; one handler
            // at a time.
            add
            {
                txtBusca._visualizar_User = value;
            }
            remove
            {
                txtBusca._visualizar_User = null;
            }
        }
        #endregion

        #region Limpar_User
        [Description("Carlos: evento executado ao clicar em limpar ou utilizar a respectiva tecla de atalho")]
        [DisplayName("[Limpar_User]")]
        public event EventHandler Limpar_User
        {
            add
            {
                txtBusca._limpar_User = value;
            }
            remove
            {
                txtBusca._limpar_User = null;
            }
        }
        #endregion

        #region ReadOnly_User
        [Description("Carlos: se o componente é somente para leitura")]
        [DisplayName("[ReadOnly_User]")]
        public bool ReadOnly_User
        {
            get
            {
                return _readOnly_User;
            }
            // Keeps the text box and button in step: read-only text disables the button. The back
            // color is not recomputed here; AtualizaBackColor runs on the next text change or
            // quick search.
            set
            {
                _readOnly_User = value;
                txtBusca.ReadOnly = _readOnly_User;
                btnBuscar.Enabled = !_readOnly_User;
            }
        }
        /// <summary>
        /// Subscriptions go to the text box's ReadOnlyChanged, so a change made through
        /// ReadOnly_User or through the explicit interface property raises it.
        /// </summary>
        public event EventHandler ReadOnlyChanged
        {
            add {
                txtBusca.ReadOnlyChanged += value;
            }
            remove {
                txtBusca.ReadOnlyChanged -= value;
            }
        }
        #endregion


        #region Text
        [Description("Carlos: o text do componente")]
        [Bindable(true)]
        [DisplayName("[Text]")]
        public override String Text
        {
            get
            {
                return txtBusca.Text;
            }
            set
            {
                txtBusca.Text = value;
            }
        }
        /// <summary>
        /// True when the bound field of the current record has non-blank text. Example: a bound
        /// value of two spaces trims to length 0, so false and quick search stays available.
        /// </summary>
        internal bool TemValorAmarradoText
        {
            get
            {
                return ValorAmarradoText.Trim().Length > 0;
            }
        }

        /// <summary>
        /// Walks the Text binding to its current record and reads the property named by
        /// BindingField through reflection, so that name must be a public property of the record.
        /// Non-string values come back via ToString; no binding, no manager, an empty list, a
        /// negative position or a null value all give empty text.
        /// </summary>
        internal String ValorAmarradoText
        {
            get
            {
                if (this.DataBindings["Text"] != null)
                {
                    if (this.DataBindings["Text"].BindingManagerBase != null)
                    {
                        if(this.DataBindings["Text"].BindingManagerBase.Count != 0)
                        {
                            if (this.DataBindings["Text"].BindingManagerBase.Position >= 0)
                            {
                                Object vObject = this.DataBindings["Text"].BindingManagerBase.Current;

                                Object vObjectValue = vObject.GetType().GetProperty(
                                    this.DataBindings["Text"].BindingMemberInfo.BindingField.ToString())
                                    .GetValue(vObject, null);

                                if (vObjectValue != null)
                                    return vObjectValue.ToString();
                                else
                                    return "";

                            }
                            else
                                return "";
                        }
                        else
                            return "";
                    }
                    else
                        return "";
                }
                else
                    return "";
            }
        }
        #endregion

        #region busca
        #region FrmModeloBusca
        [Description("Paulo: Form de busca padrão")]
        [DisplayName("[FrmModeloBusca]")]
        public virtual FrmModeloBusca FrmModeloBusca
        {
            // May stay null; the button and quick-search paths check it before use.
            get
            {
                return _frmBusca;
            }
            set
            {
                _frmBusca = value;
            }
        }
        #endregion

        #region HabilitarBuscaRapida
        [Description("Carlos: se a busca rápida do componente está habilitada")]
        [DisplayName("[HabilitarBuscaRapida]")]
        [DefaultValue(true)]
        public bool HabilitarBuscaRapida
        {
            // When false, Tab/Enter quick search is skipped and txtBusca_TextChanged empties any
            // unbound text, so a value can only come from the binding.
            get
            {
                return _habilitarBuscaRapida;
            }
            set
            {
                _habilitarBuscaRapida = value;
            }
        }
        #endregion

        #endregion

        #region TipoValor_User
        [Description("Carlos: o tipo de valor aceito pelo componente. Indefinido pode ter qualquer tipo de valor.")]
        [DisplayName("[TipoValor_User]")]
        public TextBoxDefault.TiposValor TipoValor_User
        {
            get
            {
                return txtBusca.TipoValor_User;
            }
            set
            {
                txtBusca.TipoValor_User = value;
            }
        }
        #endregion

        #region TextFocused_User
        [Description("Bruno: o foco do componente.")]
        [DisplayName("[TextFocused_User]")]
        public Boolean TextFocused_User
        {
            // Only focus in the inner text box counts; focus on the button or on the control
            // itself gives false.
            get
            {
                if (this.txtBusca.Focused)
                    return true;
                
                return false;
            }
        }
        #endregion

        #region Font_User
        [Description("Carlos: a fonte do UserControlBusca")]
        [DisplayName("[Font_User]")]
        public Font Font_User
        {
            get
            {
                return txtBusca.Font;
            }
            set
            {
                txtBusca.Font = value;
            }
        }
        #endregion

        #region MostrarBotao

        private bool _mostrarBotao = true;
        [Description("Carlos: se o botão da busca será visível")]
        [DisplayName("[MostrarBotao]")]
        public bool MostrarBotao
        {
            get
            {
                return _mostrarBotao;
            }
            set
            {
                // Acting only on a change matters because RedimensionarText adds or subtracts the
                // button width each time. Example: text width 122, button 24; hiding gives 146,
                // showing again gives 122.
                if (!value.Equals(_mostrarBotao))
                {
                    _mostrarBotao = value;
                    btnBuscar.Visible = value;
                    RedimensionarText();
                }
            }
        }
        #endregion

        /// <summary>
        /// Redirected to the text box, so the menu set and read here is the text box's.
        /// </summary>
        public override ContextMenuStrip ContextMenuStrip {
            get {
                return this.txtBusca.ContextMenuStrip;
            }
            set {
                this.txtBusca.ContextMenuStrip = value;
            }
        }

        [DisplayName("[Campo Obrigatório]")]
        [Description("Se o campo é obrigatório ou não. Valor padrão é não obrigatório")]
        [DefaultValue(false)]
        public bool CampoObrigatorio
        {
            // Delegates to FormatarCampoObrigatorio, which exists from the constructor's
            // UsarBackColorPadrao assignment onwards.
            get {
                return this.FormatarCampoObrigatorio.CampoObrigatorio;
            }
            set
            {
                this.FormatarCampoObrigatorio.CampoObrigatorio = value;
            }
        }

        public override Color BackColor {
            get {
                return base.BackColor;
            }
            // Copied to the text box only when not transparent, so the designer's Transparent on
            // the control leaves the text box's own color; a color such as ColorReadOnly set by
            // AtualizaBackColor reaches both.
            set {
                base.BackColor = value;
                if (this.BackColor != Color.Transparent)
                {
                    this.txtBusca.BackColor = value;
                }
            }
        }

        /// <summary>
        /// Object that applies the required-field formatting; replaced and disposed by the
        /// UsarBackColorPadrao setter.
        /// </summary>
        private ClsFormatarCampoObrigatorio FormatarCampoObrigatorio {
            get;
            set;
        }

        /// <summary>
        /// Explicit interface access maps straight to the text box's ReadOnly, bypassing
        /// ReadOnly_User, so _readOnly_User and the button's Enabled are left as they are.
        /// </summary>
        bool IFormatarCampoObrigatorioOwnerDefault.ReadOnly
        {
            get
            {
                return this.txtBusca.ReadOnly;
            }
            set
            {
                this.txtBusca.ReadOnly = value;
            }
        }

        private bool _usarBackColorPadrao = true;
        [DefaultValue(true)]
        public bool UsarBackColorPadrao
        {
            get
            {
                return this._usarBackColorPadrao;
            }
            set
            {
                // The previous formatter is disposed before a new one replaces it. True builds the
                // default formatter bound to this control; false installs the no-apply variant,
                // and AtualizaBackColor then stops changing colors.
                this._usarBackColorPadrao = value;
                this.FormatarCampoObrigatorio?.Dispose();
                if (this.UsarBackColorPadrao)
                {
                    this.FormatarCampoObrigatorio = new ClsFormatarCampoObrigatorioDefault(this);
                } else
                {
                    this.FormatarCampoObrigatorio = new ClsFormatarCampoObrigatorioNoApply();
                }
            }
        }

        String IValidacaoOwner.Valor
        {
            get
            {
                return this.Text;
            }
        }

        /// <summary>
        /// Order matters: InitializeComponent creates txtBusca and btnBuscar, which every later
        /// line uses, and UsarBackColorPadrao must create the formatter before AtualizaBackColor
        /// reads CampoObrigatorio through it.
        /// </summary>
        public UserControlBusca()
        {
            this.InitializeComponent();

            this.DoubleBuffered = true;

            // The text box's context-menu search item opens the lookup through the same handler as
            // the button.
            this.txtBusca.buscar.Click += new EventHandler(this.btnBuscar_Click);

            //pego o estado do readonly
            txtBusca.ReadOnly = _readOnly_User;

            //jogo o estado no botao de buscar invertido
            btnBuscar.Enabled = !_readOnly_User;

            // AmarrarLostFocus detaches before attaching, so the lost-focus handler is registered
            // once on each of the three controls.
            this.AmarrarLostFocus();
            this.GotFocus += new EventHandler(UserControlBusca_GotFocus);
            this.txtBusca.GotFocus += new EventHandler(UserControlBusca_GotFocus);
            this.btnBuscar.GotFocus += new EventHandler(UserControlBusca_GotFocus);

            // KeyDown is handled on all three parts, so Tab or Enter triggers quick search
            // whichever of them has focus.
            this.KeyDown += new KeyEventHandler(UserControlBusca_KeyDown);
            this.txtBusca.KeyDown += new KeyEventHandler(UserControlBusca_KeyDown);
            this.btnBuscar.KeyDown += new KeyEventHandler(UserControlBusca_KeyDown);


            this.UsarBackColorPadrao = true;
            this.AtualizaBackColor();
        }

        public void UserControlBusca_KeyDown(Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Tab:
                case Keys.Enter:
                    // Runs only with quick search on, no bound value and non-blank typed text;
                    // Buscando_User may cancel the search, but the key press is suppressed either
                    // way.
                    if (this.HabilitarBuscaRapida && !TemValorAmarradoText)
                        if (this.txtBusca.Text.NotIsNullOrWhiteSpace())
                        {
                            CancelEventArgs vArgs = new CancelEventArgs(false);
                            _buscando_User?.Invoke(sender, vArgs);
                            if (!vArgs.Cancel)
                            {
                                this.BuscaRapida_User();
                            }

                            e.SuppressKeyPress = true;
                           
                        }
                    break;
                default:
                    break;
            }
        }

        #region metodos auxiliares txtBusca
        /// <summary>
        /// Adjusts by exactly the button width, so it relies on MostrarBotao calling it only when
        /// visibility actually changes.
        /// </summary>
        private void RedimensionarText()
        {
            if (this.MostrarBotao)
            {
                txtBusca.Size = new Size(txtBusca.Width - btnBuscar.Size.Width, txtBusca.Height);
            }
            else
            {
                txtBusca.Size = new Size(txtBusca.Width + btnBuscar.Size.Width, txtBusca.Height);
            }
        }

        /// <summary>
        /// Exposes the text box's search menu item, whose Click the constructor wires to
        /// btnBuscar_Click.
        /// </summary>
        public ToolStripMenuItemDefault GetItemContextMenuStripBuscar()
        {
            return this.txtBusca.buscar;
        }

        /// <summary>
        /// Menu changes go to the text box's behavior object because ContextMenuStrip is redirected
        /// there.
        /// </summary>
        public void AddItemContextMenuStrip(ToolStripMenuItemDefault pItem)
        {
            this.txtBusca.ContextMenuStripBehavior.AddItem(pItem);
        }

        public void InsertItemContextMenuStrip(int index, ToolStripMenuItemDefault pItem)
        {
            this.txtBusca.ContextMenuStripBehavior.InsertItem(index, pItem);
        }

        public void AddSeparatorContextMenuStrip()
        {
            this.txtBusca.ContextMenuStripBehavior.AddSeparator();
        }

        /// <summary>
        /// The Shown handler is attached before any check, so it stays attached until the form is
        /// next shown and then removes itself. Example: text "abc" with 3 matches shows the form
        /// owned by the parent form; with exactly 1 match, the form's btnInAlt_Click runs without
        /// showing it; with 0 matches or no form, nothing opens.
        /// </summary>
        public void BuscaRapida_User()
        {
            if (this.HabilitarBuscaRapida)
            {
                if (this.FrmModeloBusca != null)
                {
                    this.FrmModeloBusca.Shown += new EventHandler(FrmModeloBusca_Shown);
                }
                if (!TemValorAmarradoText && txtBusca.Text.Trim().Length > 0)
                {
                    // Without a lookup form nothing is filtered, and the unmatched text is cleared
                    // below.
                    if (this.FrmModeloBusca != null)
                        this.FrmModeloBusca.FiltrarDefault(txtBusca.Text);
                    if (this.FrmModeloBusca != null && this.FrmModeloBusca.CountResults > 0)
                    {
                        if (this.FrmModeloBusca.CountResults > 1)
                        {
                            this.FrmModeloBusca.Owner = this.ParentForm;
                            this.FrmModeloBusca.Show();
                        }
                        else
                        {
                            this.FrmModeloBusca.btnInAlt_Click(null, null);
                        }
                    }
                    // Recomputes the color, then clears the typed text if the binding still holds
                    // no value. That happens when nothing matched, or when the form was just
                    // opened with Show, which returns at once.
                    this.AtualizaBackColor();
                    if (!TemValorAmarradoText)
                        txtBusca.Clear();
                }
            }
        }

        /// <summary>
        /// Read-only color comes first; otherwise synchronised text gets the context-menu or
        /// required color depending on CampoObrigatorio, and unsynchronised text gets the
        /// desynchronised color. Nothing changes when UsarBackColorPadrao is false.
        /// </summary>
        private void AtualizaBackColor()
        {
            if (this.UsarBackColorPadrao)
            {
                if (ReadOnly_User)
                {
                    BackColor = ClsConfig.ColorReadOnly;
                }
                else if (txtBusca.TextSincronizado)
                {
                    if (!CampoObrigatorio)
                        BackColor = ClsConfig.ColorComponentesComContextMenuStripDefault;
                    else
                        BackColor = ClsConfig.ColorCampoObrigatorioDefaut;
                }
                else
                {
                    BackColor = ClsConfig.ComboBoxBackColorTextDesincronizado;
                }
            }
        }
        #endregion

        #region Borda
        /// <summary>
        /// The border is the inner text box's.
        /// </summary>
        public override BorderDefault GetBorda()
        {
            return txtBusca.GetBorda();
        }
        #endregion

        #region metodos internos ao componente
        /// <summary>
        /// Removing with a new delegate works because delegates for the same method and target
        /// compare equal.
        /// </summary>
        private void DesamarrarLostFocus() {
            this.LostFocus -= new EventHandler(UserControlBusca_LostFocus);
            this.txtBusca.LostFocus -= new EventHandler(UserControlBusca_LostFocus);
            this.btnBuscar.LostFocus -= new EventHandler(UserControlBusca_LostFocus);
        }

        private void AmarrarLostFocus() {
            this.DesamarrarLostFocus();
            this.LostFocus += new EventHandler(UserControlBusca_LostFocus);
            this.txtBusca.LostFocus += new EventHandler(UserControlBusca_LostFocus);
            this.btnBuscar.LostFocus += new EventHandler(UserControlBusca_LostFocus);
        }

        private void UserControlBusca_GotFocus(object sender, EventArgs e) {
            this._gotFocus_User?.Invoke(this, e);
        }

        /// <summary>
        /// Lost-focus is detached while this runs, so focus moves it causes do not re-enter, and it
        /// is reattached in finally even on exceptions. ParentForm must not be null because the
        /// cursor is set on it. The user handler runs only when GetFrmParent returns a form that is
        /// not disposing; a null result is not equal to false, so it is skipped.
        /// </summary>
        public void UserControlBusca_LostFocus(object sender, EventArgs e) {
            try {
                this.ParentForm.Cursor = Cursors.WaitCursor;
                this.DesamarrarLostFocus();
                if (this.GetFrmParent()?.Disposing == false)
                {
                    this._lostFocus_User?.Invoke(this, e);
                }
            }
            finally {
                this.AmarrarLostFocus();
                this.ParentForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Only the text box follows Enabled here; the button's Enabled is driven by ReadOnly_User.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e) {
            this.txtBusca.Enabled = this.Enabled;
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Also reached from the text box's context-menu search item. A read-only field does
        /// nothing; otherwise Buscando_User may cancel, and without a FrmModeloBusca nothing opens.
        /// The form is owned by the parent form and shown modeless.
        /// </summary>
        public void btnBuscar_Click(Object sender, EventArgs e)
        {
            try
            {
                this.ParentForm.Cursor = Cursors.WaitCursor;
                this.DesamarrarLostFocus();
                if (!_readOnly_User)
                {
                    CancelEventArgs vEvents = new CancelEventArgs(false);
                    if (_buscando_User != null)
                        _buscando_User(sender, vEvents);

                    if (!vEvents.Cancel)
                    {
                        //Valida se o FrmModeloBusca foi atribuído no componente
                        if (this.FrmModeloBusca != null)
                        {
                            // With no bound value and AbreFiltrado_User set, the Shown handler
                            // that selects the grid is attached around Show.
                            if ((!TemValorAmarradoText) && (FrmModeloBusca.AbreFiltrado_User))
                                this.FrmModeloBusca.Shown += new EventHandler(FrmModeloBusca_Shown);

                            this.FrmModeloBusca.Owner = this.ParentForm;

                            this.FrmModeloBusca.Show();

                            if ((!TemValorAmarradoText) && (FrmModeloBusca.AbreFiltrado_User))
                                this.FrmModeloBusca.Shown -= new EventHandler(FrmModeloBusca_Shown);
                        }
                    }
                }
            }
            finally
            {
                this.AmarrarLostFocus();
                this.ParentForm.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region event handlers auxiliares
        internal void txtBusca_TextChanged(Object sender, EventArgs e)
        {
            // A bound non-blank value overrides whatever was typed, because setting Text writes it
            // back to the text box. Without such a value, disabled quick search empties the text.
            // The color is then refreshed and this control's TextChanged subscribers are raised.
            if (this.DataBindings["Text"] != null && TemValorAmarradoText)
            {
                this.Text = ValorAmarradoText;
            }
            else if (!this.HabilitarBuscaRapida)
                this.Text = "";
            
            this.AtualizaBackColor();

            base.OnTextChanged(e);
        }

        /// <summary>
        /// Removes itself after selecting the grid, so the selection happens once per subscription.
        /// </summary>
        private void FrmModeloBusca_Shown(object sender, EventArgs e)
        {
            FrmModeloBusca.SelecionarGridBusca();
            if (this.FrmModeloBusca != null)
            {
                this.FrmModeloBusca.Shown -= new EventHandler(FrmModeloBusca_Shown);
            }
        }
        #endregion

        /// <summary>
        /// Inactive saves ReadOnly_User and Enabled once, then sets the read-only field directly
        /// and disables. With auto-state on, Buscar gives enabled and read-only, while Novo,
        /// Alterar and Salvo give enabled and editable. With auto-state off, later calls restore
        /// the saved pair through the property, which also updates the text box and button.
        /// </summary>
        public override void AtualizaEstado(object sender, EventArgs e)
        {
            // IsSubclassOf is false for an exact FrmModeloFull, so such a sender, like one for
            // which IsMyControl(this) is true, only clears the first-call flag.
            if ((sender.GetType().IsSubclassOf(typeof(FrmModeloFull))) && (!((FrmModeloFull)sender).IsMyControl(this)))
            {

                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    //salva o valor atual no readonly_user
                    if (!_estadoInativo)
                        _readOnlyDefault = _readOnly_User;
                    //altera o estado inativo do componente para readonly
                    _readOnly_User = true;

                    //atualiza o enabled do componente
                    if (!_estadoInativo)
                        _enabledDefault = this.Enabled;
                    this.Enabled = false;

                }
                else
                {
                    //primeiro estado do txtBusca, para não amarrar errado o enabledAnterior.
                    if (!_autoState_User)
                    {
                        if (_primeiroAtualizaEstado)
                        {
                            _readOnlyDefault = ReadOnly_User;
                            _enabledDefault = this.Enabled;
                        }
                        else
                        {
                            ReadOnly_User = _readOnlyDefault;
                            this.Enabled = _enabledDefault;
                        }
                    }
                    else
                    {
                        switch (((FrmModeloFull)sender).EstadoAtual)
                        {
                            case FrmModeloFull.Estados.Inativo:
                                this.Enabled = false;
                                break;
                            case FrmModeloFull.Estados.Novo:
                                this.Enabled = true;
                                this.ReadOnly_User = false;
                                break;
                            case FrmModeloFull.Estados.Buscar:
                                this.Enabled = true;
                                this.ReadOnly_User = true;
                                break;
                            case FrmModeloFull.Estados.Alterar:
                                this.Enabled = true;
                                this.ReadOnly_User = false;
                                break;
                            case FrmModeloFull.Estados.Salvo:
                                this.Enabled = true;
                                this.ReadOnly_User = false;
                                break;
                            default:
                                throw new Exception("Estado inválido");
                        }
                    }
                }
                _estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }
            _primeiroAtualizaEstado = false;
        }

        /// <summary>
        /// Builds a fresh list on each call, holding a single required-field validation for this
        /// control.
        /// </summary>
        List<IValidacao> IValidacaoOwner.GetValidacoes()
        {
            return new List<IValidacao>() {
                new ClsValidacaoCampoObrigatorio(this)
            };
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip created in InitializeComponent, so disposing it
            // releases the tooltip too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private ToolTipDefault ttpDefault;
        /// <summary>
        /// Public fields, so outside code reaches the text box and button directly.
        /// </summary>
        public TextBoxBusca txtBusca;
        public ButtonDefault btnBuscar;

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            btnBuscar = new ButtonDefault();
            ttpDefault = new ToolTipDefault(components);
            txtBusca = new TextBoxBusca();
            SuspendLayout();
            // 
            // btnBuscar
            // 
            btnBuscar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            btnBuscar.AutoState_User = true;
            btnBuscar.Location = new Point(124, 1);
            btnBuscar.Name = "btnBuscar";
            btnBuscar.Size = new Size(24, 20);
            btnBuscar.TabIndex = 1;
            btnBuscar.TabStop = false;
            btnBuscar.Text = "...";
            ttpDefault.SetToolTip(btnBuscar, "Buscar (F3)");
            btnBuscar.UseVisualStyleBackColor = true;
            btnBuscar.Click += new EventHandler(btnBuscar_Click);
            // 
            // txtBusca
            // 
            txtBusca.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtBusca.AutoState_User = false;
            txtBusca.BackColor = Color.AliceBlue;
            txtBusca.Location = new Point(1, 1);
            txtBusca.Name = "txtBusca";
            txtBusca.Size = new Size(122, 20);
            txtBusca.TabIndex = 0;
            txtBusca.TipoValor_User = TextBoxDefault.TiposValor.Indefinido;
            txtBusca.ValorPadrao_User = "0";
            txtBusca.TextChanged += new EventHandler(txtBusca_TextChanged);
            // 
            // UserControlBusca
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(txtBusca);
            Controls.Add(btnBuscar);
            Name = "UserControlBusca";
            Size = new Size(148, 22);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        /// <summary>
        /// Forwards the interface event to the inherited ContextMenuStripChanged event.
        /// </summary>
        event EventHandler IControlDefault.ContextMenuStripChanged
        {
            add
            {
                ContextMenuStripChanged += value;
            }
            remove
            {
                ContextMenuStripChanged -= value;
            }
        }
    }
}

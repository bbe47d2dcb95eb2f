using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;
using FenvoVex.Componentes.Behaviors.FormatarCampoObrigatorio;
using FenvoVex.Componentes.Behaviors.Validacao;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Componentes.Behaviors.PressionarEnter;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Drop-down that follows the parent form's editing state. ReadOnly_User drives the drop-down
    /// style, the back colour and whether the insert, edit and delete menu items are enabled. The
    /// user events below are forwarded to the context-menu behaviour when the parent form loads.
    /// </summary>
    public class ComboBoxDefault : ComboBox, IFormatarCampoObrigatorioOwnerDefault, IFormatarCampoObrigatorioOwner, IControlDefault, IComponentDefault, IValidacaoOwner, IOwnerContextMenuStripInAltDel
    {

        #region Eventos:

        /// <summary>
        /// Evento executado ao clicar em Inserir ou utilizar a respectiva tecla de atalho do Combo
        /// </summary>
        [Description("Lia: evento executado ao clicar em Inserir ou utilizar a respectiva tecla de atalho do Combo")]
        [DisplayName("[AddNewItem_User]")]
        public event EventHandler AddNewItem_User { add { _addNewItem_User = value; } remove { _addNewItem_User = null; } }

        /// <summary>
        /// Evento executado ao clicar em Alterar ou utilizar a respectiva tecla de atalho do Combo
        /// </summary>
        [Description("Lia: evento executado ao clicar em Alterar ou utilizar a respectiva tecla de atalho do Combo")]
        [DisplayName("[UpdateItem_User]")]
        public event EventHandler UpdateItem_User { add { _updateItem_User = value; } remove { _updateItem_User = null; } }

        /// <summary>
        /// Evento executado ao clicar em Deletar ou utilizar a respectiva tecla de atalho do Combo
        /// </summary>
        [Description("Lia: evento executado ao clicar em Deletar ou utilizar a respectiva tecla de atalho do Combo")]
        [DisplayName("[DeleteItem_User]")]
        public event EventHandler DeleteItem_User { add { _deleteItem_User = value; } remove { _deleteItem_User = null; } }

        /// <summary>
        /// Evento executado quando o componente perde o foco.
        /// </summary>
        [Description("Lia: evento executado quando o componente perde o foco")]
        [DisplayName("[LostFocus_User]")]
        public event EventHandler LostFocus_User { add { _lostFocus_User = value; } remove { _lostFocus_User = null; } }

        /// <summary>
        /// Evento executado quando o componente ganha o foco.
        /// </summary>
        [Description("Lia: evento executado quando o componente ganha o foco")]
        [DisplayName("[GotFocus_User]")]
        public event EventHandler GotFocus_User { add { _gotFocus_User = value; } remove { _gotFocus_User = null; } }

        /// <summary>
        /// Evento executado quando o valor da propriedade readOnly_User é alterada
        /// </summary>
        [Description("Davi: Evento executado quando o valor da propriedade readOnly_User é alterada")]
        [DisplayName("[ReadOnlyChanged]")]
        public event EventHandler ReadOnlyChanged
        {
            // Unlike the single-handler events above, this event keeps every subscriber.
            add
            {
                if (_readOnlyChanged_User == null)
                {
                    _readOnlyChanged_User = value;
                }
                else
                {
                    _readOnlyChanged_User += value;
                }
            }

            remove
            {
                if (_readOnlyChanged_User != null)
                {
                    _readOnlyChanged_User -= value;
                }
            }
        }

        EventHandler _autoStateChanged_User;
        EventHandler _valueChanged_User;
        EventHandler _addNewItem_User, _updateItem_User, _deleteItem_User;
        EventHandler _lostFocus_User, _gotFocus_User;
        EventHandler _readOnlyChanged_User;

        /// <summary>
        /// Only ever read in this class. While it is null, BordaHabilitada_User falls back to
        /// _bordaHabilitada.
        /// </summary>
        BorderDefault _borda;
        bool _enabledDefault;    

        ClsContextMenuStripBehaviorInAltDel _contextMenuStripBehavior;

        FrmDefault _frmParent;

        event EventContextMenuStripCanEnabled _canEnabledInserir_Changed;
        event EventContextMenuStripCanEnabled _canEnabledAlterar_Changed;
        event EventContextMenuStripCanEnabled _canEnabledRemover_Changed;

        #endregion

        bool _autoState_User = true;
        /// <summary>
        /// Starts read-only, so a new instance shows the Simple style and the read-only colour
        /// until a form state or the designer changes it.
        /// </summary>
        bool _readOnly_User = true;
        bool _bordaHabilitada = true;

        bool _readOnlyDefault = true;
        /// <summary>
        /// Tells AtualizaEstado whether this is its first call. When AutoState_User is false, the
        /// first call records Enabled and ReadOnly_User, and later calls restore them.
        /// </summary>
        bool _primeiroAtualizaEstado = true;
        bool _estadoInativo;

        ComboBoxStyle _dropDownStyleDefault = ComboBoxStyle.DropDown;
        ClsFormatarCampoObrigatorio _formatarCampoObrigatorio;
        /// <summary>
        /// Enter is handed to this object in OnKeyDown together with the parent form. The parent is
        /// only known after FormParentLoad, so it is null until then.
        /// </summary>
        Behaviors.PressionarEnter.ClsPressionarEnter _pressionarEnter = new ClsPressionarEnterTAB();    

        #region Construtores
        public ComboBoxDefault()
        {
            // Applies the initial read-only style and colour before the menu behaviour and the
            // required-field formatter exist.
            AtualizaDropDownStyle();
            AtualizaBackColor();

            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorInAltDel(this);
            _formatarCampoObrigatorio = new ClsFormatarCampoObrigatorioDefault(this);
        }
        #endregion

        #region Privados
        #region Métodos:

        /// <summary>
        /// Obtém o formulário atual que contém o componente correspondente.
        /// A partir do formulário é possível obter o ContextMenuStrip atual.
        /// </summary>
        /// <param name="pControl">Componente que representa o id do ContextMenuStrip</param>
        public Form GetCurrentFormParent(Control pControl)
        {
            if (pControl == null)
            {
                return null;
            }

            if (pControl.GetType().Equals(typeof(Form)) || pControl.GetType().IsSubclassOf(typeof(Form)))
            {
                return (Form)pControl;
            }
            else
            {
                return GetCurrentFormParent(pControl.Parent);
            }
        }

        /// <summary>
        /// Repaints after a Text binding completes, except while an enclosing FrmModeloFull is in
        /// Buscar or Inativo. When no such ancestor exists (for example inside a dialog), the loop
        /// ends on null and the colour is always refreshed.
        /// </summary>
        private void ComboBoxDefault_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Expects the control to have a parent here. A null Parent fails on the first GetType
            // call.
            Control formMae = this.Parent;

            //procurando o formulário mãe para saber se é uma operação de pesquisa na tela de edição.
            while (!formMae.GetType().IsSubclassOf(typeof(FrmModeloFull)))
            {
                formMae = formMae.Parent;

                //retornando nulo para caso de ser um ser o formMae for um FrmDialog.
                if (formMae == null)
                {
                    break;
                }
            }

            if (formMae != null)
            {
                switch (((FrmModeloFull)formMae).EstadoAtual)
                {
                    case FrmModeloFull.Estados.Buscar:
                        return;

                    case FrmModeloFull.Estados.Inativo:
                        return;
                }
            }

            AtualizaBackColor();
        }

        /// <summary>
        /// Atualiza a propriedade BackColor do componente
        /// </summary>
        void AtualizaBackColor()
        {
            if (_readOnly_User)
            {
                BackColor = ClsConfig.ColorReadOnly;
            }
            else if (!TextSincronizado)
            {
                BackColor = ClsConfig.ComboBoxBackColorTextDesincronizado;
            }
            else if (!CampoObrigatorio)
            {
                BackColor = ClsConfig.ColorComponentesComContextMenuStripDefault;
            }
            else
            {
                BackColor = ClsConfig.ColorCampoObrigatorioDefaut;
            }
        }

        void AtualizaDropDownStyle()
        {
            if (_readOnly_User)
            {
                // Read-only uses the Simple style, which has no drop-down list. Otherwise the
                // designer-chosen style is restored.
                DropDownStyle = ComboBoxStyle.Simple;
            }
            else
            {
                DropDownStyle = _dropDownStyleDefault;
            }
        }

        #endregion
        #endregion
        #region Protegidos
        /// <summary>
        /// Inibe o redimensionamento
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Pins the height to 21 pixels after every resize, so only the width can change.
            Height = 21;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Enter with no modifier is forwarded even when the control is read-only, so
            // field-to-field navigation still works on locked fields.
            if (e.Control == false && e.Shift == false && e.Alt == false)
            {
                if (e.KeyCode == Keys.Return)
                {
                    _pressionarEnter.PressionarEnter(this, _frmParent);
                }
            }

            if (_readOnly_User)
            {
                // Swallows every other key while read-only, so the text cannot be typed over.
                e.SuppressKeyPress = true;
                return;
            }

            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // With Enter-as-Tab turned on, the carriage return is marked handled so it does not
            // also reach the combo as input.
            if (ClsConfig.UsarEnterComoTab && e.KeyChar == '\r')
            {
                e.Handled = true;
            }

            base.OnKeyPress(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            AtualizaBackColor();

            if (_valueChanged_User != null)
            {
                // The value-changed callback gets null instead of the event args, here and in the
                // other places that raise it.
                _valueChanged_User(this, null);
            }

            base.OnSelectedIndexChanged(e);
        }

        /// <summary>
        /// Selecionar o componente com o botão direito do mouse
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Focusing on a right click triggers OnGotFocus, which refreshes the edit and
                // delete menu items before the context menu opens.
                Focus();
            }

            base.OnMouseDown(e);
        }

        /// <summary>
        /// Ao passar o mouse sobre a combobox, vai para a próxima combobox somente quando ela estiver em foco.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // While unfocused, the wheel event is marked handled, so scrolling over the form does
            // not change the selection.
            if (this.Focused == false)
            {
                //Sinaliza que o evento já foi tratado.
                HandledMouseEventArgs handledMouseEvent = e as HandledMouseEventArgs;

                if (handledMouseEvent != null)
                {
                    handledMouseEvent.Handled = true;
                }
            }

            base.OnMouseWheel(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            if (_lostFocus_User != null)
            {
                _lostFocus_User(this, e);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            if (_gotFocus_User != null)
            {
                _gotFocus_User(this, e);
            }

            //O clique no botão direito do mouse despache a execução do OnGotFocus
            //Será verificado se o Excluir estará habilitado ou não
            if (_canEnabledAlterar_Changed != null)
            {
                // Re-evaluates edit and delete on every focus gain, because the right click that
                // opens the menu passes through here.
                _canEnabledAlterar_Changed(CanEnabledContextMenuStripItem_Alterar);
            }

            if (_canEnabledRemover_Changed != null)
            {
                _canEnabledRemover_Changed(CanEnabledContextMenuStripItem_Remover);
            }

            // The colour depends on TextSincronizado, which can change the selection, so it is
            // recomputed on every focus.
            AtualizaBackColor();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            AtualizaBackColor();

            if (_valueChanged_User != null)
            {
                _valueChanged_User(this, null);
            }

            base.OnTextChanged(e);
        }

        private BindingSource _bindingSourceLista;

        /// <summary>
        /// Under Mono the items stay empty when the binding source gets its list after the combo was bound to it (the
        /// designer's order); the list is then bound again, as the framework on Windows shows it.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            if (_bindingSourceLista != null) _bindingSourceLista.ListChanged -= BindingSourceLista_ListChanged;
            _bindingSourceLista = DataSource as BindingSource;
            if (_bindingSourceLista != null) _bindingSourceLista.ListChanged += BindingSourceLista_ListChanged;
            base.OnDataSourceChanged(e);
        }

        private void BindingSourceLista_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.Reset || Items.Count == _bindingSourceLista.Count) return;
            BindingSource lista = _bindingSourceLista;
            string display = DisplayMember, value = ValueMember;
            DataSource = null;
            DataSource = lista;
            DisplayMember = display;
            ValueMember = value;
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            // Hooks BindingComplete only when a "Text" binding exists. Each binding-context change
            // adds the handler again.
            if (this.DataBindings["Text"] != null)
            {
                this.DataBindings["Text"].BindingComplete += new BindingCompleteEventHandler(ComboBoxDefault_BindingComplete);
            }

            base.OnBindingContextChanged(e);
        }

        protected override void OnSelectedItemChanged(EventArgs e)
        {
            base.OnSelectedItemChanged(e);

            //Somente ao modificar o item selecionado é feita essa validação
            if (_canEnabledAlterar_Changed != null)
            {
                _canEnabledAlterar_Changed(CanEnabledContextMenuStripItem_Alterar);
            }

            if (_canEnabledRemover_Changed != null)
            {
                _canEnabledRemover_Changed(CanEnabledContextMenuStripItem_Remover);
            }
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);

            AtualizaBackColor();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);

            // Mono writes an OnPropertyChanged binding only through a "<Property>Changed" event, which SelectedItem has not (nor Text in a
            // drop-down list, whose choice raises no TextChanged); .NET writes it on validation
            foreach (Binding binding in DataBindings)
                if ((binding.PropertyName == "SelectedItem" || binding.PropertyName == "Text" && DropDownStyle == ComboBoxStyle.DropDownList) && binding.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged)
                    binding.WriteValue();
        }

        #endregion
        #region Propriedades Browsable(true)

        /// <summary>
        /// Obtém ou atualiza se o componente é somente para leitura.
        /// Estevalor será atualizado automaticamente caso o AutoState_User esteja true
        /// </summary>
        [Description("Lia: obtém ou atualiza se o componente é somente para leitura. Estevalor será atualizado automaticamente caso o AutoState_User esteja true")]
        [DisplayName("[ReadOnly_User]")]
        public bool ReadOnly_User
        {
            get
            {
                return _readOnly_User;
            }
            set
            {
                // Setting the same value does nothing: no restyle, no menu updates, no
                // ReadOnlyChanged.
                if (_readOnly_User != value)
                {
                    _readOnly_User = value;

                    // The style and colour are updated before the menu-item and ReadOnlyChanged
                    // notifications, so handlers see the final appearance.
                    AtualizaDropDownStyle();

                    AtualizaBackColor();

                    if (_canEnabledInserir_Changed != null)
                    {
                        _canEnabledInserir_Changed(CanEnabledContextMenuStripItem_Inserir);
                    }

                    if (_canEnabledAlterar_Changed != null)
                    {
                        _canEnabledAlterar_Changed(CanEnabledContextMenuStripItem_Alterar);
                    }

                    if (_canEnabledRemover_Changed != null)
                    {
                        _canEnabledRemover_Changed(CanEnabledContextMenuStripItem_Remover);
                    }

                    //Método que será executado após o readOnly_User for modificado.
                    if (_readOnlyChanged_User != null)
                    {
                        _readOnlyChanged_User(this, null);
                    }
                }
            }
        }

        #endregion
        #region Propriedades Browsable(false)

        /// <summary>
        /// Obtém ou atualiza se o texto atual do componente está sincronizado com o textMember atual
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool TextSincronizado
        {
            // True when the displayed text matches the selected item. Without a DataSource, the
            // item itself is compared with Text. With a DataSource, GetItemText of the selected
            // item is compared instead. An empty text with nothing selected counts as in sync.
            get
            {
                //Textos iguais retorna verdadeiro
                if (DataSource == null)
                {
                    if (SelectedItem == null)
                    {
                        if (Text.Length > 0)
                        {
                            return false;
                        }
                    }
                    else if (SelectedItem.Equals(Text) == false)
                    {
                        return false;
                    }
                }
                else
                {
                    if (SelectedItem == null)
                    {
                        if (Text.Length > 0)
                        {
                            return false;
                        }
                    }
                    else if (Text.Trim().Length == 0)
                    {
                        //SelectedItem and SelectedIndex are initially nothing at all, but will be equal to the first record in the dataset after some keypress event, and specifically if the textbox has a value that does not exist in the ComboBox (e.g. zero-length value).
                        SelectedIndex = -1;
                    }
                    else if (GetItemText(this.Items[this.SelectedIndex]).Equals(Text) == false)
                    {
                        return false;
                    }
                }

                return true;
            }
        }


        /// <summary>
        /// Obtém ou atualiza se o componente terá o estado alterado automaticamente
        /// </summary>
        [Description("Lia: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get
            {
                return _autoState_User;
            }
            set
            {
                // The callback runs even when the value does not change.
                _autoState_User = value;
                //Executa o evento AutoStateChanged_User do formulário ao qual o componente está adicionado
                if (_autoStateChanged_User != null)
                {
                    _autoStateChanged_User(this, null);
                }
            }
        }

        /// <summary>
        /// Define se o componente anterior será pesquisado conforme as modificações no componente atual.
        /// Verdadeiro - Pesquisa o item no painel anterior conforme igualdade de textos no mesmo.
        /// Falso - Não pesquisa no painel anterior.
        /// </summary>
        public bool EnabledAnteriorBusca { get; set; }

        /// <summary>
        /// Style used whenever the control is not read-only. Setting it does not restyle
        /// immediately; it takes effect on the next change of ReadOnly_User.
        /// </summary>
        [DisplayName("[DropDownStyleDefault]")]
        public ComboBoxStyle DropDownStyleDefault
        {
            get
            {
                return _dropDownStyleDefault;
            }
            set
            {
                _dropDownStyleDefault = value;
            }
        }

        /// <summary>
        /// Se deverá formatar o campo para campo obrigatório em estado de formulário Novo ou Alterar 
        /// </summary>
        [DisplayName("[Campo Obrigatório]")]
        [Description("Se o campo é obrigatório ou não. Valor padrão é não obrigatório")]
        [DefaultValue(false)]
        public bool CampoObrigatorio
        {
            get
            {
                return _formatarCampoObrigatorio.CampoObrigatorio;
            }
            set
            {
                _formatarCampoObrigatorio.CampoObrigatorio = value;
            }
        }

        #endregion
        #region Propriedades Browsable(true) Default value

        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Se a borda está habilitada ou não")]
        [DisplayName("[BordaHabilitada_User]")]
        public bool BordaHabilitada_User
        {
            get
            {
                if (_borda != null)
                {
                    return _borda.Habilitado;
                }
                else
                {
                    return _bordaHabilitada;
                }
            }
            set
            {
                // Stores the flag as well, so the value survives while _borda is null.
                if (_borda != null)
                {
                    _borda.Habilitado = value;
                }

                _bordaHabilitada = value;
            }
        }

        #endregion
        #region Local Methods

        public BorderDefault GetBorda()
        {
            return _borda;
        }

        public void CarregarEnum(Type pEnum)
        {
            CarregarEnum(pEnum, false);
        }

        /// <summary>
        /// Carrega os itens do Enum.
        /// </summary>
        /// <param name="pEnum">Enumerator.</param>
        /// <param name="pOrdenarPeloValor">Ordena a lista pelo valor</param>
        public void CarregarEnum(Type pEnum, bool pOrdenarPeloValor)
        {
            //Carregando enums:
            CarregarEnum(pEnum, pOrdenarPeloValor, null);
        }

        /// <summary>
        /// Carrega Enum com os seus itens e exceções.
        /// </summary>
        /// <param name="pEnum">Enumerator.</param>
        /// <param name="pExceptions">Itens que não devem ser carregados no ComboBox.</param>
        public void CarregarEnum(Type pEnum, params object[] pExceptions)
        {
            //Carregando enums:
            CarregarEnum(pEnum, false, pExceptions);
        }

        /// <summary>
        /// Carrega Enum com os seus itens e exceções.
        /// </summary>
        /// <param name="pEnum">Enumerator.</param>
        /// <param name="pOrdenarPeloValor">Ordena a lista pelo valor</param>
        /// <param name="pExceptions">Itens que não devem ser carregados no ComboBox.</param>
        public void CarregarEnum(Type pEnum, bool pOrdenarPeloValor, params object[] pExceptions)
        {
            //Carregando enums:
            DataSource = ClsStatica.ClsEnums.Listar(pEnum, pOrdenarPeloValor, pExceptions);

            // ClsEnums.Listar is expected to return items that expose Key and Value members. Value
            // is shown and Key becomes SelectedValue.
            DisplayMember = "Value";
            ValueMember = "Key";
        }

        #endregion
        #region Implementação

      

        /// <summary>
        /// O objeto que controla o comportamento para o ContextMenuStrip do componente
        /// </summary>
        [DisplayName("[ContextMenuStripBehavior]")]
        [Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get
            {
                return _contextMenuStripBehavior;
            }
        }

        /// <summary>
        /// Maps the state of a FrmModeloFull sender to Enabled and ReadOnly_User. Any other sender
        /// type only clears the first-call flag. Throws on a null sender.
        /// </summary>
        public void AtualizaEstado(object sender, EventArgs e)
        {
            if ((sender.GetType()).IsSubclassOf(typeof(FrmModeloFull)) || (sender.GetType()).Equals(typeof(FrmModeloFull)))
            {
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    // Entering Inativo saves the current Enabled and ReadOnly_User, then locks the
                    // control.
                    if (!_estadoInativo)
                    {
                        _enabledDefault = Enabled;
                        _readOnlyDefault = ReadOnly_User;
                    }

                    Enabled = false;
                    ReadOnly_User = true;
                }
                else
                {
                    //Caso o painel não deverá alterar o estado automaticamente:
                    if (_autoState_User == false)
                    {
                        // With AutoState_User false, the first call records the designer values,
                        // and later calls restore them, for example after an Inativo lock.
                        if (_primeiroAtualizaEstado)
                        {
                            _enabledDefault = Enabled;
                            _readOnlyDefault = ReadOnly_User;
                        }
                        else
                        {
                            Enabled = _enabledDefault;
                            ReadOnly_User = _readOnlyDefault;
                        }

                    }
                    //Caso o painel deverá alterar o estado corretamente:
                    else
                    {
                        switch (((FrmModeloFull)sender).EstadoAtual)
                        {
                            // Never reached, because Inativo is handled in the outer branch.
                            case FrmModeloFull.Estados.Inativo:
                                break;
                            case FrmModeloFull.Estados.Novo:
                                Enabled = true;
                                ReadOnly_User = false;
                                break;
                            case FrmModeloFull.Estados.Buscar:
                                // Buscar keeps the control enabled but read-only, so it can take
                                // focus without accepting typing.
                                Enabled = true;
                                ReadOnly_User = true;
                                break;
                            case FrmModeloFull.Estados.Alterar:
                                Enabled = true;
                                ReadOnly_User = false;
                                break;
                            case FrmModeloFull.Estados.Salvo:
                                Enabled = true;
                                ReadOnly_User = false;
                                break;
                            default:
                                // Any state not listed here is rejected.
                                throw new Exception("Estado inválido");
                        }
                    }
                }
                _estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }

            // Cleared after every call, including calls from senders that are not FrmModeloFull.
            _primeiroAtualizaEstado = false;
        }
        

        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            // Instanciando evento com a funcionalidade recebida pelo parâmetro.
            _autoStateChanged_User = new EventHandler(pMethod);
        }

        public void SetValueChanged_User(EventHandler pMethod)
        {
            // Instanciando evento com a funcionalidade recebida pelo parâmetro.
            _valueChanged_User = new EventHandler(pMethod);
        }

        #endregion
        #region Local Events

        #region Events

        EventHandler _formParentShow_User;

        [Browsable(false)]
        public event EventHandler FormParentShow_User { add { _formParentShow_User = value; } remove { _formParentShow_User = null; } }

        #endregion

        /// <summary>
        /// The parameter is not used. This only raises FormParentShow_User.
        /// </summary>
        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            if (_formParentShow_User != null)
            {
                _formParentShow_User(this, null);
            }
        }

        public void FormParentLoad(FrmDefault pFrmParent)
        {
            // The user handlers are copied at load time. Assigning AddNewItem_User and the others
            // after this point does not reach the menu behaviour.
            _contextMenuStripBehavior.AddNewItem_User += _addNewItem_User;
            _contextMenuStripBehavior.UpdateItem_User += _updateItem_User;
            _contextMenuStripBehavior.DeleteItem_User += _deleteItem_User;

            _frmParent = pFrmParent;
        }

        [System.ComponentModel.Browsable(false)]
        public bool CanEnabledContextMenuStripItem_Inserir
        {
            get
            {
                // Insert needs only a writable control. Edit and delete also need a selected item.
                if (_readOnly_User)
                {
                    return false;
                }

                return true;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool CanEnabledContextMenuStripItem_Alterar
        {
            get
            {
                // Any exception while reading SelectedItem disables the item instead of
                // propagating.
                try
                {
                    if (_readOnly_User || SelectedItem == null)
                    {
                        return false;
                    }

                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool CanEnabledContextMenuStripItem_Remover
        {
            get
            {
                try
                {
                    if (_readOnly_User || SelectedItem == null)
                    {
                        return false;
                    }

                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        [Description("[ContextMenuStrip_User]")]
        [Browsable(false)]
        ContextMenuStripDefault IOwnerContextMenuStripInAltDel.ContextMenuStrip_User
        {
            get
            {
                // Direct cast. A ContextMenuStrip of another type throws InvalidCastException.
                return (ContextMenuStripDefault)ContextMenuStrip;
            }
        }

        void IOwnerContextMenuStripInAltDel.ExecuteValueChanged_User()
        {
            if (_valueChanged_User != null)
            {
                _valueChanged_User(this, null);
            }
        }

        /// <summary>
        /// These keep every subscriber, like ReadOnlyChanged. The behaviour object subscribes
        /// through them to hear when items must be enabled or disabled.
        /// </summary>
        event EventContextMenuStripCanEnabled IOwnerContextMenuStripInAltDel.CanEnabledInserir_Changed { add { if (_canEnabledInserir_Changed == null) { _canEnabledInserir_Changed = value; } else { _canEnabledInserir_Changed += value; } } remove { if (_canEnabledInserir_Changed != null) { _canEnabledInserir_Changed -= value; } } }
        event EventContextMenuStripCanEnabled IOwnerContextMenuStripInAltDel.CanEnabledAlterar_Changed { add { if (_canEnabledAlterar_Changed == null) { _canEnabledAlterar_Changed = value; } else { _canEnabledAlterar_Changed += value; } } remove { if (_canEnabledAlterar_Changed != null) { _canEnabledAlterar_Changed -= value; } } }
        event EventContextMenuStripCanEnabled IOwnerContextMenuStripInAltDel.CanEnabledRemover_Changed { add { if (_canEnabledRemover_Changed == null) { _canEnabledRemover_Changed = value; } else { _canEnabledRemover_Changed += value; } } remove { if (_canEnabledRemover_Changed != null) { _canEnabledRemover_Changed -= value; } } }
        ClsContextMenuStripBehaviorInAltDel IOwnerContextMenuStripInAltDel.BehaviorInAltDel
        {
            get
            {
                return _contextMenuStripBehavior;
            }
        }

        void IOwnerContextMenuStripInAltDel.Inserir()
        {
            if (_addNewItem_User != null)
            {
                _addNewItem_User(this, null);
            }
        }

        void IOwnerContextMenuStripInAltDel.Alterar()
        {
            if (_updateItem_User != null)
            {
                _updateItem_User(this, null);
            }
        }

        void IOwnerContextMenuStripInAltDel.Remover()
        {
            if (_deleteItem_User != null)
            {
                _deleteItem_User(this, null);
            }
        }

        bool IFormatarCampoObrigatorioOwnerDefault.ReadOnly
        {
            get { return this.ReadOnly_User; }
            set { this.ReadOnly_User = value; }
        }

        string IValidacaoOwner.Valor
        {
            get
            {
                 return this.Text;
            }
        }

        List<IValidacao> IValidacaoOwner.GetValidacoes()
        {
            // A new list is built on every call, and the only check it contains is the
            // required-field check.
            return new List<IValidacao>()
            {
            new ClsValidacaoCampoObrigatorio(this)
            };
        }

        event EventHandler IControlDefault.ContextMenuStripChanged { add { this.ContextMenuStripChanged += value; } remove { this.ContextMenuStripChanged -= value; } }
        #endregion
    }


}

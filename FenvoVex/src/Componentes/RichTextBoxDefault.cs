/*
 * Rich text box that follows a FrmModeloFull's state and takes part in required-field formatting
 * and validation. AtualizaEstado handles a state change: it disables and locks the box in Inativo.
 * In other states it either applies a fixed Enabled and ReadOnly pair for each state or, when
 * AutoState_User is off, restores values captured earlier. Required-field display is handed to a
 * ClsFormatarCampoObrigatorioDefault built in the constructor, and GetValidacoes supplies the
 * required-field check, which reads Text through Valor. Callbacks set with SetValueChanged_User
 * and FormParentShow_User are single delegates called with null event args.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Componentes.Behaviors.FormatarCampoObrigatorio;
using FenvoVex.Componentes.Behaviors.Validacao;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    public class RichTextBoxDefault : RichTextBox, IFormatarCampoObrigatorioOwnerDefault, IControlDefault, IValidacaoOwner
    {
        private EventHandler _autoStateChanged_User = null;
        private EventHandler _valueChanged_User = null;
        private bool _autoState_User = true;
        /// <summary>
        /// _readOnlyDefault and _enabledDefault hold the values captured by AtualizaEstado, and
        /// they are restored only when AutoState_User is false.
        /// </summary>
        private bool _readOnlyDefault = true;
        private BorderDefault _borda = null;
        private bool _enabledDefault = false;
        /// <summary>
        /// True until the first AtualizaEstado call; in the non-auto path that first call only
        /// captures values and changes nothing.
        /// </summary>
        private bool _primeiroAtualizaEstado = true;
        /// <summary>
        /// Set while the last handled state was Inativo, so the capture on entering Inativo happens
        /// once per run of Inativo updates.
        /// </summary>
        private bool _estadoInativo = false;
        public bool EnabledAnteriorBusca { get; set; } = false;

        [DisplayName("[CampoObrigatório]"), Description("Se o campo é obrigatório ou não. Valor padrão é não obrigatório"), DefaultValue(false)]
        public bool CampoObrigatorio
        {
            // Reads and writes go to the helper created in the constructor, so this property keeps
            // no value of its own.
            get { return _formatarCampoObrigatorio.CampoObrigatorio; }
            set { _formatarCampoObrigatorio.CampoObrigatorio = value; }
        }

        private Color _backColorReadOnly = ClsConfig.ColorReadOnly;
        [DisplayName("[BackColorReadOnly]"), Description("BackColor para o estado ReadOnly")]
        public Color BackColorReadOnly {
            get { return _backColorReadOnly; }
            set
            {
                // The getter reads this field, so the ClsConfig default is reported even though
                // only an explicit set pushes a colour to the helper.
                _backColorReadOnly = value;
                if (_formatarCampoObrigatorio != null)
                {
                    _formatarCampoObrigatorio.BackColorReadOnly = value;
                }
            }
        }

        public RichTextBoxDefault()
        {
            DoubleBuffered = true;
            // Passes this as owner; the helper reaches ReadOnly and ReadOnlyChanged through the
            // explicit interface members at the end of the class.
            _formatarCampoObrigatorio = new ClsFormatarCampoObrigatorioDefault(this);
        }

        public BorderDefault GetBorda()
        {
            return _borda;
        }

        public void AppendText(string text, Color color)
        {
            // Collapsing the selection at the end makes SelectionColor apply to the text appended
            // next rather than to an existing selection.
            SelectionStart = TextLength;
            SelectionLength = 0;

            SelectionColor = color;
            base.AppendText(text);
            // Resets the colour so text typed later uses ForeColor, not the colour just used.
            SelectionColor = ForeColor;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (_valueChanged_User != null)
            {
                // Runs before base, so the user callback fires ahead of TextChanged subscribers,
                // and it receives null instead of e.
                _valueChanged_User(this, null);
            }
            base.OnTextChanged(e);
        }

        private ClsContextMenuStripBehavior _contextMenuStripBehavior;
        [DisplayName("[ContextMenuStripBehavior]"), Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return _contextMenuStripBehavior; }
        }

        private ClsFormatarCampoObrigatorio _formatarCampoObrigatorio;

        [Description("Fulano: obtém ou atualiza se o componente terá o estado alterado automaticamente"), DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get { return _autoState_User; }
            set
            {
                // Only notifies the callback; the new value takes effect on the next
                // AtualizaEstado call.
                _autoState_User = value;
                if (_autoStateChanged_User != null)
                {
                    _autoStateChanged_User(this, null);
                }
            }
        }

        public void AtualizaEstado(object sender, EventArgs e)
        {
            // sender must not be null, because GetType is called on it; a sender of another type
            // changes nothing, yet _primeiroAtualizaEstado is still cleared at the end.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    // Only the first pass into Inativo takes the snapshot, so repeated Inativo
                    // updates keep the values from before the control was disabled.
                    if (!_estadoInativo)
                    {
                        _enabledDefault = Enabled;
                        _readOnlyDefault = ReadOnly;
                    }
                    _estadoInativo = true;
                    Enabled = false;
                    ReadOnly = true;
                }
                else
                {
                    _estadoInativo = false;
                    // Non-auto path example: a first call in Novo with Enabled true and ReadOnly
                    // false captures that pair and changes nothing; an Inativo call then disables
                    // and locks the box; the next Alterar call restores true and false.
                    if (!_autoState_User)
                    {
                        if (_primeiroAtualizaEstado)
                        {
                            _enabledDefault = Enabled;
                            _readOnlyDefault = ReadOnly;
                        }
                        else
                        {
                            Enabled = _enabledDefault;
                            ReadOnly = _readOnlyDefault;
                        }
                    }
                    else
                    {
                        // Auto path: Buscar enables the box but keeps it read-only, Novo, Alterar
                        // and Salvo make it editable, and an unlisted state value throws.
                        switch (((FrmModeloFull)sender).EstadoAtual)
                        {
                            case FrmModeloFull.Estados.Inativo: break;
                            case FrmModeloFull.Estados.Novo:
                                Enabled = true;
                                ReadOnly = false;
                                break;
                            case FrmModeloFull.Estados.Buscar:
                                Enabled = true;
                                ReadOnly = true;
                                break;
                            case FrmModeloFull.Estados.Alterar:
                                Enabled = true;
                                ReadOnly = false;
                                break;
                            case FrmModeloFull.Estados.Salvo:
                                Enabled = true;
                                ReadOnly = false;
                                break;
                            default:
                                throw new Exception("Estado inválido");
                        }
                    }
                }
            }
            _primeiroAtualizaEstado = false;
        }

        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
            // Stores one callback in place of any earlier one; the AutoState_User setter invokes
            // it.
            _autoStateChanged_User = new EventHandler(pMethod);
        }

        public void SetValueChanged_User(EventHandler pMethod)
        {
            // Replaces any earlier callback; OnTextChanged invokes it on each text change.
            _valueChanged_User = new EventHandler(pMethod);
        }

        string IValidacaoOwner.Valor
        {
            get { return Text; }
        }

        private EventHandler _formParentShow_User = null;
        public virtual void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            if (_formParentShow_User != null)
            {
                _formParentShow_User(this, null);
            }
        }

        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // Holds one handler: add stores the given delegate in place of the previous one, and
            // remove clears it whatever handler is passed.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }

        public void FormParentLoad(FrmDefault pFrmParent)
        {
        }

        /// <summary>
        /// Builds a new list on each call, holding a single required-field check bound to this
        /// control.
        /// </summary>
        List<IValidacao> IValidacaoOwner.GetValidacoes()
        {
            return new List<IValidacao>
            {
                new ClsValidacaoCampoObrigatorio(this)
            };
        }

        /// <summary>
        /// Explicit members forward to RichTextBox's own ReadOnly and ReadOnlyChanged, so the
        /// required-field helper can read, set and watch the read-only state.
        /// </summary>
        bool IFormatarCampoObrigatorioOwnerDefault.ReadOnly
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }
        event EventHandler IFormatarCampoObrigatorioOwnerDefault.ReadOnlyChanged
        {
            add { ReadOnlyChanged += value; }
            remove { ReadOnlyChanged -= value; }
        }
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

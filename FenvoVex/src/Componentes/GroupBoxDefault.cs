/*
 * Group box that takes part in the form framework through IControlDefault and IComponentDefault. A
 * FrmModeloFull reports its record state to AtualizaEstado: in auto mode the box is disabled only
 * in Inativo and enabled in every other known state, while manual mode saves and puts back the
 * Enabled value found on the control. The fields _enabledDefault, _estadoInativo and
 * _primeiroAtualizaEstado carry that state from one call to the next, so the result depends on the
 * order in which the form reports states. Show notifications go to a single user handler, and
 * AtualizarTituloComQuantidade writes an item count into the caption.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Group box that follows the form state; it stays enabled in every active state, including
    /// search.
    /// </summary>
    public class GroupBoxDefault : GroupBox, IControlDefault, IComponentDefault
    {
        public bool EnabledAnteriorBusca { get; set; }
        /// <summary>
        /// When true, AtualizaEstado picks Enabled from the form state; when false, it only saves
        /// and restores the Enabled value found on the control.
        /// </summary>
        private bool _autoState_User = true;
        private EventHandler _autoStateChanged_User;
        private EventHandler _valueChanged_User;
        /// <summary>
        /// The Enabled value that manual mode puts back. It is written on the very first call and
        /// when the form enters Inativo.
        /// </summary>
        private bool _enabledDefault;
        private FenvoVex.Componentes.Behaviors.ContextMenuStrip.ClsContextMenuStripBehavior _contextMenuStripBehavior;
        private bool _primeiroAtualizaEstado = true;
        /// <summary>
        /// Tells whether the last state applied was Inativo, so a second Inativo call cannot
        /// overwrite the saved value with the false it set itself. Example: Enabled is true, so
        /// Inativo saves true and disables; a repeated Inativo saves nothing, and a later manual
        /// restore still gives true.
        /// </summary>
        private bool _estadoInativo;

        private EventHandler _formParentShow_User;
        [System.ComponentModel.Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            // Only one handler is kept: adding replaces it and removing clears it.
            add { _formParentShow_User = value; }
            remove { _formParentShow_User = null; }
        }

        public GroupBoxDefault()
        {
            this.DoubleBuffered = true;
        }

        public BorderDefault GetBorda()
        {
            // There is no border object for this control.
            return null;
        }

        [System.ComponentModel.DisplayName("[ContextMenuStripBehavior]")]
        [System.ComponentModel.Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public FenvoVex.Componentes.Behaviors.ContextMenuStrip.ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            // No behavior object is created, so this always returns null.
            get { return this._contextMenuStripBehavior; }
        }

        [System.ComponentModel.Description("Paulo: obtém ou atualiza se o componente terá o estado alterado automaticamente")]
        [System.ComponentModel.DisplayName("[AutoState_User]")]
        public bool AutoState_User
        {
            get { return this._autoState_User; }
            set
            {
                // The handler is called on every set, even when the value does not change, and it
                // always gets null event args.
                this._autoState_User = value;
                if (this._autoStateChanged_User != null)
                {
                    this._autoStateChanged_User(this, null);
                }
            }
        }

        public void AtualizaEstado(object sender, EventArgs e)
        {
            // A null sender throws from GetType. A sender that is not a FrmModeloFull leaves the
            // box untouched apart from clearing the first-call flag below.
            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)) || sender.GetType().Equals(typeof(FrmModeloFull)))
            {
                if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo)
                {
                    // The Inativo state saves Enabled before disabling; children follow the
                    // group's Enabled.
                    if (!this._estadoInativo)
                        this._enabledDefault = this.Enabled;
                    this.Enabled = false;
                }
                else
                {
                    if (!this._autoState_User)
                    {
                        // The first call in manual mode records the current Enabled; later calls
                        // restore it.
                        if (this._primeiroAtualizaEstado)
                        {
                            this._enabledDefault = this.Enabled;
                        }
                        else
                        {
                            this.Enabled = this._enabledDefault;
                        }
                    }
                    else
                    {
                        // In auto mode every active state enables the box, so leaving Inativo
                        // always re-enables it whatever was saved. Any state outside the listed
                        // ones throws.
                        switch (((FrmModeloFull)sender).EstadoAtual)
                        {
                            case FrmModeloFull.Estados.Inativo:
                                break;
                            case FrmModeloFull.Estados.Novo:
                                this.Enabled = true;
                                break;
                            case FrmModeloFull.Estados.Buscar:
                                // Unlike the input controls, search mode keeps the group box
                                // enabled.
                                this.Enabled = true;
                                break;
                            case FrmModeloFull.Estados.Alterar:
                                this.Enabled = true;
                                break;
                            case FrmModeloFull.Estados.Salvo:
                                this.Enabled = true;
                                break;
                            default:
                                throw new Exception("Estado inválido");
                        }
                    }
                }
                this._estadoInativo = ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Inativo;
            }

            // Cleared after every call, so only the first call records the design-time state.
            this._primeiroAtualizaEstado = false;
        }

        public void SetAutoStateChanged_User(System.EventHandler pMethod)
        {
            // Keeps one handler only; a new call replaces the earlier one instead of adding to it.
            this._autoStateChanged_User = new System.EventHandler(pMethod);
        }

        public void SetValueChanged_User(System.EventHandler pMethod)
        {
            this._valueChanged_User = new System.EventHandler(pMethod);
        }

        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            // pFrmParent is not used; the handler gets this control as sender and null event args.
            if (_formParentShow_User != null) { _formParentShow_User(this, null); }
        }

        //Desnecessário: utiliza o evento: _formParentShow_User
        public void FormParentLoad(FrmDefault pFrmParent)
        {
            // The form is not stored, so this box keeps no reference to it.
            return;
        }

        /// <summary>
        /// Mostra no título a quantidade de itens: "Resultados" vira "Resultados (12)"; uma
        /// quantidade anterior no título é trocada.
        /// </summary>
        public void AtualizarTituloComQuantidade(int pQuantidade)
        {
            // Strips a count in parentheses from the end of the caption, together with any
            // whitespace before it, and treats a null Text as empty. Example: "Resultados (12)"
            // and "Resultados(12)" both become "Resultados".
            string titulo = System.Text.RegularExpressions.Regex.Replace(Text ?? "", @"\s*\(\d+\)$", "");
            // An empty title gives the bare count with no leading space, so "" with 5 becomes
            // "(5)". "Resultados" with 5 becomes "Resultados (5)", and repeated calls replace the
            // count instead of piling them up.
            Text = (titulo.Length > 0 ? titulo + " " : "") + "(" + pQuantidade + ")";
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GroupBoxDefault
            // 
            this.BackColor = SystemColors.Control;
            this.CausesValidation = false;
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Forwards the interface event to the control's own ContextMenuStripChanged, so handlers
        /// added through IControlDefault fire when this box's ContextMenuStrip changes.
        /// </summary>
        event EventHandler IControlDefault.ContextMenuStripChanged
        {
            add
            {
                this.ContextMenuStripChanged += value;
            }

            remove
            {
                this.ContextMenuStripChanged -= value;
            }
        }
    }
}

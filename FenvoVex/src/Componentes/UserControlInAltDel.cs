/*
 * A toolbar of Insert, Change and Delete buttons that mirrors and drives an owner's context-menu
 * behavior. Setting Owner_User subscribes to EnabledChanged on the owner's three menu items, so
 * each button's Enabled follows its item. Clicks call Inserir, Alterar or Remover on the owner
 * under a wait cursor. With no owner all three buttons are disabled. AtualizaEstado from a
 * FrmModeloFull subclass resyncs the buttons in Novo and Alterar, leaves them as they are in Salvo
 * and disables them in every other state.
 */
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Tortatix: Herda do UserControlDefault
    /// </summary>
    [ToolboxItem(true)]
    public partial class UserControlInAltDel : UserControlDefault
    {
        #region Variáveis

        private IOwnerContextMenuStripInAltDel _owner = null;

        #endregion

        #region Propriedades

        #region Propriedades não categorizadas
        [Browsable(true)]
        [Description("Tortatix: o proprietário do componente. O Grid, List ou Combo que executa os eventos.")]
        [DisplayName("[Owner_User]")]
        public IOwnerContextMenuStripInAltDel Owner_User
        {
            get { return _owner; }
            set
            {
                _owner = value;

                if (_owner != null)
                {
                    _owner.BehaviorInAltDel.GetItemInserir().EnabledChanged += UserControlInAltDel_EnabledChanged;
                    _owner.BehaviorInAltDel.GetItemAlterar().EnabledChanged += UserControlInAltDel_EnabledChanged;
                    _owner.BehaviorInAltDel.GetItemRemover().EnabledChanged += UserControlInAltDel_EnabledChanged;
                }

                // Syncs right away so the buttons match the owner's current item states without
                // waiting for a change. A null owner disables all three.
                AtualizarEstado();

            }
        }

        #endregion Propriedades não categorizadas

        #endregion Propriedades

        #region Construtores
        public UserControlInAltDel()
            : base()
        {
            InitializeComponent();

        }
        #endregion

        #region Métodos

        /// <summary>
        /// Copies each menu item's Enabled onto its button. For example, items
        /// enabled/disabled/enabled give Inserir on, Alterar off, Delete on.
        /// </summary>
        private void AtualizarEstado()
        {

            if (_owner != null)
            {
                this.btnInserir.Enabled = _owner.BehaviorInAltDel.GetItemInserir().Enabled;
                this.btnAlterar.Enabled = _owner.BehaviorInAltDel.GetItemAlterar().Enabled;
                this.btnDelete.Enabled = _owner.BehaviorInAltDel.GetItemRemover().Enabled;
            }
            else
            {
                this.btnInserir.Enabled = false;
                this.btnAlterar.Enabled = false;
                this.btnDelete.Enabled = false;
            }

        }


        #endregion

        #region Eventos 1
        /// <summary>
        /// One handler serves all three items, so a change on any item resyncs all three buttons.
        /// </summary>
        private void UserControlInAltDel_EnabledChanged(object sender, EventArgs e)
        {
            AtualizarEstado();
        }

        #endregion


        #region Eventos 2

        private void btnInserir_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // With no owner the click does nothing beyond setting and resetting the cursor.
            if (this._owner != null)
            {
                this._owner.Inserir();
            }

            this.Cursor = Cursors.Default;

        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (this._owner != null)
            {
                this._owner.Alterar();
            }

            this.Cursor = Cursors.Default;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (this._owner != null)
            {
                this._owner.Remover();
            }

            this.Cursor = Cursors.Default;
        }


        #endregion
        #region métodos não implementados
        /// <summary>
        /// IsSubclassOf is false for FrmModeloFull itself, so only senders of a derived form type
        /// are handled. Any other sender leaves the buttons unchanged.
        /// </summary>
        public override void AtualizaEstado(object sender, EventArgs e)
        {


            if (sender.GetType().IsSubclassOf(typeof(FrmModeloFull)))
            {
                switch (((FrmModeloFull)sender).EstadoAtual)
                {
                    // Salvo leaves the buttons in whatever state they already have.
                    case FrmModeloFull.Estados.Salvo:
                        break;

                    case FrmModeloFull.Estados.Novo:
                        this.AtualizarEstado();
                        break;

                    case FrmModeloFull.Estados.Alterar:
                        this.AtualizarEstado();
                        break;

                    // Buscar, Inativo and any other state disable all three even if the owner's
                    // items are enabled. They come back on the next item EnabledChanged or a Novo
                    // or Alterar call.
                    default:
                        this.btnInserir.Enabled = false;
                        this.btnAlterar.Enabled = false;
                        this.btnDelete.Enabled = false;
                        break;
                }
            }
        }

        #endregion
    }
}

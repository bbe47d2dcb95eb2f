using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace FenvoVex.Componentes.Behaviors.FormatarCampoObrigatorio
{
    /// <summary>
    /// Default ClsFormatarCampoObrigatorio.
    /// </summary>
    public abstract class ClsFormatarCampoObrigatorio : IDisposable
    {
        #region Members

        /// <summary>
        /// Changing this through CampoObrigatorio always reformats, even when the value is
        /// unchanged.
        /// </summary>
        private bool _obrigatorio;
        /// <summary>
        /// Changing this does not reformat by itself; the new colour applies on the next Formatar.
        /// </summary>
        private Color _backColorReadOnly = ClsConfig.ColorReadOnly;

        #endregion

        #region Métodos

        /// <summary>
        /// Realiza a formatação do objeto
        /// </summary>
        /// <returns>void</returns>
        abstract internal void Formatar();

        /// <summary>
        /// Libera a memória referente a este objeto.
        /// </summary>
        /// <returns>void</returns>
        public abstract void Dispose();

        #endregion

        #region Propriedades

        /// <summary>
        /// Indica se o controle é do formulário é obrigatório ou não
        /// </summary>
        /// <returns>_obrigatorio</returns>
        public bool CampoObrigatorio
        {
            get
            {
                return _obrigatorio;
            }
            set
            {
                _obrigatorio = value;
                // Runs the subclass formatting immediately, so the colour follows the flag on
                // every assignment.
                Formatar();
            }
        }

        /// <summary>
        /// BackColor do Objeto quando a propriedade ReadOnly estiver habilitada
        /// </summary>
        /// <returns>_backColorReadOnly</returns>
        public Color BackColorReadOnly
        {
            get { return _backColorReadOnly; }
            set { _backColorReadOnly = value; }
        }

        #endregion
    }

    /// <summary>
    /// Implementação do objeto ClsFormatarCampoObrigatorio para que não acarreta em nenhuma formatação no objeto
    /// </summary>
    public class ClsFormatarCampoObrigatorioNoApply : ClsFormatarCampoObrigatorio
    {
        #region Métodos

        /// <summary>
        /// Realiza a formatação do objeto
        /// </summary>
        /// <returns>void</returns>
        internal override void Formatar()
        {
            // No colouring. The required flag is still stored, so validation can read it.
            return;
        }

        #endregion

        #region IDisposable Support

        /// <summary>
        /// Libera a memória referente a este objeto.
        /// </summary>
        /// <returns>void</returns>
        public override void Dispose()
        {
            return;
        }

        #endregion
    }

    /// <summary>
    /// Implementação padrão do objeto ClsFormatarCampoObrigatorio para que realiza a formatação quando eventos do objeto de entrada ocorrem
    /// </summary>
    public class ClsFormatarCampoObrigatorioDefault : ClsFormatarCampoObrigatorio
    {
        #region Members

        IFormatarCampoObrigatorioOwnerDefault _owner;

        #endregion

        #region Construtores

        /// <summary>
        /// Construtor que se inscreve para escutar os eventos referentes este objeto
        /// </summary>
        /// <returns>void</returns>
        internal ClsFormatarCampoObrigatorioDefault(IFormatarCampoObrigatorioOwnerDefault pOwner)
        {
            // Recolours whenever ReadOnly changes or the parent form is shown. Dispose must be
            // called to detach these handlers.
            _owner = pOwner;
            pOwner.ReadOnlyChanged += pOwner_ReadOnlyChanged;
            pOwner.FormParentShow_User += pOwner_FormParentShow_User;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Evento que executa a formatação sempre que o formulário do objeto é apresentado
        /// </summary>
        /// <returns>void</returns>
        private void pOwner_FormParentShow_User(object sender, EventArgs e)
        {
            Formatar();
        }

        /// <summary>
        /// Realiza a formatação do objeto
        /// </summary>
        /// <returns>void</returns>
        internal override void Formatar()
        {
            // Precedence: read-only colour wins over the required colour, which wins over the
            // default colours.
            if (_owner.ReadOnly)
            {
                _owner.BackColor = BackColorReadOnly;
            }
            else if (CampoObrigatorio)
            {
                _owner.BackColor = ClsConfig.ColorCampoObrigatorioDefaut;
            }
            else
            {
                // Controls with the InAltDel menu, and UserControlBusca, get a distinct default
                // colour from plain controls.
                if (_owner.GetType().GetInterfaces().Contains(typeof(ContextMenuStrip.IOwnerContextMenuStripInAltDel)) || _owner is UserControlBusca)
                    _owner.BackColor = ClsConfig.ColorComponentesComContextMenuStripDefault;
                else
                    _owner.BackColor = ClsConfig.ColorDefault;
            }
        }

        /// <summary>
        /// Evento que executa a formatação quando a propriedade ReadOnly é alterada no Owner
        /// </summary>
        /// <returns>void</returns>
        private void pOwner_ReadOnlyChanged(object sender, EventArgs e)
        {
            Formatar();
        }

        #endregion

        #region IDisposable Support

        /// <summary>
        /// Libera a memória referente a este objeto.
        /// </summary>
        /// <returns>void</returns>
        public override void Dispose()
        {
            // The null check makes a second Dispose a no-op. After Dispose, Formatar must not be
            // called because it reads _owner.
            if (_owner != null)
            {
                _owner.ReadOnlyChanged -= pOwner_ReadOnlyChanged;
                _owner.FormParentShow_User -= pOwner_FormParentShow_User;
            }

            _owner = null;
        }

        #endregion
    }
}

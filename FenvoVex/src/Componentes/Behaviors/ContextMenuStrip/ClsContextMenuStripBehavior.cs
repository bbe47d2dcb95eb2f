using System;

namespace FenvoVex.Componentes.Behaviors.ContextMenuStrip
{
    /// <summary>
    /// Classe base para os Behaviors de ContextMenuStrip
    /// </summary>
    public abstract class ClsContextMenuStripBehavior
    {
        #region Members

        private IControlDefault _owner;

        #endregion

        #region Construtores

        public ClsContextMenuStripBehavior(IControlDefault pOwner)
        {
            // Every behavior has an owner. GetOwner never returns null for a constructed instance.
            if (pOwner == null)
                throw new Exception("Owner não foi informado.");

            _owner = pOwner;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Obtem o owner do behavior
        /// </summary>
        /// <returns>IControlDefault</returns>
        public IControlDefault GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Re-organiza todos os Itens de acordo com que foi defindo
        /// </summary>
        /// <returns>void</returns>
        public abstract void ReorganizaItens();

        /// <summary>
        /// Adiciona um separador no ContextMenuStrip
        /// </summary>
        /// <returns>void</returns>
        public abstract void AddSeparator();

        /// <summary>
        /// Adiciona um item no ContextmenuStrip
        /// </summary>
        /// <param name="pItem">Item para ser inserido</param>
        /// <returns>void</returns>
        public abstract void AddItem(ToolStripMenuItemDefault pItem);

        /// <summary>
        /// Insere um item em uma posição específica no ContextMenuStrip
        /// </summary>
        /// <param name="index">Posição do item desejada</param>
        /// <param name="pItem">Item à ser inserido</param>
        /// <returns>void</returns>
        public abstract void InsertItem(int index, ToolStripMenuItemDefault pItem);

        #endregion
    }
}

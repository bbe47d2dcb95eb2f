/*
 * A ToolStripMenuItem tagged with IComponentDefault so that menus and bars accept it. Each
 * constructor only forwards its arguments to the matching ToolStripMenuItem constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Item de menu padrão (aceito pelos ContextMenuStripDefault, MenuStripDefault e ToolStripDefault).
    /// </summary>
    public class ToolStripMenuItemDefault : ToolStripMenuItem, IComponentDefault
    {
        #region Construtores

        public ToolStripMenuItemDefault() : base()
        {
        }

        public ToolStripMenuItemDefault(string text) : base(text)
        {
        }

        public ToolStripMenuItemDefault(string text, Image image, EventHandler onClick) : base(text, image, onClick)
        {
        }

        /// <summary>
        /// The text, image, click handler and shortcut keys are all set by the base constructor.
        /// This class adds no handling of its own.
        /// </summary>
        public ToolStripMenuItemDefault(string text, Image image, EventHandler onClick, Keys shortcutKeys) : base(text, image, onClick, shortcutKeys)
        {
        }

        #endregion
    }
}

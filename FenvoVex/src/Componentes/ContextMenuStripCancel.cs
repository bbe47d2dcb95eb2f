/*
 * Builds a context menu whose trailing entries are its own separator and a "Cancelar" item showing
 * Esc, and can copy entries from an existing ContextMenuStripDefault. AddItem and AddSeparator
 * remove that trailing pair, append the new entry and add the pair back, so new entries always
 * land above Cancelar. Because the class is marked Obsolete with error set to true, any reference
 * to it fails compilation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    [Obsolete("(19/02/09) Renato: deve ser substituído pelo ContextMenuStripDefault", true), Browsable(false)]
    public class ContextMenuStripCancel : ContextMenuStripDefault
    {
        //é criado no construtor da classe que ele é constuído
        ToolStripSeparatorDefault _separador = new ToolStripSeparatorDefault();
        ToolStripMenuItemDefault _cancelar = new ToolStripMenuItemDefault();

        protected ContextMenuStripCancel()
            : base()
        {
            _cancelar.Text = "Cancelar";              
            _cancelar.ToolTipText = "Cancelar";              
            _cancelar.ShortcutKeyDisplayString = "Esc";
            _cancelar.Image = null;
            _cancelar.Enabled = true;

            if (this.Items != null)
            {
                this.Items.Add(_separador);
                this.Items.Add(_cancelar);
            }

            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Copies entries only when the source's type is exactly ContextMenuStripDefault. A derived
        /// type or a plain ContextMenuStrip only gets a warning.
        /// </summary>
        public ContextMenuStripCancel(ContextMenuStrip pContextMenuStrip)
            : base()
        {
            this.DoubleBuffered = true;

            _cancelar.Text = "Cancelar";            
            _cancelar.ToolTipText = "Cancelar";              
            _cancelar.ShortcutKeyDisplayString = "Esc";
            _cancelar.Image = null;
            _cancelar.Enabled = true;

            if (this.Items != null)
            {
                this.Items.Add(_separador);
                this.Items.Add(_cancelar);
            }
            
            if (pContextMenuStrip != null)
            {
                if (pContextMenuStrip.GetType().Equals(typeof(ContextMenuStripDefault)))
                {
                    // The source items are copied into a list first because adding an item to this
                    // menu removes it from the source's collection, which would change that
                    // collection during the loop.
                    List<ToolStripItem> itens = new List<ToolStripItem>();
                    foreach (ToolStripItem it in pContextMenuStrip.Items)
                    {
                        itens.Add(it);
                    }

                    foreach (ToolStripItem item in itens)
                    {
                        // Types are compared exactly. Example: a source holding [X, separator,
                        // Cancelar] yields X, then a new separator, then its Cancelar item moved
                        // here; an entry of any other type only raises the warning.
                        if (item.GetType().Equals(typeof(ToolStripSeparatorDefault)))
                        {
                            AddSeparator();
                        }
                        else if (item.GetType().Equals(typeof(ToolStripMenuItemDefault)))
                        {
                            AddItem((ToolStripMenuItemDefault)item);
                        }
                        else
                        {
                            MessageBox.Show("O controle a seguir não é do tipo padrão:\n" + item.GetType().FullName + "\nParent: " + pContextMenuStrip.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("O controle a seguir não é do tipo padrão:\n" + pContextMenuStrip.GetType().FullName + "\nParent: " + pContextMenuStrip.Parent, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        public virtual void AddSeparator()
        {
            if (this.Items != null)
            {
                // Removing an item that is not in the collection has no effect, so these calls are
                // harmless when the pair is absent.
                this.Items.Remove(_separador);
                this.Items.Remove(_cancelar);

                this.Items.Add(new ToolStripSeparatorDefault());
                this.Items.Add(_separador);
                this.Items.Add(_cancelar);
            }
        }

        public virtual void AddItem(ToolStripMenuItemDefault pItem)
        {
            if (this.Items != null)
            {
                this.Items.Remove(_separador);
                this.Items.Remove(_cancelar);

                this.Items.Add(pItem);
                this.Items.Add(_separador);
                this.Items.Add(_cancelar);
            }
        }
    }
}

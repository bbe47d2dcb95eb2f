/*
 * Context menu that starts with a per-instance separator and a "Cancelar" item showing Esc.
 * AddItem and AddSeparator append after that pair, and ReorganizarItens moves the pair back to the
 * bottom. It also drops, with a warning, any entry whose type does not implement
 * IComponentDefault.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// a implementação da interface IControlDefault é feita no controle 
    /// ElnetecContextMenuStrip, componente da biblioteca de controles
    /// </summary>
    [Browsable(true)]
    public class ContextMenuStripDefault : ContextMenuStrip, IComponentDefault
    {
        //é criado no construtor da classe que ele é constuído
        ToolStripSeparatorDefault _separador = new ToolStripSeparatorDefault();
        ToolStripMenuItemDefault _cancelar = new ToolStripMenuItemDefault();

        public ContextMenuStripDefault()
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
        /// evite criar outro ContextMenuStripDefault dentro deste 
        /// </summary>
        public ToolStripSeparatorDefault GetSeparadorDefault()
        {
            return _separador;
        }

        /// <summary>
        /// Replaces only the reference. The separator already in Items stays there, and
        /// ReorganizarItens then treats it as an ordinary entry.
        /// </summary>
        public void SetSeparadorDefault(ToolStripSeparatorDefault pSeparador)
        {
            _separador = pSeparador;
        }

        public ToolStripMenuItemDefault GetCancelarDefault()
        {
            return _cancelar;
        }

        public void AddItem(ToolStripMenuItemDefault pItem)
        {
            // Appends after Cancelar; ReorganizarItens restores the order.
            this.Items.Add(pItem);
        }

        public void AddSeparator()
        {
            this.Items.Add(new ToolStripSeparatorDefault());
        }

        /// <summary>
        /// Compares references, so it is true only for this instance's current pair.
        /// </summary>
        public bool IsItemPadrao(ToolStripItem pItem)
        {
            return pItem == _cancelar || pItem == _separador;            
        }

        public void ReorganizarItens()
        {
            // Everything except the pair is copied out before Clear, because Clear empties the
            // collection that is being read.
            List<ToolStripItem> itens = Items.OfType<ToolStripItem>().Where((it) => it != GetCancelarDefault() && it != GetSeparadorDefault()).ToList();
            Items.Clear();

            foreach (ToolStripItem it in itens)
            {
                if (it.GetType().GetInterfaces().Contains(typeof(IComponentDefault)))
                {
                    Items.Add(it);
                }
                else
                {
                    // A rejected item is not added back, so after Clear it belongs to no menu.
                    MessageBox.Show("O controle a seguir não é do tipo padrão:\n" + it.GetType().FullName + "\nParent: " + this.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // Example: [separator, Cancelar, A, B] becomes [A, B, separator, Cancelar].
            Items.Add(GetSeparadorDefault());
            Items.Add(GetCancelarDefault());
        }    
    }
}

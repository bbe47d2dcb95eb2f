using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FenvoVex.Componentes.Behaviors.ContextMenuStrip
{
    /// <summary>
    /// Behavior padrão que contém os itens básicos de ContextMenuStrip na seguinte ordem:
    /// Editar, Novo
    /// </summary>
    public class ClsContextMenuStripBehaviorDefault : ClsContextMenuStripBehavior
    {
        /// <summary>
        /// Construtor vazio do Behavior ClsContextMenuStripBehaviorDefault
        /// </summary>
        /// <param name="pOwner">Ownner para ser anexado à este Behavior</param>
        public ClsContextMenuStripBehaviorDefault(IControlDefault pOwner) : base(pOwner)
        {

        }

        /// <summary>
        /// Reorganiza os Itens do ContextMenuStrip para que fiquem na ordem correta
        /// É necessário que os itens sejam do tipo padrão
        /// </summary>
        /// <returns>void</returns>
        public override void ReorganizaItens()
        {
            //Verifica se o objeto ContextMenuStrip foi instanciado
            if (GetOwner().ContextMenuStrip != null)
            {
                // Exact type match: subclasses of ContextMenuStripDefault are rejected with a
                // warning and nothing changes.
                if (!GetOwner().ContextMenuStrip.GetType().Equals(typeof(ContextMenuStripDefault)))
                {
                    MessageBox.Show("O controle a seguir não é do tipo padrão:\n" + GetOwner().ContextMenuStrip.GetType().FullName + "\nParent: " + GetOwner().ContextMenuStrip.Parent, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ((ContextMenuStripDefault)GetOwner().ContextMenuStrip).ReorganizarItens();
            }
        }

        /// <summary>
        /// Adiciona um separador no ContextMenuStrip
        /// </summary>
        /// <returns>void</returns>
        public override void AddSeparator()
        {
            if (GetOwner().ContextMenuStrip != null)
            {
                if (!GetOwner().ContextMenuStrip.GetType().Equals(typeof(ContextMenuStripDefault)))
                {
                    MessageBox.Show("O controle a seguir não é do tipo padrão:\n" + GetOwner().ContextMenuStrip.GetType().FullName + "\nParent: " + GetOwner().ContextMenuStrip.Parent, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ContextMenuStripDefault tmpStrip = (ContextMenuStripDefault)GetOwner().ContextMenuStrip;

                // Removing and re-adding the default separator and Cancelar keeps them as the last
                // two items after the new separator.
                if (GetOwner().ContextMenuStrip.Items != null)
                {
                    tmpStrip.Items.Remove(tmpStrip.GetSeparadorDefault());
                    tmpStrip.Items.Remove(tmpStrip.GetCancelarDefault());

                    tmpStrip.Items.Add(new ToolStripSeparatorDefault());

                    tmpStrip.Items.Add(tmpStrip.GetSeparadorDefault());
                    tmpStrip.Items.Add(tmpStrip.GetCancelarDefault());
                }
            }
        }

        /// <summary>
        /// Adiciona um item no ContextMenu Strip
        /// </summary>
        /// <param name="pItem">Item para ser adicionado</param>
        /// <returns>void</returns>
        public override void AddItem(ToolStripMenuItemDefault pItem)
        {
            if (GetOwner().ContextMenuStrip != null)
            {
                if (!GetOwner().ContextMenuStrip.GetType().Equals(typeof(ContextMenuStripDefault)))
                {
                    MessageBox.Show("O controle a seguir não é do tipo padrão:\n" + GetOwner().ContextMenuStrip.GetType().FullName + "\nParent: " + GetOwner().ContextMenuStrip.Parent, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ContextMenuStripDefault tmpStrip = (ContextMenuStripDefault)GetOwner().ContextMenuStrip;

                // The new item lands before the default separator and Cancelar, which are moved
                // back to the end.
                if (GetOwner().ContextMenuStrip.Items != null)
                {
                    tmpStrip.Items.Remove(tmpStrip.GetSeparadorDefault());
                    tmpStrip.Items.Remove(tmpStrip.GetCancelarDefault());

                    tmpStrip.Items.Add(pItem);

                    tmpStrip.Items.Add(tmpStrip.GetSeparadorDefault());
                    tmpStrip.Items.Add(tmpStrip.GetCancelarDefault());
                }
            }
        }

        /// <summary>
        /// Insere um item em uma posição específica no ContextMenuStrip
        /// </summary>
        /// <param name="index">Posição na qual o objeto irá ser inserido</param>
        /// <param name="pItem">Item para ser inserido</param>
        /// <returns>void</returns>
        public override void InsertItem(int index, ToolStripMenuItemDefault pItem)
        {
            if (GetOwner().ContextMenuStrip != null)
            {
                if (!GetOwner().ContextMenuStrip.GetType().Equals(typeof(ContextMenuStripDefault)))
                {
                    MessageBox.Show("O controle a seguir não é do tipo padrão:\n" + GetOwner().ContextMenuStrip.GetType().FullName + "\nParent: " + GetOwner().ContextMenuStrip.Parent, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ContextMenuStripDefault tmpStrip = (ContextMenuStripDefault)GetOwner().ContextMenuStrip;

                // The index is not adjusted, so the item can be placed after Cancelar.
                if (GetOwner().ContextMenuStrip.Items != null)
                    tmpStrip.Items.Insert(index, pItem);
            }
        }
    }
}

/*
 * Drop-down button that checks its child items whenever HasDropDownItems is read. Each item that
 * is neither a ClsToolStripItem nor a ToolStripSeparatorDefault, and whose text is not blank and
 * not miniToolStrip, brings up a warning box that names the item and the expected type. The
 * property still returns the base value unchanged.
 */
using System;
using JalneRo.Padroes;
using System.Windows.Forms;
using FenvoVex.Componentes;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarOpcoesCaixaNegociacao
{
    public class ClsToolStripDropDownButton : ToolStripDropDownButtonDefault
    {
        public override bool HasDropDownItems
        {
            get
            {
                if (base.HasDropDownItems)
                {
                    foreach (ToolStripItem item in DropDownItems)
                    {
                        if (!(item is ClsToolStripItem) && !(item is ToolStripSeparatorDefault))
                        {
                            // Blank texts and the miniToolStrip entry are skipped, so unnamed
                            // items never raise the warning.
                            if (item.Text.Trim().Length > 0 && !item.Text.Trim().Equals("miniToolStrip"))
                            {
                                MessageBox.Show("O controle a seguir não é do tipo esperado:\n" + item.Text + "\nDeve ser utilizado o tipo " + typeof(ClsToolStripItem).FullName, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    }
                }
                return base.HasDropDownItems;
            }
        }

    }
}

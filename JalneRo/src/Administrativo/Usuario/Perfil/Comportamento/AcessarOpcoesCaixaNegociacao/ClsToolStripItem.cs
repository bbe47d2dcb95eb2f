/*
 * Menu item whose click runs only when privilege control allows it. Reading HasDropDownItems
 * applies the same child-type warning as ClsToolStripDropDownButton. While ApplyControlePrivilegio
 * is true, a click first asks the logged-in user's profile through AcessarOpcoesCaixaNegociacao,
 * and a false answer drops the click.
 */
using System;
using System.Windows.Forms;
using JalneRo.Padroes;
using FenvoVex.Componentes;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarOpcoesCaixaNegociacao
{
    public class ClsToolStripItem : ToolStripMenuItemDefault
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

        /// <summary>
        /// Defaults to true, so each item is guarded unless this is set to false.
        /// </summary>
        private bool _aplicarControleDePrivilegios = true;
        [System.ComponentModel.Description("Fulano: Se controle de privilégio deve ser aplicado ou não")]
        [System.ComponentModel.DisplayName("[ApplyControlePrivilegio_User]")]
        public bool ApplyControlePrivilegio
        {
            get { return _aplicarControleDePrivilegios; }
            set { _aplicarControleDePrivilegios = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            // The order of the checks matters. When control is off, the profile is never
            // consulted, so no authorization prompt appears. When control is on, base.OnClick, and
            // with it the Click handlers, runs only on a true answer.
            if (!_aplicarControleDePrivilegios || ClsConfig.Usuario.GetPerfil().AcessarOpcoesCaixaNegociacao())
                base.OnClick(e);
        }
    }
}

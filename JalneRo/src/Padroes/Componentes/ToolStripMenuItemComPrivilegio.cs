/*
 * Shows or hides a menu item according to the profile of the user held in ClsConfig.Usuario. The
 * check runs when Administrador is assigned, and again when the form that hosts the item's owner
 * loads. To reach that form, the item follows ParentChanged events upward from its owner. With no
 * user set, Visible is left unchanged.
 */
using JalneRo.Administrativo.Usuario.Perfil;
using FenvoVex.Componentes;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes
{
    [DefaultProperty("Privilegio")]
    public class ToolStripMenuItemComPrivilegio : ToolStripMenuItemDefault
    {
        // ------------------------------------------
        // Fields.
        // ------------------------------------------

        private bool _administrador = false;

        // ------------------------------------------
        // Properties.
        // ------------------------------------------

        [DisplayName("[Administrador]")]
        [Description("Se o menu será exibido somente para usuário Administrador")]
        [DefaultValue(false)]
        public bool Administrador
        {
            get
            {
                return this._administrador;
            }
            set
            {
                // The field is stored before the check runs, because VerificarPrivilegioUsuario
                // reads it back through the property.
                this._administrador = value;
                this.VerificarPrivilegioUsuario();
            }
        }

        // ------------------------------------------
        // Constructors.
        // ------------------------------------------

        public ToolStripMenuItemComPrivilegio() : base()
        {

        }

        // ------------------------------------------
        // Methods.
        // ------------------------------------------

        private void VerificarPrivilegioUsuario()
        {

            if (ClsConfig.Usuario != null)
            {

                // When Administrador is true, only the Administrador profile sees the item.
                if (this.Administrador)
                {
                    this.Visible = (ClsConfig.Usuario.GetPerfil().Perfil == EnumPerfilUsuario.Administrador);
                }
                else
                {
                    // Otherwise Administrador shows the item, Caixa and Vendedor hide it, Padrao
                    // keeps the current Visible value, and any unlisted profile throws.
                    switch (ClsConfig.Usuario.GetPerfil().Perfil)
                    {
                        case EnumPerfilUsuario.Administrador:
                            this.Visible = true;
                            break;
                        case EnumPerfilUsuario.Caixa:
                            this.Visible = false;
                            break;
                        case EnumPerfilUsuario.Padrao:
                            break;
                        case EnumPerfilUsuario.Vendedor:
                            this.Visible = false;
                            break;
                        default:
                            throw new Exception("Perfil não identificado.");
                    }
                }

            }
        }

        /// <summary>
        /// Subscribes to the new owner's ParentChanged so the item learns when its strip is placed
        /// into a container.
        /// </summary>
        protected override void OnOwnerChanged(EventArgs e)
        {
            if (this.Owner != null)
                this.Owner.ParentChanged += new EventHandler(Owner_ParentChanged);

            base.OnOwnerChanged(e);
        }
        private void Owner_ParentChanged(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                if (this.Owner.Parent != null)
                {
                    // IsSubclassOf is false for an instance whose type is exactly Form, so only
                    // derived form types get the Load hook. Any other parent gets this handler on
                    // its own ParentChanged.
                    if (this.Owner.Parent.GetType().IsSubclassOf(typeof(Form)))
                    {
                        ((Form)this.Owner.Parent).Load += new EventHandler(Form_Load);
                    }
                    else
                        this.Owner.Parent.ParentChanged += new EventHandler(Owner_ParentChanged);
                }
            }
        }
        /// <summary>
        /// Load fires after the form's constructor has run, so this check sees the Administrador
        /// value the form assigned and the user current at that time.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            this.VerificarPrivilegioUsuario();
        }
    }
}

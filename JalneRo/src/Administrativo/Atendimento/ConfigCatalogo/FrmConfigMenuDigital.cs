/*
 * Opens the shared catalog and digital-menu settings form in digital-menu mode, under the menu
 * module's permission.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes.IntegracaoDelivery;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo
{
    public class FrmConfigMenuDigital : FrmConfigCatalogoOnlineMenuDigital
    {
        public FrmConfigMenuDigital() : base(EnumTipoIntegrador.MenuDigital, EnumModulo.adm_config_menu_digital)
        { }
    }
}

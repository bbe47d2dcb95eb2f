/*
 * Catalog configuration form that reuses the shared online-menu form, fixing its integrator to
 * Catalogo and its module to adm_config_catalogo_online.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes.IntegracaoDelivery;
using FenvoVex.Componentes;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo {
    public class FrmConfigCatalogoOnline : FrmConfigCatalogoOnlineMenuDigital {
        public FrmConfigCatalogoOnline() : base(EnumTipoIntegrador.Catalogo, EnumModulo.adm_config_catalogo_online) {
        }
    }
}

/*
 * Holds a client's id and main address fields, plus a string id, as a plain settable data object
 * with no logic; Newtonsoft.Json is imported but no attributes use it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace JalneRo.Administrativo.NaviVenda
{
    public class ClsExportacaoCliente
    {
        public long IdCliente { get; set; }

        /// <summary>
        /// Propriedade auxiliar para a integração com o NaviVenda
        /// </summary>
        public string IDClienteNavi { get; set; }

        public string LogradouroPrincipal { get; set; }

        public string NumeroPrincipal { get; set; }

        public string CepPrincipal { get; set; }

        public string ComplementoPrincipal { get; set; }

        public string BairroPrincipal { get; set; }

        public long IdCidadePrincipal { get; set; }

        public string PontoReferencia { get; set; }
    }
}

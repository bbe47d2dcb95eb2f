/*
 * JSON-mapped Pix PDV settings of a license: an enabled flag, a partner token and an optional
 * transaction value, with wire names fixed by the JsonProperty attributes.
 */
using Newtonsoft.Json;

namespace JalneRo.Administrativo.Licenca.PixPdv
{
    public class ClsLicencaPixPdv
    {
        /// <summary>
        /// Esta com valor maximo para comissão
        /// </summary> 
        public const decimal VALOR_MAXIMO_COMISSAO_PARCEIRO = 0.10m;

        [JsonProperty("habilitado")]
        public bool Habilitado { set; get; }

        [JsonProperty("contaDigitalTokenParceiro")]
        public string ContaDigitalTokenParceiro { set; get; }

        [JsonProperty("valorTransacao")]
        public decimal? ValorTransacao { set; get; }

        public ClsLicencaPixPdv()
        {
        }

        public ClsLicencaPixPdv(bool habilitado, string contaDigitalTokenParceiro, decimal? valorTransacao)
        {
            Habilitado = habilitado;
            ContaDigitalTokenParceiro = contaDigitalTokenParceiro;
            ValorTransacao = valorTransacao;
        }

        /// <summary>
        /// A shallow copy is enough because the members are a bool, a string and a decimal?. The
        /// clone therefore shares nothing mutable with the original.
        /// </summary>
        public ClsLicencaPixPdv Clone() => (ClsLicencaPixPdv)MemberwiseClone();

    }
}

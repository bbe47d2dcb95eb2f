/*
 * License record the portal returns for a customer. It carries the expiry date, the device count,
 * the active session code, one flag per enabled feature, a suspension flag, and nested charge and
 * PixPdv data. ClsPortalHttpClient.Request fills it for the license Get and Registrar calls, and
 * the notify calls also name it as their response type.
 */
using JalneRo.Administrativo.Licenca.PixPdv;
using Newtonsoft.Json;
using System;

namespace JalneRo.Administrativo.Portal.Contracts
{
    public class ClsPortalLicencaContract
    {
        [JsonProperty("id")]
        public long Id { get; set; }
        [JsonProperty("nome")]
        public string Nome { get; set; }
        [JsonProperty("cpfCnpj")]
        public string CpfCnpj { get; set; }
        [JsonProperty("vencimento")]
        public DateTime Vencimento { get; set; }
        [JsonProperty("dispositivos")]
        public int Dispositivos { get; set; }
        /// <summary>
        /// Session code that the portal holds as active;
        /// ClsPortalLicencaResource.NotificaCodigoSessaoAtiva posts a new one.
        /// </summary>
        [JsonProperty("codigoSessaoAtiva")]
        public string CodigoSessaoAtiva { get; set; }
        [JsonProperty("tefAutorizado")]
        public bool TefAutorizado { get; set; }
        [JsonProperty("cloudAutorizado")]
        public bool CloudAutorizado { get; set; }
        [JsonProperty("nfseAutorizado")]
        public bool NFSeAutorizado { get; set; }
        [JsonProperty("lojasOnlineAutorizado")]
        public bool LojasOnlineAutorizado { get; set; }
        [JsonProperty("catalogoOnlinePlusAutorizado")]
        public bool CatalogoOnlinePlusAutorizado { get; set; }
        [JsonProperty("licencaSuspensa")]
        public bool LicencaSuspensa { get; set; }
        /// <summary>
        /// Nested charge object; it is null when the JSON has no gestaoCobranca value.
        /// </summary>
        [JsonProperty("gestaoCobranca")]
        public ClsPortalGestaoCobrancaContract GestaoCobranca { get; set; }
        [JsonProperty("pixPdv")]
        public ClsLicencaPixPdv PixPdv { get; set; }
        [JsonProperty("tributoneAutorizado")]
        public bool TributoneAutorizado { get; set; }

        /// <summary>
        /// The class has no parameterless constructor, so Json.NET builds it through this one. It
        /// matches each parameter to the JSON key of the same name, ignoring case, and passes
        /// default values for keys that are absent.
        /// </summary>
        public ClsPortalLicencaContract(long id, string nome, string cpfCnpj, DateTime vencimento, int dispositivos, string codigoSessaoAtiva, bool tefAutorizado, bool cloudAutorizado, bool nfseAutorizado, bool lojasOnlineAutorizado, bool catalogoOnlinePlusAutorizado, bool licencaSuspensa, ClsPortalGestaoCobrancaContract gestaoCobranca, ClsLicencaPixPdv pixPdv, bool tributoneAutorizado)
        {
            Id = id;
            Nome = nome;
            CpfCnpj = cpfCnpj;
            Vencimento = vencimento;
            Dispositivos = dispositivos;
            CodigoSessaoAtiva = codigoSessaoAtiva;
            TefAutorizado = tefAutorizado;
            CloudAutorizado = cloudAutorizado;
            NFSeAutorizado = nfseAutorizado;
            LojasOnlineAutorizado = lojasOnlineAutorizado;
            CatalogoOnlinePlusAutorizado = catalogoOnlinePlusAutorizado;
            LicencaSuspensa = licencaSuspensa;
            GestaoCobranca = gestaoCobranca;
            PixPdv = pixPdv;
            TributoneAutorizado = tributoneAutorizado;
        }
    }
}

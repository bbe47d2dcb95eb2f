namespace LinkRotinasCliente.wsRotinas {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Cliente SOAP do serviço de licenças, na parte das rotinas de manutenção remota. O endereço vem da
    /// configuração do programa (applicationSettings, LinkRotinasCliente.Properties.Settings).
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LicencasWebServiceBinding", Namespace="http://rentevo.com.br/soap/LicencasWebService")]
    public class LicencasWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public LicencasWebService() {
            this.Url = global::LinkRotinasCliente.Properties.Settings.Default.LinkRotinasCliente_wsRotinas_LicencasWebService;
        }
        
        /// <summary>
        /// Rotinas destinadas ao cliente da licença que ainda não foram executadas (fora de pIdsExecutadas).
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rentevo.com.br/wsLicenca/server10/server.php/GetRotinas", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Rotina[] GetRotinas(long pIdClienteLicenca, int[] pIdsExecutadas) {
            object[] results = this.Invoke("GetRotinas", new object[] {
                        pIdClienteLicenca,
                        pIdsExecutadas});
            return ((Rotina[])(results[0]));
        }
    }
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://rentevo.com.br/soap/LicencasWebService")]
    public class Rotina {
        
        public long Id { get; set; }
        
        public string Titulo { get; set; }
        
        public string Descricao { get; set; }
        
        public string Script { get; set; }
        
        /// <summary>
        /// 0 quando a rotina não exige versão mínima.
        /// </summary>
        public int VersaoMinimaSistemaLink { get; set; }
        
        public System.DateTime DataCriacao { get; set; }
    }
}

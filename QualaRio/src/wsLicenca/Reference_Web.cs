namespace QualaRio.wsLicenca {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LicencasWebServiceBinding", Namespace="http://10.0.0.66/soap/LicencasWebService")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Cliente))]
    public partial class LicencasWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetClientesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveChaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveClienteByCodigoOperationCompleted;
        
        private System.Threading.SendOrPostCallback LiberarChavesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarParceiroOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarBoletoPortalOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public LicencasWebService() {
            this.Url = global::QualaRio.Properties.Settings.Default.QualaRio_wsLicenca_LicencasWebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event GetClientesCompletedEventHandler GetClientesCompleted;
        
        public event GetChaveCompletedEventHandler GetChaveCompleted;
        
        public event SaveChaveCompletedEventHandler SaveChaveCompleted;
        
        public event SaveClienteCompletedEventHandler SaveClienteCompleted;
        
        public event SaveClienteByCodigoCompletedEventHandler SaveClienteByCodigoCompleted;
        
        public event LiberarChavesCompletedEventHandler LiberarChavesCompleted;
        
        public event ValidarParceiroCompletedEventHandler ValidarParceiroCompleted;
        
        public event EnviarBoletoPortalCompletedEventHandler EnviarBoletoPortalCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://10.0.0.66/wsLicenca/server4/server.php/GetClientes", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Cliente[] GetClientes(string pCodigoAcessoParceiro) {
            object[] results = this.Invoke("GetClientes", new object[] {
                        pCodigoAcessoParceiro});
            return ((Cliente[])(results[0]));
        }
        
        public void GetClientesAsync(string pCodigoAcessoParceiro) {
            this.GetClientesAsync(pCodigoAcessoParceiro, null);
        }
        
        public void GetClientesAsync(string pCodigoAcessoParceiro, object userState) {
            if ((this.GetClientesOperationCompleted == null)) {
                this.GetClientesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientesOperationCompleted);
            }
            this.InvokeAsync("GetClientes", new object[] {
                        pCodigoAcessoParceiro}, this.GetClientesOperationCompleted, userState);
        }
        
        private void OnGetClientesOperationCompleted(object arg) {
            if ((this.GetClientesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClientesCompleted(this, new GetClientesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://10.0.0.66/wsLicenca/server4/server.php/GetChave", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string GetChave(int idCliente) {
            object[] results = this.Invoke("GetChave", new object[] {
                        idCliente});
            return ((string)(results[0]));
        }
        
        public void GetChaveAsync(int idCliente) {
            this.GetChaveAsync(idCliente, null);
        }
        
        public void GetChaveAsync(int idCliente, object userState) {
            if ((this.GetChaveOperationCompleted == null)) {
                this.GetChaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChaveOperationCompleted);
            }
            this.InvokeAsync("GetChave", new object[] {
                        idCliente}, this.GetChaveOperationCompleted, userState);
        }
        
        private void OnGetChaveOperationCompleted(object arg) {
            if ((this.GetChaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChaveCompleted(this, new GetChaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://10.0.0.66/wsLicenca/server4/server.php/SaveChave", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool SaveChave(string pHd, string pChave, int idCliente) {
            object[] results = this.Invoke("SaveChave", new object[] {
                        pHd,
                        pChave,
                        idCliente});
            return ((bool)(results[0]));
        }
        
        public void SaveChaveAsync(string pHd, string pChave, int idCliente) {
            this.SaveChaveAsync(pHd, pChave, idCliente, null);
        }
        
        public void SaveChaveAsync(string pHd, string pChave, int idCliente, object userState) {
            if ((this.SaveChaveOperationCompleted == null)) {
                this.SaveChaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveChaveOperationCompleted);
            }
            this.InvokeAsync("SaveChave", new object[] {
                        pHd,
                        pChave,
                        idCliente}, this.SaveChaveOperationCompleted, userState);
        }
        
        private void OnSaveChaveOperationCompleted(object arg) {
            if ((this.SaveChaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveChaveCompleted(this, new SaveChaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://10.0.0.66/wsLicenca/server4/server.php/SaveCliente", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int SaveCliente(string pNome, string pHd, string pCod, [System.Xml.Serialization.SoapElementAttribute(DataType="date")] System.DateTime pVencimento, int pNroLicencas) {
            object[] results = this.Invoke("SaveCliente", new object[] {
                        pNome,
                        pHd,
                        pCod,
                        pVencimento,
                        pNroLicencas});
            return ((int)(results[0]));
        }
        
        public void SaveClienteAsync(string pNome, string pHd, string pCod, System.DateTime pVencimento, int pNroLicencas) {
            this.SaveClienteAsync(pNome, pHd, pCod, pVencimento, pNroLicencas, null);
        }
        
        public void SaveClienteAsync(string pNome, string pHd, string pCod, System.DateTime pVencimento, int pNroLicencas, object userState) {
            if ((this.SaveClienteOperationCompleted == null)) {
                this.SaveClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveClienteOperationCompleted);
            }
            this.InvokeAsync("SaveCliente", new object[] {
                        pNome,
                        pHd,
                        pCod,
                        pVencimento,
                        pNroLicencas}, this.SaveClienteOperationCompleted, userState);
        }
        
        private void OnSaveClienteOperationCompleted(object arg) {
            if ((this.SaveClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveClienteCompleted(this, new SaveClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://10.0.0.66/wsLicenca/server4/server.php/SaveClienteByCodigo", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ClienteNovo SaveClienteByCodigo(string pCod, string pHd) {
            object[] results = this.Invoke("SaveClienteByCodigo", new object[] {
                        pCod,
                        pHd});
            return ((ClienteNovo)(results[0]));
        }
        
        public void SaveClienteByCodigoAsync(string pCod, string pHd) {
            this.SaveClienteByCodigoAsync(pCod, pHd, null);
        }
        
        public void SaveClienteByCodigoAsync(string pCod, string pHd, object userState) {
            if ((this.SaveClienteByCodigoOperationCompleted == null)) {
                this.SaveClienteByCodigoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveClienteByCodigoOperationCompleted);
            }
            this.InvokeAsync("SaveClienteByCodigo", new object[] {
                        pCod,
                        pHd}, this.SaveClienteByCodigoOperationCompleted, userState);
        }
        
        private void OnSaveClienteByCodigoOperationCompleted(object arg) {
            if ((this.SaveClienteByCodigoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveClienteByCodigoCompleted(this, new SaveClienteByCodigoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://10.0.0.66/wsLicenca/server4/server.php/LiberarChaves", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool LiberarChaves(string pChaves) {
            object[] results = this.Invoke("LiberarChaves", new object[] {
                        pChaves});
            return ((bool)(results[0]));
        }
        
        public void LiberarChavesAsync(string pChaves) {
            this.LiberarChavesAsync(pChaves, null);
        }
        
        public void LiberarChavesAsync(string pChaves, object userState) {
            if ((this.LiberarChavesOperationCompleted == null)) {
                this.LiberarChavesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLiberarChavesOperationCompleted);
            }
            this.InvokeAsync("LiberarChaves", new object[] {
                        pChaves}, this.LiberarChavesOperationCompleted, userState);
        }
        
        private void OnLiberarChavesOperationCompleted(object arg) {
            if ((this.LiberarChavesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LiberarChavesCompleted(this, new LiberarChavesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://10.0.0.66/wsLicenca/server4/server.php/ValidarParceiro", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string ValidarParceiro(string pCodigoAcesso, string pSenhaAcesso) {
            object[] results = this.Invoke("ValidarParceiro", new object[] {
                        pCodigoAcesso,
                        pSenhaAcesso});
            return ((string)(results[0]));
        }
        
        public void ValidarParceiroAsync(string pCodigoAcesso, string pSenhaAcesso) {
            this.ValidarParceiroAsync(pCodigoAcesso, pSenhaAcesso, null);
        }
        
        public void ValidarParceiroAsync(string pCodigoAcesso, string pSenhaAcesso, object userState) {
            if ((this.ValidarParceiroOperationCompleted == null)) {
                this.ValidarParceiroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidarParceiroOperationCompleted);
            }
            this.InvokeAsync("ValidarParceiro", new object[] {
                        pCodigoAcesso,
                        pSenhaAcesso}, this.ValidarParceiroOperationCompleted, userState);
        }
        
        private void OnValidarParceiroOperationCompleted(object arg) {
            if ((this.ValidarParceiroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidarParceiroCompleted(this, new ValidarParceiroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://10.0.0.66/wsLicenca/server4/server.php/EnviarBoletoPortal", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public long EnviarBoletoPortal(long pIdCliente, string pBoleto, string pNomeBoleto, string pDescricao, [System.Xml.Serialization.SoapElementAttribute(DataType="date")] System.DateTime pDataVencimento, string pNumDocumento, double pValorDocumento, string pNossoNumero) {
            object[] results = this.Invoke("EnviarBoletoPortal", new object[] {
                        pIdCliente,
                        pBoleto,
                        pNomeBoleto,
                        pDescricao,
                        pDataVencimento,
                        pNumDocumento,
                        pValorDocumento,
                        pNossoNumero});
            return ((long)(results[0]));
        }
        
        public void EnviarBoletoPortalAsync(long pIdCliente, string pBoleto, string pNomeBoleto, string pDescricao, System.DateTime pDataVencimento, string pNumDocumento, double pValorDocumento, string pNossoNumero) {
            this.EnviarBoletoPortalAsync(pIdCliente, pBoleto, pNomeBoleto, pDescricao, pDataVencimento, pNumDocumento, pValorDocumento, pNossoNumero, null);
        }
        
        public void EnviarBoletoPortalAsync(long pIdCliente, string pBoleto, string pNomeBoleto, string pDescricao, System.DateTime pDataVencimento, string pNumDocumento, double pValorDocumento, string pNossoNumero, object userState) {
            if ((this.EnviarBoletoPortalOperationCompleted == null)) {
                this.EnviarBoletoPortalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviarBoletoPortalOperationCompleted);
            }
            this.InvokeAsync("EnviarBoletoPortal", new object[] {
                        pIdCliente,
                        pBoleto,
                        pNomeBoleto,
                        pDescricao,
                        pDataVencimento,
                        pNumDocumento,
                        pValorDocumento,
                        pNossoNumero}, this.EnviarBoletoPortalOperationCompleted, userState);
        }
        
        private void OnEnviarBoletoPortalOperationCompleted(object arg) {
            if ((this.EnviarBoletoPortalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviarBoletoPortalCompleted(this, new EnviarBoletoPortalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://10.0.0.66/soap/LicencasWebService")]
    public partial class Cliente {
        
        private int idClienteField;
        
        private string nomeField;
        
        private string nomeParceiroField;
        
        private string cnpjField;
        
        private System.DateTime dataUltimaVerificacaoField;
        
        private string chaveField;
        
        private System.DateTime dataCriacaoField;
        
        private System.DateTime dataSincField;
        
        private bool liberadaField;
        
        public int IdCliente {
            get {
                return this.idClienteField;
            }
            set {
                this.idClienteField = value;
            }
        }
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public string NomeParceiro {
            get {
                return this.nomeParceiroField;
            }
            set {
                this.nomeParceiroField = value;
            }
        }
        
        public string Cnpj {
            get {
                return this.cnpjField;
            }
            set {
                this.cnpjField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="date")]
        public System.DateTime DataUltimaVerificacao {
            get {
                return this.dataUltimaVerificacaoField;
            }
            set {
                this.dataUltimaVerificacaoField = value;
            }
        }
        
        public string Chave {
            get {
                return this.chaveField;
            }
            set {
                this.chaveField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="date")]
        public System.DateTime DataCriacao {
            get {
                return this.dataCriacaoField;
            }
            set {
                this.dataCriacaoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="date")]
        public System.DateTime DataSinc {
            get {
                return this.dataSincField;
            }
            set {
                this.dataSincField = value;
            }
        }
        
        public bool Liberada {
            get {
                return this.liberadaField;
            }
            set {
                this.liberadaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://10.0.0.66/soap/LicencasWebService")]
    public partial class ClienteNovo {
        
        private int idClienteField;
        
        private System.DateTime vencimentoField;
        
        private int nroLicencasField;
        
        public int IdCliente {
            get {
                return this.idClienteField;
            }
            set {
                this.idClienteField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="date")]
        public System.DateTime Vencimento {
            get {
                return this.vencimentoField;
            }
            set {
                this.vencimentoField = value;
            }
        }
        
        public int NroLicencas {
            get {
                return this.nroLicencasField;
            }
            set {
                this.nroLicencasField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetClientesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetClientesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Cliente[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Cliente[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveClienteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveClienteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveClienteByCodigoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveClienteByCodigoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ClienteNovo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ClienteNovo)(this.results[0]));
            }
        }
    }
 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnviarBoletoPortalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnviarBoletoPortalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetChaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetChaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveChaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveChaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LiberarChavesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LiberarChavesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ValidarParceiroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ValidarParceiroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}

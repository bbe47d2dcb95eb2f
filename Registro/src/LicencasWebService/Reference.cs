namespace Registro.LicencasWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LicencasWebServiceBinding", Namespace="http://rentevo.com.br/soap/LicencasWebService")]
    public class LicencasWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetPerfilClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveChaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveClienteByCodigoOperationCompleted;

        private System.Threading.SendOrPostCallback EnviarBoletoPortalOperationCompleted;

        private System.Threading.SendOrPostCallback AtualizarVersaoSistemaOperationCompleted;

        private System.Threading.SendOrPostCallback EnviarInformacoesEstacaoOperationCompleted;

        private System.Threading.SendOrPostCallback LicencaAutorizadaOperationCompleted;

        private System.Threading.SendOrPostCallback ConfirmarLicencaAutorizadaOperationCompleted;

        private System.Threading.SendOrPostCallback ConfirmarLicencaDesautorizadaOperationCompleted;

        private System.Threading.SendOrPostCallback GetIdClienteByChaveOperationCompleted;

        private System.Threading.SendOrPostCallback TefAutorizadoOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        public LicencasWebService() {
            this.Url = global::Registro.Properties.Settings.Default.Registro_LicencasWebService_LicencasWebService;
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

        public event GetPerfilClienteCompletedEventHandler GetPerfilClienteCompleted;
        
        public event GetChaveCompletedEventHandler GetChaveCompleted;
        
        public event SaveChaveCompletedEventHandler SaveChaveCompleted;
        
        public event SaveClienteByCodigoCompletedEventHandler SaveClienteByCodigoCompleted;

        public event EnviarBoletoPortalCompletedEventHandler EnviarBoletoPortalCompleted;

        public event AtualizarVersaoSistemaCompletedEventHandler AtualizarVersaoSistemaCompleted;

        public event EnviarInformacoesEstacaoCompletedEventHandler EnviarInformacoesEstacaoCompleted;

        public event LicencaAutorizadaCompletedEventHandler LicencaAutorizadaCompleted;

        public event ConfirmarLicencaAutorizadaCompletedEventHandler ConfirmarLicencaAutorizadaCompleted;

        public event ConfirmarLicencaDesautorizadaCompletedEventHandler ConfirmarLicencaDesautorizadaCompleted;

        public event GetIdClienteByChaveCompletedEventHandler GetIdClienteByChaveCompleted;

        public event TefAutorizadoCompletedEventHandler TefAutorizadoCompleted;

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rentevo.com.br/wsLicenca/server10/server.php/GetPerfilCliente", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int GetPerfilCliente(int idCliente) {
            object[] results = this.Invoke("GetPerfilCliente", new object[] {
                        idCliente});
            return ((int)(results[0]));
        }
        
        public void GetPerfilClienteAsync(int idCliente) {
            this.GetPerfilClienteAsync(idCliente, null);
        }
        
        public void GetPerfilClienteAsync(int idCliente, object userState) {
            if ((this.GetPerfilClienteOperationCompleted == null)) {
                this.GetPerfilClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPerfilClienteOperationCompleted);
            }
            this.InvokeAsync("GetPerfilCliente", new object[] {
                        idCliente}, this.GetPerfilClienteOperationCompleted, userState);
        }
        
        private void OnGetPerfilClienteOperationCompleted(object arg) {
            if ((this.GetPerfilClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPerfilClienteCompleted(this, new GetPerfilClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rentevo.com.br/wsLicenca/server10/server.php/GetChave", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rentevo.com.br/wsLicenca/server10/server.php/SaveChave", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool SaveChave(string pHd, string pChave, int idCliente, int pPerfil) {
            object[] results = this.Invoke("SaveChave", new object[] {
                        pHd,
                        pChave,
                        idCliente,
                        pPerfil});
            return ((bool)(results[0]));
        }
        
        public void SaveChaveAsync(string pHd, string pChave, int idCliente, int pPerfil) {
            this.SaveChaveAsync(pHd, pChave, idCliente, pPerfil, null);
        }
        
        public void SaveChaveAsync(string pHd, string pChave, int idCliente, int pPerfil, object userState) {
            if ((this.SaveChaveOperationCompleted == null)) {
                this.SaveChaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveChaveOperationCompleted);
            }
            this.InvokeAsync("SaveChave", new object[] {
                        pHd,
                        pChave,
                        idCliente,
                        pPerfil}, this.SaveChaveOperationCompleted, userState);
        }
        
        private void OnSaveChaveOperationCompleted(object arg) {
            if ((this.SaveChaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveChaveCompleted(this, new SaveChaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rentevo.com.br/wsLicenca/server10/server.php/SaveClienteByCodigo", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public RetornoAtivacaoCodigoRegistro SaveClienteByCodigo(string pCod, string pHd, string pCnpj) {
            object[] results = this.Invoke("SaveClienteByCodigo", new object[] {
                        pCod,
                        pHd,
                        pCnpj});
            return ((RetornoAtivacaoCodigoRegistro)(results[0]));
        }
        
        public void SaveClienteByCodigoAsync(string pCod, string pHd, string pCnpj) {
            this.SaveClienteByCodigoAsync(pCod, pHd, pCnpj, null);
        }
        
        public void SaveClienteByCodigoAsync(string pCod, string pHd, string pCnpj, object userState) {
            if ((this.SaveClienteByCodigoOperationCompleted == null)) {
                this.SaveClienteByCodigoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveClienteByCodigoOperationCompleted);
            }
            this.InvokeAsync("SaveClienteByCodigo", new object[] {
                        pCod,
                        pHd,
                        pCnpj}, this.SaveClienteByCodigoOperationCompleted, userState);
        }
        
        private void OnSaveClienteByCodigoOperationCompleted(object arg) {
            if ((this.SaveClienteByCodigoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveClienteByCodigoCompleted(this, new SaveClienteByCodigoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rentevo.com.br/wsLicenca/server10/server.php/EnviarBoletoPortal", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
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

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rentevo.com.br/wsLicenca/server10/server.php/AtualizarVersaoSistema", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool AtualizarVersaoSistema(int idCliente, string versaoSistema, string dataAtualizacao) {
            object[] results = this.Invoke("AtualizarVersaoSistema", new object[] {
                        idCliente,
                        versaoSistema,
                        dataAtualizacao});
            return ((bool)(results[0]));
        }
        
        public void AtualizarVersaoSistemaAsync(int idCliente, string versaoSistema, string dataAtualizacao) {
            this.AtualizarVersaoSistemaAsync(idCliente, versaoSistema, dataAtualizacao, null);
        }
        
        public void AtualizarVersaoSistemaAsync(int idCliente, string versaoSistema, string dataAtualizacao, object userState) {
            if ((this.AtualizarVersaoSistemaOperationCompleted == null)) {
                this.AtualizarVersaoSistemaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarVersaoSistemaOperationCompleted);
            }
            this.InvokeAsync("AtualizarVersaoSistema", new object[] {
                        idCliente,
                        versaoSistema,
                        dataAtualizacao}, this.AtualizarVersaoSistemaOperationCompleted, userState);
        }
        
        private void OnAtualizarVersaoSistemaOperationCompleted(object arg) {
            if ((this.AtualizarVersaoSistemaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizarVersaoSistemaCompleted(this, new AtualizarVersaoSistemaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rentevo.com.br/wsLicenca/server10/server.php/EnviarInformacoesEstacao", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool EnviarInformacoesEstacao(int idCliente, string macAddress, bool linkPRO_PAF, string versaoSistemaLink, string versaoSistemaOperacional, string versaoPostgreSQL, string plataformaSistemaOperacional, string modeloSat, string modeloEcf, bool NFeNFCe, bool tef, string dataHoraRegistro, bool inativo, bool delivery, bool tray, bool iMarket, bool iFood, bool atendimento, bool os, bool multilojas, bool linkBalanco, bool pix, bool qrCodePix, bool receitaOtica, bool garnoRio, string tipoLayoutBoleto, string codigoBanco, bool vendeuValePresente, bool erroValePresenteCrediario) {
            object[] results = this.Invoke("EnviarInformacoesEstacao", new object[] {
                        idCliente,
                        macAddress,
                        linkPRO_PAF,
                        versaoSistemaLink,
                        versaoSistemaOperacional,
                        versaoPostgreSQL,
                        plataformaSistemaOperacional,
                        modeloSat,
                        modeloEcf,
                        NFeNFCe,
                        tef,
                        dataHoraRegistro,
                        inativo,
                        delivery,
                        tray,
                        iMarket,
                        iFood,
                        atendimento,
                        os,
                        multilojas,
                        linkBalanco,
                        pix,
                        qrCodePix,
                        receitaOtica,
                        garnoRio,
                        tipoLayoutBoleto,
                        codigoBanco,
                        vendeuValePresente,
                        erroValePresenteCrediario});
            return ((bool)(results[0]));
        }

        public void EnviarInformacoesEstacaoAsync(int idCliente, string macAddress, bool linkPRO_PAF, string versaoSistemaLink, string versaoSistemaOperacional, string versaoPostgreSQL, string plataformaSistemaOperacional, string modeloSat, string modeloEcf, bool NFeNFCe, bool tef, string dataHoraRegistro, bool inativo, bool delivery, bool tray, bool iMarket, bool iFood, bool atendimento, bool os, bool multilojas, bool linkBalanco, bool pix, bool qrCodePix, bool receitaOtica, bool garnoRio, string tipoLayoutBoleto, string codigoBanco, bool vendeuValePresente, bool erroValePresenteCrediario) {
            this.EnviarInformacoesEstacaoAsync(idCliente, macAddress, linkPRO_PAF, versaoSistemaLink, versaoSistemaOperacional, versaoPostgreSQL, plataformaSistemaOperacional, modeloSat, modeloEcf, NFeNFCe, tef, dataHoraRegistro, inativo, delivery, tray, iMarket, iFood, atendimento, os, multilojas, linkBalanco, pix, qrCodePix, receitaOtica, garnoRio, tipoLayoutBoleto, codigoBanco, vendeuValePresente, erroValePresenteCrediario, null);
        }
        
        public void EnviarInformacoesEstacaoAsync(int idCliente, string macAddress, bool linkPRO_PAF, string versaoSistemaLink, string versaoSistemaOperacional, string versaoPostgreSQL, string plataformaSistemaOperacional, string modeloSat, string modeloEcf, bool NFeNFCe, bool tef, string dataHoraRegistro, bool inativo, bool delivery, bool tray, bool iMarket, bool iFood, bool atendimento, bool os, bool multilojas, bool linkBalanco, bool pix, bool qrCodePix, bool receitaOtica, bool garnoRio, string tipoLayoutBoleto, string codigoBanco, bool vendeuValePresente, bool erroValePresenteCrediario, object userState) {
            if ((this.EnviarInformacoesEstacaoOperationCompleted == null)) {
                this.EnviarInformacoesEstacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviarInformacoesEstacaoOperationCompleted);
            }
            this.InvokeAsync("EnviarInformacoesEstacao", new object[] {
                        idCliente,
                        macAddress,
                        linkPRO_PAF,
                        versaoSistemaLink,
                        versaoSistemaOperacional,
                        versaoPostgreSQL,
                        plataformaSistemaOperacional,
                        modeloSat,
                        modeloEcf,
                        NFeNFCe,
                        tef,
                        dataHoraRegistro,
                        inativo,
                        delivery,
                        tray,
                        iMarket,
                        iFood,
                        atendimento,
                        os,
                        multilojas,
                        linkBalanco,
                        pix,
                        qrCodePix,
                        receitaOtica,
                        garnoRio,
                        tipoLayoutBoleto,
                        codigoBanco,
                        vendeuValePresente,
                        erroValePresenteCrediario}, this.EnviarInformacoesEstacaoOperationCompleted, userState);
        }
        
        private void OnEnviarInformacoesEstacaoOperationCompleted(object arg) {
            if ((this.EnviarInformacoesEstacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviarInformacoesEstacaoCompleted(this, new EnviarInformacoesEstacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rentevo.com.br/wsLicenca/server10/server.php/LicencaAutorizada", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool LicencaAutorizada(int idCliente) {
            object[] results = this.Invoke("LicencaAutorizada", new object[] {
                        idCliente});
            return ((bool)(results[0]));
        }
        
        public void LicencaAutorizadaAsync(int idCliente) {
            this.LicencaAutorizadaAsync(idCliente, null);
        }
        
        public void LicencaAutorizadaAsync(int idCliente, object userState) {
            if ((this.LicencaAutorizadaOperationCompleted == null)) {
                this.LicencaAutorizadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLicencaAutorizadaOperationCompleted);
            }
            this.InvokeAsync("LicencaAutorizada", new object[] {
                        idCliente}, this.LicencaAutorizadaOperationCompleted, userState);
        }
        
        private void OnLicencaAutorizadaOperationCompleted(object arg) {
            if ((this.LicencaAutorizadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LicencaAutorizadaCompleted(this, new LicencaAutorizadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rentevo.com.br/wsLicenca/server10/server.php/ConfirmarLicencaAutorizada", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConfirmarLicencaAutorizada(int idCliente) {
            object[] results = this.Invoke("ConfirmarLicencaAutorizada", new object[] {
                        idCliente});
            return ((bool)(results[0]));
        }
        
        public void ConfirmarLicencaAutorizadaAsync(int idCliente) {
            this.ConfirmarLicencaAutorizadaAsync(idCliente, null);
        }
        
        public void ConfirmarLicencaAutorizadaAsync(int idCliente, object userState) {
            if ((this.ConfirmarLicencaAutorizadaOperationCompleted == null)) {
                this.ConfirmarLicencaAutorizadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmarLicencaAutorizadaOperationCompleted);
            }
            this.InvokeAsync("ConfirmarLicencaAutorizada", new object[] {
                        idCliente}, this.ConfirmarLicencaAutorizadaOperationCompleted, userState);
        }
        
        private void OnConfirmarLicencaAutorizadaOperationCompleted(object arg) {
            if ((this.ConfirmarLicencaAutorizadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmarLicencaAutorizadaCompleted(this, new ConfirmarLicencaAutorizadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rentevo.com.br/wsLicenca/server10/server.php/ConfirmarLicencaDesautorizada", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool ConfirmarLicencaDesautorizada(int idCliente) {
            object[] results = this.Invoke("ConfirmarLicencaDesautorizada", new object[] {
                        idCliente});
            return ((bool)(results[0]));
        }
        
        public void ConfirmarLicencaDesautorizadaAsync(int idCliente) {
            this.ConfirmarLicencaDesautorizadaAsync(idCliente, null);
        }
        
        public void ConfirmarLicencaDesautorizadaAsync(int idCliente, object userState) {
            if ((this.ConfirmarLicencaDesautorizadaOperationCompleted == null)) {
                this.ConfirmarLicencaDesautorizadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmarLicencaDesautorizadaOperationCompleted);
            }
            this.InvokeAsync("ConfirmarLicencaDesautorizada", new object[] {
                        idCliente}, this.ConfirmarLicencaDesautorizadaOperationCompleted, userState);
        }
        
        private void OnConfirmarLicencaDesautorizadaOperationCompleted(object arg) {
            if ((this.ConfirmarLicencaDesautorizadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmarLicencaDesautorizadaCompleted(this, new ConfirmarLicencaDesautorizadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rentevo.com.br/wsLicenca/server10/server.php/GetIdClienteByChave", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int GetIdClienteByChave(string chave) {
            object[] results = this.Invoke("GetIdClienteByChave", new object[] {
                        chave});
            return ((int)(results[0]));
        }
        
        public void GetIdClienteByChaveAsync(string chave) {
            this.GetIdClienteByChaveAsync(chave, null);
        }
        
        public void GetIdClienteByChaveAsync(string chave, object userState) {
            if ((this.GetIdClienteByChaveOperationCompleted == null)) {
                this.GetIdClienteByChaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIdClienteByChaveOperationCompleted);
            }
            this.InvokeAsync("GetIdClienteByChave", new object[] {
                        chave}, this.GetIdClienteByChaveOperationCompleted, userState);
        }
        
        private void OnGetIdClienteByChaveOperationCompleted(object arg) {
            if ((this.GetIdClienteByChaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIdClienteByChaveCompleted(this, new GetIdClienteByChaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://rentevo.com.br/wsLicenca/server10/server.php/TefAutorizado", RequestNamespace="http://localhost/wsNFe", ResponseNamespace="http://localhost/wsNFe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool TefAutorizado(int idCliente) {
            object[] results = this.Invoke("TefAutorizado", new object[] {
                        idCliente});
            return ((bool)(results[0]));
        }
        
        public void TefAutorizadoAsync(int idCliente) {
            this.TefAutorizadoAsync(idCliente, null);
        }
        
        public void TefAutorizadoAsync(int idCliente, object userState) {
            if ((this.TefAutorizadoOperationCompleted == null)) {
                this.TefAutorizadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTefAutorizadoOperationCompleted);
            }
            this.InvokeAsync("TefAutorizado", new object[] {
                        idCliente}, this.TefAutorizadoOperationCompleted, userState);
        }
        
        private void OnTefAutorizadoOperationCompleted(object arg) {
            if ((this.TefAutorizadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TefAutorizadoCompleted(this, new TefAutorizadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://rentevo.com.br/soap/LicencasWebService")]
    public class RetornoAtivacaoCodigoRegistro {
        
        private string erroField;
        
        private ClienteNovo clienteNovoField;
        
        public string Erro {
            get {
                return this.erroField;
            }
            set {
                this.erroField = value;
            }
        }
        
        public ClienteNovo ClienteNovo {
            get {
                return this.clienteNovoField;
            }
            set {
                this.clienteNovoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://rentevo.com.br/soap/LicencasWebService")]
    public class ClienteNovo {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetPerfilClienteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPerfilClienteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetChaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SaveChaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SaveClienteByCodigoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveClienteByCodigoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RetornoAtivacaoCodigoRegistro Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RetornoAtivacaoCodigoRegistro)(this.results[0]));
            }
        }
    }
}

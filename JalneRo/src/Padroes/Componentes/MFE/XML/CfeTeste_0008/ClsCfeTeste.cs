using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace JalneRo.Padroes.Componentes.MFE.XML.CfeTeste_0008
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class envTeste : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tpAmbField;
        
        private string idLoteField;
        
        private int optTesteField;
        
        private string cUFField;
        
        private envTesteCFe cFeField;
        
        private string nSegField;
        
        private string dhEnvioField;
        
        private string nserieMFEField;
        
        private string versaoField;
        
        public string tpAmb {
            get {
                return this.tpAmbField;
            }
            set {
                this.tpAmbField = value;
                this.RaisePropertyChanged("tpAmb");
            }
        }
        
        public string idLote {
            get {
                return this.idLoteField;
            }
            set {
                this.idLoteField = value;
                this.RaisePropertyChanged("idLote");
            }
        }
        
        public int optTeste {
            get {
                return this.optTesteField;
            }
            set {
                this.optTesteField = value;
                this.RaisePropertyChanged("optTeste");
            }
        }
        
        public string cUF {
            get {
                return this.cUFField;
            }
            set {
                this.cUFField = value;
                this.RaisePropertyChanged("cUF");
            }
        }
        
        public envTesteCFe CFe {
            get {
                return this.cFeField;
            }
            set {
                this.cFeField = value;
                this.RaisePropertyChanged("CFe");
            }
        }
        
        public string nSeg {
            get {
                return this.nSegField;
            }
            set {
                this.nSegField = value;
                this.RaisePropertyChanged("nSeg");
            }
        }
        
        public string dhEnvio {
            get {
                return this.dhEnvioField;
            }
            set {
                this.dhEnvioField = value;
                this.RaisePropertyChanged("dhEnvio");
            }
        }
        
        public string nserieMFE {
            get {
                return this.nserieMFEField;
            }
            set {
                this.nserieMFEField = value;
                this.RaisePropertyChanged("nserieMFE");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versao {
            get {
                return this.versaoField;
            }
            set {
                this.versaoField = value;
                this.RaisePropertyChanged("versao");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class envTesteCFe : object, System.ComponentModel.INotifyPropertyChanged {
        
        private envTesteCFeInfCFe infCFeField;
        
        private System.Xml.XmlElement anyField;
        
        public envTesteCFeInfCFe infCFe {
            get {
                return this.infCFeField;
            }
            set {
                this.infCFeField = value;
                this.RaisePropertyChanged("infCFe");
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

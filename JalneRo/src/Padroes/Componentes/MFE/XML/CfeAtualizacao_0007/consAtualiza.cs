using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace JalneRo.Padroes.Componentes.MFe.XML.CfeAtualizacao_0007
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class consAtualiza : object, System.ComponentModel.INotifyPropertyChanged {
        
        private consAtualizaTpAmb tpAmbField;
        
        private string verSoftField;
        
        private string cUFField;
        
        private string xServField;
        
        private string nSegField;
        
        private string dhEnvioField;
        
        private string nserieMFEField;
        
        private string versaoField;
        
        public consAtualizaTpAmb tpAmb {
            get {
                return this.tpAmbField;
            }
            set {
                this.tpAmbField = value;
                this.RaisePropertyChanged("tpAmb");
            }
        }
        
        public string verSoft {
            get {
                return this.verSoftField;
            }
            set {
                this.verSoftField = value;
                this.RaisePropertyChanged("verSoft");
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
        
        public string xServ {
            get {
                return this.xServField;
            }
            set {
                this.xServField = value;
                this.RaisePropertyChanged("xServ");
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
}

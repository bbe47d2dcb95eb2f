using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace JalneRo.Padroes.Componentes.SAT.XML.CfeTeste_0008 {
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class envTesteCFeInfCFe : object, INotifyPropertyChanged {
        
        private envTesteCFeInfCFeIde ideField;
        
        private envTesteCFeInfCFeEmit emitField;
        
        private envTesteCFeInfCFeDest destField;
        
        private envTesteCFeInfCFeEntrega entregaField;
        
        private envTesteCFeInfCFeDet[] detField;
        
        private envTesteCFeInfCFeTotal totalField;
        
        private envTesteCFeInfCFePgto pgtoField;
        
        private envTesteCFeInfCFeInfAdic infAdicField;
        
        private envTesteCFeInfCFeObsFisco[] obsFiscoField;
        
        private string versaoField;
        
        private string versaoDadosEntField;
        
        private string versaoSBField;
        
        private string idField;

        public envTesteCFeInfCFeIde ide {
            get {
                return this.ideField;
            }
            set {
                this.ideField = value;
                this.RaisePropertyChanged("ide");
            }
        }

        public envTesteCFeInfCFeEmit emit {
            get {
                return this.emitField;
            }
            set {
                this.emitField = value;
                this.RaisePropertyChanged("emit");
            }
        }

        public envTesteCFeInfCFeDest dest {
            get {
                return this.destField;
            }
            set {
                this.destField = value;
                this.RaisePropertyChanged("dest");
            }
        }

        public envTesteCFeInfCFeEntrega entrega {
            get {
                return this.entregaField;
            }
            set {
                this.entregaField = value;
                this.RaisePropertyChanged("entrega");
            }
        }

        [XmlElementAttribute("det")]
        public envTesteCFeInfCFeDet[] det {
            get {
                return this.detField;
            }
            set {
                this.detField = value;
                this.RaisePropertyChanged("det");
            }
        }

        public envTesteCFeInfCFeTotal total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
                this.RaisePropertyChanged("total");
            }
        }

        public envTesteCFeInfCFePgto pgto {
            get {
                return this.pgtoField;
            }
            set {
                this.pgtoField = value;
                this.RaisePropertyChanged("pgto");
            }
        }

        public envTesteCFeInfCFeInfAdic infAdic {
            get {
                return this.infAdicField;
            }
            set {
                this.infAdicField = value;
                this.RaisePropertyChanged("infAdic");
            }
        }

        [XmlElementAttribute("obsFisco")]
        public envTesteCFeInfCFeObsFisco[] obsFisco {
            get {
                return this.obsFiscoField;
            }
            set {
                this.obsFiscoField = value;
                this.RaisePropertyChanged("obsFisco");
            }
        }

        [XmlAttributeAttribute()]
        public string versao {
            get {
                return this.versaoField;
            }
            set {
                this.versaoField = value;
                this.RaisePropertyChanged("versao");
            }
        }

        [XmlAttributeAttribute()]
        public string versaoDadosEnt {
            get {
                return this.versaoDadosEntField;
            }
            set {
                this.versaoDadosEntField = value;
                this.RaisePropertyChanged("versaoDadosEnt");
            }
        }

        [XmlAttributeAttribute()]
        public string versaoSB {
            get {
                return this.versaoSBField;
            }
            set {
                this.versaoSBField = value;
                this.RaisePropertyChanged("versaoSB");
            }
        }

        [XmlAttributeAttribute()]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace SolreVex.FnsEgrSID0000124.FnsEgrService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвРегФСС : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ДокументСвИПСвРегФСССвОргФСС свОргФССField;
        
        private System.DateTime датаНачДействField;
        
        private string гРНИПField;
        
        private string регНомФССField;
        
        private System.DateTime датаРегField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ДокументСвИПСвРегФСССвОргФСС СвОргФСС {
            get {
                return this.свОргФССField;
            }
            set {
                this.свОргФССField = value;
                this.RaisePropertyChanged("СвОргФСС");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ДатаНачДейств {
            get {
                return this.датаНачДействField;
            }
            set {
                this.датаНачДействField = value;
                this.RaisePropertyChanged("ДатаНачДейств");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРНИП {
            get {
                return this.гРНИПField;
            }
            set {
                this.гРНИПField = value;
                this.RaisePropertyChanged("ГРНИП");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РегНомФСС {
            get {
                return this.регНомФССField;
            }
            set {
                this.регНомФССField = value;
                this.RaisePropertyChanged("РегНомФСС");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ДатаРег {
            get {
                return this.датаРегField;
            }
            set {
                this.датаРегField = value;
                this.RaisePropertyChanged("ДатаРег");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвРегФСССвОргФСС : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string кодФССField;
        
        private string наимФССField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодФСС {
            get {
                return this.кодФССField;
            }
            set {
                this.кодФССField = value;
                this.RaisePropertyChanged("КодФСС");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимФСС {
            get {
                return this.наимФССField;
            }
            set {
                this.наимФССField = value;
                this.RaisePropertyChanged("НаимФСС");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвЛицензия : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] наимЛицВидДеятField;
        
        private string[] местоДейстЛицField;
        
        private string лицОргВыдЛицField;
        
        private ДокументСвИПСвЛицензияСвПриостЛиц свПриостЛицField;
        
        private System.DateTime датаНачДействField;
        
        private string гРНИПField;
        
        private string серЛицField;
        
        private string номЛицField;
        
        private string видЛицField;
        
        private System.DateTime датаЛицField;
        
        private System.DateTime датаНачЛицField;
        
        private System.DateTime датаОкончЛицField;
        
        private bool датаОкончЛицFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("НаимЛицВидДеят", Order=0)]
        public string[] НаимЛицВидДеят {
            get {
                return this.наимЛицВидДеятField;
            }
            set {
                this.наимЛицВидДеятField = value;
                this.RaisePropertyChanged("НаимЛицВидДеят");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("МестоДейстЛиц", Order=1)]
        public string[] МестоДейстЛиц {
            get {
                return this.местоДейстЛицField;
            }
            set {
                this.местоДейстЛицField = value;
                this.RaisePropertyChanged("МестоДейстЛиц");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ЛицОргВыдЛиц {
            get {
                return this.лицОргВыдЛицField;
            }
            set {
                this.лицОргВыдЛицField = value;
                this.RaisePropertyChanged("ЛицОргВыдЛиц");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ДокументСвИПСвЛицензияСвПриостЛиц СвПриостЛиц {
            get {
                return this.свПриостЛицField;
            }
            set {
                this.свПриостЛицField = value;
                this.RaisePropertyChanged("СвПриостЛиц");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ДатаНачДейств {
            get {
                return this.датаНачДействField;
            }
            set {
                this.датаНачДействField = value;
                this.RaisePropertyChanged("ДатаНачДейств");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРНИП {
            get {
                return this.гРНИПField;
            }
            set {
                this.гРНИПField = value;
                this.RaisePropertyChanged("ГРНИП");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string СерЛиц {
            get {
                return this.серЛицField;
            }
            set {
                this.серЛицField = value;
                this.RaisePropertyChanged("СерЛиц");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомЛиц {
            get {
                return this.номЛицField;
            }
            set {
                this.номЛицField = value;
                this.RaisePropertyChanged("НомЛиц");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВидЛиц {
            get {
                return this.видЛицField;
            }
            set {
                this.видЛицField = value;
                this.RaisePropertyChanged("ВидЛиц");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ДатаЛиц {
            get {
                return this.датаЛицField;
            }
            set {
                this.датаЛицField = value;
                this.RaisePropertyChanged("ДатаЛиц");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ДатаНачЛиц {
            get {
                return this.датаНачЛицField;
            }
            set {
                this.датаНачЛицField = value;
                this.RaisePropertyChanged("ДатаНачЛиц");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ДатаОкончЛиц {
            get {
                return this.датаОкончЛицField;
            }
            set {
                this.датаОкончЛицField = value;
                this.RaisePropertyChanged("ДатаОкончЛиц");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ДатаОкончЛицSpecified {
            get {
                return this.датаОкончЛицFieldSpecified;
            }
            set {
                this.датаОкончЛицFieldSpecified = value;
                this.RaisePropertyChanged("ДатаОкончЛицSpecified");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвЛицензияСвПриостЛиц : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime датаПриостЛицField;
        
        private string лицОргПриостЛицField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ДатаПриостЛиц {
            get {
                return this.датаПриостЛицField;
            }
            set {
                this.датаПриостЛицField = value;
                this.RaisePropertyChanged("ДатаПриостЛиц");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ЛицОргПриостЛиц {
            get {
                return this.лицОргПриостЛицField;
            }
            set {
                this.лицОргПриостЛицField = value;
                this.RaisePropertyChanged("ЛицОргПриостЛиц");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвЗапДейств : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ВидЗапТип1 видЗапField;
        
        private СвРегОргТип1 свРегОргField;
        
        private ДокументСвИПСвЗапДействСвСвид[] свСвидField;
        
        private System.DateTime датаЗапField;
        
        private string гРНИПField;
        
        private string идЗапField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ВидЗапТип1 ВидЗап {
            get {
                return this.видЗапField;
            }
            set {
                this.видЗапField = value;
                this.RaisePropertyChanged("ВидЗап");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public СвРегОргТип1 СвРегОрг {
            get {
                return this.свРегОргField;
            }
            set {
                this.свРегОргField = value;
                this.RaisePropertyChanged("СвРегОрг");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвСвид", Order=2)]
        public ДокументСвИПСвЗапДействСвСвид[] СвСвид {
            get {
                return this.свСвидField;
            }
            set {
                this.свСвидField = value;
                this.RaisePropertyChanged("СвСвид");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ДатаЗап {
            get {
                return this.датаЗапField;
            }
            set {
                this.датаЗапField = value;
                this.RaisePropertyChanged("ДатаЗап");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРНИП {
            get {
                return this.гРНИПField;
            }
            set {
                this.гРНИПField = value;
                this.RaisePropertyChanged("ГРНИП");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ИдЗап {
            get {
                return this.идЗапField;
            }
            set {
                this.идЗапField = value;
                this.RaisePropertyChanged("ИдЗап");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ВидЗапТип", Namespace="http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ВидЗапТип1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string кодСПВЗField;
        
        private string наимВидЗапField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодСПВЗ {
            get {
                return this.кодСПВЗField;
            }
            set {
                this.кодСПВЗField = value;
                this.RaisePropertyChanged("КодСПВЗ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимВидЗап {
            get {
                return this.наимВидЗапField;
            }
            set {
                this.наимВидЗапField = value;
                this.RaisePropertyChanged("НаимВидЗап");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвЗапДействСвСвид : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime датаЗапField;
        
        private string гРНИПField;
        
        private string идЗапField;
        
        private string серияField;
        
        private string номерField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ДатаЗап {
            get {
                return this.датаЗапField;
            }
            set {
                this.датаЗапField = value;
                this.RaisePropertyChanged("ДатаЗап");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРНИП {
            get {
                return this.гРНИПField;
            }
            set {
                this.гРНИПField = value;
                this.RaisePropertyChanged("ГРНИП");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ИдЗап {
            get {
                return this.идЗапField;
            }
            set {
                this.идЗапField = value;
                this.RaisePropertyChanged("ИдЗап");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Серия {
            get {
                return this.серияField;
            }
            set {
                this.серияField = value;
                this.RaisePropertyChanged("Серия");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Номер {
            get {
                return this.номерField;
            }
            set {
                this.номерField = value;
                this.RaisePropertyChanged("Номер");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвЗапНеДейств : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ВидЗапТип1 видЗапField;
        
        private СвРегОргТип1 свРегОргField;
        
        private ДокументСвИПСвЗапНеДействСвПризнНед[] свПризнНедField;
        
        private System.DateTime датаЗапField;
        
        private string гРНИПField;
        
        private string идЗапField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ВидЗапТип1 ВидЗап {
            get {
                return this.видЗапField;
            }
            set {
                this.видЗапField = value;
                this.RaisePropertyChanged("ВидЗап");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public СвРегОргТип1 СвРегОрг {
            get {
                return this.свРегОргField;
            }
            set {
                this.свРегОргField = value;
                this.RaisePropertyChanged("СвРегОрг");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПризнНед", Order=2)]
        public ДокументСвИПСвЗапНеДействСвПризнНед[] СвПризнНед {
            get {
                return this.свПризнНедField;
            }
            set {
                this.свПризнНедField = value;
                this.RaisePropertyChanged("СвПризнНед");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ДатаЗап {
            get {
                return this.датаЗапField;
            }
            set {
                this.датаЗапField = value;
                this.RaisePropertyChanged("ДатаЗап");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРНИП {
            get {
                return this.гРНИПField;
            }
            set {
                this.гРНИПField = value;
                this.RaisePropertyChanged("ГРНИП");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ИдЗап {
            get {
                return this.идЗапField;
            }
            set {
                this.идЗапField = value;
                this.RaisePropertyChanged("ИдЗап");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвЗапНеДействСвПризнНед : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime датаЗапField;
        
        private string гРНИПField;
        
        private string идЗапField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ДатаЗап {
            get {
                return this.датаЗапField;
            }
            set {
                this.датаЗапField = value;
                this.RaisePropertyChanged("ДатаЗап");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРНИП {
            get {
                return this.гРНИПField;
            }
            set {
                this.гРНИПField = value;
                this.RaisePropertyChanged("ГРНИП");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ИдЗап {
            get {
                return this.идЗапField;
            }
            set {
                this.идЗапField = value;
                this.RaisePropertyChanged("ИдЗап");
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

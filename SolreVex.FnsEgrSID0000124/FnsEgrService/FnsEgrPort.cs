namespace SolreVex.FnsEgrSID0000124.FnsEgrService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтветСвЮЛСвРегОрг : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string кодНОField;
        
        private string наимНОField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодНО {
            get {
                return this.кодНОField;
            }
            set {
                this.кодНОField = value;
                this.RaisePropertyChanged("КодНО");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимНО {
            get {
                return this.наимНОField;
            }
            set {
                this.наимНОField = value;
                this.RaisePropertyChanged("НаимНО");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {

            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }

            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changed = this.propertyChanged;
            if ((changed != null)) {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтветСвЮЛСвУчетНОСвНО : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string кодНОField;
        
        private string наимНОField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодНО {
            get {
                return this.кодНОField;
            }
            set {
                this.кодНОField = value;
                this.RaisePropertyChanged("КодНО");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимНО {
            get {
                return this.наимНОField;
            }
            set {
                this.наимНОField = value;
                this.RaisePropertyChanged("НаимНО");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {

            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }

            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changed = this.propertyChanged;
            if ((changed != null)) {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтветСвЮЛСвУчетНО : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ДокументОтветСвЮЛСвУчетНОСвНО свНОField;
        
        private string иННField;
        
        private string кППField;
        
        private System.DateTime датаПостУчField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ДокументОтветСвЮЛСвУчетНОСвНО СвНО {
            get {
                return this.свНОField;
            }
            set {
                this.свНОField = value;
                this.RaisePropertyChanged("СвНО");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИНН {
            get {
                return this.иННField;
            }
            set {
                this.иННField = value;
                this.RaisePropertyChanged("ИНН");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КПП {
            get {
                return this.кППField;
            }
            set {
                this.кППField = value;
                this.RaisePropertyChanged("КПП");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ДатаПостУч {
            get {
                return this.датаПостУчField;
            }
            set {
                this.датаПостУчField = value;
                this.RaisePropertyChanged("ДатаПостУч");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {

            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }

            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changed = this.propertyChanged;
            if ((changed != null)) {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтветСвЮЛСвУправлДеят : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        private ДокументОтветСвЮЛСвУправлДеятСведДолжнФЛ[] сведДолжнФЛField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlElementAttribute("УпрОргИн", typeof(ДокументОтветСвЮЛСвУправлДеятУпрОргИн), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("УпрОргРос", typeof(ДокументОтветСвЮЛСвУправлДеятУпрОргРос), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СведДолжнФЛ", Order=0)]
        public ДокументОтветСвЮЛСвУправлДеятСведДолжнФЛ[] СведДолжнФЛ {
            get {
                return this.сведДолжнФЛField;
            }
            set {
                this.сведДолжнФЛField = value;
                this.RaisePropertyChanged("СведДолжнФЛ");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {

            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }

            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changed = this.propertyChanged;
            if ((changed != null)) {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтветСвЮЛСвУправлДеятСведДолжнФЛ : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ФИОТип фИОField;
        
        private string видДолжнField;
        
        private string наимВидДолжнField;
        
        private string наимДолжнField;
        
        private string иННФЛField;
        
        private string оГРНИПField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФИОТип ФИО {
            get {
                return this.фИОField;
            }
            set {
                this.фИОField = value;
                this.RaisePropertyChanged("ФИО");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВидДолжн {
            get {
                return this.видДолжнField;
            }
            set {
                this.видДолжнField = value;
                this.RaisePropertyChanged("ВидДолжн");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимВидДолжн {
            get {
                return this.наимВидДолжнField;
            }
            set {
                this.наимВидДолжнField = value;
                this.RaisePropertyChanged("НаимВидДолжн");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимДолжн {
            get {
                return this.наимДолжнField;
            }
            set {
                this.наимДолжнField = value;
                this.RaisePropertyChanged("НаимДолжн");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
                this.RaisePropertyChanged("ИННФЛ");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП {
            get {
                return this.оГРНИПField;
            }
            set {
                this.оГРНИПField = value;
                this.RaisePropertyChanged("ОГРНИП");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {

            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }

            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changed = this.propertyChanged;
            if ((changed != null)) {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ФИОТип : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string фамилияField;
        
        private string имяField;
        
        private string отчествоField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Фамилия {
            get {
                return this.фамилияField;
            }
            set {
                this.фамилияField = value;
                this.RaisePropertyChanged("Фамилия");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Имя {
            get {
                return this.имяField;
            }
            set {
                this.имяField = value;
                this.RaisePropertyChanged("Имя");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Отчество {
            get {
                return this.отчествоField;
            }
            set {
                this.отчествоField = value;
                this.RaisePropertyChanged("Отчество");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {

            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }

            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changed = this.propertyChanged;
            if ((changed != null)) {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтветСвЮЛСвУправлДеятУпрОргИн : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string иННField;
        
        private string наимЮЛПолнField;
        
        private string оКСМField;
        
        private string наимСтранField;
        
        private string адрСтрField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИНН {
            get {
                return this.иННField;
            }
            set {
                this.иННField = value;
                this.RaisePropertyChanged("ИНН");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн {
            get {
                return this.наимЮЛПолнField;
            }
            set {
                this.наимЮЛПолнField = value;
                this.RaisePropertyChanged("НаимЮЛПолн");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ {
            get {
                return this.оКСМField;
            }
            set {
                this.оКСМField = value;
                this.RaisePropertyChanged("ОКСМ");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимСтран {
            get {
                return this.наимСтранField;
            }
            set {
                this.наимСтранField = value;
                this.RaisePropertyChanged("НаимСтран");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string АдрСтр {
            get {
                return this.адрСтрField;
            }
            set {
                this.адрСтрField = value;
                this.RaisePropertyChanged("АдрСтр");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {

            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }

            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changed = this.propertyChanged;
            if ((changed != null)) {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтветСвЮЛСвУправлДеятУпрОргРос : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string оГРНField;
        
        private string иННField;
        
        private string наимЮЛПолнField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН {
            get {
                return this.оГРНField;
            }
            set {
                this.оГРНField = value;
                this.RaisePropertyChanged("ОГРН");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИНН {
            get {
                return this.иННField;
            }
            set {
                this.иННField = value;
                this.RaisePropertyChanged("ИНН");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн {
            get {
                return this.наимЮЛПолнField;
            }
            set {
                this.наимЮЛПолнField = value;
                this.RaisePropertyChanged("НаимЮЛПолн");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {

            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }

            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changed = this.propertyChanged;
            if ((changed != null)) {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class АдрРФТипВыпНаселПункт : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string типНаселПунктField;
        
        private string наимНаселПунктField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ТипНаселПункт {
            get {
                return this.типНаселПунктField;
            }
            set {
                this.типНаселПунктField = value;
                this.RaisePropertyChanged("ТипНаселПункт");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимНаселПункт {
            get {
                return this.наимНаселПунктField;
            }
            set {
                this.наимНаселПунктField = value;
                this.RaisePropertyChanged("НаимНаселПункт");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {

            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }

            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changed = this.propertyChanged;
            if ((changed != null)) {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class АдрРФТипВыпУлица : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string типУлицаField;
        
        private string наимУлицаField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ТипУлица {
            get {
                return this.типУлицаField;
            }
            set {
                this.типУлицаField = value;
                this.RaisePropertyChanged("ТипУлица");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимУлица {
            get {
                return this.наимУлицаField;
            }
            set {
                this.наимУлицаField = value;
                this.RaisePropertyChanged("НаимУлица");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {

            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }

            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler changed = this.propertyChanged;
            if ((changed != null)) {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetShortULResponseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.unisoft/", Order=0)]
        public SolreVex.FnsEgrSID0000124.FnsEgrService.GetShortUL_Rq GetShortULResponse;
        
        public GetShortULResponseRequest() {
        }
        
        public GetShortULResponseRequest(SolreVex.FnsEgrSID0000124.FnsEgrService.GetShortUL_Rq GetShortULResponse) {
            this.GetShortULResponse = GetShortULResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetShortULResponseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetShortULResponseResponse", Namespace="http://ws.unisoft/", Order=0)]
        public SolreVex.FnsEgrSID0000124.FnsEgrService.GetShortUL_Rs GetShortULResponseResponse1;
        
        public GetShortULResponseResponse() {
        }
        
        public GetShortULResponseResponse(SolreVex.FnsEgrSID0000124.FnsEgrService.GetShortUL_Rs GetShortULResponseResponse1) {
            this.GetShortULResponseResponse1 = GetShortULResponseResponse1;
        }
    }
}

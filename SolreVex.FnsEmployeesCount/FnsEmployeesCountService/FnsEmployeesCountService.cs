namespace SolreVex.FnsEmployeesCount.FnsEmployeesCountService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSSRCHISWS/sendRequest")]
    public enum ДокументВерсФорм {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4.01")]
        Item401,
    }
}

namespace SolreVex.FnsEmployeesCount.FnsEmployeesCountService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSSRCHISWS/sendRequestResponse")]
    public enum ДокументВерсФорм1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4.01")]
        Item401,
    }
}

namespace SolreVex.FnsEmployeesCount.FnsEmployeesCountService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSSRCHISWS/getResponse")]
    public enum ДокументВерсФорм2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4.01")]
        Item401,
    }
}

namespace SolreVex.FnsEmployeesCount.FnsEmployeesCountService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSSRCHISWS/getResponseResponse")]
    public enum ДокументВерсФорм3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4.01")]
        Item401,
    }
}

namespace SolreVex.FnsEmployeesCount.FnsEmployeesCountService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev111111")]
    public enum TypeCodeType {
        
        /// <remarks/>
        GSRV,
        
        /// <remarks/>
        GFNC,
    }
}

namespace SolreVex.FnsEmployeesCount.FnsEmployeesCountService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev111111")]
    public enum StatusType {
        
        /// <remarks/>
        REQUEST,
        
        /// <remarks/>
        RESULT,
        
        /// <remarks/>
        REJECT,
        
        /// <remarks/>
        INVALID,
        
        /// <remarks/>
        ACCEPT,
        
        /// <remarks/>
        PING,
        
        /// <remarks/>
        PROCESS,
        
        /// <remarks/>
        NOTIFY,
        
        /// <remarks/>
        FAILURE,
        
        /// <remarks/>
        CANCEL,
        
        /// <remarks/>
        STATE,
    }
}

namespace SolreVex.FnsEmployeesCount.FnsEmployeesCountService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSSRCHISWS/sendRequestResponse")]
    public enum ДокументСведОбрабКодОбр {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        Item99,
    }
}

namespace SolreVex.FnsEmployeesCount.FnsEmployeesCountService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev111111", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        BinaryData,
        
        /// <remarks/>
        DigestValue,
        
        /// <remarks/>
        Reference,
    }
}

namespace SolreVex.FnsEmployeesCount.FnsEmployeesCountService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSSRCHISWS/getResponseResponse")]
    public enum ДокументСведОбрабКодОбр1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("52")]
        Item52,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("83")]
        Item83,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        Item99,
    }
}

namespace SolreVex.FnsEmployeesCount.FnsEmployeesCountService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.unisoft/FNSSRCHISWS/sendRequest", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        ИННФЛ,
        
        /// <remarks/>
        ИННЮЛ,
    }
}

namespace SolreVex.FnsEmployeesCount.FnsEmployeesCountService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/")]
    public enum TestRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
}

namespace SolreVex.FnsEmployeesCount.FnsEmployeesCountService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/")]
    public enum TestResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
}

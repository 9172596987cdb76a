namespace SolreVex.FnsInnIp.FnsInnService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/queryINNFL")]
    public enum ДокументВерсФорм {
        
        [XmlEnumAttribute("4.01")]
        Item401,
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/queryINNFLGR")]
    public enum ДокументВерсФорм1 {
        
        [XmlEnumAttribute("4.01")]
        Item401,
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/getINNFLGR")]
    public enum ДокументВерсФорм2 {
        
        [XmlEnumAttribute("4.01")]
        Item401,
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/response")]
    public enum ДокументВерсФорм3 {
        
        [XmlEnumAttribute("4.01")]
        Item401,
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/")]
    public enum TestRequest {
        
        [XmlEnumAttribute("1")]
        Item1,
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/")]
    public enum TestResponse {
        
        [XmlEnumAttribute("1")]
        Item1,
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev111111")]
    public enum TypeCodeType {
        
        GSRV,
        
        GFNC,
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev111111")]
    public enum StatusType {
        
        REQUEST,
        
        RESULT,
        
        REJECT,
        
        INVALID,
        
        ACCEPT,
        
        PING,
        
        PROCESS,
        
        NOTIFY,
        
        FAILURE,
        
        CANCEL,
        
        STATE,
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://ws.unisoft/", ConfigurationName="FnsInnService.FNSINNSvc_24Port")]
    public interface FNSINNSvc_24Port {
        
        // CODEGEN: Generating message contract since the operation queryINNFL is neither RPC nor document wrapped.
        [OperationContractAttribute(Action="queryINNFL", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        queryINNFLResponse queryINNFL(queryINNFLRequest request);
        
        // CODEGEN: Generating message contract since the operation queryINNFLGR is neither RPC nor document wrapped.
        [OperationContractAttribute(Action="queryINNFLGR", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        queryINNFLGRResponse queryINNFLGR(queryINNFLGRRequest request);
        
        // CODEGEN: Generating message contract since the operation getINNFLGR is neither RPC nor document wrapped.
        [OperationContractAttribute(Action="getINNFLGR", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        getINNFLGRResponse getINNFLGR(getINNFLGRRequest request);
        
        // CODEGEN: Generating message contract since the operation test is neither RPC nor document wrapped.
        [OperationContractAttribute(Action="test", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        testResponse1 test(testRequest1 request);
    }
}

namespace SolreVex.FnsInnIp.FnsInnService
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev111111", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        BinaryData,
        
        DigestValue,
        
        Reference,
    }
}

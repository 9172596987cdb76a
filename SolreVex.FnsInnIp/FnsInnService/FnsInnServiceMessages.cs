/*
 * Message contracts for the INN service's WCF operations. Each request or reply wraps at most one
 * body object. IsWrapped=false places that object directly in the SOAP body with no operation
 * wrapper element. The namespace on each body member sets the namespace in which that body element
 * is written and read, so it has to agree with the document type's own root namespace.
 */
namespace SolreVex.FnsInnIp.FnsInnService
{
    using System.ComponentModel;
    using System.ServiceModel;

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class queryINNFLRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.unisoft/FNSINN/queryINNFL", Order=0)]
        public INNFL INNFL;
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class queryINNFLResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.unisoft/FNSINN/queryINNFL", Order=0)]
        public INNFL_Rs INNFL_Rs;
    }

    // The group query is not sent by this library (GroupInnIpMethod throws), so its messages carry no body.
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class queryINNFLGRRequest {
    }

    /// <summary>
    /// It declares no body members, so nothing from this reply's body is mapped into the object.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class queryINNFLGRResponse {
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class getINNFLGRRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.unisoft/FNSINN/getINNFLGR", Order=0)]
        public ZPINNFLGR ZPINNFLGR;
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class getINNFLGRResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.unisoft/FNSINN/getINNFLGR", Order=0)]
        public OTINNFLGR OTINNFLGR;
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class testRequest1 {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.unisoft/", Order=0)]
        public TestRequest TestRequest;
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class testResponse1 {
        
        /// <summary>
        /// Name overrides the element name to testResponse, while the test request body keeps its
        /// field name.
        /// </summary>
        [MessageBodyMemberAttribute(Name="testResponse", Namespace="http://ws.unisoft/", Order=0)]
        public TestResponse TestResponse;
    }
}

/*
 * Message contracts that give each SOAP operation its body. Every class holds exactly one body
 * member in the service namespace. IsWrapped = false puts that member directly under the SOAP
 * Body, with no element named after the class. Request classes name the body element after their
 * field, so SendShortULRequest is written as a SendShortULRequest element. Response classes set
 * Name explicitly because C# does not allow a field to share its enclosing class's name, so the
 * field carries a 1 suffix while the wire element keeps the plain name.
 */
namespace SolreVex.FnsEgr.FNSPubEGRService {
    using System.ServiceModel;

    [MessageContract(IsWrapped = false)]
    public class SendShortULRequestRequest {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public ShortUL_Rq SendShortULRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class SendShortULRequestResponse {
        /// <summary>
        /// Without Name the body element would be expected as SendShortULRequestResponse1, which
        /// would not match the element the service returns, so this field would not bind.
        /// </summary>
        [MessageBodyMember(Name = "SendShortULRequestResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public ShortUL_Rs SendShortULRequestResponse1;
    }

    [MessageContract(IsWrapped = false)]
    public class SendFullULRequestRequest {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public FullUL_Rq SendFullULRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class SendFullULRequestResponse {
        [MessageBodyMember(Name = "SendFullULRequestResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public FullUL_Rs SendFullULRequestResponse1;
    }

    [MessageContract(IsWrapped = false)]
    public class SendShortFLRequestRequest {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public ShortFL_Rq SendShortFLRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class SendFullFLRequestRequest {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public FullFL_Rq SendFullFLRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class GetFullFLResponseRequest {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public GetFullFL_Rq GetFullFLResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class GetFullFLResponseResponse {
        [MessageBodyMember(Name = "GetFullFLResponseResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public GetFullFL_Rs GetFullFLResponseResponse1;
    }

    [MessageContract(IsWrapped = false)]
    public class GetFullULResponseRequest {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public GetFullUL_Rq GetFullULResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class GetFullULResponseResponse {
        [MessageBodyMember(Name = "GetFullULResponseResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public GetFullUL_Rs GetFullULResponseResponse1;
    }
}

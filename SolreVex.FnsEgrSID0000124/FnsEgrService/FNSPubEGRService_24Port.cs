/*
 * Declares a WCF SOAP client contract of twelve operations. Ten of them come in Send…Request and
 * Get…Response pairs for ShortUL, FullUL, ShortFL, FullFL and Changes, and the other two are a
 * confirm call and a test call. Every operation is marked for XmlSerializer. Each request and
 * reply therefore travels as one of the unwrapped message-contract classes below, and that class's
 * single body member fixes the element name and namespace on the wire. Six operations declare
 * typed faults, and their fault classes all wrap the same error document, which holds a result
 * code and an error text.
 */
namespace SolreVex.FnsEgrSID0000124.FnsEgrService
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// ConfigurationName is the contract name that a client endpoint in configuration must give to
    /// be bound to this interface. Namespace becomes the XML namespace of the contract and of its
    /// default message elements.
    /// </summary>
    [ServiceContract(Namespace = "http://ws.unisoft/", ConfigurationName = "FnsEgrService.FNSPubEGRService_24Port")]
    public interface FNSPubEGRService_24Port
    {
        /// <summary>
        /// Action is sent as the request's SOAP action, and ReplyAction "*" does not tie the reply
        /// to any particular action. Because of the FaultContract, a fault whose detail is
        /// SendShortULRequestFault arrives as FaultException&lt;SendShortULRequestFault&gt;.
        /// SupportFaults = true has XmlSerializer, rather than DataContractSerializer, read that
        /// detail as well.
        /// </summary>
        [OperationContract(Action = "SendShortULRequest", ReplyAction = "*")]
        [FaultContract(typeof(SendShortULRequestFault), Action = "SendShortULRequest", Name = "SendShortULRequestFault")]
        [XmlSerializerFormat(SupportFaults = true)]
        SendShortULRequestResponse SendShortULRequest(SendShortULRequestRequest request);

        /// <summary>
        /// This follows the same pattern as the send call, with GetShortULResponseFault as the
        /// typed fault detail and XmlSerializer reading it.
        /// </summary>
        [OperationContract(Action = "GetShortULResponse", ReplyAction = "*")]
        [FaultContract(typeof(GetShortULResponseFault), Action = "GetShortULResponse", Name = "GetShortULResponseFault")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetShortULResponseResponse GetShortULResponse(GetShortULResponseRequest request);

        /// <summary>
        /// There is no FaultContract here, so a SOAP fault from this operation reaches the caller
        /// only as an untyped FaultException. The same holds for SendFullFLRequest,
        /// SendChangesRequest, GetChangesResponse, SendConfirmRequest and test.
        /// </summary>
        [OperationContract(Action = "SendFullULRequest", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SendFullULRequestResponse SendFullULRequest(SendFullULRequestRequest request);

        /// <summary>
        /// Typed faults here use GetFullULResponseFault, which has the same single-element shape as
        /// every other fault class in this file.
        /// </summary>
        [OperationContract(Action = "GetFullULResponse", ReplyAction = "*")]
        [FaultContract(typeof(GetFullULResponseFault), Action = "GetFullULResponse", Name = "GetFullULResponseFault")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetFullULResponseResponse GetFullULResponse(GetFullULResponseRequest request);

        /// <summary>
        /// ShortFL mirrors ShortUL: both its send and its get calls declare their own typed fault
        /// class.
        /// </summary>
        [OperationContract(Action = "SendShortFLRequest", ReplyAction = "*")]
        [FaultContract(typeof(SendShortFLRequestFault), Action = "SendShortFLRequest", Name = "SendShortFLRequestFault")]
        [XmlSerializerFormat(SupportFaults = true)]
        SendShortFLRequestResponse SendShortFLRequest(SendShortFLRequestRequest request);

        [OperationContract(Action = "GetShortFLResponse", ReplyAction = "*")]
        [FaultContract(typeof(GetShortFLResponseFault), Action = "GetShortFLResponse", Name = "GetShortFLResponseFault")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetShortFLResponseResponse GetShortFLResponse(GetShortFLResponseRequest request);

        [OperationContract(Action = "SendFullFLRequest", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SendFullFLRequestResponse SendFullFLRequest(SendFullFLRequestRequest request);

        /// <summary>
        /// Of the FullFL pair, only this get call declares a typed fault, just as with FullUL.
        /// </summary>
        [OperationContract(Action = "GetFullFLResponse", ReplyAction = "*")]
        [FaultContract(typeof(GetFullFLResponseFault), Action = "GetFullFLResponse", Name = "GetFullFLResponseFault")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetFullFLResponseResponse GetFullFLResponse(GetFullFLResponseRequest request);

        /// <summary>
        /// The changes pair exchanges Izm_Rq and Izm_Rs bodies on send and GetIzm_Rq and GetIzm_Rs
        /// bodies on get, and neither call has a typed fault.
        /// </summary>
        [OperationContract(Action = "SendChangesRequest", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SendChangesRequestResponse SendChangesRequest(SendChangesRequestRequest request);

        [OperationContract(Action = "GetChangesResponse", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetChangesResponseResponse GetChangesResponse(GetChangesResponseRequest request);

        /// <summary>
        /// SendConfirmRequest has no Get counterpart; its reply body is a Confirm_Rs.
        /// </summary>
        [OperationContract(Action = "SendConfirmRequest", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SendConfirmRequestResponse SendConfirmRequest(SendConfirmRequestRequest request);

        /// <summary>
        /// The test call sends and receives a one-member enum, so the content of each body is fixed
        /// text.
        /// </summary>
        [OperationContract(Action = "test", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        testResponse1 test(testRequest1 request);
    }

    /// <summary>
    /// With IsWrapped = false, the member's element goes straight into the SOAP body with no
    /// wrapper named after the operation, so it is the body's only child. Its element name defaults
    /// to the field name, SendShortULRequest, placed in the service namespace.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SendShortULRequestRequest
    {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public ShortUL_Rq SendShortULRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class SendShortULRequestResponse
    {
        /// <summary>
        /// A C# member may not share the name of its enclosing type, so the field carries a 1
        /// suffix and Name restores SendShortULRequestResponse as the element name. Every response
        /// class below uses the same pairing of suffix and Name.
        /// </summary>
        [MessageBodyMember(Name = "SendShortULRequestResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public ShortUL_Rs SendShortULRequestResponse1;
    }

    [MessageContract(IsWrapped = false)]
    public class SendFullULRequestRequest
    {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public FullUL_Rq SendFullULRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class SendFullULRequestResponse
    {
        [MessageBodyMember(Name = "SendFullULRequestResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public FullUL_Rs SendFullULRequestResponse1;
    }

    [MessageContract(IsWrapped = false)]
    public class GetFullULResponseRequest
    {
        /// <summary>
        /// No Name is set, so the element is named after the field, GetFullULResponse, even though
        /// it carries a GetFullUL_Rq payload.
        /// </summary>
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public GetFullUL_Rq GetFullULResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class GetFullULResponseResponse
    {
        [MessageBodyMember(Name = "GetFullULResponseResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public GetFullUL_Rs GetFullULResponseResponse1;
    }

    [MessageContract(IsWrapped = false)]
    public class SendShortFLRequestRequest
    {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public ShortFL_Rq SendShortFLRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class SendShortFLRequestResponse
    {
        [MessageBodyMember(Name = "SendShortFLRequestResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public ShortFL_Rs SendShortFLRequestResponse1;
    }

    [MessageContract(IsWrapped = false)]
    public class GetShortFLResponseRequest
    {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public GetShortFL_Rq GetShortFLResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class GetShortFLResponseResponse
    {
        [MessageBodyMember(Name = "GetShortFLResponseResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public GetShortFL_Rs GetShortFLResponseResponse1;
    }

    [MessageContract(IsWrapped = false)]
    public class SendFullFLRequestRequest
    {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public FullFL_Rq SendFullFLRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class SendFullFLRequestResponse
    {
        [MessageBodyMember(Name = "SendFullFLRequestResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public FullFL_Rs SendFullFLRequestResponse1;
    }

    [MessageContract(IsWrapped = false)]
    public class GetFullFLResponseRequest
    {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public GetFullFL_Rq GetFullFLResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class GetFullFLResponseResponse
    {
        [MessageBodyMember(Name = "GetFullFLResponseResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public GetFullFL_Rs GetFullFLResponseResponse1;
    }

    [MessageContract(IsWrapped = false)]
    public class SendChangesRequestRequest
    {
        /// <summary>
        /// Here too the field name supplies the element name, SendChangesRequest, and the payload
        /// type is Izm_Rq.
        /// </summary>
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public Izm_Rq SendChangesRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class SendChangesRequestResponse
    {
        [MessageBodyMember(Name = "SendChangesRequestResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public Izm_Rs SendChangesRequestResponse1;
    }

    [MessageContract(IsWrapped = false)]
    public class GetChangesResponseRequest
    {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public GetIzm_Rq GetChangesResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class GetChangesResponseResponse
    {
        /// <summary>
        /// The reply element is GetChangesResponseResponse, which Name restores over the suffixed
        /// field.
        /// </summary>
        [MessageBodyMember(Name = "GetChangesResponseResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public GetIzm_Rs GetChangesResponseResponse1;
    }

    [MessageContract(IsWrapped = false)]
    public class SendConfirmRequestRequest
    {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public Confirm_Rq SendConfirmRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class SendConfirmRequestResponse
    {
        /// <summary>
        /// The confirm reply is renamed to SendConfirmRequestResponse in the same way.
        /// </summary>
        [MessageBodyMember(Name = "SendConfirmRequestResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public Confirm_Rs SendConfirmRequestResponse1;
    }

    [MessageContract(IsWrapped = false)]
    public class testRequest1
    {
        /// <summary>
        /// No Name is set, so this element is TestRequest, while the reply below is renamed to
        /// testResponse. The two therefore differ in case on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public TestRequest TestRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class testResponse1
    {
        /// <summary>
        /// Name gives the reply element the lower-case name testResponse, while the field keeps the
        /// enum's type name.
        /// </summary>
        [MessageBodyMember(Name = "testResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public TestResponse TestResponse;
    }

    /// <summary>
    /// The only member maps to the text "1", so any other text in the body fails deserialization.
    /// Item1 is also the enum's default value, so an unassigned field still writes "1".
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/")]
    public enum TestRequest
    {
        /// <summary>
        /// C# identifiers cannot start with a digit, so the member is named Item1 and XmlEnum
        /// supplies the text used on the wire.
        /// </summary>
        [XmlEnum("1")]
        Item1,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/")]
    public enum TestResponse
    {
        [XmlEnum("1")]
        Item1,
    }

    /// <summary>
    /// Each FaultContract above points at its own fault class, but all six share this shape. The
    /// class sits in the service namespace, and its one element, Документ, sits in the Error
    /// namespace.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/")]
    public class SendShortFLRequestFault
    {
        /// <summary>
        /// Order = 0 places the lone element; if the element is missing from the fault detail, the
        /// property stays null.
        /// </summary>
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/Error", Order = 0)] public Документ10 Документ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/")]
    public class GetShortFLResponseFault
    {
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/Error", Order = 0)] public Документ10 Документ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/")]
    public class SendShortULRequestFault
    {
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/Error", Order = 0)] public Документ10 Документ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/")]
    public class GetShortULResponseFault
    {
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/Error", Order = 0)] public Документ10 Документ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/")]
    public class GetFullFLResponseFault
    {
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/Error", Order = 0)] public Документ10 Документ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/")]
    public class GetFullULResponseFault
    {
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/Error", Order = 0)] public Документ10 Документ { get; set; }
    }

    /// <summary>
    /// The error document carries only attributes: a result code and the error text.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/Error")]
    public class Документ10
    {
        /// <summary>
        /// Enum attributes are not nullable, so an absent КодОбр reads as Item01, the first member.
        /// Text outside the listed values throws InvalidOperationException during deserialization.
        /// </summary>
        [XmlAttribute] public ДокументКодОбр5 КодОбр { get; set; }
        /// <summary>
        /// Ошибка stays null when the attribute is absent.
        /// </summary>
        [XmlAttribute] public string Ошибка { get; set; }
    }

    /// <summary>
    /// This enum lists twelve codes. "81" and "88" appear here but not in ДокументКодОбр2 or
    /// ДокументКодОбр4, so those two values only deserialize inside an error document.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/Error")]
    public enum ДокументКодОбр5
    {
        /// <summary>
        /// Each member's XmlEnum text, such as "01", is what appears on the wire; the identifier
        /// itself is never written.
        /// </summary>
        [XmlEnum("01")] Item01,
        [XmlEnum("52")] Item52,
        [XmlEnum("53")] Item53,
        [XmlEnum("81")] Item81,
        [XmlEnum("82")] Item82,
        [XmlEnum("83")] Item83,
        [XmlEnum("84")] Item84,
        [XmlEnum("85")] Item85,
        [XmlEnum("86")] Item86,
        [XmlEnum("87")] Item87,
        [XmlEnum("88")] Item88,
        [XmlEnum("99")] Item99,
    }
}

/*
 * Client-side WCF service contract listing the service's operations. ConfigurationName is the key
 * an endpoint's contract setting must use to bind to it. Each operation sends one message contract
 * and receives another, so the SOAP body is exactly the single member those classes declare.
 * XmlSerializerFormat with SupportFaults makes XmlSerializer handle both the bodies and fault
 * details, driven by the XmlType and XmlElement attributes on the payload classes rather than by
 * DataContractSerializer.
 */
namespace SolreVex.FnsEgr.FNSPubEGRService {
    using System.ServiceModel;

    [ServiceContract(Namespace = "http://ws.unisoft/", ConfigurationName = "FNSPubEGRService.FNSPubEGRServicePort")]
    public interface FNSPubEGRServicePort {

        /// <summary>
        /// Action is the bare operation name sent as the message action, and ReplyAction "*" lets
        /// the reply carry any action without being rejected; every operation below follows the
        /// same pattern.
        /// </summary>
        [OperationContract(Action = "SendShortULRequest", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SendShortULRequestResponse SendShortULRequest(SendShortULRequestRequest request);

        [OperationContract(Action = "SendFullULRequest", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SendFullULRequestResponse SendFullULRequest(SendFullULRequestRequest request);

        [OperationContract(Action = "SendShortFLRequest", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SendShortFLRequestResponse SendShortFLRequest(SendShortFLRequestRequest request);

        [OperationContract(Action = "SendFullFLRequest", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SendFullFLRequestResponse SendFullFLRequest(SendFullFLRequestRequest request);

        [OperationContract(Action = "GetFullFLResponse", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetFullFLResponseResponse GetFullFLResponse(GetFullFLResponseRequest request);

        [OperationContract(Action = "GetFullULResponse", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetFullULResponseResponse GetFullULResponse(GetFullULResponseRequest request);

        [OperationContract(Action = "SendConfirmRequest", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SendConfirmRequestResponse SendConfirmRequest(SendConfirmRequestRequest request);

        [OperationContract(Action = "test", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        testResponse1 test(testRequest1 request);
    }
}

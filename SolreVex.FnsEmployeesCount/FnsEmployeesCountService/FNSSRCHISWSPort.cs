namespace SolreVex.FnsEmployeesCount.FnsEmployeesCountService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.unisoft/", ConfigurationName="FnsEmployeesCountService.FNSSRCHISWSPort")]
    public interface FNSSRCHISWSPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="sendRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendRequestResponse sendRequest(sendRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getResponse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getResponseResponse getResponse(getResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Test", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TestResponse1 Test(TestRequest1 request);
    }
}

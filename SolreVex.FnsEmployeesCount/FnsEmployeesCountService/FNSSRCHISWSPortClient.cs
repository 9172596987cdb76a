namespace SolreVex.FnsEmployeesCount.FnsEmployeesCountService {
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FNSSRCHISWSPortClient : ClientBase<FNSSRCHISWSPort>, FNSSRCHISWSPort {

        public FNSSRCHISWSPortClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }

        sendRequestResponse FNSSRCHISWSPort.sendRequest(sendRequestRequest request) {
            return base.Channel.sendRequest(request);
        }

        public sendRequestResponseType sendRequest(sendRequestType sendRequest1) {
            return ((FNSSRCHISWSPort)(this)).sendRequest(new sendRequestRequest { sendRequest = sendRequest1 }).sendRequestResponse1;
        }

        getResponseResponse FNSSRCHISWSPort.getResponse(getResponseRequest request) {
            return base.Channel.getResponse(request);
        }

        public getResponseResponseType getResponse(getResponseType getResponse1) {
            return ((FNSSRCHISWSPort)(this)).getResponse(new getResponseRequest { getResponse = getResponse1 }).getResponseResponse1;
        }

        TestResponse1 FNSSRCHISWSPort.Test(TestRequest1 request) {
            return base.Channel.Test(request);
        }
    }

    [MessageContract(IsWrapped = false)]
    public class sendRequestRequest {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public sendRequestType sendRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class sendRequestResponse {
        [MessageBodyMember(Name = "sendRequestResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public sendRequestResponseType sendRequestResponse1;
    }

    [MessageContract(IsWrapped = false)]
    public class getResponseRequest {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public getResponseType getResponse;
    }

    [MessageContract(IsWrapped = false)]
    public class getResponseResponse {
        [MessageBodyMember(Name = "getResponseResponse", Namespace = "http://ws.unisoft/", Order = 0)]
        public getResponseResponseType getResponseResponse1;
    }

    [MessageContract(IsWrapped = false)]
    public class TestRequest1 {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public TestRequest TestRequest;
    }

    [MessageContract(IsWrapped = false)]
    public class TestResponse1 {
        [MessageBodyMember(Namespace = "http://ws.unisoft/", Order = 0)]
        public TestResponse TestResponse;
    }
}

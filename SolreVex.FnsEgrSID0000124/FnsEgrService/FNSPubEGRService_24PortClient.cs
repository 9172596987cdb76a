using SolreVex.FnsEgrSID0000124.Methods.Requests;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ComponentModel;
using SolreVex.FnsEgrSID0000124.Models;
namespace SolreVex.FnsEgrSID0000124.FnsEgrService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FNSPubEGRService_24PortClient : System.ServiceModel.ClientBase<FNSPubEGRService_24Port>, FNSPubEGRService_24Port
    {
        public FNSPubEGRService_24PortClient()
        {
        }

        public FNSPubEGRService_24PortClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public FNSPubEGRService_24PortClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public FNSPubEGRService_24PortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public FNSPubEGRService_24PortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendShortULRequestResponse FNSPubEGRService_24Port.SendShortULRequest(SendShortULRequestRequest request)
        {
            return base.Channel.SendShortULRequest(request);
        }

        public ShortUL_Rs SendShortULRequest(ShortUL_Rq SendShortULRequest1)
        {
            SendShortULRequestRequest inValue = new SendShortULRequestRequest();
            inValue.SendShortULRequest = SendShortULRequest1;
            SendShortULRequestResponse retVal = ((FNSPubEGRService_24Port)(this)).SendShortULRequest(inValue);
            return retVal.SendShortULRequestResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetShortULResponseResponse FNSPubEGRService_24Port.GetShortULResponse(GetShortULResponseRequest request)
        {
            return base.Channel.GetShortULResponse(request);
        }

        public GetShortUL_Rs GetShortULResponse(GetShortUL_Rq GetShortULResponse1)
        {
            GetShortULResponseRequest inValue = new GetShortULResponseRequest();
            inValue.GetShortULResponse = GetShortULResponse1;
            GetShortULResponseResponse retVal = ((FNSPubEGRService_24Port)(this)).GetShortULResponse(inValue);
            return retVal.GetShortULResponseResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendFullULRequestResponse FNSPubEGRService_24Port.SendFullULRequest(SendFullULRequestRequest request)
        {
            return base.Channel.SendFullULRequest(request);
        }

        public FullUL_Rs SendFullULRequest(FullUL_Rq SendFullULRequest1)
        {
            SendFullULRequestRequest inValue = new SendFullULRequestRequest();
            inValue.SendFullULRequest = SendFullULRequest1;
            SendFullULRequestResponse retVal = ((FNSPubEGRService_24Port)(this)).SendFullULRequest(inValue);
            return retVal.SendFullULRequestResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFullULResponseResponse FNSPubEGRService_24Port.GetFullULResponse(GetFullULResponseRequest request)
        {
            return base.Channel.GetFullULResponse(request);
        }

        public GetFullUL_Rs GetFullULResponse(GetFullUL_Rq GetFullULResponse1)
        {
            GetFullULResponseRequest inValue = new GetFullULResponseRequest();
            inValue.GetFullULResponse = GetFullULResponse1;
            GetFullULResponseResponse retVal = ((FNSPubEGRService_24Port)(this)).GetFullULResponse(inValue);
            return retVal.GetFullULResponseResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendShortFLRequestResponse FNSPubEGRService_24Port.SendShortFLRequest(SendShortFLRequestRequest request)
        {
            return base.Channel.SendShortFLRequest(request);
        }

        public ShortFL_Rs SendShortFLRequest(ShortFL_Rq SendShortFLRequest1)
        {
            SendShortFLRequestRequest inValue = new SendShortFLRequestRequest();
            inValue.SendShortFLRequest = SendShortFLRequest1;
            SendShortFLRequestResponse retVal = ((FNSPubEGRService_24Port)(this)).SendShortFLRequest(inValue);
            return retVal.SendShortFLRequestResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetShortFLResponseResponse FNSPubEGRService_24Port.GetShortFLResponse(GetShortFLResponseRequest request)
        {
            return base.Channel.GetShortFLResponse(request);
        }

        public GetShortFL_Rs GetShortFLResponse(GetShortFL_Rq GetShortFLResponse1)
        {
            GetShortFLResponseRequest inValue = new GetShortFLResponseRequest();
            inValue.GetShortFLResponse = GetShortFLResponse1;
            GetShortFLResponseResponse retVal = ((FNSPubEGRService_24Port)(this)).GetShortFLResponse(inValue);
            return retVal.GetShortFLResponseResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendFullFLRequestResponse FNSPubEGRService_24Port.SendFullFLRequest(SendFullFLRequestRequest request)
        {
            return base.Channel.SendFullFLRequest(request);
        }

        public FullFL_Rs SendFullFLRequest(FullFL_Rq SendFullFLRequest1)
        {
            SendFullFLRequestRequest inValue = new SendFullFLRequestRequest();
            inValue.SendFullFLRequest = SendFullFLRequest1;
            SendFullFLRequestResponse retVal = ((FNSPubEGRService_24Port)(this)).SendFullFLRequest(inValue);
            return retVal.SendFullFLRequestResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFullFLResponseResponse FNSPubEGRService_24Port.GetFullFLResponse(GetFullFLResponseRequest request)
        {
            return base.Channel.GetFullFLResponse(request);
        }

        public GetFullFL_Rs GetFullFLResponse(GetFullFL_Rq GetFullFLResponse1)
        {
            GetFullFLResponseRequest inValue = new GetFullFLResponseRequest();
            inValue.GetFullFLResponse = GetFullFLResponse1;
            GetFullFLResponseResponse retVal = ((FNSPubEGRService_24Port)(this)).GetFullFLResponse(inValue);
            return retVal.GetFullFLResponseResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendChangesRequestResponse FNSPubEGRService_24Port.SendChangesRequest(SendChangesRequestRequest request)
        {
            return base.Channel.SendChangesRequest(request);
        }

        public Izm_Rs SendChangesRequest(Izm_Rq SendChangesRequest1)
        {
            SendChangesRequestRequest inValue = new SendChangesRequestRequest();
            inValue.SendChangesRequest = SendChangesRequest1;
            SendChangesRequestResponse retVal = ((FNSPubEGRService_24Port)(this)).SendChangesRequest(inValue);
            return retVal.SendChangesRequestResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetChangesResponseResponse FNSPubEGRService_24Port.GetChangesResponse(GetChangesResponseRequest request)
        {
            return base.Channel.GetChangesResponse(request);
        }

        public GetIzm_Rs GetChangesResponse(GetIzm_Rq GetChangesResponse1)
        {
            GetChangesResponseRequest inValue = new GetChangesResponseRequest();
            inValue.GetChangesResponse = GetChangesResponse1;
            GetChangesResponseResponse retVal = ((FNSPubEGRService_24Port)(this)).GetChangesResponse(inValue);
            return retVal.GetChangesResponseResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendConfirmRequestResponse FNSPubEGRService_24Port.SendConfirmRequest(SendConfirmRequestRequest request)
        {
            return base.Channel.SendConfirmRequest(request);
        }

        public Confirm_Rs SendConfirmRequest(Confirm_Rq SendConfirmRequest1)
        {
            SendConfirmRequestRequest inValue = new SendConfirmRequestRequest();
            inValue.SendConfirmRequest = SendConfirmRequest1;
            SendConfirmRequestResponse retVal = ((FNSPubEGRService_24Port)(this)).SendConfirmRequest(inValue);
            return retVal.SendConfirmRequestResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        testResponse1 FNSPubEGRService_24Port.test(testRequest1 request)
        {
            return base.Channel.test(request);
        }

        public TestResponse test(TestRequest TestRequest)
        {
            testRequest1 inValue = new testRequest1();
            inValue.TestRequest = TestRequest;
            testResponse1 retVal = ((FNSPubEGRService_24Port)(this)).test(inValue);
            return retVal.TestResponse;
        }
    }
}

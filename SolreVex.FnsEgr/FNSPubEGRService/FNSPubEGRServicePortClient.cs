using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.ComponentModel;

namespace SolreVex.FnsEgr.FNSPubEGRService {
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[DebuggerStepThroughAttribute()]
public class FNSPubEGRServicePortClient : ClientBase<SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort>, SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort {

    public FNSPubEGRServicePortClient() {
    }
    
    public FNSPubEGRServicePortClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public FNSPubEGRServicePortClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public FNSPubEGRServicePortClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public FNSPubEGRServicePortClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    SolreVex.FnsEgr.FNSPubEGRService.SendShortULRequestResponse SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort.SendShortULRequest(SolreVex.FnsEgr.FNSPubEGRService.SendShortULRequestRequest request) {
        return base.Channel.SendShortULRequest(request);
    }
    
    public SolreVex.FnsEgr.FNSPubEGRService.ShortUL_Rs SendShortULRequest(SolreVex.FnsEgr.FNSPubEGRService.ShortUL_Rq SendShortULRequest1) {
        SolreVex.FnsEgr.FNSPubEGRService.SendShortULRequestRequest inValue = new SolreVex.FnsEgr.FNSPubEGRService.SendShortULRequestRequest();
        inValue.SendShortULRequest = SendShortULRequest1;
        SolreVex.FnsEgr.FNSPubEGRService.SendShortULRequestResponse retVal = ((SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort)(this)).SendShortULRequest(inValue);
        return retVal.SendShortULRequestResponse1;
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    SolreVex.FnsEgr.FNSPubEGRService.SendFullULRequestResponse SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort.SendFullULRequest(SolreVex.FnsEgr.FNSPubEGRService.SendFullULRequestRequest request) {
        return base.Channel.SendFullULRequest(request);
    }
    
    public SolreVex.FnsEgr.FNSPubEGRService.FullUL_Rs SendFullULRequest(SolreVex.FnsEgr.FNSPubEGRService.FullUL_Rq SendFullULRequest1) {
        SolreVex.FnsEgr.FNSPubEGRService.SendFullULRequestRequest inValue = new SolreVex.FnsEgr.FNSPubEGRService.SendFullULRequestRequest();
        inValue.SendFullULRequest = SendFullULRequest1;
        SolreVex.FnsEgr.FNSPubEGRService.SendFullULRequestResponse retVal = ((SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort)(this)).SendFullULRequest(inValue);
        return retVal.SendFullULRequestResponse1;
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    SolreVex.FnsEgr.FNSPubEGRService.SendShortFLRequestResponse SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort.SendShortFLRequest(SolreVex.FnsEgr.FNSPubEGRService.SendShortFLRequestRequest request) {
        return base.Channel.SendShortFLRequest(request);
    }
    
    public SolreVex.FnsEgr.FNSPubEGRService.ShortFL_Rs SendShortFLRequest(SolreVex.FnsEgr.FNSPubEGRService.ShortFL_Rq SendShortFLRequest1) {
        SolreVex.FnsEgr.FNSPubEGRService.SendShortFLRequestRequest inValue = new SolreVex.FnsEgr.FNSPubEGRService.SendShortFLRequestRequest();
        inValue.SendShortFLRequest = SendShortFLRequest1;
        SolreVex.FnsEgr.FNSPubEGRService.SendShortFLRequestResponse retVal = ((SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort)(this)).SendShortFLRequest(inValue);
        return retVal.SendShortFLRequestResponse1;
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    SolreVex.FnsEgr.FNSPubEGRService.SendFullFLRequestResponse SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort.SendFullFLRequest(SolreVex.FnsEgr.FNSPubEGRService.SendFullFLRequestRequest request) {
        return base.Channel.SendFullFLRequest(request);
    }
    
    public SolreVex.FnsEgr.FNSPubEGRService.FullFL_Rs SendFullFLRequest(SolreVex.FnsEgr.FNSPubEGRService.FullFL_Rq SendFullFLRequest1) {
        SolreVex.FnsEgr.FNSPubEGRService.SendFullFLRequestRequest inValue = new SolreVex.FnsEgr.FNSPubEGRService.SendFullFLRequestRequest();
        inValue.SendFullFLRequest = SendFullFLRequest1;
        SolreVex.FnsEgr.FNSPubEGRService.SendFullFLRequestResponse retVal = ((SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort)(this)).SendFullFLRequest(inValue);
        return retVal.SendFullFLRequestResponse1;
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    SolreVex.FnsEgr.FNSPubEGRService.GetFullFLResponseResponse SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort.GetFullFLResponse(SolreVex.FnsEgr.FNSPubEGRService.GetFullFLResponseRequest request) {
        return base.Channel.GetFullFLResponse(request);
    }
    
    public SolreVex.FnsEgr.FNSPubEGRService.GetFullFL_Rs GetFullFLResponse(SolreVex.FnsEgr.FNSPubEGRService.GetFullFL_Rq GetFullFLResponse1) {
        SolreVex.FnsEgr.FNSPubEGRService.GetFullFLResponseRequest inValue = new SolreVex.FnsEgr.FNSPubEGRService.GetFullFLResponseRequest();
        inValue.GetFullFLResponse = GetFullFLResponse1;
        SolreVex.FnsEgr.FNSPubEGRService.GetFullFLResponseResponse retVal = ((SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort)(this)).GetFullFLResponse(inValue);
        return retVal.GetFullFLResponseResponse1;
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    SolreVex.FnsEgr.FNSPubEGRService.GetFullULResponseResponse SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort.GetFullULResponse(SolreVex.FnsEgr.FNSPubEGRService.GetFullULResponseRequest request) {
        return base.Channel.GetFullULResponse(request);
    }
    
    public SolreVex.FnsEgr.FNSPubEGRService.GetFullUL_Rs GetFullULResponse(SolreVex.FnsEgr.FNSPubEGRService.GetFullUL_Rq GetFullULResponse1) {
        SolreVex.FnsEgr.FNSPubEGRService.GetFullULResponseRequest inValue = new SolreVex.FnsEgr.FNSPubEGRService.GetFullULResponseRequest();
        inValue.GetFullULResponse = GetFullULResponse1;
        SolreVex.FnsEgr.FNSPubEGRService.GetFullULResponseResponse retVal = ((SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort)(this)).GetFullULResponse(inValue);
        return retVal.GetFullULResponseResponse1;
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    SolreVex.FnsEgr.FNSPubEGRService.SendConfirmRequestResponse SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort.SendConfirmRequest(SolreVex.FnsEgr.FNSPubEGRService.SendConfirmRequestRequest request) {
        return base.Channel.SendConfirmRequest(request);
    }
    
    public SolreVex.FnsEgr.FNSPubEGRService.Confirm_Rs SendConfirmRequest(SolreVex.FnsEgr.FNSPubEGRService.Confirm_Rq SendConfirmRequest1) {
        SolreVex.FnsEgr.FNSPubEGRService.SendConfirmRequestRequest inValue = new SolreVex.FnsEgr.FNSPubEGRService.SendConfirmRequestRequest();
        inValue.SendConfirmRequest = SendConfirmRequest1;
        SolreVex.FnsEgr.FNSPubEGRService.SendConfirmRequestResponse retVal = ((SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort)(this)).SendConfirmRequest(inValue);
        return retVal.SendConfirmRequestResponse1;
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    SolreVex.FnsEgr.FNSPubEGRService.testResponse1 SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort.test(SolreVex.FnsEgr.FNSPubEGRService.testRequest1 request) {
        return base.Channel.test(request);
    }
    
    public SolreVex.FnsEgr.FNSPubEGRService.TestResponse test(SolreVex.FnsEgr.FNSPubEGRService.TestRequest TestRequest) {
        SolreVex.FnsEgr.FNSPubEGRService.testRequest1 inValue = new SolreVex.FnsEgr.FNSPubEGRService.testRequest1();
        inValue.TestRequest = TestRequest;
        SolreVex.FnsEgr.FNSPubEGRService.testResponse1 retVal = ((SolreVex.FnsEgr.FNSPubEGRService.FNSPubEGRServicePort)(this)).test(inValue);
        return retVal.TestResponse;
    }
}
}

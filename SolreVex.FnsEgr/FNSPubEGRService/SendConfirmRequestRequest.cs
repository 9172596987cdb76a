using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.ComponentModel;

namespace SolreVex.FnsEgr.FNSPubEGRService {
[MessageContractAttribute(IsWrapped=false)]
[DebuggerStepThroughAttribute()]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class SendConfirmRequestRequest {
    
    [MessageBodyMemberAttribute(Namespace="http://ws.unisoft/", Order=0)]
    public SolreVex.FnsEgr.FNSPubEGRService.Confirm_Rq SendConfirmRequest;
    
    public SendConfirmRequestRequest() {
    }
    
    public SendConfirmRequestRequest(SolreVex.FnsEgr.FNSPubEGRService.Confirm_Rq SendConfirmRequest) {
        this.SendConfirmRequest = SendConfirmRequest;
    }
}
}

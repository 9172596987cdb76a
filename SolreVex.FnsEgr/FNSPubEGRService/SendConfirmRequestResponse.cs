using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml.Schema;
using System.ComponentModel;

namespace SolreVex.FnsEgr.FNSPubEGRService {
[MessageContractAttribute(IsWrapped=false)]
[DebuggerStepThroughAttribute()]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class SendConfirmRequestResponse {
    
    [MessageBodyMemberAttribute(Name="SendConfirmRequestResponse", Namespace="http://ws.unisoft/", Order=0)]
    public SolreVex.FnsEgr.FNSPubEGRService.Confirm_Rs SendConfirmRequestResponse1;
    
    public SendConfirmRequestResponse() {
    }
    
    public SendConfirmRequestResponse(SolreVex.FnsEgr.FNSPubEGRService.Confirm_Rs SendConfirmRequestResponse1) {
        this.SendConfirmRequestResponse1 = SendConfirmRequestResponse1;
    }
}
}

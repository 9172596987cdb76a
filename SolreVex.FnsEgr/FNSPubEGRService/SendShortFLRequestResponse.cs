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
public class SendShortFLRequestResponse {
    
    [MessageBodyMemberAttribute(Name="SendShortFLRequestResponse", Namespace="http://ws.unisoft/", Order=0)]
    public SolreVex.FnsEgr.FNSPubEGRService.ShortFL_Rs SendShortFLRequestResponse1;
    
    public SendShortFLRequestResponse() {
    }
    
    public SendShortFLRequestResponse(SolreVex.FnsEgr.FNSPubEGRService.ShortFL_Rs SendShortFLRequestResponse1) {
        this.SendShortFLRequestResponse1 = SendShortFLRequestResponse1;
    }
}
}

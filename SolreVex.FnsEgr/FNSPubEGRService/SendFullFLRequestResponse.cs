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
public class SendFullFLRequestResponse {
    
    [MessageBodyMemberAttribute(Name="SendFullFLRequestResponse", Namespace="http://ws.unisoft/", Order=0)]
    public SolreVex.FnsEgr.FNSPubEGRService.FullFL_Rs SendFullFLRequestResponse1;
    
    public SendFullFLRequestResponse() {
    }
    
    public SendFullFLRequestResponse(SolreVex.FnsEgr.FNSPubEGRService.FullFL_Rs SendFullFLRequestResponse1) {
        this.SendFullFLRequestResponse1 = SendFullFLRequestResponse1;
    }
}
}

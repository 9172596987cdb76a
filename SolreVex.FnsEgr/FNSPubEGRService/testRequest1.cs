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
public class testRequest1 {
    
    [MessageBodyMemberAttribute(Namespace="http://ws.unisoft/", Order=0)]
    public SolreVex.FnsEgr.FNSPubEGRService.TestRequest TestRequest;
    
    public testRequest1() {
    }
    
    public testRequest1(SolreVex.FnsEgr.FNSPubEGRService.TestRequest TestRequest) {
        this.TestRequest = TestRequest;
    }
}
}

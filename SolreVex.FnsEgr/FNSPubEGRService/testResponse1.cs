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
public class testResponse1 {
    
    [MessageBodyMemberAttribute(Name="testResponse", Namespace="http://ws.unisoft/", Order=0)]
    public SolreVex.FnsEgr.FNSPubEGRService.TestResponse TestResponse;
    
    public testResponse1() {
    }
    
    public testResponse1(SolreVex.FnsEgr.FNSPubEGRService.TestResponse TestResponse) {
        this.TestResponse = TestResponse;
    }
}
}

/*
 * A WCF client for the INN service contract. The explicit interface members pass message-contract
 * objects straight to the channel. The public wrappers build those request messages from a single
 * body object and unwrap the reply body. Binding and endpoint come only through the constructor,
 * so the caller chooses transport and address.
 */
namespace SolreVex.FnsInnIp.FnsInnService
{
    using System.ComponentModel;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    public class FNSINNSvc_24PortClient : ClientBase<FNSINNSvc_24Port>, FNSINNSvc_24Port
    {
        public FNSINNSvc_24PortClient(Binding binding, EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        queryINNFLResponse FNSINNSvc_24Port.queryINNFL(queryINNFLRequest request)
        {
            return base.Channel.queryINNFL(request);
        }

        /// <summary>
        /// Wraps INNFL in a queryINNFLRequest and calls through the interface so the request
        /// reaches the channel. Only INNFL_Rs is returned; channel exceptions propagate, since
        /// nothing here catches them.
        /// </summary>
        public INNFL_Rs queryINNFL(INNFL INNFL)
        {
            queryINNFLRequest inValue = new queryINNFLRequest();
            inValue.INNFL = INNFL;
            queryINNFLResponse retVal = ((FNSINNSvc_24Port)(this)).queryINNFL(inValue);
            return retVal.INNFL_Rs;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        queryINNFLGRResponse FNSINNSvc_24Port.queryINNFLGR(queryINNFLGRRequest request)
        {
            return base.Channel.queryINNFLGR(request);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getINNFLGRResponse FNSINNSvc_24Port.getINNFLGR(getINNFLGRRequest request)
        {
            return base.Channel.getINNFLGR(request);
        }

        public OTINNFLGR getINNFLGR(ZPINNFLGR ZPINNFLGR)
        {
            getINNFLGRRequest inValue = new getINNFLGRRequest();
            inValue.ZPINNFLGR = ZPINNFLGR;
            getINNFLGRResponse retVal = ((FNSINNSvc_24Port)(this)).getINNFLGR(inValue);
            return retVal.OTINNFLGR;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        testResponse1 FNSINNSvc_24Port.test(testRequest1 request)
        {
            return base.Channel.test(request);
        }
    }
}

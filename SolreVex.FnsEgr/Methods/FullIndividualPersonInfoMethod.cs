/*
 * Runs the full individual-entrepreneur extract as two separate calls on the service proxy: one
 * sends the request, and a later one fetches the result by request id. Both steps cast Service to
 * FnsEgrServiceProxy, so the proxy given to the constructor must be of that type.
 */
using SolreVex.Common.Service.Fasade;
using SolreVex.FnsEgr.Methods.Requests;

namespace SolreVex.FnsEgr.Methods
{
    public class FullIndividualPersonInfoMethod: AsyncMethodBase<FullPersonRequestParameters, Results.AsyncRequestResult, FullPersonResponseParameters, Results.FullPersonResponseResult>

    {
        public override string Name
        {
            get { return "Запрос выписки об индивидуальном предпринимателе"; }
        }

        public FullIndividualPersonInfoMethod(Common.Service.Realization.ServiceProxyBase serivce)
            : base(serivce)
        {
            
        }

        protected override Results.AsyncRequestResult InternalSendRequest(FullPersonRequestParameters request)
        {
            // Sender, file number and identification go straight to the proxy, and this returns an
            // AsyncRequestResult, not the extract.
            return ((FnsEgrServiceProxy) Service).GetFullIndividualPersonInfoRequest(request.Sender, request.FileNumber, request.Identification);
        }

        protected override Results.FullPersonResponseResult InternalGetResponse(FullPersonResponseParameters request)
        {
            return ((FnsEgrServiceProxy)Service).GetFullIndividualPersonInfoResponse(request.Sender, request.RequestId);
        }
    }
}

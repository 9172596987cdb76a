/*
 * Runs the full sole-proprietor query in two steps over the service proxy. InternalSendRequest
 * forwards FileNumber and Identification and returns an AsyncRequestResult carrying a RequestId.
 * InternalGetResponse later passes that RequestId back to collect a FullPersonResponseResult.
 */
using SolreVex.Common.Service.Fasade;
using SolreVex.FnsEgrSID0000124.Methods.Requests;
using SolreVex.FnsEgrSID0000124.Methods.Results;

namespace SolreVex.FnsEgrSID0000124.Methods
{
    public class FullIndividualPersonInfoMethod :
        AsyncMethodBase<FullPersonRequestParameters, AsyncRequestResult, FullPersonResponseParameters, FullPersonResponseResult>
    {
        public FullIndividualPersonInfoMethod(Common.Service.Realization.ServiceProxyBase serivce) : base(serivce)
        {
        }

        public override string Name
        {
            get { return "Запрос выписки об индивидуальном предпринимателе"; }
        }

        protected override AsyncRequestResult InternalSendRequest(FullPersonRequestParameters request)
        {
            // The cast throws InvalidCastException if the constructor was given any other
            // ServiceProxyBase.
            return ((Service.FnsEgrSID0000124ServiceProxy)this.Service).GetFullIndividualPersonInfoRequest(request.FileNumber, request.Identification);
        }

        protected override FullPersonResponseResult InternalGetResponse(FullPersonResponseParameters request)
        {
            return ((Service.FnsEgrSID0000124ServiceProxy)this.Service).GetFullIndividualPersonInfoResponse(request.RequestId);
        }
    }
}

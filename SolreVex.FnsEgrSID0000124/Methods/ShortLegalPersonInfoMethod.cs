/*
 * Looks up a legal entity in two calls. InternalSendRequest sends the Identification and returns
 * an AsyncRequestResult with a RequestId. InternalGetResponse uses that RequestId to fetch a
 * LegalPersonResponseResult holding a LegalPerson.
 */
using SolreVex.Common.Service.Fasade;
using SolreVex.FnsEgrSID0000124.Methods.Requests;
using SolreVex.FnsEgrSID0000124.Methods.Results;

namespace SolreVex.FnsEgrSID0000124.Methods
{
    public class ShortLegalPersonInfoMethod :
        AsyncMethodBase<ShortPersonRequestParameters, AsyncRequestResult, ShortPersonResponseParameters, LegalPersonResponseResult>
    {
        public ShortLegalPersonInfoMethod(Common.Service.Realization.ServiceProxyBase serivce) : base(serivce)
        {
        }

        public override string Name
        {
            get { return "Запрос кратких сведений об юридическом лице"; }
        }

        protected override AsyncRequestResult InternalSendRequest(ShortPersonRequestParameters request)
        {
            // Casting this.Service throws InvalidCastException unless the constructor got an
            // FnsEgrSID0000124ServiceProxy.
            return ((Service.FnsEgrSID0000124ServiceProxy)this.Service).GetLegalPersonInfoRequest(request.Identification);
        }

        protected override LegalPersonResponseResult InternalGetResponse(ShortPersonResponseParameters request)
        {
            return ((Service.FnsEgrSID0000124ServiceProxy)this.Service).GetLegalPersonInfoResponse(request.RequestId);
        }
    }
}

/*
 * Looks up a sole proprietor in two calls over the service proxy. The send step passes only the
 * identifier and returns a RequestId, and the collect step hands that RequestId back.
 */
using SolreVex.Common.Service.Fasade;
using SolreVex.Common.Service.Realization;
using SolreVex.FnsEgrSID0000124.Methods.Requests;
using SolreVex.FnsEgrSID0000124.Methods.Results;

namespace SolreVex.FnsEgrSID0000124.Methods
{
    /// <summary>
    /// Short sole-proprietor query. Its collect step returns IndividualPersonResponseResult.
    /// </summary>
    public class ShortIndividualPersonInfoMethod :
        AsyncMethodBase<ShortPersonRequestParameters, AsyncRequestResult, ShortPersonResponseParameters, IndividualPersonResponseResult>
    {
        /// <summary>
        /// The proxy given here must be an FnsEgrSID0000124ServiceProxy, since both steps cast to
        /// it and throw InvalidCastException otherwise.
        /// </summary>
        public ShortIndividualPersonInfoMethod(ServiceProxyBase serivce) : base(serivce)
        {
        }

        public override string Name
        {
            get { return "Запрос кратких сведений об индивидуальном предпринимателе"; }
        }
        protected override AsyncRequestResult InternalSendRequest(ShortPersonRequestParameters request)
        {
            // Only Identification is sent; unlike the full queries, no FileNumber takes part.
            return ((Service.FnsEgrSID0000124ServiceProxy)this.Service).GetIndividualPersonInfoRequest(request.Identification);
        }

        protected override IndividualPersonResponseResult InternalGetResponse(ShortPersonResponseParameters request)
        {
            return ((Service.FnsEgrSID0000124ServiceProxy)this.Service).GetIndividualPersonInfoResponse(request.RequestId);
        }
    }
}

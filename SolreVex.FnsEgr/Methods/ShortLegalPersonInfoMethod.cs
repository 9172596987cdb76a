/*
 * Runs the short legal person query by passing the request's Sender and Identification to the
 * proxy's GetLegalPersonInfo and returning that result unchanged. InternalRun casts Service to
 * FnsEgrServiceProxy, so constructing the method with any other proxy type makes the cast throw
 * InvalidCastException.
 */
using SolreVex.Common.Service.Fasade;
using SolreVex.FnsEgr.Methods.Requests;
using SolreVex.FnsEgr.Methods.Results;

namespace SolreVex.FnsEgr.Methods
{
    /// <summary>
    /// Single-step query: the legal person result is returned at once, with no later collection.
    /// </summary>
    public class ShortLegalPersonInfoMethod: MethodBase<ShortPersonInfoParameters, LegalPersonRequestResult>

    {
        public override string Name
        {
            get { return "Запрос кратких сведений о юридическом лице"; }
        }

        public ShortLegalPersonInfoMethod(Common.Service.Realization.ServiceProxyBase serivce)
            : base(serivce)
        {
            
        }

        protected override LegalPersonRequestResult InternalRun(ShortPersonInfoParameters request)
        {
            return ((FnsEgrServiceProxy) Service).GetLegalPersonInfo(request.Sender, request.Identification);
        }
    }
}

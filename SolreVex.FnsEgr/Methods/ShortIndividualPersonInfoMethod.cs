/*
 * Single-call lookup: unlike the full-info methods it derives from MethodBase, so one proxy call
 * returns the IndividualPersonRequestResult with no separate send and fetch steps.
 */
using SolreVex.Common.Service.Fasade;
using SolreVex.FnsEgr.Methods.Requests;
using SolreVex.FnsEgr.Methods.Results;

namespace SolreVex.FnsEgr.Methods
{
    public class ShortIndividualPersonInfoMethod: MethodBase<ShortPersonInfoParameters, IndividualPersonRequestResult>

    {
        public override string Name
        {
            get { return "Запрос кратких сведений об индивидуальном предпринимателе"; }
        }

        public ShortIndividualPersonInfoMethod(Common.Service.Realization.ServiceProxyBase serivce)
            : base(serivce)
        {
            
        }

        protected override IndividualPersonRequestResult InternalRun(ShortPersonInfoParameters request)
        {
            // Throws InvalidCastException if the constructor received a proxy other than
            // FnsEgrServiceProxy.
            return ((FnsEgrServiceProxy) Service).GetIndividualPersonInfo(request.Sender, request.Identification);
        }
    }
}

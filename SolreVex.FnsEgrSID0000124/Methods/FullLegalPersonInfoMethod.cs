/*
 * Runs the full legal-entity query as a send step and a collect step. The send step forwards
 * FileNumber and Identification and yields a RequestId, which the collect step uses to fetch a
 * FullLegalPersonResponseResult. It shares both parameter types with the individual variant.
 */
using SolreVex.Common.Service.Fasade;
using SolreVex.FnsEgrSID0000124.Methods.Requests;
using SolreVex.FnsEgrSID0000124.Methods.Results;

namespace SolreVex.FnsEgrSID0000124.Methods
{
    public class FullLegalPersonInfoMethod :
        AsyncMethodBase<FullPersonRequestParameters, AsyncRequestResult, FullPersonResponseParameters, FullLegalPersonResponseResult>
    {
        public FullLegalPersonInfoMethod(Common.Service.Realization.ServiceProxyBase serivce) : base(serivce)
        {
        }

        public override string Name
        {
            get { return "Запрос выписки об юридическом лице"; }
        }

        protected override AsyncRequestResult InternalSendRequest(FullPersonRequestParameters request)
        {
            // Needs an FnsEgrSID0000124ServiceProxy; any other proxy type makes the cast throw.
            return ((Service.FnsEgrSID0000124ServiceProxy)this.Service).GetFullLegalPersonInfoRequest(request.FileNumber, request.Identification);
        }

        protected override FullLegalPersonResponseResult InternalGetResponse(FullPersonResponseParameters request)
        {
            return ((Service.FnsEgrSID0000124ServiceProxy)this.Service).GetFullLegalPersonInfoResponse(request.RequestId);
        }
    }
}

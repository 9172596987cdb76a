/*
 * This is the legal-person counterpart of the individual full-info method. It uses the same two
 * parameter types and the same send-then-fetch pair, but calls the legal-person proxy methods and
 * yields FullLegalPersonResponseResult. A constructor argument that is not an FnsEgrServiceProxy
 * makes either step throw InvalidCastException.
 */
using SolreVex.Common.Service.Fasade;
using SolreVex.FnsEgr.Methods.Requests;

namespace SolreVex.FnsEgr.Methods
{
    public class FullLegalPersonInfoMethod: AsyncMethodBase<FullPersonRequestParameters, Results.AsyncRequestResult, FullPersonResponseParameters, Results.FullLegalPersonResponseResult>

    {
        public override string Name
        {
            get { return "Запрос выписки о юридическом лице"; }
        }

        public FullLegalPersonInfoMethod(Common.Service.Realization.ServiceProxyBase serivce)
            : base(serivce)
        {
            
        }

        protected override Results.AsyncRequestResult InternalSendRequest(FullPersonRequestParameters request)
        {
            return ((FnsEgrServiceProxy) Service).GetFullLegalPersonInfoRequest(request.Sender, request.FileNumber, request.Identification);
        }

        protected override Results.FullLegalPersonResponseResult InternalGetResponse(FullPersonResponseParameters request)
        {
            // The earlier request is identified only by Sender and RequestId.
            return ((FnsEgrServiceProxy)Service).GetFullLegalPersonInfoResponse(request.Sender, request.RequestId);
        }
    }
}

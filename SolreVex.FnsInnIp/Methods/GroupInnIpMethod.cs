/*
 * Exposes the group INN query for individuals through the asynchronous method base. Only the
 * response step works: it hands the request id to FnsInnIpServiceProxy, and the request step
 * throws.
 */
namespace SolreVex.FnsInnIp.Methods
{
    using System;

    using SolreVex.Common.Service.Fasade;
    using SolreVex.FnsInnIp.Entities;
    using SolreVex.FnsInnIp.Service;

    public class GroupInnIpMethod : AsyncMethodBase<GroupInnIpMethodRequestParameters, GroupInnIpMethodRequestResult, GroupInnIpMethodResponseParameters, GroupInnIpMethodResponseResult>
    {
        public GroupInnIpMethod(FnsInnIpServiceProxy serivce)
            : base(serivce)
        { 
        }
        public override string Name
        {
            get
            { 
                return "Групповой запрос ИНН ФЛ по сведениям о физических лицах"; 
            }
        }

        /// <summary>
        /// Calling the send step always throws NotSupportedException, so this class can only fetch
        /// answers.
        /// </summary>
        protected override GroupInnIpMethodRequestResult InternalSendRequest(GroupInnIpMethodRequestParameters parameters)
        {
            throw new NotSupportedException();
        }

        protected override GroupInnIpMethodResponseResult InternalGetResponse(GroupInnIpMethodResponseParameters parameters)
        {
            // The cast succeeds only when Service holds an FnsInnIpServiceProxy, such as the one
            // passed to the constructor.
            return ((FnsInnIpServiceProxy)Service).ResponseGroupIndividualPersonInn(parameters.RequestId);
        }
    }
}

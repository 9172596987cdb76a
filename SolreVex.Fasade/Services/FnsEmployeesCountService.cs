/*
 * Exposes to COM a two-step employee count lookup through EmployeesCountMethod. The send call
 * returns an EmployeesCountMethodRequestResult, and a separate fetch call takes a request id and
 * returns an EmployeesCountMethodResponseResult. A convenience overload maps an integer person
 * type onto PersonType and forwards to the overload that takes a parameter object. Each call logs
 * its input through Logger.Instance, then logs and rethrows any exception.
 */
using System;
using SolreVex.FnsEmployeesCount;
using SolreVex.FnsEmployeesCount.Entities;
using SolreVex.FnsEmployeesCount.Methods;
using SolreVex.Common.Service.Entities;
using SolreVex.Logging;
using System.Runtime.InteropServices;

namespace SolreVex.Fasade.Services
{
    /// <summary>
    /// ComVisible exposes the public methods to COM, while the internal constructor keeps creation
    /// inside this assembly.
    /// </summary>
    [ComVisible(true)]
    public class FnsEmployeesCountService : SolreVex.FnsEmployeesCount.Fasade
    {
        internal FnsEmployeesCountService(SmevServiceClientParameters smevServiceClientParameters)
            : base(smevServiceClientParameters)
        {
        }

        public EmployeesCountMethodRequestResult RequestEmployeesCount(
            string crmRequestId,
            string personInn,
            Int32 personType)
        {
            // A personType of 0 selects Individual, and any other value, such as 1 or -1, selects
            // Legal. The Inn string is passed as given, with no check.
            var requestParameters = new EmployeesCountMethodRequestParameters
            {
                Inn = personInn,
                PersonType = personType == 0 ? PersonType.Individual : PersonType.Legal
            };
            return RequestEmployeesCount(crmRequestId, requestParameters);
        }

        public EmployeesCountMethodRequestResult RequestEmployeesCount(
            string crmRequestId,
            EmployeesCountMethodRequestParameters requestParameters)
        {
            EmployeesCountMethodRequestResult requestResult;
            try
            {
                // Logging comes before the send, so the parameters are recorded even if
                // ExternalSendRequest throws.
                Logger.Instance.Info(
                    "FnsEmployeesCountService.RequestEmployeesCount",
                    requestParameters);
                requestResult = EmployeesCountMethod.ExternalSendRequest(requestParameters);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                throw;
            }
            return requestResult;
        }

        public EmployeesCountMethodResponseResult FnsEmployeesCountServiceResponse(
            string crmRequestId,
            string requestId)
        {
            EmployeesCountMethodResponseResult responseResult;
            try
            {
                // Unlike the send step, this logs the raw requestId string rather than the
                // parameter object.
                Logger.Instance.Info(
                    "FnsEmployeesCountService.FnsEmployeesCountServiceResponse",
                    requestId);
                var responseParameters = new EmployeesCountMethodResponseParameters
                                             {
                                                 RequestId = requestId
                                             };
                // A failure here is logged with its message and the exception, then rethrown with
                // its original stack trace.
                responseResult = EmployeesCountMethod.ExternalGetResponse(responseParameters);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                throw;
            }
            return responseResult;
        }
    }

}

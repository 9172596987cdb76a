/*
 * Gives an asynchronous service method two phases, sending a request and later fetching the
 * response, each with its own parameter and result types. Subclasses implement the Internal
 * methods. The public External wrappers pass every result, whether normal or built from an
 * exception, to the service proxy's ProcessingResult before returning it, so callers get a result
 * instead of an exception.
 */
using System;
using SolreVex.Logging;
using SolreVex.Common.Service.Entities;
using SolreVex.Common.Service.Realization;

namespace SolreVex.Common.Service.Fasade
{
    /// <summary>
    /// The new() constraints let the wrappers build an Error result of the right type when the
    /// Internal call throws.
    /// </summary>
    public abstract class AsyncMethodBase<TRequestParameters, TRequestResult, TResponseParameters, TResponseResult>
        : IMethod where TRequestParameters : RequestParametersBase
                  where TRequestResult : MethodResult, new()
                  where TResponseParameters : RequestParametersBase
                  where TResponseResult : MethodResult, new()
    {
        public abstract string Name { get; }

        protected ServiceProxyBase Service { get; private set; }

        protected AsyncMethodBase(ServiceProxyBase serivce)
        {
            Service = serivce;
        }

        public TResponseResult ExternalGetResponse(TResponseParameters parameters)
        {
            try
            {
                var result = InternalGetResponse(parameters);
                Service.ProcessingResult(result);
                return result;
            }
            catch (Exception ex)
            {
                // Because ProcessingResult sits inside the try, an exception from it also lands
                // here, and ProcessingResult is then called again with the error result.
                Logger.Instance.Error(ex.Message, ex);
                var result = new TResponseResult
                             {
                                 MethodResultStatus = MethodResultStatusType.Error,
                                 MethodResultDescription = ex.Message
                             };
                Service.ProcessingResult(result);
                return result;
            }
        }

        protected abstract TResponseResult InternalGetResponse(TResponseParameters parameters);

        public TRequestResult ExternalSendRequest(TRequestParameters parameters)
        {
            try
            {
                var result = InternalSendRequest(parameters);
                Service.ProcessingResult(result);
                return result;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                var result = new TRequestResult
                             {
                                 MethodResultStatus = MethodResultStatusType.Error,
                                 MethodResultDescription = ex.Message
                             };
                Service.ProcessingResult(result);
                return result;
            }
        }

        protected abstract TRequestResult InternalSendRequest(TRequestParameters parameters);
    }
}

/*
 * Records one call of a service method in a history list, with its parameters, its date, the
 * synchronous result and an optional asynchronous result. Clone makes a deep copy by delegating to
 * SavedMethodResult.Clone.
 */
using System;
using SolreVex.Common.Service.Entities;

namespace SolreVex.Common.Service.ClientEntities
{
    public class ServiceMethodHistory
    {
        public int NumElement { get; set; }

        public DateTime HistoryDate { get; set; }

        public string Parameters { get; set; }

        public SavedMethodResult Result { get; set; }

        public SavedMethodResult AsyncResult { get; set; }

        public MethodResultStatusType ResultStatus
        {
            get
            {
                // The asynchronous result wins when present: with AsyncResult null and Result in
                // Error, Error is returned, and with both null the status is Created.
                var res = AsyncResult ?? Result;
                if (res != null)
                {
                    return res.MethodResultStatus;
                }
                return MethodResultStatusType.Created;
            }
        }

        public object Clone()
        {
            return new ServiceMethodHistory
                   {
                       NumElement = NumElement,
                       HistoryDate = HistoryDate,
                       Parameters = Parameters,
                       Result = Result == null ? null : (SavedMethodResult)Result.Clone(),
                       AsyncResult = AsyncResult == null ? null : (SavedMethodResult)AsyncResult.Clone()
                   };
        }
    }
}

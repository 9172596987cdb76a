/*
 * Keeps a method result together with its raw XML and SOAP exchange so it can be stored in method
 * history. The copy constructor turns any MethodResult into this type, while Clone produces an
 * independent copy that ServiceMethodHistory.Clone relies on.
 */
using System;
using System.Linq;
using SolreVex.Common.Service.Entities;

namespace SolreVex.Common.Service.ClientEntities
{
    [Serializable]
    public class SavedMethodResult : MethodResult
    {
        public SavedMethodResult()
        {
        }

        /// <summary>
        /// A null result leaves every property at its default, so callers get an empty object
        /// rather than an exception. Values are assigned as they are, without cloning the
        /// certificates or the SOAP history, unlike Clone.
        /// </summary>
        public SavedMethodResult(MethodResult result)
        {
            if (result == null)
            {
                return;
            }
            Xml = result.Xml;
            OriginRequestIdRef = result.OriginRequestIdRef;
            MethodResultStatus = result.MethodResultStatus;
            MethodResultDescription = result.MethodResultDescription;
            IncomingCertificates = result.IncomingCertificates;
            OutcomingCertificates = result.OutcomingCertificates;
            SmevTimeStamp = result.SmevTimeStamp;
            SmevMessageId = result.SmevMessageId;
            SoapHistory = result.SoapHistory;
        }

        public SoapHistoryEntities SoapHistory { get; set; }
        public string Xml { get; set; }
        
        /// <summary>
        /// Certificate collections are rebuilt by cloning each CertificateInfo, and SoapHistory
        /// gets a new holder with the same request and response messages. A null collection or
        /// history stays null instead of failing in Select.
        /// </summary>
        public object Clone()
        {
            return new SavedMethodResult
                   {
                       Xml = Xml,
                       OriginRequestIdRef = OriginRequestIdRef,
                       MethodResultStatus = MethodResultStatus,
                       MethodResultDescription = MethodResultDescription,
                       IncomingCertificates = IncomingCertificates == null ? null : IncomingCertificates.Select(i => (CertificateInfo)i.Clone()).ToArray(),
                       OutcomingCertificates = OutcomingCertificates == null ? null : OutcomingCertificates.Select(i => (CertificateInfo)i.Clone()).ToArray(),
                       SmevTimeStamp = SmevTimeStamp,
                       SmevMessageId = SmevMessageId,
                       SoapHistory = SoapHistory == null ? null : new SoapHistoryEntities
                                                                  {
                                                                      RequestSoapMessage = SoapHistory.RequestSoapMessage,
                                                                      ResponseSoapMessage = SoapHistory.ResponseSoapMessage
                                                                  }
                                                                  
                   };
        }
    }
}

/*
 * Exposes to COM four lookups (short and full, each for UL and for FL), each made of two calls. A
 * send call returns an AsyncRequestResult, and a separate fetch call takes only a request id and
 * returns that lookup's own result type. Each send call has a convenience overload that turns an
 * integer code and a value into a PersonIdentification, then forwards to the overload that takes a
 * parameter object. Every call logs its input through the shared Logger.Instance. Any exception is
 * logged and then rethrown unchanged.
 */
using System;
using SolreVex.FnsEgrSID0000124;
using SolreVex.FnsEgrSID0000124.Methods.Requests;
using SolreVex.FnsEgrSID0000124.Methods.Results;
using SolreVex.FnsEgrSID0000124.Methods;
using SolreVex.Common.Service.Entities;
using SolreVex.Logging;
using SolreVex.FnsEgrSID0000124.Models;
using System.Runtime.InteropServices;

namespace SolreVex.Fasade.Services
{
    /// <summary>
    /// ComVisible lets COM clients call the public methods, but the only constructor is internal,
    /// so instances must be created by code in this assembly rather than by COM activation.
    /// </summary>
    [ComVisible(true)]
    public class FnsEgrSid0000124Service : SolreVex.FnsEgrSID0000124.Fasade
    {
        /// <summary>
        /// Only forwards the client parameters to the base Fasade constructor; this class declares
        /// no fields of its own.
        /// </summary>
        internal FnsEgrSid0000124Service(SmevServiceClientParameters smevServiceClientParameters)
            : base(smevServiceClientParameters)
        {
        }

        public AsyncRequestResult RequestShortUlInfo(string crmRequestId, Int32 type, string value)
        {
            // A type code of exactly 1 selects Inn, and every other value, such as 0 or 2, selects
            // Ogrn, so an unexpected code is not rejected here and is sent as an Ogrn lookup.
            var requestParameters = new ShortPersonRequestParameters
            {
                Identification = new PersonIdentification
                {
                    Type = type == 1 ? IdentifierType.Inn : IdentifierType.Ogrn,
                    Value = value
                }
            };

            return RequestShortUlInfo(crmRequestId, requestParameters);
        }

        public AsyncRequestResult RequestShortUlInfo(string crmRequestId, ShortPersonRequestParameters requestParameters)
        {
            AsyncRequestResult responseResult;
            try
            {
                // The parameters are logged before the send, so the input is recorded even when
                // ExternalSendRequest throws.
                Logger.Instance.Info("FnsEgrService.RequestShortUlInfo", requestParameters);
                responseResult = ShortLegalPersonInfoMethod.ExternalSendRequest(requestParameters);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                // A bare throw rethrows the original exception with its stack trace intact, after
                // only its message and the exception itself were logged.
                throw;
            }
            return responseResult;
        }

        public LegalPersonResponseResult EgrServiceSendShortUlResponse(string crmRequestId, string requestId)
        {
            LegalPersonResponseResult responseResultData;
            try
            {
                // The fetch step is given nothing but the request id, which is wrapped into
                // ShortPersonResponseParameters; the FL short fetch uses the same parameter type
                // and differs only in the method object it calls.
                var responseParameters = new ShortPersonResponseParameters
                {
                    RequestId = requestId
                };
                Logger.Instance.Info("FnsEgrService.EgrServiceSendShortULResponse", responseParameters);
                responseResultData =
                    ShortLegalPersonInfoMethod.ExternalGetResponse(responseParameters);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                throw;
            }
            return responseResultData;
        }

        public AsyncRequestResult RequestFullUlRequest(string crmRequestId, Int32 type, string value, string fileNumber)
        {
            // Uses the same code mapping as the short lookup (1 gives Inn, anything else gives
            // Ogrn) and adds FileNumber, which is passed through without any check.
            var requestParameters = new FullPersonRequestParameters
            {
                Identification = new PersonIdentification
                {
                    Type = type == 1 ? IdentifierType.Inn : IdentifierType.Ogrn,
                    Value = value
                },
                FileNumber = fileNumber,
            };

            return RequestFullUlRequest(crmRequestId, requestParameters);
        }

        public AsyncRequestResult RequestFullUlRequest(string crmRequestId, FullPersonRequestParameters requestParameters)
        {
            AsyncRequestResult responseResult;
            try
            {
                Logger.Instance.Info("FnsEgrService.RequestFullUlInfo", requestParameters);
                responseResult = FullLegalPersonInfoMethod.ExternalSendRequest(requestParameters);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                throw;
            }
            return responseResult;
        }

        public FullLegalPersonResponseResult EgrServiceGetFullUlResponse(string crmRequestId, string requestId)
        {
            FullLegalPersonResponseResult responseResultData;
            try
            {
                // The full UL fetch uses FullPersonResponseParameters and returns
                // FullLegalPersonResponseResult, while the full FL fetch below returns
                // FullPersonResponseResult.
                var responseParameters = new FullPersonResponseParameters
                {
                    RequestId = requestId
                };
                Logger.Instance.Info("FnsEgrService.EgrServiceGetFullULResponse", responseParameters);
                responseResultData =
                    FullLegalPersonInfoMethod.ExternalGetResponse(responseParameters);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                throw;
            }
            return responseResultData;
        }

        public AsyncRequestResult RequestShortFlInfo(string crmRequestId, Int32 type, string value)
        {
            // Builds exactly the same identification as RequestShortUlInfo; only the overload it
            // forwards to differs, which sends through ShortIndividualPersonInfoMethod.
            var requestParameters = new ShortPersonRequestParameters
            {
                Identification = new PersonIdentification
                {
                    Type = type == 1 ? IdentifierType.Inn : IdentifierType.Ogrn,
                    Value = value
                }
            };

            return RequestShortFlInfo(crmRequestId, requestParameters);
        }

        public AsyncRequestResult RequestShortFlInfo(string crmRequestId, ShortPersonRequestParameters requestParameters)
        {
            AsyncRequestResult responseResult;
            try
            {
                Logger.Instance.Info("FnsEgrService.RequestShortFlInfo", requestParameters);
                responseResult = ShortIndividualPersonInfoMethod.ExternalSendRequest(requestParameters);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                throw;
            }
            return responseResult;
        }

        public IndividualPersonResponseResult EgrServiceSendShortFlResponse(string crmRequestId, string requestId)
        {
            IndividualPersonResponseResult responseResultData;
            try
            {
                var responseParameters = new ShortPersonResponseParameters
                {
                    RequestId = requestId
                };
                Logger.Instance.Info("FnsEgrService.EgrServiceSendShortFLResponse", responseParameters);
                responseResultData =
                    ShortIndividualPersonInfoMethod.ExternalGetResponse(responseParameters);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                throw;
            }
            return responseResultData;
        }

        public AsyncRequestResult RequestFullFlInfo(
            string crmRequestId, Int32 type, string value, string fileNumber)
        {
            // Unlike the other convenience overloads, this one builds the parameters and makes the
            // forwarded call inside a try block. An exception from the inner overload is therefore
            // logged there, logged again here, and then propagates.
            try
            {
                var requestParameters = new FullPersonRequestParameters
                {
                    Identification = new PersonIdentification
                    {
                        Type = type == 1 ? IdentifierType.Inn : IdentifierType.Ogrn,
                        Value = value
                    },
                    FileNumber = fileNumber
                };

                return RequestFullFlInfo(crmRequestId, requestParameters);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                throw;
            }
        }

        public AsyncRequestResult RequestFullFlInfo(string crmRequestId, FullPersonRequestParameters requestParameters)
        {
            AsyncRequestResult responseResult;
            try
            {
                Logger.Instance.Info("FnsEgrService.RequestFullFlInfo", requestParameters);
                // Full FL requests go through FullIndividualPersonInfoMethod, with the same
                // FullPersonRequestParameters type used by the full UL send.
                responseResult = FullIndividualPersonInfoMethod.ExternalSendRequest(requestParameters);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                throw;
            }
            return responseResult;
        }

        public FullPersonResponseResult EgrServiceGetFullFlResponse(string crmRequestId, string requestId)
        {
            FullPersonResponseResult responseResultData;
            try
            {
                var responseParameters = new FullPersonResponseParameters
                {
                    RequestId = requestId
                };
                Logger.Instance.Info("FnsEgrService.EgrServiceGetFullFLResponse", responseParameters);
                responseResultData =
                    FullIndividualPersonInfoMethod.ExternalGetResponse(responseParameters);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                throw;
            }
            return responseResultData;
        }
    }
}

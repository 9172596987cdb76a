/*
 * Send-step result whose RequestId the collect step later takes back.
 */
using SolreVex.Common.Service.Entities;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Methods.Results
{
    [ComVisible(true)]
    public class AsyncRequestResult : MethodResult
    {
        public string RequestId { get; set; }
    }
}

/*
 * COM-visible contract for a method outcome: a status, its description and an XML payload. The
 * status enum's Error member is zero, the enum's default.
 */
using System.Runtime.InteropServices;

namespace SolreVex.Common.Service.Entities
{
    [ComVisible(true)]
    public interface IMethodResult
    {
        MethodResultStatusType MethodResultStatus { get; set; }
        string MethodResultDescription { get; set; }
        string Xml { get; set; }
    }

    public enum MethodResultStatusType
    {
        CompletedPositive = 1,
        CompletedNegative = 2,
        Accepted = 3,
        NotReady = 4,
        Error = 0,
        Created = 5
    }
}

/*
 * Maps each MethodResultStatusType member to its matching string constant in
 * MethodResultStatusConst, so a status can be turned into its text description. The switch has one
 * case for each of the six enum members.
 */
using SolreVex.Common.Service.Entities;
using SolreVex.Common.Service.Entities.Const;

namespace SolreVex.Common.Helpers
{
    public static class MethodResultStatusDescr
    {
        public static string Descryption(MethodResultStatusType status)
        {
            switch (status)
            {
                case MethodResultStatusType.Created:
                    return MethodResultStatusConst.Created;
                case MethodResultStatusType.CompletedPositive:
                    return MethodResultStatusConst.CompletedPositive;
                case MethodResultStatusType.CompletedNegative:
                    return MethodResultStatusConst.CompletedNegative;
                case MethodResultStatusType.Accepted:
                    return MethodResultStatusConst.Accepted;
                case MethodResultStatusType.NotReady:
                    return MethodResultStatusConst.NotReady;
                case MethodResultStatusType.Error:
                    return MethodResultStatusConst.Error;
                default:
                    // Any other value, such as an integer cast like (MethodResultStatusType)7,
                    // matches no case and throws ArgumentOutOfRangeException naming the status
                    // parameter.
                    throw new System.ArgumentOutOfRangeException("status");
            }
        }
    }
}

using SolreVex.Common.Service.Entities;
using SolreVex.FnsEgrSID0000124.Models;

namespace SolreVex.FnsEgrSID0000124.Methods.Requests
{
    /// <summary>
    /// FileNumber is passed through for both the legal and the individual query. Per its comment,
    /// only the legal query needs it.
    /// </summary>
    public class FullPersonRequestParameters : RequestParametersBase
    {
        /// <summary>
        /// Номер дела необходим только для Егрюл.
        /// </summary>
        public string FileNumber { get; set; }
        public PersonIdentification Identification { get; set; }
    }
}

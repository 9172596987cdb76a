/*
 * Result of the legal-person fetch step: MethodResult plus the extract, visible to COM clients;
 * FullLegalPerson stays null until set.
 */
using System.Runtime.InteropServices;
using SolreVex.Common.Service.Entities;
using SolreVex.FnsEgr.Models;

namespace SolreVex.FnsEgr.Methods.Results
{
    /// <summary>
    /// x.x.4.3		FullLegalPersonResponseResult
    /// </summary>
    [ComVisible(true)]
	public class FullLegalPersonResponseResult:MethodResult
    {
        public FullLegalPerson FullLegalPerson { get; set; }
    }
}

/*
 * Predecessor and successor lists for a legal entity; both default to null.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    [ComVisible(true)]
    public class Succession
    {
        public List<PredecessorPerson> Predecessors { get; set; }
        public List<SuccessorPerson> Successors { get; set; }
        /// <summary>
        /// Typed as object, so readers must check its runtime type.
        /// </summary>
        public object SuccessorKFH { get; set; }
    }
}

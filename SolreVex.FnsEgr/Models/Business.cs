/*
 * Plain data holders for succession links and active register records, all COM-visible and without
 * logic; list properties have no initializer, so they are null until a caller fills them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SolreVex.FnsEgr.FNSPubEGRService;

namespace SolreVex.FnsEgr.Models
{
    /// <summary>
    /// x.x.6.29		SuccessorPerson
    /// </summary>
    [ComVisible(true)]
    public class SuccessorPerson : ShortLegalPerson
    {
        public String SuccessionCode { get; set; }
        public String SuccessionName { get; set; }
    }

    /// <summary>
    /// x.x.6.27		Succession
    /// </summary>
    [ComVisible(true)]
    public class Succession
    {
        // Информация об юредических лицах, присоединенных к данному ЮЛ полное
        public List<PredecessorPerson> Predecessors { get; set; }
        public List<SuccessorPerson> Successors { get; set; }
        /// <summary>
        /// Typed as Object, so its shape is not fixed here and readers must check the runtime type.
        /// </summary>
        public Object SuccessorKFH { get; set; }
    }

    /// <summary>
    /// x.x.4.2		ActiveRecord
    /// </summary>
    [ComVisible(true)]
    public class ActiveRecord : EgrRecord
    {
        public String TypeCode { get; set; }
        public String TypeName { get; set; }
        public String RegistratorCode { get; set; }
        public String RegistratorName { get; set; }
        /// <summary>
        /// Like the other lists here, Certificates starts as null, not empty.
        /// </summary>
        public List<Certificate> Certificates { get; set; }
    }
}

/*
 * Builds the service entry point for the register queries. The constructor hands the client
 * parameters to the base, creates one FnsEgrSID0000124ServiceProxy from them and registers it with
 * SetServiceProxy. It then builds the short and full query methods for individuals and legal
 * entities around this.ServiceProxy. Name and Departament return fixed titles, and ComVisible
 * exposes the type to COM clients.
 */
using SolreVex.Common.Service.Entities;
using SolreVex.Common.Service.Fasade;
using SolreVex.FnsEgrSID0000124.Methods;
using SolreVex.FnsEgrSID0000124.Service;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124
{
    [ComVisible(true)]
    public class Fasade : ServiceFasadeBase
    {
        public override string Name
        {
            get
            {
                return "Егрип/Егрюл";
            }
        }

        public override string Departament
        {
            get
            {
                return "ФНС";
            }
        }

        /// <summary>
        /// Public setters let a caller replace any of the four query methods after construction.
        /// </summary>
        public ShortIndividualPersonInfoMethod ShortIndividualPersonInfoMethod { get; set; }
        public ShortLegalPersonInfoMethod ShortLegalPersonInfoMethod { get; set; }
        public FullIndividualPersonInfoMethod FullIndividualPersonInfoMethod { get; set; }
        public FullLegalPersonInfoMethod FullLegalPersonInfoMethod { get; set; }

        public Fasade(SmevServiceClientParameters smevServiceClientParameters) : base(smevServiceClientParameters)
        {
            SetServiceProxy(new FnsEgrSID0000124ServiceProxy(this.SmevServiceClientParameters));
            // Must come after SetServiceProxy, because each method object receives whatever
            // this.ServiceProxy holds at that moment.
            InitializeMethods();
        }

        private void InitializeMethods()
        {
            this.ShortLegalPersonInfoMethod = new ShortLegalPersonInfoMethod(this.ServiceProxy);
            this.ShortIndividualPersonInfoMethod = new ShortIndividualPersonInfoMethod(this.ServiceProxy);
            this.FullLegalPersonInfoMethod = new FullLegalPersonInfoMethod(this.ServiceProxy);
            this.FullIndividualPersonInfoMethod = new FullIndividualPersonInfoMethod(this.ServiceProxy);
        }
    }
}

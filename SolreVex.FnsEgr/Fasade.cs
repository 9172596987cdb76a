using SolreVex.Common.Service.Entities;
using SolreVex.Common.Service.Fasade;
using SolreVex.FnsEgr.Methods;
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgr
{
    /// <summary>
    /// COM-visible entry point for this service. Callers reach the four query methods through its
    /// properties: the short ones run in one step, the full ones are send/collect pairs.
    /// </summary>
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

        public ShortIndividualPersonInfoMethod ShortIndividualPersonInfoMethod { get; set; }
        public ShortLegalPersonInfoMethod ShortLegalPersonInfoMethod { get; set; }
        public FullIndividualPersonInfoMethod FullIndividualPersonInfoMethod { get; set; }
        public FullLegalPersonInfoMethod FullLegalPersonInfoMethod { get; set; }

        /// <summary>
        /// The proxy is set before InitializeMethods runs, because every method captures
        /// this.ServiceProxy at construction.
        /// </summary>
        public Fasade(SmevServiceClientParameters smevServiceClientParameters) : base(smevServiceClientParameters)
        {
            SetServiceProxy(new FnsEgrServiceProxy(this.SmevServiceClientParameters));
            InitializeMethods();
        }

        /// <summary>
        /// Each method receives the same proxy instance.
        /// </summary>
        private void InitializeMethods()
        {
            this.ShortLegalPersonInfoMethod = new ShortLegalPersonInfoMethod(this.ServiceProxy);
            this.ShortIndividualPersonInfoMethod = new ShortIndividualPersonInfoMethod(this.ServiceProxy);
            this.FullLegalPersonInfoMethod = new FullLegalPersonInfoMethod(this.ServiceProxy);
            this.FullIndividualPersonInfoMethod = new FullIndividualPersonInfoMethod(this.ServiceProxy);
        }
    }
}

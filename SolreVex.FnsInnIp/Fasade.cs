/*
 * Gives COM callers the INN lookup through two method objects, one for the single query and one
 * for the group query. The constructor creates a FnsInnIpServiceProxy from the base class's client
 * parameters and registers it. It then builds both methods around that one proxy instance, so they
 * share it.
 */
using SolreVex.Common.Service.Entities;
using SolreVex.Common.Service.Fasade;
using SolreVex.FnsInnIp.Methods;
using SolreVex.FnsInnIp.Service;
using System.Runtime.InteropServices;

namespace SolreVex.FnsInnIp
{
    /// <summary>
    /// COM-видимая точка входа сервиса ИНН ФЛ: одиночный и групповой запросы.
    /// </summary>
    [ComVisible(true)]
    public class Fasade : ServiceFasadeBase
    {
        public override string Name
        {
            get
            {
                return "ИНН физических лиц и ИП";
            }
        }

        public override string Departament
        {
            get
            {
                return "ФНС";
            }
        }

        public SingleInnIpMethod SingleInnIp { get; set; }
        public GroupInnIpMethod GroupInnIp { get; set; }

        /// <summary>
        /// Прокси устанавливается до создания методов: каждый метод берёт его при создании.
        /// </summary>
        public Fasade(SmevServiceClientParameters smevServiceClientParameters) : base(smevServiceClientParameters)
        {
            SetServiceProxy(new FnsInnIpServiceProxy(this.SmevServiceClientParameters));
            InitializeMethods();
        }

        private void InitializeMethods()
        {
            // The cast back to FnsInnIpServiceProxy throws InvalidCastException if ServiceProxy
            // holds another type. Both method constructors need this concrete type.
            this.SingleInnIp = new SingleInnIpMethod((FnsInnIpServiceProxy)this.ServiceProxy);
            this.GroupInnIp = new GroupInnIpMethod((FnsInnIpServiceProxy)this.ServiceProxy);
        }
    }
}

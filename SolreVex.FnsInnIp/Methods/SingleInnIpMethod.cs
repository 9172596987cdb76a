/*
 * Runs the single INN lookup as one synchronous call. InternalRun casts Service back to
 * FnsInnIpServiceProxy, passes the parameters' Sender and IndividualPerson to
 * GetIndividualPersonInn, and returns that result unchanged.
 */
namespace SolreVex.FnsInnIp.Methods
{
    using SolreVex.Common.Service.Fasade;
    using SolreVex.FnsInnIp.Entities;
    using SolreVex.FnsInnIp.Service;

    /// <summary>
    /// Одиночный запрос ИНН ФЛ: ответ приходит в том же вызове.
    /// </summary>
    public class SingleInnIpMethod : MethodBase<SingleInnIpMethodParameters, SingleInnIpMethodResult>
    {
        public SingleInnIpMethod(FnsInnIpServiceProxy serivce)
            : base(serivce)
        {
        }

        public override string Name
        {
            get
            {
                return "Одиночный запрос ИНН ФЛ по сведениям о физическом лице";
            }
        }

        protected override SingleInnIpMethodResult InternalRun(SingleInnIpMethodParameters parameters)
        {
            return ((FnsInnIpServiceProxy)Service).GetIndividualPersonInn(parameters.Sender, parameters.IndividualPerson);
        }
    }
}

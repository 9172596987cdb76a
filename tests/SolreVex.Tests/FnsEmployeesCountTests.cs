using SolreVex.Common.Service.Entities;
using SolreVex.FnsEmployeesCount;
using SolreVex.FnsEmployeesCount.Entities;
using SolreVex.FnsEmployeesCount.FnsEmployeesCountService;
using Xunit;

namespace SolreVexTests
{
    [Collection("smev")]
    public class FnsEmployeesCountTests
    {
        private readonly Fasade m_fasade = new Fasade(SmevFixture.Parameters("FnsEmployeesCount"));

        private EmployeesCountMethodResponseResult Ask(string inn, PersonType personType)
        {
            var request = m_fasade.EmployeesCountMethod.ExternalSendRequest(new EmployeesCountMethodRequestParameters { Inn = inn, PersonType = personType });
            Assert.True(request.MethodResultStatus == MethodResultStatusType.Accepted, request.MethodResultDescription);
            Assert.False(string.IsNullOrEmpty(request.RequestId));
            return m_fasade.EmployeesCountMethod.ExternalGetResponse(new EmployeesCountMethodResponseParameters { RequestId = request.RequestId });
        }

        [Fact]
        public void StaffCountOfOrganisationAndSoleTrader()
        {
            var organisation = Ask("7701234567", PersonType.Legal);
            Assert.True(organisation.MethodResultStatus == MethodResultStatusType.CompletedPositive, organisation.MethodResultDescription);
            Assert.Equal("42", organisation.SourceResponse.КолРаб);
            Assert.Contains("actor=\"http://smev.gosuslugi.ru/actors/smev\"", organisation.SoapHistory.RequestSoapMessage);
            Assert.Contains("actor=\"http://smev.gosuslugi.ru/actors/recipient\"", organisation.SoapHistory.ResponseSoapMessage);

            var soleTrader = Ask("771234567890", PersonType.Individual);
            Assert.Equal(MethodResultStatusType.CompletedPositive, soleTrader.MethodResultStatus);
            Assert.Equal("3", soleTrader.SourceResponse.КолРаб);
        }
    }
}

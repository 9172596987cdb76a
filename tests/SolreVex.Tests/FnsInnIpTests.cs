/*
 * Integration tests for the FnsInnIp facade against the SMEV test environment. Single lookups go
 * through ExternalRun, with one fixed sender and one fixed document type and issue, while name,
 * birth day, series and number vary. Group lookups only fetch responses by package id. The fixture
 * answers PKG-0001 positively and PKG-0002 as not ready, and a random id ends negative.
 */
using System;
using SolreVex.Common.Service.Entities;
using SolreVex.FnsInnIp;
using SolreVex.FnsInnIp.Entities;
using SolreVex.FnsInnIp.Models;
using Xunit;

namespace SolreVexTests
{
    [Collection("smev")]
    public class FnsInnIpTests
    {
        private readonly Fasade m_fasade = new Fasade(SmevFixture.Parameters("FnsInnIp"));

        /// <summary>
        /// Parameters filled as 003 FnsInnIpService.GetSingleInnIp fills them.
        /// </summary>
        private SingleInnIpMethodResult Ask(string lastName, string firstName, string middleName, string birthDay, string series, string number)
        {
            // Dates are passed as dd.MM.yyyy strings, not as DateTime.
            return m_fasade.SingleInnIp.ExternalRun(new SingleInnIpMethodParameters
            {
                Sender = new LegalPerson { Inn = "7701234567", Name = "ООО \"СОЛРЕВЕКС ТЕСТ\"", Ogrn = "1027700000011" },
                IndividualPerson = new IndividualPerson
                {
                    BirthDay = birthDay,
                    BirthPlace = "Г. МОСКВА",
                    FirstName = firstName,
                    MiddleName = middleName,
                    LastName = lastName,
                    IndentificationCard = new IdentificationCard { TypeCode = "21", Series = series, Number = number, IssueDate = "20.02.1990", IssuePerson = "ОВД" }
                }
            });
        }

        [Fact]
        public void InnOfPersonInRegistry()
        {
            var result = Ask("ИВАНОВ", "ИВАН", "ИВАНОВИЧ", "15.01.1970", "45 01", "111111");
            Assert.True(result.MethodResultStatus == MethodResultStatusType.CompletedPositive, result.MethodResultDescription);
            Assert.Equal("770100000011", result.Inn);
        }

        [Fact]
        public void PersonNotInRegistryAndGroupPackages()
        {
            var single = Ask("ПЕТРОВА", "АННА", "СЕРГЕЕВНА", "01.06.1980", "46 02", "999999");
            Assert.Equal(MethodResultStatusType.CompletedNegative, single.MethodResultStatus);
            Assert.Equal("Сведения об ИНН не найдены", single.MethodResultDescription);
            // A person who is not found gives CompletedNegative with no INN.
            Assert.Null(single.Inn);

            // Unlike the EGR services, an unknown package id here ends CompletedNegative with the
            // not-found text, not Error.
            var group = m_fasade.GroupInnIp.ExternalGetResponse(new GroupInnIpMethodResponseParameters { RequestId = Guid.NewGuid().ToString() });
            Assert.True(group.MethodResultStatus == MethodResultStatusType.CompletedNegative, group.MethodResultDescription);
            Assert.Equal("Сведения об ИНН не найдены", group.MethodResultDescription);

            var answered = m_fasade.GroupInnIp.ExternalGetResponse(new GroupInnIpMethodResponseParameters { RequestId = "PKG-0001" });
            Assert.True(answered.MethodResultStatus == MethodResultStatusType.CompletedPositive, answered.MethodResultDescription);
            Assert.Equal("770100000011", answered.Inn);

            var notReady = m_fasade.GroupInnIp.ExternalGetResponse(new GroupInnIpMethodResponseParameters { RequestId = "PKG-0002" });
            // A package that is still being processed gives NotReady and its own description.
            Assert.Equal(MethodResultStatusType.NotReady, notReady.MethodResultStatus);
            Assert.Equal("Ответ не готов", notReady.MethodResultDescription);
        }
    }
}

/*
 * Integration tests for the FnsEgr facade against the SMEV test environment. The short extracts of
 * organisations and sole traders finish in a single ExternalRun call. The full extracts need a
 * send that ends Accepted with a request id, then a response call with that id. Every request
 * carries the same Sender organisation. The expected values are the test service's fixture data,
 * and the last test covers an unknown INN and an unknown request id.
 */
using System;
using SolreVex.Common.Service.Entities;
using SolreVex.FnsEgr;
using SolreVex.FnsEgr.Methods.Requests;
using SolreVex.FnsEgr.Methods.Results;
using SolreVex.FnsEgr.Models;
using Xunit;

namespace SolreVexTests
{
    [Collection("smev")]
    public class FnsEgrTests
    {
        private readonly Fasade m_fasade = new Fasade(SmevFixture.Parameters("FnsEgr"));

        /// <summary>
        /// The sender details attached to every request in this class; static because they never
        /// change between tests.
        /// </summary>
        private static readonly ShortLegalPerson Sender = new ShortLegalPerson { Inn = "7707329152", Name = "CRM", Ogrn = "1047707030513", Okogu = "1500010" };

        private static PersonIdentification By(IdentifierType type, string value)
        {
            return new PersonIdentification { Type = type, Value = value };
        }

        private LegalPersonRequestResult ShortUl(IdentifierType type, string value)
        {
            // ExternalRun returns the extract in one call, so no request id is handled for short
            // lookups.
            return m_fasade.ShortLegalPersonInfoMethod.ExternalRun(new ShortPersonInfoParameters { Sender = Sender, Identification = By(type, value) });
        }

        private IndividualPersonRequestResult ShortFl(IdentifierType type, string value)
        {
            return m_fasade.ShortIndividualPersonInfoMethod.ExternalRun(new ShortPersonInfoParameters { Sender = Sender, Identification = By(type, value) });
        }

        private string Accepted(AsyncRequestResult request)
        {
            Assert.True(request.MethodResultStatus == MethodResultStatusType.Accepted, request.MethodResultDescription);
            Assert.False(string.IsNullOrEmpty(request.RequestId));
            return request.RequestId;
        }

        /// <summary>
        /// This helper takes the request id itself, so the last test can pass an id that was never
        /// sent.
        /// </summary>
        private FullLegalPersonResponseResult FullUl(string requestId)
        {
            return m_fasade.FullLegalPersonInfoMethod.ExternalGetResponse(new FullPersonResponseParameters { Sender = Sender, RequestId = requestId });
        }

        private FullPersonResponseResult FullFl(IdentifierType type, string value)
        {
            var requestId = Accepted(m_fasade.FullIndividualPersonInfoMethod.ExternalSendRequest(new FullPersonRequestParameters { Sender = Sender, Identification = By(type, value), FileNumber = "1" }));
            return m_fasade.FullIndividualPersonInfoMethod.ExternalGetResponse(new FullPersonResponseParameters { Sender = Sender, RequestId = requestId });
        }

        [Fact]
        public void ShortExtractOfOrganisationByInnAndOgrn()
        {
            var byInn = ShortUl(IdentifierType.Inn, "7701234567");
            // Assert.True with the description as message shows the service's reason if the lookup
            // does not end positive.
            Assert.True(byInn.MethodResultStatus == MethodResultStatusType.CompletedPositive, byInn.MethodResultDescription);
            Assert.Equal("ООО \"СОЛРЕВЕКС ТЕСТ\"", byInn.LegalPerson.Shortname);
            Assert.Equal("770101001", byInn.LegalPerson.Kpp);
            Assert.Equal("1027700000011", byInn.LegalPerson.Ogrn);
            Assert.Equal("Г МОСКВА", byInn.LegalPerson.Address.City);
            Assert.Equal("7701", byInn.LegalPerson.TaxRegistration.RegistratorCode);
            Assert.Equal("ИВАНОВ", byInn.LegalPerson.ManagePerson.PostIndividualPersons[0].LastName);
            Assert.Equal("02", byInn.LegalPerson.ManagePerson.PostIndividualPersons[0].PostReferenceCode);
            Assert.Equal("Руководитель юридического лица", byInn.LegalPerson.ManagePerson.PostIndividualPersons[0].PostReferenceName);

            var byOgrn = ShortUl(IdentifierType.Ogrn, "1035000000022");
            Assert.Equal(MethodResultStatusType.CompletedPositive, byOgrn.MethodResultStatus);
            Assert.Equal("5001234560", byOgrn.LegalPerson.Inn);
        }

        [Fact]
        public void ShortExtractOfSoleTraderByInnAndOgrn()
        {
            var byInn = ShortFl(IdentifierType.Inn, "771234567890");
            Assert.True(byInn.MethodResultStatus == MethodResultStatusType.CompletedPositive, byInn.MethodResultDescription);
            Assert.Equal("СМИРНОВ", byInn.IndividualPerson.LastName);
            Assert.Equal("304770000000012", byInn.IndividualPerson.Ogrn);
            // In this service's model the same sole trader is typed Individual.
            Assert.Equal(IndividualPersonType.Individual, byInn.IndividualPerson.Type);
            Assert.Equal("УЛ АРБАТ", byInn.IndividualPerson.Address.Street);
            // The registrator code sits directly on the person here, not under a tax registration
            // block.
            Assert.Equal("7712", byInn.IndividualPerson.RegistratorCode);

            var byOgrn = ShortFl(IdentifierType.Ogrn, "305500000000021");
            Assert.Equal(MethodResultStatusType.CompletedPositive, byOgrn.MethodResultStatus);
            Assert.Equal("500987654321", byOgrn.IndividualPerson.Inn);
        }

        [Fact]
        public void FullExtractOfOrganisation()
        {
            // The organisation is looked up by INN, and the id from the send is handed on to
            // FullUl.
            var requestId = Accepted(m_fasade.FullLegalPersonInfoMethod.ExternalSendRequest(new FullPersonRequestParameters { Sender = Sender, Identification = By(IdentifierType.Inn, "7701234567"), FileNumber = "1" }));
            var result = FullUl(requestId);
            Assert.True(result.MethodResultStatus == MethodResultStatusType.CompletedPositive, result.MethodResultDescription);
            var organisation = result.FullLegalPerson;
            Assert.Equal("ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ \"СОЛРЕВЕКС ТЕСТ\"", organisation.Name);
            Assert.Equal("ООО", organisation.OrganizationalForm);
            Assert.Equal("УЛ ТВЕРСКАЯ", organisation.Address.Street);
            Assert.Equal(new DateTime(2002, 8, 15), organisation.LegalPersonCreationInfo.CreationDate);
            Assert.Equal("770101001", organisation.TaxRegistration.Kpp);
            Assert.Equal("Инспекция ФНС России № 1 по г. Москве", organisation.TaxRegistration.RegistratorName);
            Assert.Equal("087101000001", organisation.PFRegistration.Number);
            Assert.Equal("ГЕНЕРАЛЬНЫЙ ДИРЕКТОР", organisation.ManagePerson.PostIndividualPersons[0].PostName);
            var founder = organisation.FoundersInfo.IndividualPersonFunders[0];
            Assert.Equal("770100000011", founder.Inn);
            Assert.Equal(10000m, founder.LegalCapitalShare.NominalCost);
            // The founder's share is expected to carry no pledge.
            Assert.False(founder.LegalCapitalShare.Pledge);
            Assert.Equal(LegalCapitalType.LegalCapital, organisation.LegalCapital.Type);
            Assert.Equal(10000m, organisation.LegalCapital.Amount);
            Assert.Equal("62.01", organisation.OkvedItems[0].Code);
            Assert.True(organisation.OkvedItems[0].Primary);
        }

        [Fact]
        public void FullExtractOfSoleTrader()
        {
            var result = FullFl(IdentifierType.Ogrn, "305500000000021");
            Assert.True(result.MethodResultStatus == MethodResultStatusType.CompletedPositive, result.MethodResultDescription);
            var trader = result.FullIndividualPerson;
            Assert.Equal("500987654321", trader.Inn);
            Assert.Equal("КУЗНЕЦОВА", trader.LastName);
            Assert.Equal(GenderType.Female, trader.Gender);
            Assert.Equal(new DateTime(1982, 11, 30), trader.BirthDay);
            Assert.Equal(CitizenshipType.RussianFederation, trader.Citizenship.Type);
            Assert.Equal("46 05 654321", trader.IndentificationCard.NumberSeries);
            Assert.Equal("Г ПОДОЛЬСК", trader.Address.City);
            // This model names the registration date Date, not RegistrationDate.
            Assert.Equal(new DateTime(2005, 9, 1), trader.IPRegistration.Date);
            Assert.Equal("5036", trader.TaxRegistration.RegistratorCode);
            Assert.Equal("96.02", trader.OkvedItems[0].Code);
        }

        [Fact]
        public void UnknownInnEndsNegativeAndUnknownRequestIdEndsInError()
        {
            var shortUnknown = ShortUl(IdentifierType.Inn, "7700000000");
            Assert.Equal(MethodResultStatusType.CompletedNegative, shortUnknown.MethodResultStatus);
            Assert.Equal("Запрашиваемые сведения не найдены", shortUnknown.MethodResultDescription);

            var fullUnknown = FullFl(IdentifierType.Inn, "770000000000");
            Assert.Equal(MethodResultStatusType.CompletedNegative, fullUnknown.MethodResultStatus);
            Assert.Equal("Запрашиваемые сведения не найдены", fullUnknown.MethodResultDescription);

            // "99999999" was never returned by a send, so the service answers with Error. Only the
            // start of its text is checked.
            var unknownId = FullUl("99999999");
            Assert.Equal(MethodResultStatusType.Error, unknownId.MethodResultStatus);
            Assert.StartsWith("Отсутствует запрос с указанным идентификатором запроса", unknownId.MethodResultDescription);
        }
    }
}

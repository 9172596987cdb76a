/*
 * Integration tests for the facade of the FnsEgrSID0000124 service against the SMEV test
 * environment described by the fixture parameters. Each lookup has two steps: ExternalSendRequest
 * must end Accepted with a request id, then ExternalGetResponse is called with that id straight
 * away, with no wait in between. The short and full extracts of organisations and sole traders go
 * through four helper pairs that differ only in the facade method and the parameter types. The
 * expected names, numbers and dates are the test service's fixture data. The "smev" collection
 * keeps these tests from running in parallel with the other classes in that collection.
 */
using System;
using SolreVex.Common.Service.Entities;
using SolreVex.FnsEgrSID0000124;
using SolreVex.FnsEgrSID0000124.Methods.Requests;
using SolreVex.FnsEgrSID0000124.Methods.Results;
using SolreVex.FnsEgrSID0000124.Models;
using Xunit;

namespace SolreVexTests
{
    [Collection("smev")]
    public class FnsEgrSid0000124Tests
    {
        /// <summary>
        /// A new facade is built for each test instance from the fixture parameters stored under
        /// this service's key.
        /// </summary>
        private readonly Fasade m_fasade = new Fasade(SmevFixture.Parameters("FnsEgrSID0000124"));

        /// <summary>
        /// Identification filled as 003 FnsEgrSid0000124Service fills it: type 1 is INN, anything else OGRN.
        /// </summary>
        private static PersonIdentification Identification(int type, string value)
        {
            return new PersonIdentification { Type = type == 1 ? IdentifierType.Inn : IdentifierType.Ogrn, Value = value };
        }

        private static string Accepted(AsyncRequestResult request)
        {
            // Assert.True is given the service's description as its message, so a failed send
            // shows why it failed instead of only an enum mismatch.
            Assert.True(request.MethodResultStatus == MethodResultStatusType.Accepted, request.MethodResultDescription);
            // An empty id would make the next response call meaningless, so it stops the test
            // here.
            Assert.False(string.IsNullOrEmpty(request.RequestId));
            return request.RequestId;
        }

        private static void Positive(MethodResult result)
        {
            Assert.True(result.MethodResultStatus == MethodResultStatusType.CompletedPositive, result.MethodResultDescription);
        }

        private LegalPersonResponseResult ShortUl(int type, string value)
        {
            // Send and receive happen back to back, so the test relies on the response being ready
            // at once.
            var id = Accepted(m_fasade.ShortLegalPersonInfoMethod.ExternalSendRequest(new ShortPersonRequestParameters { Identification = Identification(type, value) }));
            return m_fasade.ShortLegalPersonInfoMethod.ExternalGetResponse(new ShortPersonResponseParameters { RequestId = id });
        }

        private IndividualPersonResponseResult ShortFl(int type, string value)
        {
            var id = Accepted(m_fasade.ShortIndividualPersonInfoMethod.ExternalSendRequest(new ShortPersonRequestParameters { Identification = Identification(type, value) }));
            return m_fasade.ShortIndividualPersonInfoMethod.ExternalGetResponse(new ShortPersonResponseParameters { RequestId = id });
        }

        private FullLegalPersonResponseResult FullUl(int type, string value)
        {
            // Full extracts also need a FileNumber, fixed at "1" in both full helpers.
            var id = Accepted(m_fasade.FullLegalPersonInfoMethod.ExternalSendRequest(new FullPersonRequestParameters { Identification = Identification(type, value), FileNumber = "1" }));
            return m_fasade.FullLegalPersonInfoMethod.ExternalGetResponse(new FullPersonResponseParameters { RequestId = id });
        }

        private FullPersonResponseResult FullFl(int type, string value)
        {
            var id = Accepted(m_fasade.FullIndividualPersonInfoMethod.ExternalSendRequest(new FullPersonRequestParameters { Identification = Identification(type, value), FileNumber = "1" }));
            return m_fasade.FullIndividualPersonInfoMethod.ExternalGetResponse(new FullPersonResponseParameters { RequestId = id });
        }

        [Fact]
        public void ShortExtractOfOrganisationByInnAndByOgrn()
        {
            // Type 1 becomes an INN lookup; the checks reach into the address, the tax
            // registration and the first managing person.
            var byInn = ShortUl(1, "7701234567");
            Positive(byInn);
            Assert.Equal("ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ \"СОЛРЕВЕКС ТЕСТ\"", byInn.LegalPerson.Name);
            Assert.Equal("1027700000011", byInn.LegalPerson.Ogrn);
            Assert.Equal(new DateTime(2002, 8, 15), byInn.LegalPerson.OgrnDate);
            Assert.Equal("101000", byInn.LegalPerson.Address.Index);
            Assert.Equal("Г МОСКВА", byInn.LegalPerson.Address.Region);
            Assert.Equal("УЛ ТВЕРСКАЯ", byInn.LegalPerson.Address.Street);
            Assert.Equal("10", byInn.LegalPerson.Address.Apartment);
            Assert.Equal("7701", byInn.LegalPerson.TaxRegistration.RegistratorCode);
            Assert.Equal("ГЕНЕРАЛЬНЫЙ ДИРЕКТОР", byInn.LegalPerson.ManagePerson.PostIndividualPersons[0].PostName);
            Assert.Equal("02", byInn.LegalPerson.ManagePerson.PostIndividualPersons[0].PostReferenceCode);
            Assert.Equal("Руководитель юридического лица", byInn.LegalPerson.ManagePerson.PostIndividualPersons[0].PostReferenceName);

            // Type 2 becomes an OGRN lookup, and the answer must still carry the organisation's
            // INN.
            var byOgrn = ShortUl(2, "1035000000022");
            Positive(byOgrn);
            Assert.Equal("5001234560", byOgrn.LegalPerson.Inn);
            Assert.Equal("АО \"ПОДМОСКОВНЫЙ ЗАВОД\"", byOgrn.LegalPerson.Shortname);
            Assert.Equal("Г БАЛАШИХА", byOgrn.LegalPerson.Address.City);
            // An address part missing from the answer comes back as null, not as an empty string.
            Assert.Null(byOgrn.LegalPerson.Address.Apartment);
        }

        [Fact]
        public void ShortExtractOfSoleTrader()
        {
            var result = ShortFl(1, "771234567890");
            Positive(result);
            Assert.Equal("СМИРНОВ", result.IndividualPerson.LastName);
            Assert.Equal("ПЕТРОВИЧ", result.IndividualPerson.MiddleName);
            Assert.Equal("304770000000012", result.IndividualPerson.Ogrn);
            // In this service's model a sole trader is typed IP.
            Assert.Equal(IndividualPersonType.IP, result.IndividualPerson.Type);
            Assert.Equal("УЛ АРБАТ", result.IndividualPerson.Address.Street);
            Assert.Equal("Инспекция ФНС России № 12 по г. Москве", result.IndividualPerson.TaxRegistration.RegistratorName);
        }

        [Fact]
        public void FullExtractOfOrganisation()
        {
            var result = FullUl(2, "1035000000022");
            Positive(result);
            var person = result.FullLegalPerson;
            Assert.Equal("АКЦИОНЕРНОЕ ОБЩЕСТВО \"ПОДМОСКОВНЫЙ ЗАВОД\"", person.Name);
            Assert.Equal("5001234560", person.Inn);
            Assert.Equal("ОБЛ МОСКОВСКАЯ", person.Address.Region);
            Assert.Equal(new DateTime(2003, 2, 10), person.LegalPersonCreationInfo.CreationDate);
            Assert.Equal("500101001", person.TaxRegistration.Kpp);
            Assert.Equal("Инспекция ФНС России по г. Балашихе", person.TaxRegistration.RegistratorName);
            Assert.Equal("ПЕТРОВА", person.ManagePerson.PostIndividualPersons[0].LastName);
            // Two individual founders are expected, and index 1 is the second of them.
            Assert.Equal(2, person.FoundersInfo.IndividualPersonFunders.Count);
            Assert.Equal("СИДОРОВ", person.FoundersInfo.IndividualPersonFunders[1].LastName);
            Assert.Equal(250000m, person.FoundersInfo.IndividualPersonFunders[1].LegalCapitalShare.NominalCost);
            Assert.Equal("КИПР", person.FoundersInfo.ForeignLegalPersonFunders[0].Registration.Country);
            // A foreign founder or a unit fund founder may have no capital share, and then it is
            // null.
            Assert.Null(person.FoundersInfo.ForeignLegalPersonFunders[0].LegalCapitalShare);
            Assert.Equal("ЗАКРЫТЫЙ ПАЕВОЙ ИНВЕСТИЦИОННЫЙ ФОНД \"ТЕСТОВЫЙ\"", person.FoundersInfo.UnitFundFunders[0].Name);
            Assert.Null(person.FoundersInfo.UnitFundFunders[0].LegalCapitalShare);
            Assert.Equal(LegalCapitalType.LegalCapital, person.LegalCapital.Type);
            Assert.Equal(500000m, person.LegalCapital.Amount);
            Assert.Equal("25.11", person.OkvedItems[0].Code);
            Assert.True(person.OkvedItems[0].Primary);
        }

        [Fact]
        public void FullExtractOfSoleTrader()
        {
            var result = FullFl(2, "305500000000021");
            Positive(result);
            var person = result.FullIndividualPerson;
            Assert.Equal("КУЗНЕЦОВА", person.LastName);
            Assert.Equal("500987654321", person.Inn);
            Assert.Equal(GenderType.Female, person.Gender);
            Assert.Equal(new DateTime(1982, 11, 30), person.BirthDay);
            Assert.Equal(CitizenshipType.RussianFederation, person.Citizenship.Type);
            Assert.Equal("46 05 654321", person.IndentificationCard.NumberSeries);
            Assert.Equal("Г ПОДОЛЬСК", person.Address.City);
            Assert.Equal(new DateTime(2005, 9, 1), person.IPRegistration.RegistrationDate);
            Assert.Equal("5036", person.TaxRegistration.RegistratorCode);
            Assert.Equal("96.02", person.OkvedItems[0].Code);
        }

        /// <summary>
        /// The short answers carry the codes inside or beside the answer block, the full ones in place of the extract.
        /// </summary>
        [Fact]
        public void InnNotInRegistryAndUnknownRequestId()
        {
            // An INN that is not in the registry ends CompletedNegative with the service's text,
            // and no legal person is filled.
            var shortUl = ShortUl(1, "7700000000");
            Assert.Equal(MethodResultStatusType.CompletedNegative, shortUl.MethodResultStatus);
            Assert.Equal("Запрашиваемые сведения не найдены", shortUl.MethodResultDescription);
            Assert.Null(shortUl.LegalPerson);

            var fullFl = FullFl(1, "770000000000");
            Assert.Equal(MethodResultStatusType.CompletedNegative, fullFl.MethodResultStatus);
            Assert.Equal("Запрашиваемые сведения не найдены", fullFl.MethodResultDescription);

            // The text is kept exactly as the service returns it, including the double space,
            // because Assert.Equal compares the whole string.
            const string noRequest = "Отсутствует запрос с указанным идентификатором запроса  и видом запрошенных сведений от данного органа";
            // A fresh GUID was never sent, so asking for its response ends in Error and not in
            // CompletedNegative.
            var shortFl = m_fasade.ShortIndividualPersonInfoMethod.ExternalGetResponse(new ShortPersonResponseParameters { RequestId = Guid.NewGuid().ToString() });
            Assert.Equal(MethodResultStatusType.Error, shortFl.MethodResultStatus);
            Assert.Equal(noRequest, shortFl.MethodResultDescription);

            var fullUl = m_fasade.FullLegalPersonInfoMethod.ExternalGetResponse(new FullPersonResponseParameters { RequestId = Guid.NewGuid().ToString() });
            Assert.Equal(MethodResultStatusType.Error, fullUl.MethodResultStatus);
            Assert.Equal(noRequest, fullUl.MethodResultDescription);
        }
    }
}

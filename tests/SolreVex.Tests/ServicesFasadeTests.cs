/*
 * Exercises the library through ServicesFasade as a COM caller would, against the SmevHost that
 * SmevFixture starts once for the "smev" collection. Most tests build a service from per-path
 * client parameters in up to three ways: plain, wrapped into CRM parameters, or passed as separate
 * strings to a Com* factory. They then run calls and check the status and one field of the parsed
 * answer. Asynchronous calls go in two steps: the request returns a RequestId, which the matching
 * response method takes back, and an id the host never issued gives Error. One test also runs a
 * helper thread that acts as the caller-side signer through MultiThreadMessageStorage.
 */
using System;
using System.Configuration;
using System.Text.RegularExpressions;
using System.Threading;
using SmevStub;
using SolreVex.Common.Service.Entities;
using SolreVex.Fasade;
using SolreVex.Fasade.Entities;
using SolreVex.Fasade.Services;
using Xunit;

namespace SolreVexTests
{
    /// <summary>
    /// The library as a COM caller uses it: ServicesFasade, its factories and services.
    /// </summary>
    [Collection("smev")]
    public class ServicesFasadeTests
    {
        /// <summary>
        /// xUnit creates a new test class instance for each test, so every test gets its own facade
        /// and none of its state carries over.
        /// </summary>
        private readonly ServicesFasade m_fasade = new ServicesFasade();

        /// <summary>
        /// Gives only the URL for a path, because the Com* factories take the address and the
        /// identities as separate strings rather than a parameters object.
        /// </summary>
        private static string Address(string path)
        {
            return SmevFixture.Parameters(path).ServiceAddress;
        }

        /// <summary>
        /// Reuses the fixture's sender and originator and adds fixed CRM values; passing
        /// signOnClient as true makes each call wait for the caller's signer, as SignedCall shows.
        /// </summary>
        private static SmevServiceOldCrmClientParameters CrmParameters(string path, bool signOnClient = false)
        {
            var parameters = SmevFixture.Parameters(path);
            return new SmevServiceOldCrmClientParameters(parameters, parameters.Sender, parameters.Originator, "http://crm.local", "7701234567", "cookie", signOnClient);
        }

        [Fact]
        public void CurrentVersion()
        {
            Assert.Matches(new Regex(@"^\d+\.\d+\.\d+$"), m_fasade.GetCurrentVersion());
        }

        [Fact]
        public void EmployeesCountThroughEachFactory()
        {
            // The same service is built three ways; the Com factory's strings repeat the fixture's
            // sender and recipient codes, so all three services are expected to give identical
            // results.
            var services = new[]
            {
                m_fasade.GetFnsEmployeesCountService(SmevFixture.Parameters("FnsEmployeesCount")),
                m_fasade.GetFnsEmployeesCountService(CrmParameters("FnsEmployeesCount")),
                m_fasade.ComGetFnsEmployeesCountService(Address("FnsEmployeesCount"), SmevHost.ServerCertificateThumbprint, "CRM", "CRMT01001",
                    "ФНС", "FNS001001", "CRM", "CRMT01001", SmevFixture.ClientThumbprint, "http://crm.local", "7701234567", "cookie")
            };
            foreach (var service in services)
            {
                // The message argument makes a failure print the service's own description instead
                // of a bare false.
                var request = service.RequestEmployeesCount("crm-1", "5001234560", 1);
                Assert.True(request.MethodResultStatus == MethodResultStatusType.Accepted, request.MethodResultDescription);
                // The RequestId of the accepted request is the only link to its answer; the
                // expected 315 is the value the host returns for this INN.
                var response = service.FnsEmployeesCountServiceResponse("crm-1", request.RequestId);
                Assert.Equal(MethodResultStatusType.CompletedPositive, response.MethodResultStatus);
                Assert.Equal("315", response.SourceResponse.КолРаб);
            }

            // An unknown id is reported through the result status and a fixed description, not
            // thrown as an exception.
            var unknown = services[0].FnsEmployeesCountServiceResponse("crm-1", "no-such-request");
            Assert.Equal(MethodResultStatusType.Error, unknown.MethodResultStatus);
            Assert.Equal("Отсутствует запрос с указанным идентификатором запроса", unknown.MethodResultDescription);
        }

        [Fact]
        public void RegistryExtractsFirstVersion()
        {
            // Only two factories are checked here; no Com variant of this service is exercised.
            foreach (var service in new[] { m_fasade.GetFnsEgrService(SmevFixture.Parameters("FnsEgr")), m_fasade.GetFnsEgrService(CrmParameters("FnsEgr")) })
            {
                // Short extracts return their data in one call, whereas the full extracts below go
                // through a request and then a response keyed by its RequestId.
                var organisation = service.GetShortUlInfo("crm-1", "7701234567", "CRM", "1027700000011", "", 0, "5001234560");
                Assert.True(organisation.MethodResultStatus == MethodResultStatusType.CompletedPositive, organisation.MethodResultDescription);
                Assert.Equal("1035000000022", organisation.LegalPerson.Ogrn);
                Assert.Equal("СМИРНОВ", service.GetShortFlInfo("crm-1", "7701234567", "CRM", "1027700000011", "", 1, "304770000000012").IndividualPerson.LastName);

                // The inner request runs first and its RequestId feeds the response directly, so a
                // failed request surfaces only as a failed response.
                var fullOrganisation = service.ResponseFullUlInfo("crm-1", "7701234567", "CRM", "1027700000011", "",
                    service.RequestFullUlInfo("crm-1", "7701234567", "CRM", "1027700000011", "", 0, "7701234567", "1").RequestId);
                Assert.True(fullOrganisation.MethodResultStatus == MethodResultStatusType.CompletedPositive, fullOrganisation.MethodResultDescription);
                Assert.Equal("1027700000011", fullOrganisation.FullLegalPerson.Ogrn);
                var fullSoleTrader = service.ResponseFullFlInfo("crm-1", "7701234567", "CRM", "1027700000011", "",
                    service.RequestFullFlInfo("crm-1", "7701234567", "CRM", "1027700000011", "", 0, "500987654321", "1").RequestId);
                Assert.True(fullSoleTrader.MethodResultStatus == MethodResultStatusType.CompletedPositive, fullSoleTrader.MethodResultDescription);
                Assert.Equal("КУЗНЕЦОВА", fullSoleTrader.FullIndividualPerson.LastName);
            }

            // An INN the host has no record of yields CompletedNegative, not Error: the call
            // itself succeeded but found nothing.
            var unknown = m_fasade.GetFnsEgrService(SmevFixture.Parameters("FnsEgr")).GetShortUlInfo("crm-1", "7701234567", "CRM", "1027700000011", "", 0, "7700000000");
            Assert.Equal(MethodResultStatusType.CompletedNegative, unknown.MethodResultStatus);
        }

        [Fact]
        public void RegistryExtractsSid0000124ThroughEachFactory()
        {
            var services = new[]
            {
                m_fasade.GetFnsEgrSID0000124Service(SmevFixture.Parameters("FnsEgrSID0000124")),
                m_fasade.GetFnsEgrSID0000124Service(CrmParameters("FnsEgrSID0000124")),
                m_fasade.ComGetFnsEgrSID0000124Service(Address("FnsEgrSID0000124"), SmevHost.ServerCertificateThumbprint, "CRM", "CRMT01001",
                    "ФНС", "FNS001001", "CRM", "CRMT01001", SmevFixture.ClientThumbprint, "http://crm.local", "7701234567", "cookie")
            };
            foreach (var service in services)
            {
                // This service's short extracts are asynchronous too, unlike those of
                // GetFnsEgrService, so every lookup is a request nested inside its response call.
                var organisation = service.EgrServiceSendShortUlResponse("crm-1", service.RequestShortUlInfo("crm-1", 1, "7701234567").RequestId);
                Assert.True(organisation.MethodResultStatus == MethodResultStatusType.CompletedPositive, organisation.MethodResultDescription);
                Assert.Equal("1027700000011", organisation.LegalPerson.Ogrn);
                var soleTrader = service.EgrServiceSendShortFlResponse("crm-1", service.RequestShortFlInfo("crm-1", 2, "304770000000012").RequestId);
                Assert.Equal("771234567890", soleTrader.IndividualPerson.Inn);
                var fullOrganisation = service.EgrServiceGetFullUlResponse("crm-1", service.RequestFullUlRequest("crm-1", 2, "1035000000022", "1").RequestId);
                Assert.Equal("5001234560", fullOrganisation.FullLegalPerson.Inn);
                var fullSoleTrader = service.EgrServiceGetFullFlResponse("crm-1", service.RequestFullFlInfo("crm-1", 1, "500987654321", "1").RequestId);
                Assert.Equal("КУЗНЕЦОВА", fullSoleTrader.FullIndividualPerson.LastName);
            }

            // Only the first factory's service is probed with an unknown id.
            var unknown = services[0].EgrServiceSendShortUlResponse("crm-1", "no-such-request");
            Assert.Equal(MethodResultStatusType.Error, unknown.MethodResultStatus);
        }

        [Fact]
        public void InnThroughEachFactory()
        {
            foreach (var service in new[] { m_fasade.GetFnsInnIpService(SmevFixture.Parameters("FnsInnIp")), m_fasade.GetFnsInnIpService(CrmParameters("FnsInnIp")) })
            {
                // The INN lookup answers in one call, with no request id to carry over.
                var found = service.GetSingleInnIp("crm-1", "7701234567", "ООО \"СОЛРЕВЕКС ТЕСТ\"", "1027700000011", "01.06.1980", "Г. БАЛАШИХА",
                    "АННА", "СЕРГЕЕВНА", "ПЕТРОВА", "", "46 02", "222222", "10.07.2000", "ОВД", "");
                Assert.True(found.MethodResultStatus == MethodResultStatusType.CompletedPositive, found.MethodResultDescription);
                Assert.Equal("500100000022", found.Inn);
            }

            // With a different organisation name and birth date from the successful call above,
            // the host finds nobody and answers CompletedNegative.
            var unknown = m_fasade.GetFnsInnIpService(SmevFixture.Parameters("FnsInnIp")).GetSingleInnIp("crm-1", "7701234567", "CRM", "1027700000011", "02.06.1980", "Г. БАЛАШИХА",
                "АННА", "СЕРГЕЕВНА", "ПЕТРОВА", "", "46 02", "222222", "10.07.2000", "ОВД", "");
            Assert.Equal(MethodResultStatusType.CompletedNegative, unknown.MethodResultStatus);
        }

        [Fact]
        public void SettingsAreStoredByName()
        {
            // Values are read back through a second ServiceFasadeSettings instance, so the test
            // shows they were stored, not merely held by the first object.
            var settings = new ServiceFasadeSettings();
            // A fresh name on every run keeps entries left by earlier runs from satisfying the
            // reads.
            var name = Guid.NewGuid().ToString("N");
            settings.SetSmevServiceHeader(name, Address("FnsInnIp"), SmevHost.ServerCertificateThumbprint, "CRM", "CRMT01001", "ФНС", "FNS001001", "CRM", "CRMT01001");
            settings.SetSmevServiceParameters(name, new NameValueConfigurationCollection { new NameValueConfigurationElement("Reason", "test") });

            var reread = new ServiceFasadeSettings();
            Assert.Equal(Address("FnsInnIp"), reread.GetSmevServiceHeader(name).ServiceAddress);
            Assert.Equal("FNS001001", reread.GetSmevServiceHeader(name).RecipientCode);
            Assert.Equal("test", reread.GetSmevServiceParameters(name).ServiceParameter["Reason"].Value);
            // A missing block raises ApplicationException for headers and parameters alike, rather
            // than returning null.
            var error = Assert.Throws<ApplicationException>(() => reread.GetSmevServiceHeader("unknown-service"));
            Assert.Equal("Блок настроек для сервиса с кодом \"unknown-service\" не найден в файле конфигурации.", error.Message);
            Assert.Throws<ApplicationException>(() => reread.GetSmevServiceParameters("unknown-method"));
        }

        /// <summary>
        /// With SignOnClient the call waits until the caller's signer, played here by the test, marks
        /// the message signed; unsigned, it fails.
        /// </summary>
        [Fact]
        public void CallerSignsTheMessage()
        {
            var service = m_fasade.GetFnsEmployeesCountService(CrmParameters("FnsEmployeesCount", true));
            Assert.Equal(MethodResultStatusType.Accepted, SignedCall(service, true).MethodResultStatus);
            var unsigned = SignedCall(service, false);
            Assert.Equal(MethodResultStatusType.Error, unsigned.MethodResultStatus);
            // The description embeds the ClientSignException message, which ties the failure to
            // signing rather than to transport.
            Assert.Contains(new SolreVex.Common.Service.Entities.Exceptions.ClientSignException().Message, unsigned.MethodResultDescription);
        }

        private static MethodResult SignedCall(FnsEmployeesCountService service, bool sign)
        {
            // The id is chosen here and published through CurrentMessageId, so the signer thread
            // knows which entry to wait for before the service creates it.
            var messageId = Guid.NewGuid();
            var signer = new Thread(() =>
            {
                EventWaitHandle handle = null;
                // Polls every 50 ms for at most 600 rounds, about 30 seconds, until the service
                // registers a wait handle for the id; the lock uses the same SyncRoot.
                for (var wait = 0; handle == null && wait < 600; wait++)
                {
                    Thread.Sleep(50);
                    lock (MultiThreadMessageStorage.SyncRoot) MultiThreadMessageStorage.WaitHandleDictionary.TryGetValue(messageId, out handle);
                }
                // If no handle ever appears, the thread exits without signing and the call is left
                // to its own outcome.
                if (handle == null) return;
                // The flag is set before Set because the waiting call reads it as soon as it
                // wakes.
                MultiThreadMessageStorage.MessageDictionary[messageId].IsSigned = sign;
                handle.Set();
            });
            signer.Start();
            // Although this runs after Start, the signer only looks after its first 50 ms sleep,
            // so the id is in place before its first lookup.
            MultiThreadMessageStorage.CurrentMessageId = messageId;
            var result = service.RequestEmployeesCount("crm-1", "7701234567", 1);
            // Join keeps the signer from outliving the call and touching the storage during the
            // next SignedCall.
            signer.Join();
            return result;
        }

        [Fact]
        public void RawMessageIsSentAsGiven()
        {
            var first = m_fasade.GetFnsEmployeesCountService(SmevFixture.Parameters("FnsEmployeesCount")).RequestEmployeesCount("crm-1", "7701234567", 1);
            var parameters = SmevFixture.Parameters("FnsEmployeesCount");
            // The recorded SOAP of the first request is sent as given instead of one built from
            // the new arguments, yet the host still accepts it and issues a fresh RequestId.
            parameters.ReplaceMessageRaw = first.SoapHistory.RequestSoapMessage;
            var again = m_fasade.GetFnsEmployeesCountService(parameters).RequestEmployeesCount("crm-1", "5001234560", 1);
            Assert.True(again.MethodResultStatus == MethodResultStatusType.Accepted, again.MethodResultDescription);
            Assert.NotEqual(first.RequestId, again.RequestId);
        }
    }
}

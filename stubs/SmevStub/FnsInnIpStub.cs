// STAND-IN: the FNS person INN service (007) behind the SMEV stand-in.
using System;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using SolreVex.FnsInnIp.FnsInnService;

namespace SmevStub
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class FnsInnIpStub : FNSINNSvc_24Port
    {
        private readonly Registry m_registry;

        public FnsInnIpStub(Registry registry)
        {
            m_registry = registry;
        }

        public queryINNFLResponse queryINNFL(queryINNFLRequest request)
        {
            var person = request.INNFL?.MessageData?.AppData?.Документ?.СвФЛ;
            var found = person == null ? null : FindPerson(person.ФИО?.Фамилия, person.ФИО?.Имя, person.ФИО?.Отчество, person.ДатаРожд, person.УдЛичнФЛ?.СерНомДок);
            return new queryINNFLResponse
            {
                INNFL_Rs = new INNFL_Rs
                {
                    MessageData = new INNFL_RsMessageData
                    {
                        AppData = new INNFL_RsMessageDataAppData { Item = found == null ? (object)new INNFL_RsMessageDataAppDataNoreturn() : (string)found.Attribute("inn") }
                    }
                }
            };
        }

        /// <summary>
        /// A package of the data file answers with the INN of each person it asked about; one not yet processed answers 92, an unknown id 91.
        /// </summary>
        public getINNFLGRResponse getINNFLGR(getINNFLGRRequest request)
        {
            var package = m_registry.FindPackage(request.ZPINNFLGR?.MessageData?.AppData?.Документ?.ИдПакетЗапрос);
            object item;
            if (package == null) item = new OTINNFLGRMessageDataAppDataNoreturn { КодОбр = "91" };
            else if ((bool?)package.Attribute("processed") == false) item = new OTINNFLGRMessageDataAppDataNoreturn { КодОбр = "92" };
            else item = new Документ3 { Ответ = m_registry.PackagePersons(package).Select(p => new ДокументОтвет { ИННФЛ = (string)p.Attribute("inn") }).ToArray() };
            return new getINNFLGRResponse
            {
                OTINNFLGR = new OTINNFLGR
                {
                    MessageData = new OTINNFLGRMessageData { AppData = new OTINNFLGRMessageDataAppData { Item = item } }
                }
            };
        }

        /// <summary>
        /// The contract declares queryINNFLGR, but this stub answers every call to it, and to test
        /// below, with a SOAP fault instead of a result.
        /// </summary>
        public queryINNFLGRResponse queryINNFLGR(queryINNFLGRRequest request)
        {
            throw new FaultException("Операция не поддерживается стендом.");
        }

        public testResponse1 test(testRequest1 request)
        {
            throw new FaultException("Операция не поддерживается стендом.");
        }

        /// <summary>
        /// The proxy sends the birth date as dd.MM.yyyy and the passport as "series number" (the series may hold a space).
        /// </summary>
        private XElement FindPerson(string lastName, string firstName, string middleName, string birthDay, string seriesNumber)
        {
            DateTime birthDate;
            if (!DateTime.TryParseExact(birthDay, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthDate)) return null;
            var document = seriesNumber ?? string.Empty;
            var space = document.LastIndexOf(' ');
            return m_registry.FindPerson(lastName, firstName, middleName, birthDate, space < 0 ? null : document.Substring(0, space), document.Substring(space + 1));
        }
    }
}

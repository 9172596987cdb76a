// STAND-IN: the FNS average staff count service (006) behind the SMEV stand-in.
using System.ServiceModel;
using System.Xml.Linq;
using SolreVex.FnsEmployeesCount.FnsEmployeesCountService;

namespace SmevStub
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class FnsEmployeesCountStub : FNSSRCHISWSPort
    {
        private readonly Registry m_registry;

        public FnsEmployeesCountStub(Registry registry)
        {
            m_registry = registry;
        }

        public sendRequestResponse sendRequest(sendRequestRequest request)
        {
            var document = request.sendRequest?.MessageData?.AppData?.Документ;
            object item = string.IsNullOrEmpty(document?.Item)
                ? (object)new ДокументСведОбраб { КодОбр = ДокументСведОбрабКодОбр.Item99 }
                : m_registry.StoreRequest(new XElement("staffCount", new XAttribute("inn", document.Item)));
            return new sendRequestResponse
            {
                sendRequestResponse1 = new sendRequestResponseType
                {
                    Message = request.sendRequest.Message,
                    MessageData = new sendRequestResponseTypeMessageData { AppData = new sendRequestResponseTypeMessageDataAppData { Документ = new Документ1 { Item = item } } }
                }
            };
        }

        public getResponseResponse getResponse(getResponseRequest request)
        {
            var stored = m_registry.FindRequest(request.getResponse?.MessageData?.AppData?.Документ?.ИдЗапросФ);
            var taxpayer = stored == null ? null : m_registry.FindTaxpayer((string)stored.Attribute("inn"));
            object item;
            if (stored == null) item = new ДокументСведОбраб1 { КодОбр = ДокументСведОбрабКодОбр1.Item83 };
            else if (taxpayer == null) item = new ДокументСведОбраб1 { КодОбр = ДокументСведОбрабКодОбр1.Item01 };
            else item = new ДокументСрСписЧисл { ИНН = (string)taxpayer.Attribute("inn"), КолРаб = (string)taxpayer.Attribute("staff") };
            return new getResponseResponse
            {
                getResponseResponse1 = new getResponseResponseType
                {
                    Message = request.getResponse.Message,
                    MessageData = new getResponseResponseTypeMessageData { AppData = new getResponseResponseTypeMessageDataAppData { Документ = new Документ3 { Item = item } } }
                }
            };
        }

        /// <summary>
        /// The contract declares Test, but this stub answers every call with a SOAP fault instead
        /// of a result.
        /// </summary>
        public TestResponse1 Test(TestRequest1 request)
        {
            throw new FaultException("Операция не поддерживается стендом.");
        }
    }
}

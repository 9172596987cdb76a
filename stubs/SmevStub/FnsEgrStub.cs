// STAND-IN: the older FNS EGRUL/EGRIP extract service (004, FNSPubEGRService) behind the SMEV stand-in.
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml.Linq;
using SolreVex.FnsEgr.FNSPubEGRService;

using static SmevStub.RecordBlocks;

namespace SmevStub
{
    /// <summary>
    /// Answers the older EGRUL/EGRIP service. Short extracts come back at once from the Registry,
    /// one answer for each requested entry. Full extracts take two calls: Send stores the request
    /// and returns its id in ИдДок, and Get for that id builds the extract. When Get cannot answer,
    /// it fails with a SOAP fault whose detail is the КодОбр document: 83 for an unknown or
    /// mismatched id, and 01 when no record matches. CodeFaultsAttribute is what lets that detail
    /// reach the caller.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class FnsEgrStub : FNSPubEGRServicePort
    {
        private readonly Registry m_registry;

        public FnsEgrStub(Registry registry)
        {
            m_registry = registry;
        }

        public SendShortULRequestResponse SendShortULRequest(SendShortULRequestRequest request)
        {
            var answers = request.SendShortULRequest.MessageData.AppData.Документ.ЗапросЮЛ.Select(asked =>
            {
                var organisation = asked.ItemElementName == ItemChoiceType.ИННЮЛ ? m_registry.FindOrganisation(asked.Item, null) : m_registry.FindOrganisation(null, asked.Item);
                return new ДокументОтвет { Item = organisation == null ? ДокументОтветКодОбр.Item01 : (object)ShortUL(organisation) };
            });
            return new SendShortULRequestResponse { SendShortULRequestResponse1 = new ShortUL_Rs { MessageData = new TMessageData_ShortUL_Rs { AppData = new TMessageData_ShortUL_RsAppData { Документ = new Документ1 { Ответ = answers.ToArray() } } } } };
        }

        public SendShortFLRequestResponse SendShortFLRequest(SendShortFLRequestRequest request)
        {
            var answers = request.SendShortFLRequest.MessageData.AppData.Документ.ЗапросИП.Select(asked =>
            {
                var trader = asked.ItemElementName == ItemChoiceType4.ИНН ? m_registry.FindSoleTrader(asked.Item, null) : m_registry.FindSoleTrader(null, asked.Item);
                return new ДокументОтвет1 { ИдЗапрос = asked.ИдЗапрос, ДатаВып = DateTime.Today, Item = trader == null ? ДокументОтветКодОбр1.Item01 : (object)ShortFL(trader) };
            });
            return new SendShortFLRequestResponse { SendShortFLRequestResponse1 = new ShortFL_Rs { MessageData = new TMessageData_ShortFL_Rs { AppData = new TMessageData_ShortFL_RsAppData { Документ = new Документ7 { Ответ = answers.ToArray() } } } } };
        }

        public SendFullULRequestResponse SendFullULRequest(SendFullULRequestRequest request)
        {
            var asked = request.SendFullULRequest.MessageData.AppData.Документ.ЗапросЮЛ;
            var id = Store("egrFullUL", asked.ItemElementName == ItemChoiceType1.ИННЮЛ, asked.Item);
            return new SendFullULRequestResponse { SendFullULRequestResponse1 = new FullUL_Rs { MessageData = new TMessageData_FullUL_Rs { AppData = new TMessageData_FullUL_RsAppData { Документ = new Документ3 { ИдДок = id } } } } };
        }

        public SendFullFLRequestResponse SendFullFLRequest(SendFullFLRequestRequest request)
        {
            var asked = request.SendFullFLRequest.MessageData.AppData.Документ.ЗапросИП;
            var id = Store("egrFullFL", asked.ItemElementName == ItemChoiceType5.ИНН, asked.Item);
            return new SendFullFLRequestResponse { SendFullFLRequestResponse1 = new FullFL_Rs { MessageData = new TMessageData_FullFL_Rs { AppData = new TMessageData_FullFL_RsAppData { Документ = new Документ3 { ИдДок = id } } } } };
        }

        [CodeFaults]
        public GetFullULResponseResponse GetFullULResponse(GetFullULResponseRequest request)
        {
            var asked = Asked("egrFullUL", request.GetFullULResponse.MessageData.AppData.Документ.ИдДок);
            var organisation = m_registry.FindOrganisation((string)asked.Attribute("inn"), (string)asked.Attribute("ogrn")) ?? throw CodeFault("01", "Запрашиваемые сведения не найдены");
            return new GetFullULResponseResponse { GetFullULResponseResponse1 = new GetFullUL_Rs { MessageData = new TMessageData_GetFullUL_Rs { AppData = new TMessageData_GetFullUL_RsAppData { Документ = new Документ9 { СвЮЛ = FullUL(organisation) } } } } };
        }

        [CodeFaults]
        public GetFullFLResponseResponse GetFullFLResponse(GetFullFLResponseRequest request)
        {
            var asked = Asked("egrFullFL", request.GetFullFLResponse.MessageData.AppData.Документ.ИдДок);
            var trader = m_registry.FindSoleTrader((string)asked.Attribute("inn"), (string)asked.Attribute("ogrn")) ?? throw CodeFault("01", "Запрашиваемые сведения не найдены");
            return new GetFullFLResponseResponse { GetFullFLResponseResponse1 = new GetFullFL_Rs { MessageData = new TMessageData_GetFullFL_Rs { AppData = new TMessageData_GetFullFL_RsAppData { Документ = new Документ5 { СвИП = FullFL(trader) } } } } };
        }

        public SendConfirmRequestResponse SendConfirmRequest(SendConfirmRequestRequest request)
        {
            throw new FaultException("Операция не поддерживается стендом.");
        }

        public testResponse1 test(testRequest1 request)
        {
            throw new FaultException("Операция не поддерживается стендом.");
        }

        private string Store(string kind, bool byInn, string value)
        {
            return m_registry.StoreRequest(new XElement(kind, new XAttribute(byInn ? "inn" : "ogrn", value ?? string.Empty)));
        }

        /// <summary>
        /// The stored request of this kind; an unknown id (or one handed out for the other kind of extract) is code 83.
        /// </summary>
        private XElement Asked(string kind, string id)
        {
            var stored = m_registry.FindRequest(id);
            if (stored == null || stored.Name != kind) throw CodeFault("83", "Отсутствует запрос с указанным идентификатором запроса и видом запрошенных сведений от данного органа");
            return stored;
        }

        /// <summary>
        /// The service answers its codes as a SOAP fault whose detail is the document with КодОбр.
        /// </summary>
        private static FaultException<XElement> CodeFault(string code, string text)
        {
            var detail = new XElement(XName.Get("Документ", "http://ws.unisoft/EGRNXX/FullFLUL"), new XAttribute("КодОбр", code));
            return new FaultException<XElement>(detail, new FaultReason(text), new FaultCode("Client", "http://schemas.xmlsoap.org/soap/envelope/"));
        }

        private static ДокументОтветСвЮЛ ShortUL(XElement o)
        {
            return new ДокументОтветСвЮЛ
            {
                АдресРФ = Address<АдрРФТипВып>(o),
                СвРегОрг = TaxOffice<ДокументОтветСвЮЛСвРегОрг>(o),
                СведУчетНО = new ДокументОтветСвЮЛСведУчетНО { ДатаПостУч = (DateTime)o.Attribute("taxRegDate"), СвНО = TaxOffice<ДокументОтветСвЮЛСведУчетНОСвНО>(o) },
                СведУправлДеят = new ДокументОтветСвЮЛСведУправлДеят
                {
                    СведДолжнФЛ = o.Elements("manager").Select(m => new ДокументОтветСвЮЛСведУправлДеятСведДолжнФЛ { ФИО = Names<ФИОТип>(m), ИННФЛ = (string)m.Attribute("inn"), ВидДолжн = (string)m.Attribute("postKind"), НаимВидДолжн = (string)m.Attribute("postKindName"), НаимДолжн = (string)m.Attribute("position") }).ToArray()
                },
                ОГРН = (string)o.Attribute("ogrn"),
                ДатаОГРН = (DateTime)o.Attribute("regDate"),
                ИНН = (string)o.Attribute("inn"),
                КПП = (string)o.Attribute("kpp"),
                НаимЮЛПолн = (string)o.Attribute("name"),
                НаимЮЛСокр = (string)o.Attribute("shortName")
            };
        }

        private static ДокументОтветСвИП ShortFL(XElement t)
        {
            return new ДокументОтветСвИП
            {
                ФИО = Names<ФИОТип2>(t),
                АдресРФ = Address<АдрРФТипВып2>(t),
                СвРегОрг = TaxOffice<ДокументОтветСвИПСвРегОрг>(t),
                СведУчетНО = new ДокументОтветСвИПСведУчетНО { ДатаПостУч = (DateTime)t.Attribute("taxRegDate"), СвНО = TaxOffice<ДокументОтветСвИПСведУчетНОСвНО>(t) },
                ОГРНИП = (string)t.Attribute("ogrnip"),
                ДатаОГРНИП = (DateTime)t.Attribute("regDate"),
                ИННФЛ = (string)t.Attribute("inn"),
                КодВидИП = ДокументОтветСвИПКодВидИП.Item1,
                НаимВидИП = "Индивидуальный предприниматель"
            };
        }

        private static ДокументСвЮЛ4 FullUL(XElement o)
        {
            return new ДокументСвЮЛ4
            {
                СвНаимЮЛ = new ДокументСвЮЛСвНаимЮЛ { НаимЮЛПолн = (string)o.Attribute("name"), НаимЮЛСокр = (string)o.Attribute("shortName"), ОПФ = new ДокументСвЮЛСвНаимЮЛОПФ { ПолнНаимОПФ = (string)o.Attribute("opf") } },
                СвАдрес = new ДокументСвЮЛСвАдрес { АдресРФ = Address<АдрРФТипВып1>(o) },
                СвОбрЮЛ = new ДокументСвЮЛСвОбрЮЛ { ГРН = (string)o.Attribute("ogrn"), ДатаОбрЮЛ = (DateTime)o.Attribute("regDate"), ДатаНачДейств = (DateTime)o.Attribute("regDate"), НаимРО = (string)o.Attribute("taxOfficeName") },
                СвСтатус_РО = new ДокументСвЮЛСвСтатус_РО { СвРегОрг = TaxOffice<СвРегОргТип>(o) },
                СвУчетНО = new ДокументСвЮЛСвУчетНО { ИНН = (string)o.Attribute("inn"), КПП = (string)o.Attribute("kpp"), ДатаПостУч = (DateTime)o.Attribute("taxRegDate"), СвНО = TaxOffice<СвРегОргТип>(o) },
                СвРегПФ = new ДокументСвЮЛСвРегПФ { РегНомПФ = (string)o.Attribute("pfRegNumber"), ДатаРег = (DateTime)o.Attribute("regDate") },
                СвРегФСС = new ДокументСвЮЛСвРегФСС { РегНомФСС = (string)o.Attribute("fssRegNumber"), ДатаРег = (DateTime)o.Attribute("regDate") },
                СвУстКап = new ДокументСвЮЛСвУстКап
                {
                    НаимВидКап = (ДокументСвЮЛСвУстКапНаимВидКап)Enum.Parse(typeof(ДокументСвЮЛСвУстКапНаимВидКап), ((string)o.Attribute("capitalKind")).Replace(" ", string.Empty), true),
                    СумКап = (decimal)o.Attribute("capital")
                },
                СвУправлДеят = new ДокументСвЮЛСвУправлДеят
                {
                    СведДолжнФЛ = o.Elements("manager").Select(m => new ДокументСвЮЛСвУправлДеятСведДолжнФЛ { ФИО = Names<ФИОТип1>(m), ИННФЛ = (string)m.Attribute("inn"), НаимДолжн = (string)m.Attribute("position") }).ToArray()
                },
                СвУчредит = new ДокументСвЮЛСвУчредит
                {
                    УчрФЛ = o.Elements("founder").Select(f => new ДокументСвЮЛСвУчредитУчрФЛ
                    {
                        ФИО = Names<ФИОТип1>(f),
                        ИННФЛ = (string)f.Attribute("inn"),
                        ДоляУстКап = new ДоляУстКапТип { НоминСтоим = (decimal)f.Attribute("share"), ПрЗалог = ДоляУстКапТипПрЗалог.Item2 }
                    }).ToArray()
                },
                СвОКВЭД = new[] { new ДокументСвЮЛСвОКВЭД { КодОКВЭД = (string)o.Attribute("okved"), ПрОснДоп = ДокументСвЮЛСвОКВЭДПрОснДоп.Item1 } },
                ДатаВып = DateTime.Today,
                ОГРН = (string)o.Attribute("ogrn"),
                ДатаОГРН = (DateTime)o.Attribute("regDate"),
                ИНН = (string)o.Attribute("inn")
            };
        }

        private static ДокументСвИП FullFL(XElement t)
        {
            return new ДокументСвИП
            {
                СвФЛ = new ДокументСвИПСвФЛ
                {
                    ФИОРус = Names<ФИОТип3>(t),
                    Пол = (string)t.Attribute("gender") == "1" ? ДокументСвИПСвФЛПол.Item1 : ДокументСвИПСвФЛПол.Item2,
                    СвРожд = new ДокументСвИПСвФЛСвРожд { ДатаРожд = (DateTime)t.Attribute("birthDate"), МестоРожд = (string)t.Attribute("birthPlace") }
                },
                СвГражд = (string)t.Attribute("citizenship") == "РФ"
                    ? new ДокументСвИПСвГражд { ВидГражд = ДокументСвИПСвГраждВидГражд.Item1 }
                    : new ДокументСвИПСвГражд { ВидГражд = ДокументСвИПСвГраждВидГражд.Item2, НаимСтран = (string)t.Attribute("citizenship") },
                СвАдрМЖ = new ДокументСвИПСвАдрМЖ { АдресРФ = Address<АдрРФТипВып3>(t) },
                СвУдЛичнФЛ = new ДокументСвИПСвУдЛичнФЛ
                {
                    УдЛичнФЛ = new УдЛичнТипР1
                    {
                        КодВидДок = (string)t.Attribute("docCode"), СерНомДок = (string)t.Attribute("docSeries") + " " + (string)t.Attribute("docNumber"),
                        ДатаДок = (DateTime)t.Attribute("docDate"), ВыдДок = (string)t.Attribute("docIssuer")
                    }
                },
                СвРегИП = new ДокументСвИПСвРегИП { ДатаРег = (DateTime)t.Attribute("regDate"), НаимРО = (string)t.Attribute("taxOfficeName") },
                СвСтатус_РО = new ДокументСвИПСвСтатус_РО { СвРегОрг = TaxOffice<СвРегОргТип1>(t) },
                СвУчетНО = new ДокументСвИПСвУчетНО { ДатаПостУч = (DateTime)t.Attribute("taxRegDate"), СвНО = TaxOffice<СвРегОргТип1>(t) },
                СвРегПФ = new ДокументСвИПСвРегПФ { РегНомПФ = (string)t.Attribute("pfRegNumber"), ДатаРег = (DateTime)t.Attribute("regDate") },
                СвРегФСС = new ДокументСвИПСвРегФСС { РегНомФСС = (string)t.Attribute("fssRegNumber"), ДатаРег = (DateTime)t.Attribute("regDate") },
                СвОКВЭД = new[] { new ДокументСвИПСвОКВЭД { КодОКВЭД = (string)t.Attribute("okved"), ПрОснДоп = ДокументСвИПСвОКВЭДПрОснДоп.Item1 } },
                ДатаВып = DateTime.Today,
                ОГРНИП = (string)t.Attribute("ogrnip"),
                ИННФЛ = (string)t.Attribute("inn"),
                КодВидИП = ДокументСвИПКодВидИП.Item1
            };
        }

        /// <summary>
        /// The port declares no faults, so the host would hide the code document: let the operation send it as the fault detail.
        /// </summary>
        [AttributeUsage(AttributeTargets.Method)]
        private class CodeFaultsAttribute : Attribute, IOperationBehavior
        {
            public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
            {
                dispatchOperation.FaultContractInfos.Add(new FaultContractInfo(dispatchOperation.Action + "Fault", typeof(XElement)));
            }

            public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters) { }
            public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation) { }
            public void Validate(OperationDescription operationDescription) { }
        }
    }
}

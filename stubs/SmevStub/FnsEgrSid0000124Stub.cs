// STAND-IN: the newer FNS EGRUL/EGRIP extract service (005, FNSPubEGRService_24) behind the SMEV stand-in.
using System;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using SolreVex.FnsEgrSID0000124.FnsEgrService;

using static SmevStub.RecordBlocks;

namespace SmevStub
{
    /// <summary>
    /// Answers the newer EGRUL/EGRIP extract service in two steps. Each Send call stores what was
    /// asked in the shared Registry as an element named after the extract kind, and returns code 51
    /// with the new id. The matching Get call looks that id up and accepts it only if it was issued
    /// for the same kind. It then builds the answer from the registry's XML record, giving 83 for
    /// an unknown or mismatched id and 01 when no record matches. A single instance serves all
    /// calls, and calls may run concurrently.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class FnsEgrSid0000124Stub : FNSPubEGRService_24Port
    {
        private readonly Registry m_registry;

        public FnsEgrSid0000124Stub(Registry registry)
        {
            m_registry = registry;
        }

        public SendShortULRequestResponse SendShortULRequest(SendShortULRequestRequest request)
        {
            var asked = request.SendShortULRequest?.MessageData?.AppData?.Документ?.ЗапросЮЛ?.FirstOrDefault();
            var document = Accept("egrShortUL", asked?.ItemElementName == ItemChoiceType.ИННЮЛ, asked?.Item);
            return new SendShortULRequestResponse { SendShortULRequestResponse1 = new ShortUL_Rs { MessageData = new TMessageData_ShortUL_Rs { AppData = new TMessageData_ShortUL_RsAppData { Документ = document } } } };
        }

        public GetShortULResponseResponse GetShortULResponse(GetShortULResponseRequest request)
        {
            var asked = Asked("egrShortUL", request.GetShortULResponse?.MessageData?.AppData?.Документ);
            var organisation = asked == null ? null : m_registry.FindOrganisation((string)asked.Attribute("inn"), (string)asked.Attribute("ogrn"));
            object item = asked == null ? ДокументКодОбр1.Item83
                : (object)new ДокументОтвет { Item = organisation == null ? ДокументОтветКодОбр.Item01 : (object)ShortUL(organisation) };
            return new GetShortULResponseResponse { GetShortULResponseResponse1 = new GetShortUL_Rs { MessageData = new TMessageData_GetShortUL_Rs { AppData = new TMessageData_GetShortUL_RsAppData { Документ = new Документ3 { Items = new[] { item } } } } } };
        }

        public SendFullULRequestResponse SendFullULRequest(SendFullULRequestRequest request)
        {
            var asked = request.SendFullULRequest?.MessageData?.AppData?.Документ?.ЗапросЮЛ;
            var document = Accept("egrFullUL", asked?.ItemElementName == ItemChoiceType1.ИННЮЛ, asked?.Item);
            return new SendFullULRequestResponse { SendFullULRequestResponse1 = new FullUL_Rs { MessageData = new TMessageData_FullUL_Rs { AppData = new TMessageData_FullUL_RsAppData { Документ = document } } } };
        }

        public GetFullULResponseResponse GetFullULResponse(GetFullULResponseRequest request)
        {
            var asked = Asked("egrFullUL", request.GetFullULResponse?.MessageData?.AppData?.Документ);
            var organisation = asked == null ? null : m_registry.FindOrganisation((string)asked.Attribute("inn"), (string)asked.Attribute("ogrn"));
            object item = asked == null ? ДокументКодОбр2.Item83 : organisation == null ? ДокументКодОбр2.Item01 : (object)FullUL(organisation);
            return new GetFullULResponseResponse { GetFullULResponseResponse1 = new GetFullUL_Rs { MessageData = new TMessageData_GetFullUL_Rs { AppData = new TMessageData_GetFullUL_RsAppData { Документ = new Документ5 { Item = item } } } } };
        }

        public SendShortFLRequestResponse SendShortFLRequest(SendShortFLRequestRequest request)
        {
            var asked = request.SendShortFLRequest?.MessageData?.AppData?.Документ?.ЗапросИП?.FirstOrDefault();
            var document = Accept("egrShortFL", asked?.ItemElementName == ItemChoiceType4.ИНН, asked?.Item);
            return new SendShortFLRequestResponse { SendShortFLRequestResponse1 = new ShortFL_Rs { MessageData = new TMessageData_ShortFL_Rs { AppData = new TMessageData_ShortFL_RsAppData { Документ = document } } } };
        }

        public GetShortFLResponseResponse GetShortFLResponse(GetShortFLResponseRequest request)
        {
            var asked = Asked("egrShortFL", request.GetShortFLResponse?.MessageData?.AppData?.Документ);
            var trader = asked == null ? null : m_registry.FindSoleTrader((string)asked.Attribute("inn"), (string)asked.Attribute("ogrn"));
            object item = asked == null ? ДокументКодОбр3.Item83
                : (object)new ДокументОтвет1 { Item = trader == null ? ДокументОтветКодОбр1.Item01 : (object)ShortFL(trader) };
            return new GetShortFLResponseResponse { GetShortFLResponseResponse1 = new GetShortFL_Rs { MessageData = new TMessageData_GetShortFL_Rs { AppData = new TMessageData_GetShortFL_RsAppData { Документ = new Документ7 { Items = new[] { item } } } } } };
        }

        public SendFullFLRequestResponse SendFullFLRequest(SendFullFLRequestRequest request)
        {
            var asked = request.SendFullFLRequest?.MessageData?.AppData?.Документ?.ЗапросИП;
            var document = Accept("egrFullFL", asked?.ItemElementName == ItemChoiceType5.ИНН, asked?.Item);
            return new SendFullFLRequestResponse { SendFullFLRequestResponse1 = new FullFL_Rs { MessageData = new TMessageData_FullFL_Rs { AppData = new TMessageData_FullFL_RsAppData { Документ = document } } } };
        }

        public GetFullFLResponseResponse GetFullFLResponse(GetFullFLResponseRequest request)
        {
            var asked = Asked("egrFullFL", request.GetFullFLResponse?.MessageData?.AppData?.Документ);
            var trader = asked == null ? null : m_registry.FindSoleTrader((string)asked.Attribute("inn"), (string)asked.Attribute("ogrn"));
            object item = asked == null ? ДокументКодОбр4.Item83 : trader == null ? ДокументКодОбр4.Item01 : (object)FullFL(trader);
            return new GetFullFLResponseResponse { GetFullFLResponseResponse1 = new GetFullFL_Rs { MessageData = new TMessageData_GetFullFL_Rs { AppData = new TMessageData_GetFullFL_RsAppData { Документ = new Документ9 { Item = item } } } } };
        }

        public SendChangesRequestResponse SendChangesRequest(SendChangesRequestRequest request)
        {
            throw new FaultException("Операция не поддерживается стендом.");
        }

        public GetChangesResponseResponse GetChangesResponse(GetChangesResponseRequest request)
        {
            throw new FaultException("Операция не поддерживается стендом.");
        }

        public SendConfirmRequestResponse SendConfirmRequest(SendConfirmRequestRequest request)
        {
            throw new FaultException("Операция не поддерживается стендом.");
        }

        public testResponse1 test(testRequest1 request)
        {
            throw new FaultException("Операция не поддерживается стендом.");
        }

        /// <summary>
        /// Stores what was asked (INN or OGRN/OGRNIP) under the request's kind and accepts it: 51 with the new request id.
        /// </summary>
        private Документ1 Accept(string kind, bool byInn, string value)
        {
            var id = m_registry.StoreRequest(new XElement(kind, new XAttribute(byInn ? "inn" : "ogrn", value ?? string.Empty)));
            return new Документ1 { КодОбр = ДокументКодОбр.Item51, ИдЗапросФ = id };
        }

        /// <summary>
        /// The stored request of this kind, null for an unknown id (or an id handed out for another kind of extract).
        /// </summary>
        private XElement Asked(string kind, Документ2 document)
        {
            var stored = m_registry.FindRequest(document?.ИдЗапросФ);
            return stored != null && stored.Name == kind ? stored : null;
        }

        private static ДокументОтветСвЮЛ ShortUL(XElement o)
        {
            return new ДокументОтветСвЮЛ
            {
                АдресРФ = Address<АдрРФТипВып>(o),
                СвРегОрг = TaxOffice<ДокументОтветСвЮЛСвРегОрг>(o),
                СвУчетНО = new ДокументОтветСвЮЛСвУчетНО { ИНН = (string)o.Attribute("inn"), КПП = (string)o.Attribute("kpp"), ДатаПостУч = (DateTime)o.Attribute("taxRegDate"), СвНО = TaxOffice<ДокументОтветСвЮЛСвУчетНОСвНО>(o) },
                СвУправлДеят = new ДокументОтветСвЮЛСвУправлДеят
                {
                    СведДолжнФЛ = o.Elements("manager").Select(m => new ДокументОтветСвЮЛСвУправлДеятСведДолжнФЛ { ФИО = Names<ФИОТип>(m), ИННФЛ = (string)m.Attribute("inn"), ВидДолжн = (string)m.Attribute("postKind"), НаимВидДолжн = (string)m.Attribute("postKindName"), НаимДолжн = (string)m.Attribute("position") }).ToArray()
                },
                ОГРН = (string)o.Attribute("ogrn"),
                ДатаОГРН = (DateTime)o.Attribute("regDate"),
                ИНН = (string)o.Attribute("inn"),
                КПП = (string)o.Attribute("kpp"),
                НаимЮЛПолн = (string)o.Attribute("name"),
                НаимЮЛСокр = (string)o.Attribute("shortName")
            };
        }

        private static ДокументСвЮЛ FullUL(XElement o)
        {
            return new ДокументСвЮЛ
            {
                СвНаимЮЛ = new ДокументСвЮЛСвНаимЮЛ { НаимЮЛПолн = (string)o.Attribute("name"), НаимЮЛСокр = (string)o.Attribute("shortName"), ОПФ = new ДокументСвЮЛСвНаимЮЛОПФ { ПолнНаимОПФ = (string)o.Attribute("opf") } },
                СвАдрес = new ДокументСвЮЛСвАдрес { АдресРФ = Address<АдрРФТипВып1>(o) },
                СвОбрЮЛ = new ДокументСвЮЛСвОбрЮЛ { ГРН = (string)o.Attribute("ogrn"), ДатаОбрЮЛ = (DateTime)o.Attribute("regDate"), ДатаНачДейств = (DateTime)o.Attribute("regDate") },
                СвСтатус_РО = new ДокументСвЮЛСвСтатус_РО { СвРегОрг = TaxOffice<СвРегОргТип>(o) },
                СвУчетНО = new ДокументСвЮЛСвУчетНО
                {
                    ИНН = (string)o.Attribute("inn"), КПП = (string)o.Attribute("kpp"), ДатаПостУч = (DateTime)o.Attribute("taxRegDate"),
                    ГРН = (string)o.Attribute("grn"), ДатаНачДейств = (DateTime)o.Attribute("grnDate"), СвНО = TaxOffice<ДокументСвЮЛСвУчетНОСвНО>(o)
                },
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
                        ДоляУстКап = Share(f)
                    }).ToArray(),
                    УчрЮЛИн = o.Elements("foreignFounder").Select(f => new ДокументСвЮЛСвУчредитУчрЮЛИн
                    {
                        НаимЮЛПолн = (string)f.Attribute("name"),
                        СвРегИн = new ДокументСвЮЛСвУчредитУчрЮЛИнСвРегИн { ОКСМ = (string)f.Attribute("countryCode"), НаимСтран = (string)f.Attribute("country"), РегНомер = (string)f.Attribute("regNumber"), ДатаРег = (DateTime)f.Attribute("regDate") },
                        ДоляУстКап = Share(f)
                    }).ToArray(),
                    УчрВлПИФ = o.Elements("fundFounder").Select(f => new ДокументСвЮЛСвУчредитУчрВлПИФ { НаимПИФ = (string)f.Attribute("name"), ДоляУстКап = Share(f) }).ToArray()
                },
                СвОКВЭД = new[] { new ДокументСвЮЛСвОКВЭД { КодОКВЭД = (string)o.Attribute("okved"), ПрОснДоп = ДокументСвЮЛСвОКВЭДПрОснДоп.Item1 } },
                ДатаВып = DateTime.Today,
                ОГРН = (string)o.Attribute("ogrn"),
                ДатаОГРН = (DateTime)o.Attribute("regDate"),
                ИНН = (string)o.Attribute("inn")
            };
        }

        /// <summary>
        /// A founder's share of the capital; a founder without a share in the file has no share block.
        /// </summary>
        private static ДоляУстКапТип Share(XElement founder)
        {
            return founder.Attribute("share") == null ? null : new ДоляУстКапТип { НоминСтоим = (decimal)founder.Attribute("share"), ПрЗалог = ДоляУстКапТипПрЗалог.Item2 };
        }

        /// <summary>
        /// The proxy reads kind 1 as a farm head (KFH), so a sole trader is kind 2.
        /// </summary>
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
                КодВидИП = ДокументОтветСвИПКодВидИП.Item2,
                НаимВидИП = "Индивидуальный предприниматель"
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
                СвСтатус_РО = new ДокументСвИПСвСтатус_РО { СвРегОрг = TaxOffice<СвРегОргТип1>(t) },
                СвРегИП = new ДокументСвИПСвРегИП { ДатаРег = (DateTime)t.Attribute("regDate"), НаимРО = (string)t.Attribute("taxOfficeName") },
                СвУчетНО = new ДокументСвИПСвУчетНО
                {
                    ДатаПостУч = (DateTime)t.Attribute("taxRegDate"), ГРНИП = (string)t.Attribute("grn"), ДатаНачДейств = (DateTime)t.Attribute("grnDate"),
                    СвНО = TaxOffice<ДокументСвИПСвУчетНОСвНО>(t)
                },
                СвРегПФ = new ДокументСвИПСвРегПФ { РегНомПФ = (string)t.Attribute("pfRegNumber"), ДатаРег = (DateTime)t.Attribute("regDate") },
                СвРегФСС = new ДокументСвИПСвРегФСС { РегНомФСС = (string)t.Attribute("fssRegNumber"), ДатаРег = (DateTime)t.Attribute("regDate") },
                СвОКВЭД = new[] { new ДокументСвИПСвОКВЭД { КодОКВЭД = (string)t.Attribute("okved"), ПрОснДоп = ДокументСвИПСвОКВЭДПрОснДоп.Item1 } },
                ДатаВып = DateTime.Today,
                ОГРНИП = (string)t.Attribute("ogrnip"),
                ИННФЛ = (string)t.Attribute("inn"),
                КодВидИП = ДокументСвИПКодВидИП.Item2
            };
        }
    }
}

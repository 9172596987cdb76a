/*
 * Defines the INN service's XML documents for XmlSerializer: a shared header, the single query
 * INNFL with its reply INNFL_Rs, and the group-result query ZPINNFLGR with its reply OTINNFLGR.
 * Requests carry a Message header plus a MessageData, AppData and Документ chain; replies carry
 * only MessageData. Each operation's types live in their own namespace while the header sits in a
 * shared one. Order values fix element sequence. Both replies use an object-typed Item that holds
 * either the result or a Noreturn instance, so callers tell the two apart by runtime type.
 */
namespace SolreVex.FnsInnIp.FnsInnService
{
    using System;
    using System.Xml.Serialization;

    // Заголовок СМЭВ

    [XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev111111")]
    public class MessageType {
        
        [XmlElementAttribute(Order=0)]
        public orgExternalType Sender { get; set; }
        
        [XmlElementAttribute(Order=1)]
        public orgExternalType Recipient { get; set; }
        
        [XmlElementAttribute(Order=2)]
        public orgExternalType Originator { get; set; }
        
        [XmlElementAttribute(Order=3)]
        public TypeCodeType TypeCode { get; set; }
        
        /// <summary>
        /// Status sits between TypeCode and Date, so this header has one more element than the
        /// employee-count header, and the two types are not interchangeable.
        /// </summary>
        [XmlElementAttribute(Order=4)]
        public StatusType Status { get; set; }
        
        /// <summary>
        /// Date is a non-nullable DateTime, so it is always written, as DateTime.MinValue if never
        /// set.
        /// </summary>
        [XmlElementAttribute(Order=5)]
        public DateTime Date { get; set; }
        
        [XmlElementAttribute(Order=6)]
        public string ExchangeType { get; set; }
    }

    [XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev111111")]
    public class orgExternalType {
        
        [XmlElementAttribute(Order=0)]
        public string Code { get; set; }
        
        [XmlElementAttribute(Order=1)]
        public string Name { get; set; }
    }

    // queryINNFL: одиночный запрос ИНН ФЛ

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/queryINNFL")]
    [XmlRootAttribute(Namespace="http://ws.unisoft/FNSINN/queryINNFL", IsNullable=false)]
    public class INNFL {
        
        /// <summary>
        /// The header element is qualified with the header namespace, while MessageData stays in
        /// the operation namespace.
        /// </summary>
        [XmlElementAttribute(Namespace="http://smev.gosuslugi.ru/rev111111", Order=0)]
        public MessageType Message { get; set; }
        
        [XmlElementAttribute(Order=1)]
        public INNFLMessageData MessageData { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/queryINNFL")]
    public class INNFLMessageData {
        
        [XmlElementAttribute(Order=0)]
        public INNFLMessageDataAppData AppData { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/queryINNFL")]
    public class INNFLMessageDataAppData {
        
        [XmlElementAttribute(Order=0)]
        public Документ Документ { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/queryINNFL")]
    public class Документ {
        
        /// <summary>
        /// A null СвЮЛ or СвФЛ is left out of the output rather than written as an empty element.
        /// </summary>
        [XmlElementAttribute(Order=0)]
        public ДокументСвЮЛ СвЮЛ { get; set; }
        
        [XmlElementAttribute(Order=1)]
        public ДокументСвФЛ СвФЛ { get; set; }
        
        /// <summary>
        /// Being an enum value type, ВерсФорм is always written, even when it is never set.
        /// </summary>
        [XmlAttributeAttribute()]
        public ДокументВерсФорм ВерсФорм { get; set; }
        
        /// <summary>
        /// A null ИдЗапрос leaves the attribute out.
        /// </summary>
        [XmlAttributeAttribute()]
        public string ИдЗапрос { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/queryINNFL")]
    public class ДокументСвЮЛ {
        
        [XmlAttributeAttribute()]
        public string НаимОрг { get; set; }
        
        [XmlAttributeAttribute()]
        public string ИННЮЛ { get; set; }
        
        [XmlAttributeAttribute()]
        public string ОГРН { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/queryINNFL")]
    public class ДокументСвФЛ {
        
        [XmlElementAttribute(Order=0)]
        public ФИОТип ФИО { get; set; }
        
        [XmlElementAttribute(Order=1)]
        public ДокументСвФЛУдЛичнФЛ УдЛичнФЛ { get; set; }
        
        /// <summary>
        /// Dates are plain strings, so whatever text the caller supplies is written unchanged;
        /// nothing here parses or reformats it.
        /// </summary>
        [XmlAttributeAttribute()]
        public string ДатаРожд { get; set; }
        
        [XmlAttributeAttribute()]
        public string МестоРожд { get; set; }
    }

    [XmlTypeAttribute(Namespace="http://ws.unisoft/FNSINN/queryINNFL")]
    public class ФИОТип {
        
        [XmlAttributeAttribute()]
        public string Фамилия { get; set; }
        
        [XmlAttributeAttribute()]
        public string Имя { get; set; }
        
        /// <summary>
        /// A null Отчество drops the attribute, so a person without one serializes with Фамилия and
        /// Имя only.
        /// </summary>
        [XmlAttributeAttribute()]
        public string Отчество { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/queryINNFL")]
    public class ДокументСвФЛУдЛичнФЛ {
        
        [XmlAttributeAttribute()]
        public string КодВидДок { get; set; }
        
        [XmlAttributeAttribute()]
        public string СерНомДок { get; set; }
        
        [XmlAttributeAttribute()]
        public string ДатаДок { get; set; }
        
        [XmlAttributeAttribute()]
        public string ВыдДок { get; set; }
        
        [XmlAttributeAttribute()]
        public string КодВыдДок { get; set; }
    }

    /// <summary>
    /// The reply type declares no Message header, only MessageData, so any header element in the
    /// reply is skipped on reading.
    /// </summary>
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/queryINNFL")]
    [XmlRootAttribute(Namespace="http://ws.unisoft/FNSINN/queryINNFL", IsNullable=false)]
    public class INNFL_Rs {
        
        [XmlElementAttribute(Order=0)]
        public INNFL_RsMessageData MessageData { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/queryINNFL")]
    public class INNFL_RsMessageData {
        
        [XmlElementAttribute(Order=0)]
        public INNFL_RsMessageDataAppData AppData { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/queryINNFL")]
    public class INNFL_RsMessageDataAppData {
        
        /// <summary>
        /// Item becomes a string when the reply holds ИННФЛ, and an
        /// INNFL_RsMessageDataAppDataNoreturn when it holds Noreturn. For example, an empty
        /// Noreturn element deserializes to an instance of that empty class, not to null.
        /// </summary>
        [XmlElementAttribute("ИННФЛ", typeof(string), Order=0)]
        [XmlElementAttribute("Noreturn", typeof(INNFL_RsMessageDataAppDataNoreturn), Order=0)]
        public object Item { get; set; }
    }

    /// <summary>
    /// It has no members, so its presence alone is the signal.
    /// </summary>
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/queryINNFL")]
    public class INNFL_RsMessageDataAppDataNoreturn {
    }

    // getINNFLGR: получение ответа на групповой запрос ИНН ФЛ

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/getINNFLGR")]
    [XmlRootAttribute(Namespace="http://ws.unisoft/FNSINN/getINNFLGR", IsNullable=false)]
    public class ZPINNFLGR {
        
        [XmlElementAttribute(Namespace="http://smev.gosuslugi.ru/rev111111", Order=0)]
        public MessageType Message { get; set; }
        
        [XmlElementAttribute(Order=1)]
        public ZPINNFLGRMessageData MessageData { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/getINNFLGR")]
    public class ZPINNFLGRMessageData {
        
        [XmlElementAttribute(Order=0)]
        public ZPINNFLGRMessageDataAppData AppData { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/getINNFLGR")]
    public class ZPINNFLGRMessageDataAppData {
        
        [XmlElementAttribute(Order=0)]
        public Документ2 Документ { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/getINNFLGR")]
    public class Документ2 {
        
        [XmlAttributeAttribute()]
        public ДокументВерсФорм2 ВерсФорм { get; set; }
        
        [XmlAttributeAttribute()]
        public string ИдПакетЗапрос { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/getINNFLGR")]
    [XmlRootAttribute(Namespace="http://ws.unisoft/FNSINN/getINNFLGR", IsNullable=false)]
    public class OTINNFLGR {
        
        [XmlElementAttribute(Order=0)]
        public OTINNFLGRMessageData MessageData { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/getINNFLGR")]
    public class OTINNFLGRMessageData {
        
        [XmlElementAttribute(Order=0)]
        public OTINNFLGRMessageDataAppData AppData { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/getINNFLGR")]
    public class OTINNFLGRMessageDataAppData {
        
        /// <summary>
        /// The Документ choice is read in its own response namespace, while Noreturn stays in the
        /// operation namespace. The element name decides whether Item is a Документ3 or an
        /// OTINNFLGRMessageDataAppDataNoreturn.
        /// </summary>
        [XmlElementAttribute("Документ", typeof(Документ3), Namespace="http://ws.unisoft/FNSINN/response", Order=0)]
        [XmlElementAttribute("Noreturn", typeof(OTINNFLGRMessageDataAppDataNoreturn), Order=0)]
        public object Item { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/getINNFLGR")]
    public class OTINNFLGRMessageDataAppDataNoreturn {
        
        /// <summary>
        /// Unlike the empty Noreturn of the single query, this one carries a КодОбр attribute.
        /// </summary>
        [XmlAttributeAttribute()]
        public string КодОбр { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/response")]
    public class Документ3 {
        
        /// <summary>
        /// Each repeated Ответ element becomes one array entry in document order; for example,
        /// three Ответ elements give a three-entry array.
        /// </summary>
        [XmlElementAttribute("Ответ", Order=0)]
        public ДокументОтвет[] Ответ { get; set; }
    }

    [XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.unisoft/FNSINN/response")]
    public class ДокументОтвет {
        
        /// <summary>
        /// Each answer carries its INN as a plain string attribute, which stays null when the
        /// attribute is absent.
        /// </summary>
        [XmlAttributeAttribute()]
        public string ИННФЛ { get; set; }
    }
}

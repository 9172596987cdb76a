/*
 * Describes the XML documents exchanged with the employee-count service, for XmlSerializer. There
 * are four messages: the send request, its reply, the get-response request and its reply. Each
 * pairs a shared MessageType header with a MessageData and AppData chain that ends in its own
 * Документ variant. The header types share one namespace, while each Документ variant has its own
 * per-operation namespace. Order values fix the sequence of child elements, so changing them
 * changes the XML produced. Both replies end in an object-typed Item whose runtime type shows
 * which element came back.
 */
namespace SolreVex.FnsEmployeesCount.FnsEmployeesCountService {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class MessageType {
        [XmlElement(Order = 0)] public orgExternalType Sender { get; set; }
        [XmlElement(Order = 1)] public orgExternalType Recipient { get; set; }
        [XmlElement(Order = 2)] public orgExternalType Originator { get; set; }
        [XmlElement(Order = 3)] public TypeCodeType TypeCode { get; set; }
        /// <summary>
        /// Date is a non-nullable DateTime, so it is always written; a header whose Date is never
        /// set goes out with DateTime.MinValue.
        /// </summary>
        [XmlElement(Order = 4)] public DateTime Date { get; set; }
        [XmlElement(Order = 5)] public string ExchangeType { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class orgExternalType {
        [XmlElement(Order = 0)] public string Code { get; set; }
        [XmlElement(Order = 1)] public string Name { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class sendRequestType {
        /// <summary>
        /// The header and data elements are qualified with the header namespace, even though the
        /// enclosing type belongs to the operation namespace.
        /// </summary>
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public MessageType Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 1)] public sendRequestTypeMessageData MessageData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class sendRequestTypeMessageData {
        [XmlElement(Order = 0)] public sendRequestTypeMessageDataAppData AppData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class sendRequestTypeMessageDataAppData {
        [XmlElement(Namespace = "http://ws.unisoft/FNSSRCHISWS/sendRequest", Order = 0)] public Документ Документ { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/FNSSRCHISWS/sendRequest")]
    public class Документ {
        /// <summary>
        /// The paired XmlElement attributes with XmlChoiceIdentifier let one string stand for
        /// either element. XmlSerializer takes the element name from ItemElementName, so callers
        /// must set both properties. For example, Item holding an INN with ItemElementName set to
        /// the ИННФЛ member writes an ИННФЛ element containing that text.
        /// </summary>
        [XmlElement("ИННФЛ", typeof(string), Order = 0)]
        [XmlElement("ИННЮЛ", typeof(string), Order = 0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// This property is not written as XML; on reading it is set to show which of the two
        /// elements held Item.
        /// </summary>
        [XmlIgnore] public ItemChoiceType ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class sendRequestResponseType {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public MessageType Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 1)] public sendRequestResponseTypeMessageData MessageData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class sendRequestResponseTypeMessageData {
        [XmlElement(Order = 0)] public sendRequestResponseTypeMessageDataAppData AppData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class sendRequestResponseTypeMessageDataAppData {
        [XmlElement(Namespace = "http://ws.unisoft/FNSSRCHISWS/sendRequestResponse", Order = 0)] public Документ1 Документ { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/FNSSRCHISWS/sendRequestResponse")]
    public class Документ1 {
        /// <summary>
        /// Item is an object whose runtime type reports the outcome: a string when the reply
        /// carries ИдЗапрос, and a ДокументСведОбраб when it carries СведОбраб. Callers must
        /// type-test before casting.
        /// </summary>
        [XmlElement("ИдЗапрос", typeof(string), Order = 0)]
        [XmlElement("СведОбраб", typeof(ДокументСведОбраб), Order = 0)]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/FNSSRCHISWS/sendRequestResponse")]
    public class ДокументСведОбраб {
        /// <summary>
        /// An attribute value with no matching enum member makes deserialization of the whole reply
        /// throw.
        /// </summary>
        [XmlAttribute] public ДокументСведОбрабКодОбр КодОбр { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class getResponseType {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public MessageType Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 1)] public getResponseTypeMessageData MessageData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class getResponseTypeMessageData {
        [XmlElement(Order = 0)] public getResponseTypeMessageDataAppData AppData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class getResponseTypeMessageDataAppData {
        [XmlElement(Namespace = "http://ws.unisoft/FNSSRCHISWS/getResponse", Order = 0)] public Документ2 Документ { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/FNSSRCHISWS/getResponse")]
    public class Документ2 {
        /// <summary>
        /// A null value leaves this attribute out of the request entirely.
        /// </summary>
        [XmlAttribute] public string ИдЗапросФ { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class getResponseResponseType {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public MessageType Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 1)] public getResponseResponseTypeMessageData MessageData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class getResponseResponseTypeMessageData {
        [XmlElement(Order = 0)] public getResponseResponseTypeMessageDataAppData AppData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class getResponseResponseTypeMessageDataAppData {
        [XmlElement(Namespace = "http://ws.unisoft/FNSSRCHISWS/getResponseResponse", Order = 0)] public Документ3 Документ { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/FNSSRCHISWS/getResponseResponse")]
    public class Документ3 {
        /// <summary>
        /// Uses the same choice pattern as the send reply: the element name decides whether Item
        /// becomes a ДокументСрСписЧисл or a ДокументСведОбраб1.
        /// </summary>
        [XmlElement("СведОбраб", typeof(ДокументСведОбраб1), Order = 0)]
        [XmlElement("СрСписЧисл", typeof(ДокументСрСписЧисл), Order = 0)]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/FNSSRCHISWS/getResponseResponse")]
    public class ДокументСведОбраб1 {
        /// <summary>
        /// Uses its own enum type, separate from the one in the send reply.
        /// </summary>
        [XmlAttribute] public ДокументСведОбрабКодОбр1 КодОбр { get; set; }
    }

    /// <summary>
    /// Сведения о среднесписочной численности работников.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/FNSSRCHISWS/getResponseResponse")]
    public class ДокументСрСписЧисл {
        [XmlAttribute] public string ИНН { get; set; }
        /// <summary>
        /// КолРаб stays a string and nothing here parses it. A caller that needs a number must
        /// convert it and handle absent or non-numeric text.
        /// </summary>
        [XmlAttribute] public string КолРаб { get; set; }
    }
}

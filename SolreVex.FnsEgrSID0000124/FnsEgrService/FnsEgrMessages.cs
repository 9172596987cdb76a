namespace SolreVex.FnsEgrSID0000124.FnsEgrService
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Header carried as the first child of every request root that has members; response roots
    /// have no counterpart. The class names no namespace on its members, so all six of them are
    /// qualified with the smev namespace given here.
    /// </summary>
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class MessageType
    {
        /// <summary>
        /// Order runs 0 to 5 and sets the sequence in which elements are written. XmlSerializer
        /// requires that once one member has Order, every serialized member of the class has one. A
        /// property added here without Order makes the serializer throw InvalidOperationException
        /// when it is built.
        /// </summary>
        [XmlElement(Order = 0)] public orgExternalType Sender { get; set; }
        [XmlElement(Order = 1)] public orgExternalType Recipient { get; set; }
        [XmlElement(Order = 2)] public orgExternalType Originator { get; set; }
        /// <summary>
        /// TypeCode is a non-nullable enum, so it is always written. Left unset, it holds its first
        /// member, GSRV, and serializes as the text GSRV.
        /// </summary>
        [XmlElement(Order = 3)] public TypeCodeType TypeCode { get; set; }
        /// <summary>
        /// Date is a value type with no Specified companion, so the element is never omitted. An
        /// unset value is written as DateTime.MinValue rather than dropped.
        /// </summary>
        [XmlElement(Order = 4)] public DateTime Date { get; set; }
        /// <summary>
        /// ExchangeType follows the usual string rule: null omits the element, while an empty
        /// string writes an empty element.
        /// </summary>
        [XmlElement(Order = 5)] public string ExchangeType { get; set; }
    }

    /// <summary>
    /// Code and Name pair used by Sender, Recipient and Originator. A null string drops only that
    /// child, and a null orgExternalType reference drops the whole Sender, Recipient or Originator
    /// element.
    /// </summary>
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class orgExternalType
    {
        [XmlElement(Order = 0)] public string Code { get; set; }
        [XmlElement(Order = 1)] public string Name { get; set; }
    }

    /// <summary>
    /// GSRV is the only member, so it is the only text XmlSerializer accepts in a TypeCode element
    /// when reading. Any other value makes deserialization throw.
    /// </summary>
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public enum TypeCodeType
    {
        GSRV,
    }

    /// <summary>
    /// The root type is declared in the ws.unisoft namespace, but both children set the smev
    /// namespace explicitly, so they do not inherit it. Every non-empty _Rq root below repeats this
    /// layout with its own MessageData type.
    /// </summary>
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class ShortUL_Rq
    {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public MessageType Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 1)] public TMessageData_ShortUL_Rq MessageData { get; set; }
    }

    /// <summary>
    /// Envelope whose only child is AppData. Each operation has its own envelope and AppData class
    /// even where the payloads are identical, so these classes differ only in the Документ type and
    /// namespace they bind.
    /// </summary>
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_ShortUL_Rq
    {
        [XmlElement(Order = 0)] public TMessageData_ShortUL_RqAppData AppData { get; set; }
    }

    /// <summary>
    /// AnonymousType gives this holder no schema type name of its own, so it cannot be referenced
    /// through xsi:type. Every AppData holder in the file is declared this way.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_ShortUL_RqAppData
    {
        /// <summary>
        /// The payload namespace is part of the element's qualified name. Incoming XML whose
        /// Документ element uses another namespace is not bound to this property, leaving it null
        /// instead of failing.
        /// </summary>
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/ShortULReq", Order = 0)] public Документ Документ { get; set; }
    }

    /// <summary>
    /// Response roots carry no Message header, only the MessageData envelope.
    /// </summary>
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class ShortUL_Rs
    {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public TMessageData_ShortUL_Rs MessageData { get; set; }
    }

    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_ShortUL_Rs
    {
        [XmlElement(Order = 0)] public TMessageData_ShortUL_RsAppData AppData { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_ShortUL_RsAppData
    {
        /// <summary>
        /// Документ1 in the Response namespace is the payload of the ShortUL, FullUL, ShortFL and
        /// FullFL responses. A change to that class or to this namespace alters all four messages
        /// at once.
        /// </summary>
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/Response", Order = 0)] public Документ1 Документ { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class GetShortUL_Rq
    {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public MessageType Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 1)] public TMessageData_GetShortUL_Rq MessageData { get; set; }
    }

    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_GetShortUL_Rq
    {
        [XmlElement(Order = 0)] public TMessageData_GetShortUL_RqAppData AppData { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_GetShortUL_RqAppData
    {
        /// <summary>
        /// Документ2 in the GetResponse namespace is the payload of all four Get requests
        /// (GetShortUL, GetFullUL, GetShortFL and GetFullFL), so they share one shape on the wire.
        /// </summary>
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/GetResponse", Order = 0)] public Документ2 Документ { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class GetShortUL_Rs
    {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public TMessageData_GetShortUL_Rs MessageData { get; set; }
    }

    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_GetShortUL_Rs
    {
        [XmlElement(Order = 0)] public TMessageData_GetShortUL_RsAppData AppData { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_GetShortUL_RsAppData
    {
        /// <summary>
        /// Unlike the Get requests, each Get response has its own payload class and namespace:
        /// Документ3 here, and Документ5, Документ7 and Документ9 in the other three.
        /// </summary>
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL", Order = 0)] public Документ3 Документ { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class FullUL_Rq
    {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public MessageType Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 1)] public TMessageData_FullUL_Rq MessageData { get; set; }
    }

    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_FullUL_Rq
    {
        [XmlElement(Order = 0)] public TMessageData_FullUL_RqAppData AppData { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_FullUL_RqAppData
    {
        /// <summary>
        /// Each non-Get request has its own payload class and namespace: Документ for ShortUL,
        /// Документ4 here, Документ6 for ShortFL and Документ8 for FullFL.
        /// </summary>
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/FullULReq", Order = 0)] public Документ4 Документ { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class FullUL_Rs
    {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public TMessageData_FullUL_Rs MessageData { get; set; }
    }

    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_FullUL_Rs
    {
        [XmlElement(Order = 0)] public TMessageData_FullUL_RsAppData AppData { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_FullUL_RsAppData
    {
        /// <summary>
        /// Same Документ1 binding and Response namespace as the ShortUL response, so the two stay
        /// in step.
        /// </summary>
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/Response", Order = 0)] public Документ1 Документ { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class GetFullUL_Rq
    {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public MessageType Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 1)] public TMessageData_GetFullUL_Rq MessageData { get; set; }
    }

    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_GetFullUL_Rq
    {
        [XmlElement(Order = 0)] public TMessageData_GetFullUL_RqAppData AppData { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_GetFullUL_RqAppData
    {
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/GetResponse", Order = 0)] public Документ2 Документ { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class GetFullUL_Rs
    {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public TMessageData_GetFullUL_Rs MessageData { get; set; }
    }

    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_GetFullUL_Rs
    {
        [XmlElement(Order = 0)] public TMessageData_GetFullUL_RsAppData AppData { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_GetFullUL_RsAppData
    {
        /// <summary>
        /// Документ5 appears only here, so changes to it affect the GetFullUL response alone.
        /// </summary>
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL", Order = 0)] public Документ5 Документ { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class ShortFL_Rq
    {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public MessageType Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 1)] public TMessageData_ShortFL_Rq MessageData { get; set; }
    }

    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_ShortFL_Rq
    {
        [XmlElement(Order = 0)] public TMessageData_ShortFL_RqAppData AppData { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_ShortFL_RqAppData
    {
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/ShortFLReq", Order = 0)] public Документ6 Документ { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class ShortFL_Rs
    {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public TMessageData_ShortFL_Rs MessageData { get; set; }
    }

    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_ShortFL_Rs
    {
        [XmlElement(Order = 0)] public TMessageData_ShortFL_RsAppData AppData { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_ShortFL_RsAppData
    {
        /// <summary>
        /// Same Документ1 binding as the ShortUL and FullUL responses.
        /// </summary>
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/Response", Order = 0)] public Документ1 Документ { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class GetShortFL_Rq
    {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public MessageType Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 1)] public TMessageData_GetShortFL_Rq MessageData { get; set; }
    }

    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_GetShortFL_Rq
    {
        [XmlElement(Order = 0)] public TMessageData_GetShortFL_RqAppData AppData { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_GetShortFL_RqAppData
    {
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/GetResponse", Order = 0)] public Документ2 Документ { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class GetShortFL_Rs
    {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public TMessageData_GetShortFL_Rs MessageData { get; set; }
    }

    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_GetShortFL_Rs
    {
        [XmlElement(Order = 0)] public TMessageData_GetShortFL_RsAppData AppData { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_GetShortFL_RsAppData
    {
        /// <summary>
        /// Документ7 appears only here, so changes to it affect the GetShortFL response alone.
        /// </summary>
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP", Order = 0)] public Документ7 Документ { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class FullFL_Rq
    {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public MessageType Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 1)] public TMessageData_FullFL_Rq MessageData { get; set; }
    }

    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_FullFL_Rq
    {
        [XmlElement(Order = 0)] public TMessageData_FullFL_RqAppData AppData { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_FullFL_RqAppData
    {
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/FullFLReq", Order = 0)] public Документ8 Документ { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class FullFL_Rs
    {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public TMessageData_FullFL_Rs MessageData { get; set; }
    }

    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_FullFL_Rs
    {
        [XmlElement(Order = 0)] public TMessageData_FullFL_RsAppData AppData { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_FullFL_RsAppData
    {
        /// <summary>
        /// Same Документ1 binding as the other three non-Get responses.
        /// </summary>
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/Response", Order = 0)] public Документ1 Документ { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class GetFullFL_Rq
    {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public MessageType Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 1)] public TMessageData_GetFullFL_Rq MessageData { get; set; }
    }

    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_GetFullFL_Rq
    {
        [XmlElement(Order = 0)] public TMessageData_GetFullFL_RqAppData AppData { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_GetFullFL_RqAppData
    {
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/GetResponse", Order = 0)] public Документ2 Документ { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class GetFullFL_Rs
    {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev111111", Order = 0)] public TMessageData_GetFullFL_Rs MessageData { get; set; }
    }

    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_GetFullFL_Rs
    {
        [XmlElement(Order = 0)] public TMessageData_GetFullFL_RsAppData AppData { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev111111")]
    public class TMessageData_GetFullFL_RsAppData
    {
        /// <summary>
        /// Документ9 appears only here, so changes to it affect the GetFullFL response alone.
        /// </summary>
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL", Order = 0)] public Документ9 Документ { get; set; }
    }

    /// <summary>
    /// Izm_Rq has no members, so XmlSerializer writes it as an element with no children. When
    /// reading, it skips any child content and only raises its UnknownElement event for each
    /// element it skips.
    /// </summary>
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class Izm_Rq
    {
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class Izm_Rs
    {
    }

    /// <summary>
    /// Like Izm_Rq and Izm_Rs, this class has no members, so XmlSerializer writes it with no
    /// children and skips any child content when reading.
    /// </summary>
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class GetIzm_Rq
    {
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class GetIzm_Rs
    {
    }

    /// <summary>
    /// The Confirm pair also has no Message, MessageData or payload members, so none of the header,
    /// envelope or ordering rules above apply to it.
    /// </summary>
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class Confirm_Rq
    {
    }

    [XmlType(Namespace = "http://ws.unisoft/")]
    public class Confirm_Rs
    {
    }
}

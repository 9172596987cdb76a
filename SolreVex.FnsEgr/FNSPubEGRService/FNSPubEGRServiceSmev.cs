/*
 * Defines the XmlSerializer object model for the SOAP messages exchanged with the register
 * service. Each request wrapper (the _Rq types) pairs a TMessage header with a MessageData node,
 * while each response wrapper (the _Rs types) carries only MessageData. A MessageData subclass
 * holds one AppData subclass, and that AppData holds one Документ element whose XML namespace
 * selects the per-operation document schema, so data flows wrapper → MessageData → AppData →
 * document. Wrappers are typed in the ws.unisoft namespace, but their child elements are written
 * in the SMEV rev110801 namespace.
 */
namespace SolreVex.FnsEgr.FNSPubEGRService {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Envelope header holding the sender, recipient and originator organisations, then the type
    /// code and date of the message. Only request wrappers carry it.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessage {
        /// <summary>
        /// Every serialized property here has an explicit Order, and XmlSerializer rejects a type
        /// that mixes ordered and unordered members. Any property added to this or another ordered
        /// class below therefore needs its own Order value.
        /// </summary>
        [XmlElement(Order = 0)] public TOrgExternal Sender { get; set; }
        [XmlElement(Order = 1)] public TOrgExternal Recipient { get; set; }
        [XmlElement(Order = 2)] public TOrgExternal Originator { get; set; }
        [XmlElement(Order = 3)] public string TypeCode { get; set; }
        /// <summary>
        /// DateTime is written as xs:dateTime. Because it is a non-nullable value type, an unset
        /// Date is still serialized as DateTime.MinValue rather than omitted.
        /// </summary>
        [XmlElement(Order = 4)] public DateTime Date { get; set; }
    }

    /// <summary>
    /// Organisation reference used for all three header parties: the code element comes first, then
    /// the name.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TOrgExternal {
        [XmlElement(Order = 0)] public string Code { get; set; }
        [XmlElement(Order = 1)] public string Name { get; set; }
    }

    /// <summary>
    /// Base for every TMessageData_* class below. It adds no serialized members, only a
    /// PropertyChanged event and a protected helper that raises it.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData : INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The null-conditional call makes raising the event a no-op when no handler is
            // subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Base for every AppData class below. It has the same change-notification members as
    /// TMessageData and no serialized content of its own.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TAppData : INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Has no members, so an instance serializes as an empty element in the SMEV namespace.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TAppDocument {
    }

    /// <summary>
    /// All request wrappers share one shape: Message at Order 0, then MessageData at Order 1. The
    /// ShortUL, ShortFL, FullUL, FullFL, GetFullFL and GetFullUL wrappers differ only in the
    /// MessageData type they reference.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class ShortUL_Rq {
        /// <summary>
        /// The element-level Namespace overrides the wrapper's ws.unisoft type namespace. As a
        /// result, Message and MessageData appear as SMEV-qualified children of a ws.unisoft
        /// element.
        /// </summary>
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 0)] public TMessage Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 1)] public TMessageData_ShortUL_Rq MessageData { get; set; }
    }

    /// <summary>
    /// Response wrappers omit the TMessage header, so MessageData is their only child, at Order 0.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class ShortUL_Rs {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 0)] public TMessageData_ShortUL_Rs MessageData { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class ShortFL_Rq {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 0)] public TMessage Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 1)] public TMessageData_ShortFL_Rq MessageData { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class ShortFL_Rs {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 0)] public TMessageData_ShortFL_Rs MessageData { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class FullUL_Rq {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 0)] public TMessage Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 1)] public TMessageData_FullUL_Rq MessageData { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class FullUL_Rs {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 0)] public TMessageData_FullUL_Rs MessageData { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class FullFL_Rq {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 0)] public TMessage Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 1)] public TMessageData_FullFL_Rq MessageData { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class FullFL_Rs {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 0)] public TMessageData_FullFL_Rs MessageData { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class GetFullFL_Rq {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 0)] public TMessage Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 1)] public TMessageData_GetFullFL_Rq MessageData { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class GetFullFL_Rs {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 0)] public TMessageData_GetFullFL_Rs MessageData { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class GetFullUL_Rq {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 0)] public TMessage Message { get; set; }
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 1)] public TMessageData_GetFullUL_Rq MessageData { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class GetFullUL_Rs {
        [XmlElement(Namespace = "http://smev.gosuslugi.ru/rev110801", Order = 0)] public TMessageData_GetFullUL_Rs MessageData { get; set; }
    }

    /// <summary>
    /// Confirm_Rq and Confirm_Rs have no members, so each serializes to an empty ws.unisoft
    /// element.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class Confirm_Rq {
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/")]
    public class Confirm_Rs {
    }

    /// <summary>
    /// AnonymousType = true marks this as an unnamed schema type rather than a named complex type.
    /// Having no members, it and TestResponse serialize as empty elements.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/")]
    public class TestRequest {
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/")]
    public class TestResponse {
    }

    /// <summary>
    /// Each TMessageData_* class adds a single AppData element of its matching AppData type. The
    /// base contributes no XML, so AppData is the whole content of MessageData.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_ShortUL_Rq : TMessageData {
        [XmlElement(Order = 0)] public TMessageData_ShortUL_RqAppData AppData { get; set; }
    }

    /// <summary>
    /// AppData classes are anonymous schema types, and each one wraps a single Документ element.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_ShortUL_RqAppData : TAppData {
        /// <summary>
        /// The element namespace, not the property type, fixes the qualified name of the Документ
        /// element. Each AppData class below pairs its Документ type with its own namespace, and on
        /// reading, an element in any other namespace does not bind to this property.
        /// </summary>
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/ShortULReq", Order = 0)] public Документ Документ { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_ShortUL_Rs : TMessageData {
        [XmlElement(Order = 0)] public TMessageData_ShortUL_RsAppData AppData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_ShortUL_RsAppData : TAppData {
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL", Order = 0)] public Документ1 Документ { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_ShortFL_Rq : TMessageData {
        [XmlElement(Order = 0)] public TMessageData_ShortFL_RqAppData AppData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_ShortFL_RqAppData : TAppData {
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/ShortFLReq", Order = 0)] public Документ6 Документ { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_FullUL_Rq : TMessageData {
        [XmlElement(Order = 0)] public TMessageData_FullUL_RqAppData AppData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_FullUL_RqAppData : TAppData {
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/FullULReq", Order = 0)] public Документ2 Документ { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_FullUL_Rs : TMessageData {
        [XmlElement(Order = 0)] public TMessageData_FullUL_RsAppData AppData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_FullUL_RsAppData : TAppData {
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/Response", Order = 0)] public Документ3 Документ { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_GetFullFL_Rq : TMessageData {
        [XmlElement(Order = 0)] public TMessageData_GetFullFL_RqAppData AppData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_GetFullFL_RqAppData : TAppData {
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/FullFLUL", Order = 0)] public Документ4 Документ { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_GetFullFL_Rs : TMessageData {
        [XmlElement(Order = 0)] public TMessageData_GetFullFL_RsAppData AppData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_GetFullFL_RsAppData : TAppData {
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL", Order = 0)] public Документ5 Документ { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_GetFullUL_Rq : TMessageData {
        [XmlElement(Order = 0)] public TMessageData_GetFullUL_RqAppData AppData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_GetFullUL_RqAppData : TAppData {
        /// <summary>
        /// The GetFullFL and GetFullUL requests both carry Документ4 in the same FullFLUL
        /// namespace. Their AppData content therefore serializes identically, and only the wrapper
        /// and MessageData types tell the two operations apart.
        /// </summary>
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/FullFLUL", Order = 0)] public Документ4 Документ { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_GetFullUL_Rs : TMessageData {
        [XmlElement(Order = 0)] public TMessageData_GetFullUL_RsAppData AppData { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev110801")]
    public class TMessageData_GetFullUL_RsAppData : TAppData {
        /// <summary>
        /// The two GetFull responses, by contrast, use different document types and namespaces:
        /// Документ5 under ResponseVIPFL and Документ9 under ResponseVIPUL.
        /// </summary>
        [XmlElement(Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL", Order = 0)] public Документ9 Документ { get; set; }
    }
}

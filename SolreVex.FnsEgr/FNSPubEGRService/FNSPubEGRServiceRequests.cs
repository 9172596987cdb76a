/*
 * XmlSerializer payload classes for the request documents the service accepts, grouped by XML
 * namespace. A root Документ class carries the СвЮЛ block, one or more query elements, and the
 * ВерсФорм and ИдДок attributes. Query elements use an XmlChoiceIdentifier pair: Item holds the
 * value and an enum picks the element name it is written under. Classes with identical shapes are
 * repeated per namespace, because XmlType binds each class to only one namespace.
 */
namespace SolreVex.FnsEgr.FNSPubEGRService {
    using System;
    using System.Xml.Serialization;

    // Краткие сведения ЮЛ: запрос.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ShortULReq")]
    public class Документ {
        [XmlElement(Order = 0)] public ДокументСвЮЛ СвЮЛ { get; set; }
        /// <summary>
        /// The array is written as repeated ЗапросЮЛ siblings with no wrapper element; a null array
        /// writes none.
        /// </summary>
        [XmlElement("ЗапросЮЛ", Order = 1)] public ДокументЗапросЮЛ[] ЗапросЮЛ { get; set; }
        /// <summary>
        /// ВерсФорм is a value type with no Specified flag, so it is always written. Its only
        /// member, Item401, is also the default 0, so an unassigned version still serializes as
        /// "4.01".
        /// </summary>
        [XmlAttribute] public ДокументВерсФорм ВерсФорм { get; set; }
        /// <summary>
        /// String attributes such as ИдДок are left out of the XML when null.
        /// </summary>
        [XmlAttribute] public string ИдДок { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ShortULReq")]
    public class ДокументСвЮЛ {
        [XmlAttribute] public string ОКОГУ { get; set; }
        [XmlAttribute] public string НаимЮЛ { get; set; }
        [XmlAttribute] public string ИННЮЛ { get; set; }
        [XmlAttribute] public string ОГРН { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ShortULReq")]
    public class ДокументЗапросЮЛ {
        /// <summary>
        /// Both choices are strings, so the serializer cannot tell them apart by type and reads
        /// ItemElementName to pick the element name.
        /// </summary>
        [XmlElement("ОГРН", typeof(string), Order = 0)]
        [XmlElement("ИННЮЛ", typeof(string), Order = 0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// The enum member names must equal the element names listed above. The default 0 is ОГРН,
        /// so an ИННЮЛ value put in Item without setting this property is written under ОГРН.
        /// </summary>
        [XmlIgnore] public ItemChoiceType ItemElementName { get; set; }
        [XmlAttribute] public string ИдЗапрос { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ShortULReq")]
    public enum ДокументВерсФорм {
        [XmlEnum("4.01")] Item401,
    }

    /// <summary>
    /// IncludeInSchema = false keeps this enum out of any generated schema; it exists only to steer
    /// the choice serialization.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/EGRNXX/ShortULReq", IncludeInSchema = false)]
    public enum ItemChoiceType {
        ОГРН,
        ИННЮЛ,
    }

    // Краткие сведения ИП: запрос.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ShortFLReq")]
    public class Документ6 {
        [XmlElement(Order = 0)] public ДокументСвЮЛ5 СвЮЛ { get; set; }
        [XmlElement("ЗапросИП", Order = 1)] public ДокументЗапросИП[] ЗапросИП { get; set; }
        [XmlAttribute] public ДокументВерсФорм6 ВерсФорм { get; set; }
        [XmlAttribute] public string ИдДок { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ShortFLReq")]
    public class ДокументСвЮЛ5 {
        [XmlAttribute] public string ОКОГУ { get; set; }
        [XmlAttribute] public string НаимЮЛ { get; set; }
        [XmlAttribute] public string ИННЮЛ { get; set; }
        [XmlAttribute] public string ОГРН { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ShortFLReq")]
    public class ДокументЗапросИП {
        /// <summary>
        /// Same choice pattern as ДокументЗапросЮЛ; here an unset ItemElementName defaults to
        /// ОГРНИП.
        /// </summary>
        [XmlElement("ОГРНИП", typeof(string), Order = 0)]
        [XmlElement("ИНН", typeof(string), Order = 0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore] public ItemChoiceType4 ItemElementName { get; set; }
        [XmlAttribute] public string ИдЗапрос { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ShortFLReq")]
    public enum ДокументВерсФорм6 {
        [XmlEnum("4.01")] Item401,
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/EGRNXX/ShortFLReq", IncludeInSchema = false)]
    public enum ItemChoiceType4 {
        ОГРНИП,
        ИНН,
    }

    // Выписка ИП: запрос (Документ8, ДокументСвЮЛ6, ДокументЗапросИП1 в FNSPubEGRService.cs).
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullFLReq")]
    public enum ДокументВерсФорм8 {
        [XmlEnum("4.01")] Item401,
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/EGRNXX/FullFLReq", IncludeInSchema = false)]
    public enum ItemChoiceType5 {
        ОГРНИП,
        ИНН,
    }

    // Выписка ЮЛ: запрос.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullULReq")]
    public class Документ2 {
        [XmlElement(Order = 0)] public ДокументСвЮЛ1 СвЮЛ { get; set; }
        /// <summary>
        /// Unlike Документ, a full ЮЛ request holds a single ЗапросЮЛ rather than an array.
        /// </summary>
        [XmlElement(Order = 1)] public ДокументЗапросЮЛ1 ЗапросЮЛ { get; set; }
        [XmlAttribute] public ДокументВерсФорм2 ВерсФорм { get; set; }
        [XmlAttribute] public string ИдДок { get; set; }
        /// <summary>
        /// НомерДела is an extra string attribute that the short request lacks; a null value omits
        /// it.
        /// </summary>
        [XmlAttribute] public string НомерДела { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullULReq")]
    public class ДокументСвЮЛ1 {
        [XmlAttribute] public string ОКОГУ { get; set; }
        [XmlAttribute] public string НаимЮЛ { get; set; }
        [XmlAttribute] public string ИННЮЛ { get; set; }
        [XmlAttribute] public string ОГРН { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullULReq")]
    public class ДокументЗапросЮЛ1 {
        [XmlElement("ОГРН", typeof(string), Order = 0)]
        [XmlElement("ИННЮЛ", typeof(string), Order = 0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// ДокументЗапросЮЛ1 has no ИдЗапрос attribute, so only the choice value and its element
        /// name are sent.
        /// </summary>
        [XmlIgnore] public ItemChoiceType1 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullULReq")]
    public enum ДокументВерсФорм2 {
        [XmlEnum("4.01")] Item401,
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/EGRNXX/FullULReq", IncludeInSchema = false)]
    public enum ItemChoiceType1 {
        ОГРН,
        ИННЮЛ,
    }

    // Получение выписки ИП и ЮЛ по идентификатору запроса (ДокументСвЮЛ3 в FNSPubEGRService.cs).
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullFLUL")]
    public class Документ4 {
        /// <summary>
        /// Документ4 has no query element; the request consists of СвЮЛ plus the ВерсФорм and ИдДок
        /// attributes.
        /// </summary>
        [XmlElement(Order = 0)] public ДокументСвЮЛ3 СвЮЛ { get; set; }
        [XmlAttribute] public ДокументВерсФорм4 ВерсФорм { get; set; }
        [XmlAttribute] public string ИдДок { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullFLUL")]
    public enum ДокументВерсФорм4 {
        [XmlEnum("4.01")] Item401,
    }
}

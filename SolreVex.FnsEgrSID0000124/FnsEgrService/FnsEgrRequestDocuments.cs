/*
 * Defines the XmlSerializer request documents for four extract requests and one response lookup,
 * with each type bound to its own XML namespace. A caller fills a root Документ type and sets an
 * identifier string in Item, together with ItemElementName to choose which element carries it. The
 * serializer then writes attributes and child elements in the declared Order. Short requests carry
 * an array of queries, each tagged with ИдЗапрос, while full requests carry a single query plus
 * НомерДела. Документ2 carries only an ИдЗапросФ, the same attribute name that Документ1 returns.
 */
namespace SolreVex.FnsEgrSID0000124.FnsEgrService
{
    using System.Xml.Serialization;

    // Краткая выписка ЕГРЮЛ: запрос.
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ShortULReq")]
    public class Документ
    {
        /// <summary>
        /// Serialized as repeated ЗапросЮЛ elements directly under the root with no wrapper
        /// element; a null array writes none.
        /// </summary>
        [XmlElement("ЗапросЮЛ", Order = 0)] public ДокументЗапросЮЛ[] ЗапросЮЛ { get; set; }
        /// <summary>
        /// Item402 is the only member and enum value 0, so an unset ВерсФорм is still written as
        /// 4.02.
        /// </summary>
        [XmlAttribute] public ДокументВерсФорм ВерсФорм { get; set; }
        [XmlAttribute] public string ИдДок { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ShortULReq")]
    public class ДокументЗапросЮЛ
    {
        /// <summary>
        /// Both element names map to the same string property: on writing, the serializer picks the
        /// name from ItemElementName, and on reading it sets ItemElementName from the element it
        /// met.
        /// </summary>
        [XmlElement("ИННЮЛ", typeof(string), Order = 0)]
        [XmlElement("ОГРН", typeof(string), Order = 0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Left unset it stays ИННЮЛ (value 0), so an ОГРН placed in Item without setting this is
        /// written inside an ИННЮЛ element.
        /// </summary>
        [XmlIgnore] public ItemChoiceType ItemElementName { get; set; }
        [XmlAttribute] public string ИдЗапрос { get; set; }
    }

    /// <summary>
    /// Member names must match the XmlElement names on Item exactly, since the serializer maps
    /// choice values to elements by name; IncludeInSchema = false keeps this helper enum out of
    /// generated schemas.
    /// </summary>
    [XmlType(Namespace = "http://ws.unisoft/EGRNXX/ShortULReq", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        ИННЮЛ,
        ОГРН,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ShortULReq")]
    public enum ДокументВерсФорм
    {
        [XmlEnum("4.02")] Item402,
    }

    // Запрос ответа по идентификатору запроса (краткие и полные выписки).
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/GetResponse")]
    public class Документ2
    {
        /// <summary>
        /// Same single-value version enum as the other requests, declared again because it is bound
        /// to a different namespace.
        /// </summary>
        [XmlAttribute] public ДокументВерсФорм2 ВерсФорм { get; set; }
        [XmlAttribute] public string ИдЗапросФ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/GetResponse")]
    public enum ДокументВерсФорм2
    {
        [XmlEnum("4.02")] Item402,
    }

    // Выписка ЕГРЮЛ: запрос.
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullULReq")]
    public class Документ4
    {
        /// <summary>
        /// Unlike the short request, this holds a single query element; null omits it.
        /// </summary>
        [XmlElement(Order = 0)] public ДокументЗапросЮЛ1 ЗапросЮЛ { get; set; }
        [XmlAttribute] public ДокументВерсФорм4 ВерсФорм { get; set; }
        [XmlAttribute] public string ИдДок { get; set; }
        /// <summary>
        /// Null string attributes are left out of the output.
        /// </summary>
        [XmlAttribute] public string НомерДела { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullULReq")]
    public class ДокументЗапросЮЛ1
    {
        [XmlElement("ИННЮЛ", typeof(string), Order = 0)]
        [XmlElement("ОГРН", typeof(string), Order = 0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Same choice rule as ItemChoiceType, and again the default value 0 selects ИННЮЛ.
        /// </summary>
        [XmlIgnore] public ItemChoiceType1 ItemElementName { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/EGRNXX/FullULReq", IncludeInSchema = false)]
    public enum ItemChoiceType1
    {
        ИННЮЛ,
        ОГРН,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullULReq")]
    public enum ДокументВерсФорм4
    {
        [XmlEnum("4.02")] Item402,
    }

    // Краткая выписка ЕГРИП: запрос.
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ShortFLReq")]
    public class Документ6
    {
        [XmlElement("ЗапросИП", Order = 0)] public ДокументЗапросИП[] ЗапросИП { get; set; }
        [XmlAttribute] public ДокументВерсФорм6 ВерсФорм { get; set; }
        [XmlAttribute] public string ИдДок { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ShortFLReq")]
    public class ДокументЗапросИП
    {
        [XmlElement("ИНН", typeof(string), Order = 0)]
        [XmlElement("ОГРНИП", typeof(string), Order = 0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Defaults to ИНН (value 0), so an ОГРНИП left with this unset is written inside an ИНН
        /// element.
        /// </summary>
        [XmlIgnore] public ItemChoiceType4 ItemElementName { get; set; }
        [XmlAttribute] public string ИдЗапрос { get; set; }
    }

    /// <summary>
    /// ИНН and ОГРНИП must match the element names on ДокументЗапросИП.Item character for
    /// character.
    /// </summary>
    [XmlType(Namespace = "http://ws.unisoft/EGRNXX/ShortFLReq", IncludeInSchema = false)]
    public enum ItemChoiceType4
    {
        ИНН,
        ОГРНИП,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ShortFLReq")]
    public enum ДокументВерсФорм6
    {
        [XmlEnum("4.02")] Item402,
    }

    // Выписка ЕГРИП: запрос.
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullFLReq")]
    public class Документ8
    {
        [XmlElement(Order = 0)] public ДокументЗапросИП1 ЗапросИП { get; set; }
        [XmlAttribute] public ДокументВерсФорм8 ВерсФорм { get; set; }
        [XmlAttribute] public string ИдДок { get; set; }
        [XmlAttribute] public string НомерДела { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullFLReq")]
    public class ДокументЗапросИП1
    {
        [XmlElement("ИНН", typeof(string), Order = 0)]
        [XmlElement("ОГРНИП", typeof(string), Order = 0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Same rule as ItemChoiceType4: value 0 selects ИНН.
        /// </summary>
        [XmlIgnore] public ItemChoiceType5 ItemElementName { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/EGRNXX/FullFLReq", IncludeInSchema = false)]
    public enum ItemChoiceType5
    {
        ИНН,
        ОГРНИП,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullFLReq")]
    public enum ДокументВерсФорм8
    {
        [XmlEnum("4.02")] Item402,
    }
}

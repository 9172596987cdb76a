/*
 * Maps the response documents for extract requests to XmlSerializer types. Документ1 acknowledges
 * a request with a processing code and ИдЗапросФ. Документ3 and Документ7 are the short
 * legal-entity and individual-entrepreneur replies, each a sequence mixing bare КодОбр codes and
 * Ответ elements. Each Ответ holds either its own КодОбр or the entity data (СвЮЛ or СвИП), so a
 * reader must check the runtime type of every Items entry and of Ответ.Item. Codes are enums bound
 * to their literal text, and date attributes map to DateTime as xs:date.
 */
namespace SolreVex.FnsEgrSID0000124.FnsEgrService
{
    using System;
    using System.Xml.Serialization;

    // Ответ на запрос выписки: код обработки и идентификатор запроса.
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/Response")]
    public class Документ1
    {
        /// <summary>
        /// Read through the XmlEnum values below; code text with no matching member makes
        /// XmlSerializer throw rather than fall back to a default.
        /// </summary>
        [XmlAttribute] public ДокументКодОбр КодОбр { get; set; }
        [XmlAttribute] public string ИдЗапросФ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/Response")]
    public enum ДокументКодОбр
    {
        /// <summary>
        /// Member names only mirror the text: Item82 reads and writes as 82.
        /// </summary>
        [XmlEnum("51")] Item51,
        [XmlEnum("82")] Item82,
        [XmlEnum("84")] Item84,
        [XmlEnum("85")] Item85,
        [XmlEnum("86")] Item86,
        [XmlEnum("87")] Item87,
        [XmlEnum("88")] Item88,
        [XmlEnum("99")] Item99,
    }

    // Краткая выписка ЕГРЮЛ: ответ.
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class Документ3
    {
        /// <summary>
        /// Each entry is a boxed ДокументКодОбр1 for a КодОбр element or a ДокументОтвет for an
        /// Ответ element, kept in document order; consumers need type tests such as is or as, and a
        /// reply with neither leaves Items null.
        /// </summary>
        [XmlElement("КодОбр", typeof(ДокументКодОбр1), Order = 0)]
        [XmlElement("Ответ", typeof(ДокументОтвет), Order = 0)]
        public object[] Items { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public enum ДокументКодОбр1
    {
        /// <summary>
        /// This set differs from ДокументКодОбр in Документ1 (it has 52 and 83 but not 51 or 88),
        /// so the two enums are not interchangeable.
        /// </summary>
        [XmlEnum("52")] Item52,
        [XmlEnum("82")] Item82,
        [XmlEnum("83")] Item83,
        [XmlEnum("84")] Item84,
        [XmlEnum("85")] Item85,
        [XmlEnum("86")] Item86,
        [XmlEnum("87")] Item87,
        [XmlEnum("99")] Item99,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтвет
    {
        /// <summary>
        /// Holds a boxed ДокументОтветКодОбр or a ДокументОтветСвЮЛ, depending on which element
        /// appeared; only one of the two is kept.
        /// </summary>
        [XmlElement("КодОбр", typeof(ДокументОтветКодОбр), Order = 0)]
        [XmlElement("СвЮЛ", typeof(ДокументОтветСвЮЛ), Order = 0)]
        public object Item { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public enum ДокументОтветКодОбр
    {
        /// <summary>
        /// The XML text has a leading zero, 01 rather than 1, and must match exactly.
        /// </summary>
        [XmlEnum("01")] Item01,
        [XmlEnum("53")] Item53,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтветСвЮЛ
    {
        /// <summary>
        /// Order values fix the element sequence the serializer writes and expects: АдресРФ,
        /// СвРегОрг, СвУчетНО, СвУправлДеят.
        /// </summary>
        [XmlElement(Order = 0)] public АдрРФТипВып АдресРФ { get; set; }
        [XmlElement(Order = 1)] public ДокументОтветСвЮЛСвРегОрг СвРегОрг { get; set; }
        [XmlElement(Order = 2)] public ДокументОтветСвЮЛСвУчетНО СвУчетНО { get; set; }
        [XmlElement(Order = 3)] public ДокументОтветСвЮЛСвУправлДеят СвУправлДеят { get; set; }
        [XmlAttribute] public string ОГРН { get; set; }
        /// <summary>
        /// Written as xs:date, so any time part is dropped; when the attribute is absent the
        /// property keeps DateTime.MinValue, which cannot be told apart from that value sent
        /// explicitly.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаОГРН { get; set; }
        [XmlAttribute] public string ИНН { get; set; }
        [XmlAttribute] public string КПП { get; set; }
        [XmlAttribute] public string НаимЮЛПолн { get; set; }
        [XmlAttribute] public string НаимЮЛСокр { get; set; }
    }

    /// <summary>
    /// A named rather than anonymous type; АдрРФТипВып2 reuses the same XML type name under the
    /// entrepreneur reply namespace, which keeps the two distinct.
    /// </summary>
    [XmlType(Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class АдрРФТипВып
    {
        [XmlElement(Order = 0)] public АдрРФТипВыпРегион Регион { get; set; }
        [XmlElement(Order = 1)] public АдрРФТипВыпРайон Район { get; set; }
        [XmlElement(Order = 2)] public АдрРФТипВыпГород Город { get; set; }
        [XmlElement(Order = 3)] public АдрРФТипВыпНаселПункт НаселПункт { get; set; }
        [XmlElement(Order = 4)] public АдрРФТипВыпУлица Улица { get; set; }
        /// <summary>
        /// All address parts stay raw strings; Индекс and КодРегион are neither parsed nor checked
        /// here.
        /// </summary>
        [XmlAttribute] public string Индекс { get; set; }
        [XmlAttribute] public string КодРегион { get; set; }
        [XmlAttribute] public string Дом { get; set; }
        [XmlAttribute] public string Корпус { get; set; }
        [XmlAttribute] public string Кварт { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class АдрРФТипВыпРегион
    {
        /// <summary>
        /// Type and name arrive as separate attributes, and nothing here joins them.
        /// </summary>
        [XmlAttribute] public string ТипРегион { get; set; }
        [XmlAttribute] public string НаимРегион { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class АдрРФТипВыпРайон
    {
        [XmlAttribute] public string ТипРайон { get; set; }
        [XmlAttribute] public string НаимРайон { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class АдрРФТипВыпГород
    {
        [XmlAttribute] public string ТипГород { get; set; }
        [XmlAttribute] public string НаимГород { get; set; }
    }

    // Краткая выписка ЕГРИП: ответ.
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class Документ7
    {
        /// <summary>
        /// Same mixed layout as Документ3.Items, with ДокументКодОбр3 and ДокументОтвет1 as the two
        /// possible entry types.
        /// </summary>
        [XmlElement("КодОбр", typeof(ДокументКодОбр3), Order = 0)]
        [XmlElement("Ответ", typeof(ДокументОтвет1), Order = 0)]
        public object[] Items { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public enum ДокументКодОбр3
    {
        /// <summary>
        /// Same code values as ДокументКодОбр1, but a distinct type because it is bound to the
        /// entrepreneur reply namespace.
        /// </summary>
        [XmlEnum("52")] Item52,
        [XmlEnum("82")] Item82,
        [XmlEnum("83")] Item83,
        [XmlEnum("84")] Item84,
        [XmlEnum("85")] Item85,
        [XmlEnum("86")] Item86,
        [XmlEnum("87")] Item87,
        [XmlEnum("99")] Item99,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class ДокументОтвет1
    {
        /// <summary>
        /// Either a boxed ДокументОтветКодОбр1 or a ДокументОтветСвИП, never both.
        /// </summary>
        [XmlElement("КодОбр", typeof(ДокументОтветКодОбр1), Order = 0)]
        [XmlElement("СвИП", typeof(ДокументОтветСвИП), Order = 0)]
        public object Item { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public enum ДокументОтветКодОбр1
    {
        /// <summary>
        /// Leading zero matters: only the text 01 maps here.
        /// </summary>
        [XmlEnum("01")] Item01,
        [XmlEnum("53")] Item53,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class ДокументОтветСвИП
    {
        [XmlElement(Order = 0)] public ФИОТип2 ФИО { get; set; }
        [XmlElement(Order = 1)] public ДокументОтветСвИПСвСтатус СвСтатус { get; set; }
        [XmlElement(Order = 2)] public АдрРФТипВып2 АдресРФ { get; set; }
        [XmlElement(Order = 3)] public ДокументОтветСвИПСвРегОрг СвРегОрг { get; set; }
        [XmlElement(Order = 4)] public ДокументОтветСвИПСведУчетНО СведУчетНО { get; set; }
        [XmlAttribute] public string ОГРНИП { get; set; }
        /// <summary>
        /// Same xs:date handling as ДатаОГРН, so an absent attribute leaves DateTime.MinValue.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаОГРНИП { get; set; }
        [XmlAttribute] public string ИННФЛ { get; set; }
        /// <summary>
        /// Text other than 1 or 2 fails deserialization; as a non-nullable enum, a missing
        /// attribute leaves Item1.
        /// </summary>
        [XmlAttribute] public ДокументОтветСвИПКодВидИП КодВидИП { get; set; }
        [XmlAttribute] public string НаимВидИП { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public enum ДокументОтветСвИПКодВидИП
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
    }

    /// <summary>
    /// TypeName keeps the XML type name ФИОТип while the C# class carries a suffix; each name part
    /// is an optional string, so a missing Отчество stays null.
    /// </summary>
    [XmlType(TypeName = "ФИОТип", Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class ФИОТип2
    {
        [XmlAttribute] public string Фамилия { get; set; }
        [XmlAttribute] public string Имя { get; set; }
        [XmlAttribute] public string Отчество { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class ДокументОтветСвИПСвСтатус
    {
        [XmlAttribute] public string КодСтатус { get; set; }
        [XmlAttribute] public string НаимСтатус { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class ДокументОтветСвИПСвРегОрг
    {
        [XmlAttribute] public string КодНО { get; set; }
        [XmlAttribute] public string НаимНО { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class ДокументОтветСвИПСведУчетНО
    {
        [XmlElement(Order = 0)] public ДокументОтветСвИПСведУчетНОСвНО СвНО { get; set; }
        /// <summary>
        /// Date-only attribute; if it is absent the property stays DateTime.MinValue.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаПостУч { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class ДокументОтветСвИПСведУчетНОСвНО
    {
        [XmlAttribute] public string КодНО { get; set; }
        [XmlAttribute] public string НаимНО { get; set; }
    }

    /// <summary>
    /// Mirrors АдрРФТипВып field for field under the same XML type name; the classes cannot be
    /// swapped because each nested type is bound to its own namespace.
    /// </summary>
    [XmlType(TypeName = "АдрРФТипВып", Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class АдрРФТипВып2
    {
        /// <summary>
        /// Element order Регион, Район, Город, НаселПункт, Улица must match the incoming document.
        /// </summary>
        [XmlElement(Order = 0)] public АдрРФТипВыпРегион2 Регион { get; set; }
        [XmlElement(Order = 1)] public АдрРФТипВыпРайон2 Район { get; set; }
        [XmlElement(Order = 2)] public АдрРФТипВыпГород2 Город { get; set; }
        [XmlElement(Order = 3)] public АдрРФТипВыпНаселПункт2 НаселПункт { get; set; }
        [XmlElement(Order = 4)] public АдрРФТипВыпУлица2 Улица { get; set; }
        [XmlAttribute] public string Индекс { get; set; }
        [XmlAttribute] public string КодРегион { get; set; }
        [XmlAttribute] public string Дом { get; set; }
        [XmlAttribute] public string Корпус { get; set; }
        [XmlAttribute] public string Кварт { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class АдрРФТипВыпРегион2
    {
        [XmlAttribute] public string ТипРегион { get; set; }
        [XmlAttribute] public string НаимРегион { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class АдрРФТипВыпРайон2
    {
        [XmlAttribute] public string ТипРайон { get; set; }
        [XmlAttribute] public string НаимРайон { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class АдрРФТипВыпГород2
    {
        [XmlAttribute] public string ТипГород { get; set; }
        [XmlAttribute] public string НаимГород { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class АдрРФТипВыпНаселПункт2
    {
        [XmlAttribute] public string ТипНаселПункт { get; set; }
        [XmlAttribute] public string НаимНаселПункт { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class АдрРФТипВыпУлица2
    {
        [XmlAttribute] public string ТипУлица { get; set; }
        [XmlAttribute] public string НаимУлица { get; set; }
    }
}

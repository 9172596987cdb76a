/*
 * Maps the ЕГРЮЛ extract reply for XmlSerializer. The root Документ5 holds either a result code or
 * a СвЮЛ record, which has twenty ordered sections, several of them arrays, plus four attributes.
 * The named types ДоляУстКапТип, СвРегОргТип, ВидЗапТип, ФИОТип1, УдЛичнТипР, АдрИнТип and
 * АдрРФТипВып1 are shared between sections, so changing one alters every place it is used. Every
 * type sits in one response namespace, and no member is nullable, so absent dates, enums and
 * decimals read back as defaults.
 */
namespace SolreVex.FnsEgrSID0000124.FnsEgrService
{
    using System;
    using System.Xml.Serialization;

    // Выписка ЕГРЮЛ: ответ.
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class Документ5
    {
        /// <summary>
        /// As in the ЕГРИП reply, the element name picks the runtime type of Item. КодОбр gives a
        /// boxed ДокументКодОбр2 and СвЮЛ gives a ДокументСвЮЛ, so callers must check which one
        /// they have; Item stays null if neither is present.
        /// </summary>
        [XmlElement("КодОбр", typeof(ДокументКодОбр2), Order = 0)]
        [XmlElement("СвЮЛ", typeof(ДокументСвЮЛ), Order = 0)]
        public object Item { get; set; }
    }

    /// <summary>
    /// This has the same ten codes as ДокументКодОбр4, so "81" or "88" in this position makes
    /// deserialization throw.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public enum ДокументКодОбр2
    {
        [XmlEnum("01")] Item01,
        [XmlEnum("52")] Item52,
        [XmlEnum("53")] Item53,
        [XmlEnum("82")] Item82,
        [XmlEnum("83")] Item83,
        [XmlEnum("84")] Item84,
        [XmlEnum("85")] Item85,
        [XmlEnum("86")] Item86,
        [XmlEnum("87")] Item87,
        [XmlEnum("99")] Item99,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛ
    {
        /// <summary>
        /// Orders 0 to 19 fix the section sequence, and XmlSerializer requires an Order on every
        /// element member once any member has one. Inserting a section means renumbering the ones
        /// after it.
        /// </summary>
        [XmlElement(Order = 0)] public ДокументСвЮЛСвНаимЮЛ СвНаимЮЛ { get; set; }
        [XmlElement(Order = 1)] public ДокументСвЮЛСвАдрес СвАдрес { get; set; }
        [XmlElement(Order = 2)] public ДокументСвЮЛСвОбрЮЛ СвОбрЮЛ { get; set; }
        [XmlElement(Order = 3)] public ДокументСвЮЛСвСтатус_РО СвСтатус_РО { get; set; }
        [XmlElement(Order = 4)] public ДокументСвЮЛСвПрекрЮЛ СвПрекрЮЛ { get; set; }
        [XmlElement(Order = 5)] public ДокументСвЮЛСвУчетНО СвУчетНО { get; set; }
        [XmlElement(Order = 6)] public ДокументСвЮЛСвРегПФ СвРегПФ { get; set; }
        [XmlElement(Order = 7)] public ДокументСвЮЛСвРегФСС СвРегФСС { get; set; }
        [XmlElement(Order = 8)] public ДокументСвЮЛСвУстКап СвУстКап { get; set; }
        [XmlElement(Order = 9)] public ДокументСвЮЛСведУмУК СведУмУК { get; set; }
        [XmlElement(Order = 10)] public ДокументСвЮЛСвУправлДеят СвУправлДеят { get; set; }
        [XmlElement(Order = 11)] public ДокументСвЮЛСвУчредит СвУчредит { get; set; }
        [XmlElement(Order = 12)] public ДокументСвЮЛСвДоляООО СвДоляООО { get; set; }
        [XmlElement(Order = 13)] public ДокументСвЮЛСвДержРеестрАО СвДержРеестрАО { get; set; }
        /// <summary>
        /// СвОКВЭД, СвЛицензия, СвПодразд, СвЗапДейств and СвЗапНеДейств map repeated siblings with
        /// no wrapper element. When no sibling appears, the array can stay null.
        /// </summary>
        [XmlElement("СвОКВЭД", Order = 14)] public ДокументСвЮЛСвОКВЭД[] СвОКВЭД { get; set; }
        [XmlElement("СвЛицензия", Order = 15)] public ДокументСвЮЛСвЛицензия[] СвЛицензия { get; set; }
        [XmlElement("СвПодразд", Order = 16)] public ДокументСвЮЛСвПодразд[] СвПодразд { get; set; }
        [XmlElement(Order = 17)] public ДокументСвЮЛСвПреемств СвПреемств { get; set; }
        [XmlElement("СвЗапДейств", Order = 18)] public ДокументСвЮЛСвЗапДейств[] СвЗапДейств { get; set; }
        [XmlElement("СвЗапНеДейств", Order = 19)] public ДокументСвЮЛСвЗапНеДейств[] СвЗапНеДейств { get; set; }
        /// <summary>
        /// ДатаВып and ДатаОГРН use the xs:date form. Each reads as DateTime.MinValue when missing
        /// and is always written, since there is no Specified flag.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаВып { get; set; }
        [XmlAttribute] public string ОГРН { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаОГРН { get; set; }
        /// <summary>
        /// ОГРН and ИНН stay strings, so their exact text, including leading zeros, is kept.
        /// </summary>
        [XmlAttribute] public string ИНН { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвНаимЮЛ
    {
        /// <summary>
        /// ОПФ is a child element, while the three name forms are attributes on this same element
        /// and are null when absent.
        /// </summary>
        [XmlElement(Order = 0)] public ДокументСвЮЛСвНаимЮЛОПФ ОПФ { get; set; }
        [XmlAttribute] public string НаимЮЛПолн { get; set; }
        [XmlAttribute] public string НаимЮЛСокр { get; set; }
        [XmlAttribute] public string НаимЮЛФирм { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвНаимЮЛОПФ
    {
        [XmlAttribute] public string ПолнНаимОПФ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвАдрес
    {
        /// <summary>
        /// The address section wraps one АдрРФТипВып1, the same type used for founders' addresses
        /// further down.
        /// </summary>
        [XmlElement(Order = 0)] public АдрРФТипВып1 АдресРФ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвОбрЮЛ
    {
        /// <summary>
        /// This holds one nested code-and-name element, then ГРН, two dates, РегНом and НаимРО as
        /// attributes.
        /// </summary>
        [XmlElement(Order = 0)] public ДокументСвЮЛСвОбрЮЛСпОбрЮЛ СпОбрЮЛ { get; set; }
        [XmlAttribute] public string ГРН { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаНачДейств { get; set; }
        /// <summary>
        /// ДатаОбрЮЛ and ДатаНачДейств both fall back to DateTime.MinValue, so a missing date looks
        /// like a real one set to that value.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаОбрЮЛ { get; set; }
        [XmlAttribute] public string РегНом { get; set; }
        [XmlAttribute] public string НаимРО { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвОбрЮЛСпОбрЮЛ
    {
        [XmlAttribute] public string КодСпОбрЮЛ { get; set; }
        [XmlAttribute] public string НаимСпОбрЮЛ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвСтатус_РО
    {
        [XmlElement(Order = 0)] public ДокументСвЮЛСвСтатус_РОСвСтатус СвСтатус { get; set; }
        /// <summary>
        /// СвРегОргТип is a named type shared with СвПрекрЮЛ, СвЗапДейств and СвЗапНеДейств.
        /// </summary>
        [XmlElement(Order = 1)] public СвРегОргТип СвРегОрг { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвСтатус_РОСвСтатус
    {
        /// <summary>
        /// The status code and its name are both plain text, with no enum to restrict the code.
        /// </summary>
        [XmlAttribute] public string КодСтатусЮЛ { get; set; }
        [XmlAttribute] public string НаимСтатусЮЛ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвПрекрЮЛ
    {
        /// <summary>
        /// This section reuses СвРегОргТип, and ДатаПрекрЮЛ reads as DateTime.MinValue when it is
        /// missing.
        /// </summary>
        [XmlElement(Order = 0)] public ДокументСвЮЛСвПрекрЮЛСпПрекрЮЛ СпПрекрЮЛ { get; set; }
        [XmlElement(Order = 1)] public СвРегОргТип СвРегОрг { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаПрекрЮЛ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвПрекрЮЛСпПрекрЮЛ
    {
        [XmlAttribute] public string КодСпПрекрЮЛ { get; set; }
        [XmlAttribute] public string НаимСпПрекрЮЛ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвУчетНО
    {
        [XmlElement(Order = 0)] public ДокументСвЮЛСвУчетНОСвНО СвНО { get; set; }
        /// <summary>
        /// ИНН and КПП appear here as their own strings, separate from the ИНН attribute on
        /// ДокументСвЮЛ; nothing ties the two together.
        /// </summary>
        [XmlAttribute] public string ИНН { get; set; }
        [XmlAttribute] public string КПП { get; set; }
        /// <summary>
        /// ДатаПостУч and ДатаНачДейств are bare dates with the usual DateTime.MinValue fallback.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаПостУч { get; set; }
        [XmlAttribute] public string ГРН { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаНачДейств { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвУчетНОСвНО
    {
        [XmlAttribute] public string КодНО { get; set; }
        [XmlAttribute] public string НаимНО { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвРегПФ
    {
        /// <summary>
        /// СвРегПФ and СвРегФСС share one layout but use different classes: a nested body with a
        /// code and a name, a registration number, two dates and ГРН.
        /// </summary>
        [XmlElement(Order = 0)] public ДокументСвЮЛСвРегПФСвОргПФ СвОргПФ { get; set; }
        [XmlAttribute] public string РегНомПФ { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаРег { get; set; }
        [XmlAttribute] public string ГРН { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаНачДейств { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвРегПФСвОргПФ
    {
        [XmlAttribute] public string КодПФ { get; set; }
        [XmlAttribute] public string НаимПФ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвРегФСС
    {
        [XmlElement(Order = 0)] public ДокументСвЮЛСвРегФСССвОргФСС СвОргФСС { get; set; }
        [XmlAttribute] public string РегНомФСС { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаРег { get; set; }
        [XmlAttribute] public string ГРН { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаНачДейств { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвРегФСССвОргФСС
    {
        [XmlAttribute] public string КодФСС { get; set; }
        [XmlAttribute] public string НаимФСС { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвУстКап
    {
        /// <summary>
        /// НаимВидКап text must match one XmlEnum string exactly, spaces and case included, or
        /// deserialization throws. When absent, it reads as Уставныйкапитал, the first member.
        /// </summary>
        [XmlAttribute] public ДокументСвЮЛСвУстКапНаимВидКап НаимВидКап { get; set; }
        /// <summary>
        /// СумКап is read under XML decimal rules, so the decimal separator must be a dot, for
        /// example "10000.00". When absent, it is 0.
        /// </summary>
        [XmlAttribute] public decimal СумКап { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public enum ДокументСвЮЛСвУстКапНаимВидКап
    {
        /// <summary>
        /// C# identifiers cannot contain spaces, so each member drops them and XmlEnum carries the
        /// exact wire text, for example Уставныйкапитал for "Уставный капитал".
        /// </summary>
        [XmlEnum("Уставный капитал")] Уставныйкапитал,
        [XmlEnum("Складочный капитал")] Складочныйкапитал,
        [XmlEnum("Уставный фонд")] Уставныйфонд,
        [XmlEnum("Паевые взносы")] Паевыевзносы,
        [XmlEnum("Паевой фонд")] Паевойфонд,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСведУмУК
    {
        /// <summary>
        /// Nothing here is nullable: a missing ВидУмУК reads as Item1, ВелУмУК as 0 and ДатаРеш as
        /// DateTime.MinValue.
        /// </summary>
        [XmlAttribute] public ДокументСвЮЛСведУмУКВидУмУК ВидУмУК { get; set; }
        [XmlAttribute] public decimal ВелУмУК { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаРеш { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public enum ДокументСвЮЛСведУмУКВидУмУК
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвУправлДеят
    {
        /// <summary>
        /// СвУправлДеят only wraps repeated СведДолжнФЛ entries, and the array can be null when
        /// there are none.
        /// </summary>
        [XmlElement("СведДолжнФЛ", Order = 0)] public ДокументСвЮЛСвУправлДеятСведДолжнФЛ[] СведДолжнФЛ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвУправлДеятСведДолжнФЛ
    {
        /// <summary>
        /// Each entry holds a ФИОТип1 child, with НаимДолжн and ИННФЛ as string attributes.
        /// </summary>
        [XmlElement(Order = 0)] public ФИОТип1 ФИО { get; set; }
        [XmlAttribute] public string НаимДолжн { get; set; }
        [XmlAttribute] public string ИННФЛ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвУчредит
    {
        /// <summary>
        /// Order 0 to 3 puts all УчрЮЛРос elements first, then УчрЮЛИн, УчрФЛ and УчрВлПИФ. Each
        /// group maps to its own flat array.
        /// </summary>
        [XmlElement("УчрЮЛРос", Order = 0)] public ДокументСвЮЛСвУчредитУчрЮЛРос[] УчрЮЛРос { get; set; }
        [XmlElement("УчрЮЛИн", Order = 1)] public ДокументСвЮЛСвУчредитУчрЮЛИн[] УчрЮЛИн { get; set; }
        [XmlElement("УчрФЛ", Order = 2)] public ДокументСвЮЛСвУчредитУчрФЛ[] УчрФЛ { get; set; }
        [XmlElement("УчрВлПИФ", Order = 3)] public ДокументСвЮЛСвУчредитУчрВлПИФ[] УчрВлПИФ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвУчредитУчрЮЛРос
    {
        /// <summary>
        /// Every founder kind carries its share as the shared ДоляУстКапТип, so all four read a
        /// share the same way.
        /// </summary>
        [XmlElement(Order = 0)] public ДоляУстКапТип ДоляУстКап { get; set; }
        [XmlAttribute] public string ОГРН { get; set; }
        [XmlAttribute] public string ИННЮЛ { get; set; }
        [XmlAttribute] public string НаимЮЛПолн { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвУчредитУчрЮЛИн
    {
        /// <summary>
        /// СвРегИн comes before ДоляУстКап here, so this founder kind starts with registration
        /// details, unlike УчрЮЛРос.
        /// </summary>
        [XmlElement(Order = 0)] public ДокументСвЮЛСвУчредитУчрЮЛИнСвРегИн СвРегИн { get; set; }
        [XmlElement(Order = 1)] public ДоляУстКапТип ДоляУстКап { get; set; }
        [XmlAttribute] public string ИННЮЛ { get; set; }
        [XmlAttribute] public string НаимЮЛПолн { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвУчредитУчрЮЛИнСвРегИн
    {
        [XmlAttribute] public string ОКСМ { get; set; }
        [XmlAttribute] public string НаимСтран { get; set; }
        /// <summary>
        /// ДатаРег falls back to DateTime.MinValue; РегНомер and АдрСтр are kept as free text.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаРег { get; set; }
        [XmlAttribute] public string РегНомер { get; set; }
        [XmlAttribute] public string НаимРегОрг { get; set; }
        [XmlAttribute] public string АдрСтр { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвУчредитУчрФЛ
    {
        /// <summary>
        /// Order fixes ФИО, УдЛичнФЛ, АдрМЖРФ, АдрМЖИн, ЛицоУпрНасл and ДоляУстКап in that
        /// sequence. The two address properties are independent, so both, either or neither may be
        /// set.
        /// </summary>
        [XmlElement(Order = 0)] public ФИОТип1 ФИО { get; set; }
        [XmlElement(Order = 1)] public УдЛичнТипР УдЛичнФЛ { get; set; }
        [XmlElement(Order = 2)] public АдрРФТипВып1 АдрМЖРФ { get; set; }
        [XmlElement(Order = 3)] public АдрИнТип АдрМЖИн { get; set; }
        [XmlElement(Order = 4)] public ДокументСвЮЛСвУчредитУчрФЛЛицоУпрНасл ЛицоУпрНасл { get; set; }
        [XmlElement(Order = 5)] public ДоляУстКапТип ДоляУстКап { get; set; }
        [XmlAttribute] public string ИННФЛ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвУчредитУчрФЛЛицоУпрНасл
    {
        [XmlElement(Order = 0)] public УдЛичнТипР УдЛичнФЛ { get; set; }
        /// <summary>
        /// The property, and with it the element, is named АдресМЖРФ, unlike the founder's own
        /// АдрМЖРФ. XmlSerializer matches each one only under its own name.
        /// </summary>
        [XmlElement(Order = 1)] public АдрРФТипВып1 АдресМЖРФ { get; set; }
        [XmlElement(Order = 2)] public АдрИнТип АдрМЖИн { get; set; }
        [XmlAttribute] public string ИННФЛ { get; set; }
        /// <summary>
        /// ДатаОткрНасл is a bare date that reads as DateTime.MinValue when missing.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаОткрНасл { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвУчредитУчрВлПИФ
    {
        /// <summary>
        /// СвУпрКомпДовер comes before the share, and НаимПИФ is the only attribute of this founder
        /// kind.
        /// </summary>
        [XmlElement(Order = 0)] public ДокументСвЮЛСвУчредитУчрВлПИФСвУпрКомпДовер СвУпрКомпДовер { get; set; }
        [XmlElement(Order = 1)] public ДоляУстКапТип ДоляУстКап { get; set; }
        [XmlAttribute] public string НаимПИФ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвУчредитУчрВлПИФСвУпрКомпДовер
    {
        [XmlAttribute] public string ОГРН { get; set; }
        [XmlAttribute] public string ИННЮЛ { get; set; }
        [XmlAttribute] public string НаимЮЛПолн { get; set; }
    }

    /// <summary>
    /// ДоляУстКапТип is a named, non-anonymous type shared by all four founder kinds.
    /// </summary>
    [XmlType(Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДоляУстКапТип
    {
        /// <summary>
        /// НоминСтоим reads as 0 when absent. ПрЗалог reads as Item1 when absent and is always
        /// written, since there is no Specified flag.
        /// </summary>
        [XmlAttribute] public decimal НоминСтоим { get; set; }
        [XmlAttribute] public ДоляУстКапТипПрЗалог ПрЗалог { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public enum ДоляУстКапТипПрЗалог
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвДоляООО
    {
        /// <summary>
        /// This section holds only a decimal НоминСтоим, unlike ДоляУстКапТип, which also carries
        /// ПрЗалог.
        /// </summary>
        [XmlAttribute] public decimal НоминСтоим { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвДержРеестрАО
    {
        /// <summary>
        /// This has the same three attributes as ДокументСвЮЛСвУчредитУчрВлПИФСвУпрКомпДовер, but
        /// is a separate class.
        /// </summary>
        [XmlAttribute] public string ОГРН { get; set; }
        [XmlAttribute] public string ИННЮЛ { get; set; }
        [XmlAttribute] public string НаимЮЛПолн { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвОКВЭД
    {
        [XmlAttribute] public string КодОКВЭД { get; set; }
        /// <summary>
        /// ПрОснДоп accepts only "1" or "2" and reads as Item1 when absent; КодОКВЭД stays a
        /// string.
        /// </summary>
        [XmlAttribute] public ДокументСвЮЛСвОКВЭДПрОснДоп ПрОснДоп { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public enum ДокументСвЮЛСвОКВЭДПрОснДоп
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвЛицензия
    {
        /// <summary>
        /// НаимЛицВидДеят and МестоДейстЛиц are repeated text elements gathered into string arrays,
        /// while ЛицОргВыдЛиц is a single text element.
        /// </summary>
        [XmlElement("НаимЛицВидДеят", Order = 0)] public string[] НаимЛицВидДеят { get; set; }
        [XmlElement("МестоДейстЛиц", Order = 1)] public string[] МестоДейстЛиц { get; set; }
        [XmlElement(Order = 2)] public string ЛицОргВыдЛиц { get; set; }
        [XmlElement(Order = 3)] public ДокументСвЮЛСвЛицензияСвПриостЛиц СвПриостЛиц { get; set; }
        /// <summary>
        /// The three date attributes each read as DateTime.MinValue when missing; СерЛиц, НомЛиц
        /// and ВидЛиц stay strings.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаНачДейств { get; set; }
        [XmlAttribute] public string СерЛиц { get; set; }
        [XmlAttribute] public string НомЛиц { get; set; }
        [XmlAttribute] public string ВидЛиц { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаНачЛиц { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаОкончЛиц { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвЛицензияСвПриостЛиц
    {
        /// <summary>
        /// ДатаПриостЛиц follows the same bare-date fallback.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаПриостЛиц { get; set; }
        [XmlAttribute] public string ЛицОргПриостЛиц { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвПодразд
    {
        /// <summary>
        /// ВидПодр accepts "1" or "2" and reads as Item1 when absent.
        /// </summary>
        [XmlAttribute] public ДокументСвЮЛСвПодраздВидПодр ВидПодр { get; set; }
        [XmlAttribute] public string НаимПолн { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public enum ДокументСвЮЛСвПодраздВидПодр
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвПреемств
    {
        /// <summary>
        /// There are two arrays, with all СвПредш elements before any СвПреем.
        /// </summary>
        [XmlElement("СвПредш", Order = 0)] public ДокументСвЮЛСвПреемствСвПредш[] СвПредш { get; set; }
        [XmlElement("СвПреем", Order = 1)] public ДокументСвЮЛСвПреемствСвПреем[] СвПреем { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвПреемствСвПредш
    {
        /// <summary>
        /// СвПредш and СвПреем each have their own СвВидПреем class with the same two attributes,
        /// so the classes are not interchangeable in code.
        /// </summary>
        [XmlElement(Order = 0)] public ДокументСвЮЛСвПреемствСвПредшСвВидПреем СвВидПреем { get; set; }
        [XmlAttribute] public string ОГРН { get; set; }
        [XmlAttribute] public string ИНН { get; set; }
        [XmlAttribute] public string НаимЮЛПолн { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвПреемствСвПредшСвВидПреем
    {
        [XmlAttribute] public string КодПреем { get; set; }
        [XmlAttribute] public string НаимПреем { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвПреемствСвПреем
    {
        [XmlElement(Order = 0)] public ДокументСвЮЛСвПреемствСвПреемСвВидПреем СвВидПреем { get; set; }
        [XmlAttribute] public string ОГРН { get; set; }
        [XmlAttribute] public string ИНН { get; set; }
        [XmlAttribute] public string НаимЮЛПолн { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвПреемствСвПреемСвВидПреем
    {
        [XmlAttribute] public string КодПреем { get; set; }
        [XmlAttribute] public string НаимПреем { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвЗапДейств
    {
        /// <summary>
        /// ВидЗап and СвРегОрг come first, then repeated СвСвид items, with ГРН and ДатаЗап as
        /// attributes.
        /// </summary>
        [XmlElement(Order = 0)] public ВидЗапТип ВидЗап { get; set; }
        [XmlElement(Order = 1)] public СвРегОргТип СвРегОрг { get; set; }
        [XmlElement("СвСвид", Order = 2)] public ДокументСвЮЛСвЗапДействСвСвид[] СвСвид { get; set; }
        [XmlAttribute] public string ГРН { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаЗап { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвЗапДействСвСвид
    {
        [XmlAttribute] public string Серия { get; set; }
        [XmlAttribute] public string Номер { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвЗапНеДейств
    {
        /// <summary>
        /// СвЗапНеДейств has no attributes of its own; ГРН and ДатаЗап live inside each СвПризнНед
        /// item.
        /// </summary>
        [XmlElement(Order = 0)] public ВидЗапТип ВидЗап { get; set; }
        [XmlElement(Order = 1)] public СвРегОргТип СвРегОрг { get; set; }
        [XmlElement("СвПризнНед", Order = 2)] public ДокументСвЮЛСвЗапНеДействСвПризнНед[] СвПризнНед { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ДокументСвЮЛСвЗапНеДействСвПризнНед
    {
        [XmlAttribute] public string ГРН { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаЗап { get; set; }
    }

    /// <summary>
    /// ВидЗапТип and СвРегОргТип are named types used by both kinds of entry.
    /// </summary>
    [XmlType(Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ВидЗапТип
    {
        [XmlAttribute] public string КодСПВЗ { get; set; }
        [XmlAttribute] public string НаимВидЗап { get; set; }
    }

    [XmlType(Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class СвРегОргТип
    {
        [XmlAttribute] public string КодНО { get; set; }
        [XmlAttribute] public string НаимНО { get; set; }
    }

    /// <summary>
    /// The XML type name is ФИОТип, the same as ФИОТип3 in the ЕГРИП file, and namespace keeps the
    /// two apart.
    /// </summary>
    [XmlType(TypeName = "ФИОТип", Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class ФИОТип1
    {
        [XmlAttribute] public string Фамилия { get; set; }
        [XmlAttribute] public string Имя { get; set; }
        [XmlAttribute] public string Отчество { get; set; }
    }

    /// <summary>
    /// All attributes are strings except ДатаДок; the type is shared by УчрФЛ and ЛицоУпрНасл.
    /// </summary>
    [XmlType(Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class УдЛичнТипР
    {
        [XmlAttribute] public string КодВидДок { get; set; }
        [XmlAttribute] public string НаимДок { get; set; }
        [XmlAttribute] public string СерНомДок { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаДок { get; set; }
        [XmlAttribute] public string ВыдДок { get; set; }
        [XmlAttribute] public string КодВыдДок { get; set; }
    }

    /// <summary>
    /// АдрИнТип holds three string attributes and serves both АдрМЖИн properties.
    /// </summary>
    [XmlType(Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class АдрИнТип
    {
        [XmlAttribute] public string ОКСМ { get; set; }
        [XmlAttribute] public string НаимСтран { get; set; }
        [XmlAttribute] public string АдрИн { get; set; }
    }

    /// <summary>
    /// The XML type name is АдрРФТипВып. Five ordered parts come before the string attributes, and
    /// the type is used by СвАдрес, УчрФЛ and ЛицоУпрНасл.
    /// </summary>
    [XmlType(TypeName = "АдрРФТипВып", Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class АдрРФТипВып1
    {
        [XmlElement(Order = 0)] public АдрРФТипВыпРегион1 Регион { get; set; }
        [XmlElement(Order = 1)] public АдрРФТипВыпРайон1 Район { get; set; }
        [XmlElement(Order = 2)] public АдрРФТипВыпГород1 Город { get; set; }
        [XmlElement(Order = 3)] public АдрРФТипВыпНаселПункт1 НаселПункт { get; set; }
        [XmlElement(Order = 4)] public АдрРФТипВыпУлица1 Улица { get; set; }
        [XmlAttribute] public string Индекс { get; set; }
        [XmlAttribute] public string КодРегион { get; set; }
        [XmlAttribute] public string Дом { get; set; }
        [XmlAttribute] public string Корпус { get; set; }
        [XmlAttribute] public string Кварт { get; set; }
    }

    /// <summary>
    /// Each address part pairs a type string with a name string.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class АдрРФТипВыпРегион1
    {
        [XmlAttribute] public string ТипРегион { get; set; }
        [XmlAttribute] public string НаимРегион { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class АдрРФТипВыпРайон1
    {
        [XmlAttribute] public string ТипРайон { get; set; }
        [XmlAttribute] public string НаимРайон { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class АдрРФТипВыпГород1
    {
        [XmlAttribute] public string ТипГород { get; set; }
        [XmlAttribute] public string НаимГород { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class АдрРФТипВыпНаселПункт1
    {
        [XmlAttribute] public string ТипНаселПункт { get; set; }
        [XmlAttribute] public string НаимНаселПункт { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPUL")]
    public class АдрРФТипВыпУлица1
    {
        /// <summary>
        /// The street is the last of the five parts in the sequence.
        /// </summary>
        [XmlAttribute] public string ТипУлица { get; set; }
        [XmlAttribute] public string НаимУлица { get; set; }
    }
}

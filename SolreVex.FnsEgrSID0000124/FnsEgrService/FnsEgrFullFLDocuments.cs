/*
 * Maps the ЕГРИП extract reply for XmlSerializer. The root Документ9 holds either a result code or
 * a СвИП record, and that record branches into ordered child sections and scalar attributes.
 * Nested classes keep one shape throughout: child elements for structures and attributes for plain
 * values. The named types ФИОТип3, УдЛичнТипР1, СвРегОргТип1 and АдрРФТипВып3 are reused across
 * sections. No member is nullable, so an absent date, enum or number reads back as its default
 * value rather than as missing.
 */
namespace SolreVex.FnsEgrSID0000124.FnsEgrService
{
    using System;
    using System.Xml.Serialization;

    // Выписка ЕГРИП: ответ.
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class Документ9
    {
        /// <summary>
        /// Both XmlElement attributes feed this one object property. A КодОбр element is read as a
        /// boxed ДокументКодОбр4 and a СвИП element as a ДокументСвИП, so a caller must test the
        /// runtime type. On writing, the runtime type picks the element name, and if neither
        /// element is present, Item stays null.
        /// </summary>
        [XmlElement("КодОбр", typeof(ДокументКодОбр4), Order = 0)]
        [XmlElement("СвИП", typeof(ДокументСвИП), Order = 0)]
        public object Item { get; set; }
    }

    /// <summary>
    /// This enum has ten codes. Text outside them makes deserialization throw; for example, "81" is
    /// accepted by the error document's enum but fails here.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public enum ДокументКодОбр4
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

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИП
    {
        /// <summary>
        /// Once any element member has an Order, XmlSerializer requires one on every element
        /// member. Here the values 0 to 15 fix the sequence in which these sections are written.
        /// </summary>
        [XmlElement(Order = 0)] public ДокументСвИПСвФЛ СвФЛ { get; set; }
        [XmlElement(Order = 1)] public ДокументСвИПСвГражд СвГражд { get; set; }
        [XmlElement(Order = 2)] public ДокументСвИПСвАдрМЖ СвАдрМЖ { get; set; }
        [XmlElement(Order = 3)] public ДокументСвИПСвУдЛичнФЛ СвУдЛичнФЛ { get; set; }
        [XmlElement(Order = 4)] public ДокументСвИПСвПравЖитРФ СвПравЖитРФ { get; set; }
        [XmlElement(Order = 5)] public ДокументСвИПСвСтатус_РО СвСтатус_РО { get; set; }
        [XmlElement(Order = 6)] public ДокументСвИПСвРегИП СвРегИП { get; set; }
        [XmlElement(Order = 7)] public ДокументСвИПСвКФХ СвКФХ { get; set; }
        [XmlElement(Order = 8)] public ДокументСвИПСвНовЮЛ СвНовЮЛ { get; set; }
        [XmlElement(Order = 9)] public ДокументСвИПСвУчетНО СвУчетНО { get; set; }
        [XmlElement(Order = 10)] public ДокументСвИПСвРегПФ СвРегПФ { get; set; }
        [XmlElement(Order = 11)] public ДокументСвИПСвРегФСС СвРегФСС { get; set; }
        /// <summary>
        /// Repeated СвОКВЭД siblings with no wrapper element are collected into this array. When
        /// none appear, the property can stay null, so check it before iterating.
        /// </summary>
        [XmlElement("СвОКВЭД", Order = 12)] public ДокументСвИПСвОКВЭД[] СвОКВЭД { get; set; }
        [XmlElement("СвЛицензия", Order = 13)] public ДокументСвИПСвЛицензия[] СвЛицензия { get; set; }
        [XmlElement("СвЗапДейств", Order = 14)] public ДокументСвИПСвЗапДейств[] СвЗапДейств { get; set; }
        [XmlElement("СвЗапНеДейств", Order = 15)] public ДокументСвИПСвЗапНеДейств[] СвЗапНеДейств { get; set; }
        /// <summary>
        /// DataType = "date" writes and reads the value as a bare date with no time part. A missing
        /// attribute leaves DateTime.MinValue, and since there is no matching Specified flag, the
        /// serializer always writes the value back out.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаВып { get; set; }
        /// <summary>
        /// The identifiers are kept as strings, so their exact text, including any leading zeros,
        /// passes through unchanged.
        /// </summary>
        [XmlAttribute] public string ОГРНИП { get; set; }
        [XmlAttribute] public string ИННФЛ { get; set; }
        /// <summary>
        /// An absent КодВидИП reads as Item1, so an absent attribute cannot be told apart from the
        /// value "1".
        /// </summary>
        [XmlAttribute] public ДокументСвИПКодВидИП КодВидИП { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public enum ДокументСвИПКодВидИП
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвФЛ
    {
        /// <summary>
        /// Both name elements use ФИОТип3, and only the element name tells them apart.
        /// </summary>
        [XmlElement(Order = 0)] public ФИОТип3 ФИОРус { get; set; }
        [XmlElement(Order = 1)] public ФИОТип3 ФИОЛат { get; set; }
        [XmlElement(Order = 2)] public ДокументСвИПСвФЛСвРожд СвРожд { get; set; }
        /// <summary>
        /// Пол is a non-nullable enum, so a missing attribute reads as Item1 and an unlisted value
        /// throws.
        /// </summary>
        [XmlAttribute] public ДокументСвИПСвФЛПол Пол { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public enum ДокументСвИПСвФЛПол
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвФЛСвРожд
    {
        [XmlAttribute(DataType = "date")] public DateTime ДатаРожд { get; set; }
        [XmlAttribute] public string МестоРожд { get; set; }
    }

    /// <summary>
    /// The XML type name is ФИОТип, the same as ФИОТип1 in the ЕГРЮЛ file. Their different
    /// namespaces keep the two XML types distinct, while the C# class names must differ.
    /// </summary>
    [XmlType(TypeName = "ФИОТип", Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ФИОТип3
    {
        [XmlAttribute] public string Фамилия { get; set; }
        [XmlAttribute] public string Имя { get; set; }
        [XmlAttribute] public string Отчество { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвГражд
    {
        /// <summary>
        /// ВидГражд accepts only "1", "2" or "3"; ОКСМ and НаимСтран stay as free text.
        /// </summary>
        [XmlAttribute] public ДокументСвИПСвГраждВидГражд ВидГражд { get; set; }
        [XmlAttribute] public string ОКСМ { get; set; }
        [XmlAttribute] public string НаимСтран { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public enum ДокументСвИПСвГраждВидГражд
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвАдрМЖ
    {
        /// <summary>
        /// The wrapper holds one АдресРФ child of the shared АдрРФТипВып3 type.
        /// </summary>
        [XmlElement(Order = 0)] public АдрРФТипВып3 АдресРФ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвУдЛичнФЛ
    {
        /// <summary>
        /// УдЛичнТипР1 also serves ДокПравЖитРФ below, so a change to it affects both sections.
        /// </summary>
        [XmlElement(Order = 0)] public УдЛичнТипР1 УдЛичнФЛ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвПравЖитРФ
    {
        [XmlElement(Order = 0)] public УдЛичнТипР1 ДокПравЖитРФ { get; set; }
        /// <summary>
        /// The validity date sits on this wrapper, not on the document inside it; when missing, it
        /// reads as DateTime.MinValue.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime СрокДействДок { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвСтатус_РО
    {
        /// <summary>
        /// The status element comes first and the registering body second, and that body uses the
        /// named СвРегОргТип1.
        /// </summary>
        [XmlElement(Order = 0)] public ДокументСвИПСвСтатус_РОСвСтатус СвСтатус { get; set; }
        [XmlElement(Order = 1)] public СвРегОргТип1 СвРегОрг { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаНачДейств { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвСтатус_РОСвСтатус
    {
        /// <summary>
        /// The status code is kept as text next to its name, so codes are not validated here.
        /// </summary>
        [XmlAttribute] public string КодСтатус { get; set; }
        [XmlAttribute] public string НаимСтатус { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвРегИП
    {
        [XmlAttribute] public string РегНом { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаРег { get; set; }
        [XmlAttribute] public string НаимРО { get; set; }
    }

    /// <summary>
    /// ДокументСвИПСвКФХ and ДокументСвИПСвНовЮЛ have identical attributes but are separate types,
    /// so editing one leaves the other's XML untouched.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвКФХ
    {
        [XmlAttribute] public string ОГРН { get; set; }
        [XmlAttribute] public string ИНН { get; set; }
        [XmlAttribute] public string НаимЮЛПолн { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвНовЮЛ
    {
        [XmlAttribute] public string ОГРН { get; set; }
        [XmlAttribute] public string ИНН { get; set; }
        [XmlAttribute] public string НаимЮЛПолн { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвУчетНО
    {
        /// <summary>
        /// Only child elements are sequenced; XmlAttribute members take no Order, so СвНО is the
        /// only ordered member here.
        /// </summary>
        [XmlElement(Order = 0)] public ДокументСвИПСвУчетНОСвНО СвНО { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаПостУч { get; set; }
        [XmlAttribute] public string ГРНИП { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаНачДейств { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвУчетНОСвНО
    {
        [XmlAttribute] public string КодНО { get; set; }
        [XmlAttribute] public string НаимНО { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвРегПФ
    {
        /// <summary>
        /// This has the same layout as СвУчетНО: one nested child with a code and a name, then a
        /// registration number, two dates and ГРНИП as attributes.
        /// </summary>
        [XmlElement(Order = 0)] public ДокументСвИПСвРегПФСвОргПФ СвОргПФ { get; set; }
        [XmlAttribute] public string РегНомПФ { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаРег { get; set; }
        [XmlAttribute] public string ГРНИП { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаНачДейств { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвРегПФСвОргПФ
    {
        [XmlAttribute] public string КодПФ { get; set; }
        [XmlAttribute] public string НаимПФ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвОКВЭД
    {
        /// <summary>
        /// КодОКВЭД stays a string. ПрОснДоп accepts only "1" or "2" and reads as Item1 when
        /// absent.
        /// </summary>
        [XmlAttribute] public string КодОКВЭД { get; set; }
        [XmlAttribute] public ДокументСвИПСвОКВЭДПрОснДоп ПрОснДоп { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public enum ДокументСвИПСвОКВЭДПрОснДоп
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
    }

    /// <summary>
    /// This has the same attributes as ДокументСвИПСвУчетНОСвНО, but the serializer treats the two
    /// as unrelated types.
    /// </summary>
    [XmlType(TypeName = "СвРегОргТип", Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class СвРегОргТип1
    {
        [XmlAttribute] public string КодНО { get; set; }
        [XmlAttribute] public string НаимНО { get; set; }
    }

    [XmlType(TypeName = "УдЛичнТипР", Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class УдЛичнТипР1
    {
        /// <summary>
        /// Only ДатаДок is typed, as a date; the other five attributes remain strings.
        /// </summary>
        [XmlAttribute] public string КодВидДок { get; set; }
        [XmlAttribute] public string НаимДок { get; set; }
        [XmlAttribute] public string СерНомДок { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаДок { get; set; }
        [XmlAttribute] public string ВыдДок { get; set; }
        [XmlAttribute] public string КодВыдДок { get; set; }
    }

    /// <summary>
    /// Five nested parts follow in a fixed order, each holding a type and a name, and the scalar
    /// attributes come after them.
    /// </summary>
    [XmlType(TypeName = "АдрРФТипВып", Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class АдрРФТипВып3
    {
        [XmlElement(Order = 0)] public АдрРФТипВыпРегион3 Регион { get; set; }
        [XmlElement(Order = 1)] public АдрРФТипВыпРайон3 Район { get; set; }
        [XmlElement(Order = 2)] public АдрРФТипВыпГород3 Город { get; set; }
        [XmlElement(Order = 3)] public АдрРФТипВыпНаселПункт3 НаселПункт { get; set; }
        [XmlElement(Order = 4)] public АдрРФТипВыпУлица3 Улица { get; set; }
        /// <summary>
        /// Индекс, КодРегион, Дом, Корпус and Кварт are strings, so values that mix digits and
        /// letters pass through unchanged.
        /// </summary>
        [XmlAttribute] public string Индекс { get; set; }
        [XmlAttribute] public string КодРегион { get; set; }
        [XmlAttribute] public string Дом { get; set; }
        [XmlAttribute] public string Корпус { get; set; }
        [XmlAttribute] public string Кварт { get; set; }
    }

    /// <summary>
    /// Each address part pairs a type string with a name string; either can be null if its
    /// attribute is absent.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class АдрРФТипВыпРегион3
    {
        [XmlAttribute] public string ТипРегион { get; set; }
        [XmlAttribute] public string НаимРегион { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class АдрРФТипВыпРайон3
    {
        [XmlAttribute] public string ТипРайон { get; set; }
        [XmlAttribute] public string НаимРайон { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class АдрРФТипВыпГород3
    {
        [XmlAttribute] public string ТипГород { get; set; }
        [XmlAttribute] public string НаимГород { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class АдрРФТипВыпНаселПункт3
    {
        [XmlAttribute] public string ТипНаселПункт { get; set; }
        [XmlAttribute] public string НаимНаселПункт { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class АдрРФТипВыпУлица3
    {
        /// <summary>
        /// The street is the last of the five parts in the sequence.
        /// </summary>
        [XmlAttribute] public string ТипУлица { get; set; }
        [XmlAttribute] public string НаимУлица { get; set; }
    }
}

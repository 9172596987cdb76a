/*
 * XmlSerializer mapping for one response document whose XML types all sit in a single namespace.
 * The root Документ5 holds one ДокументСвИП, whose child elements map to nested classes or arrays
 * and whose attributes map to strings, DateTime values and enums. Classes whose names end in a
 * digit carry an XmlType TypeName without that digit. This keeps the schema type name as written,
 * while the C# name differs from the same-named type in the other response file that shares this
 * C# namespace. Value-type attributes have no Specified companion, so an absent one reads as its
 * default and is always written back.
 */
namespace SolreVex.FnsEgr.FNSPubEGRService {
    using System;
    using System.Xml.Serialization;

    // Выписка ИП: ответ.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class Документ5 {
        /// <summary>
        /// The root has this single element, bound to ДокументСвИП.
        /// </summary>
        [XmlElement(Order = 0)] public ДокументСвИП СвИП { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИП {
        /// <summary>
        /// Once any element member of a class has Order, XmlSerializer requires Order on every
        /// element member and throws when the serializer is built otherwise. A new element property
        /// here needs its own Order value, and elements are written in ascending Order.
        /// </summary>
        [XmlElement(Order = 0)] public ДокументСвИПСвФЛ СвФЛ { get; set; }
        [XmlElement(Order = 1)] public ДокументСвИПСвГражд СвГражд { get; set; }
        [XmlElement(Order = 2)] public ДокументСвИПСвАдрМЖ СвАдрМЖ { get; set; }
        [XmlElement(Order = 3)] public ДокументСвИПСвУдЛичнФЛ СвУдЛичнФЛ { get; set; }
        [XmlElement(Order = 4)] public ДокументСвИПСвПравЖитРФ СвПравЖитРФ { get; set; }
        [XmlElement(Order = 5)] public ДокументСвИПСвРегИП СвРегИП { get; set; }
        [XmlElement(Order = 6)] public ДокументСвИПСвКФХ СвКФХ { get; set; }
        [XmlElement(Order = 7)] public ДокументСвИПСвНовЮЛ СвНовЮЛ { get; set; }
        [XmlElement(Order = 8)] public ДокументСвИПСвСтатус_РО СвСтатус_РО { get; set; }
        [XmlElement(Order = 9)] public ДокументСвИПСвУчетНО СвУчетНО { get; set; }
        [XmlElement(Order = 10)] public ДокументСвИПСвРегПФ СвРегПФ { get; set; }
        [XmlElement(Order = 11)] public ДокументСвИПСвРегФСС СвРегФСС { get; set; }
        /// <summary>
        /// A named XmlElement on an array maps each repeated sibling element of that name to one
        /// item, with no wrapper element between the parent and the items. The four arrays follow
        /// one another in Order 12 to 15.
        /// </summary>
        [XmlElement("СвОКВЭД", Order = 12)] public ДокументСвИПСвОКВЭД[] СвОКВЭД { get; set; }
        [XmlElement("СвЛицензия", Order = 13)] public ДокументСвИПСвЛицензия[] СвЛицензия { get; set; }
        [XmlElement("СвЗапДейств", Order = 14)] public ДокументСвИПСвЗапДейств[] СвЗапДейств { get; set; }
        [XmlElement("СвЗапНеДейств", Order = 15)] public ДокументСвИПСвЗапНеДейств[] СвЗапНеДейств { get; set; }
        /// <summary>
        /// DataType "date" reads and writes only the calendar date and drops any time of day. When
        /// the attribute is absent, the property stays DateTime.MinValue, and that value is still
        /// written out on serialization.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаВып { get; set; }
        /// <summary>
        /// String attributes that are absent stay null, and null strings are omitted when
        /// serializing.
        /// </summary>
        [XmlAttribute] public string ОГРНИП { get; set; }
        [XmlAttribute] public string ИННФЛ { get; set; }
        /// <summary>
        /// Enum attributes accept only the text listed in XmlEnum; any other code makes
        /// deserialization throw InvalidOperationException. An absent attribute leaves the first
        /// member.
        /// </summary>
        [XmlAttribute] public ДокументСвИПКодВидИП КодВидИП { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public enum ДокументСвИПКодВидИП {
        /// <summary>
        /// The text "1" maps to Item1 and back. Being the only member, Item1 is also what an absent
        /// attribute yields.
        /// </summary>
        [XmlEnum("1")] Item1,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвФЛ {
        [XmlElement(Order = 0)] public ФИОТип3 ФИОРус { get; set; }
        [XmlElement(Order = 1)] public ФИОТип3 ФИОЛат { get; set; }
        [XmlElement(Order = 2)] public ДокументСвИПСвФЛСвРожд СвРожд { get; set; }
        /// <summary>
        /// With no Specified flag, an absent Пол reads as Item1, the same as the text "1", so the
        /// two cases cannot be told apart.
        /// </summary>
        [XmlAttribute] public ДокументСвИПСвФЛПол Пол { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public enum ДокументСвИПСвФЛПол {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвФЛСвРожд {
        /// <summary>
        /// ДатаРожд follows the same date rule: an absent value means DateTime.MinValue.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаРожд { get; set; }
        [XmlAttribute] public string МестоРожд { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвГражд {
        /// <summary>
        /// Three codes are accepted, "1" to "3"; anything else fails deserialization.
        /// </summary>
        [XmlAttribute] public ДокументСвИПСвГраждВидГражд ВидГражд { get; set; }
        [XmlAttribute] public string ОКСМ { get; set; }
        [XmlAttribute] public string НаимСтран { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public enum ДокументСвИПСвГраждВидГражд {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвАдрМЖ {
        /// <summary>
        /// The address uses АдрРФТипВып3, declared at the end of this file.
        /// </summary>
        [XmlElement(Order = 0)] public АдрРФТипВып3 АдресРФ { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвУдЛичнФЛ {
        /// <summary>
        /// УдЛичнТипР1 is shared by this element and by ДокПравЖитРФ below, so a change to it
        /// alters both.
        /// </summary>
        [XmlElement(Order = 0)] public УдЛичнТипР1 УдЛичнФЛ { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвПравЖитРФ {
        [XmlElement(Order = 0)] public УдЛичнТипР1 ДокПравЖитРФ { get; set; }
        /// <summary>
        /// СрокДействДок is an attribute of the wrapper, next to the ДокПравЖитРФ element.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime СрокДействДок { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвРегИП {
        [XmlAttribute] public string РегНом { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаРег { get; set; }
        [XmlAttribute] public string НаимРО { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвКФХ {
        /// <summary>
        /// ДокументСвИПСвКФХ and ДокументСвИПСвНовЮЛ have the same three attributes but stay
        /// separate classes, each bound as an anonymous type to its own element.
        /// </summary>
        [XmlAttribute] public string ОГРН { get; set; }
        [XmlAttribute] public string ИНН { get; set; }
        [XmlAttribute] public string НаимЮЛПолн { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвНовЮЛ {
        [XmlAttribute] public string ОГРН { get; set; }
        [XmlAttribute] public string ИНН { get; set; }
        [XmlAttribute] public string НаимЮЛПолн { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвСтатус_РО {
        [XmlElement(Order = 0)] public ДокументСвИПСвСтатус_РОСвСтатус СвСтатус { get; set; }
        /// <summary>
        /// СвРегОргТип1 is the named type shared with СвНО, СвЗапДейств and СвЗапНеДейств.
        /// </summary>
        [XmlElement(Order = 1)] public СвРегОргТип1 СвРегОрг { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаНачДейств { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвСтатус_РОСвСтатус {
        [XmlAttribute] public string КодСтатус { get; set; }
        [XmlAttribute] public string НаимСтатус { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвУчетНО {
        [XmlElement(Order = 0)] public СвРегОргТип1 СвНО { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаПостУч { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so a caller can detect an absent ДатаСнУч only by comparing
        /// it with DateTime.MinValue.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаСнУч { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвРегПФ {
        [XmlElement(Order = 0)] public ДокументСвИПСвРегПФСвОргПФ СвОргПФ { get; set; }
        [XmlAttribute] public string РегНомПФ { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаРег { get; set; }
        /// <summary>
        /// The same DateTime.MinValue default applies to ДатаРег and ДатаСнУч here and in
        /// ДокументСвИПСвРегФСС.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаСнУч { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвРегПФСвОргПФ {
        [XmlAttribute] public string КодПФ { get; set; }
        [XmlAttribute] public string НаимПФ { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвРегФСС {
        [XmlElement(Order = 0)] public ДокументСвИПСвРегФСССвОргФСС СвОргФСС { get; set; }
        [XmlAttribute] public string РегНомФСС { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаРег { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаСнУч { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвРегФСССвОргФСС {
        [XmlAttribute] public string КодФСС { get; set; }
        [XmlAttribute] public string НаимФСС { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвОКВЭД {
        [XmlAttribute] public string КодОКВЭД { get; set; }
        /// <summary>
        /// ПрОснДоп accepts only "1". An item without the attribute also reads as Item1.
        /// </summary>
        [XmlAttribute] public ДокументСвИПСвОКВЭДПрОснДоп ПрОснДоп { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public enum ДокументСвИПСвОКВЭДПрОснДоп {
        [XmlEnum("1")] Item1,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвЛицензия {
        /// <summary>
        /// Each repeated НаимЛицВидДеят text element becomes one string. МестоДейстЛиц is read the
        /// same way, and all of its elements are written after all of these.
        /// </summary>
        [XmlElement("НаимЛицВидДеят", Order = 0)] public string[] НаимЛицВидДеят { get; set; }
        [XmlElement("МестоДейстЛиц", Order = 1)] public string[] МестоДейстЛиц { get; set; }
        /// <summary>
        /// СвПриостЛиц is a single element placed after both string lists.
        /// </summary>
        [XmlElement(Order = 2)] public ДокументСвИПСвЛицензияСвПриостЛиц СвПриостЛиц { get; set; }
        [XmlAttribute] public string СерЛиц { get; set; }
        [XmlAttribute] public string НомЛиц { get; set; }
        [XmlAttribute] public string ВидЛиц { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаНачЛиц { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаНачДейств { get; set; }
        /// <summary>
        /// ДатаНачЛиц, ДатаНачДейств and ДатаОкончЛиц are all non-nullable dates, so any of them
        /// that is absent reads as DateTime.MinValue.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаОкончЛиц { get; set; }
        [XmlAttribute] public string ЛицОргВыдЛиц { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвЛицензияСвПриостЛиц {
        [XmlAttribute(DataType = "date")] public DateTime ДатаПриостЛиц { get; set; }
        [XmlAttribute] public string ЛицОргПриостЛиц { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвЗапДейств {
        [XmlElement(Order = 0)] public ВидЗапТип1 ВидЗап { get; set; }
        [XmlElement(Order = 1)] public СвРегОргТип1 СвРегОрг { get; set; }
        /// <summary>
        /// Each СвСвид sibling becomes one array item, written after ВидЗап and СвРегОрг.
        /// </summary>
        [XmlElement("СвСвид", Order = 2)] public ДокументСвИПСвЗапДействСвСвид[] СвСвид { get; set; }
        [XmlAttribute] public string ГРНИП { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаЗап { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвЗапДействСвСвид {
        [XmlAttribute] public string Серия { get; set; }
        [XmlAttribute] public string Номер { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвЗапНеДейств {
        [XmlElement(Order = 0)] public ВидЗапТип1 ВидЗап { get; set; }
        [XmlElement(Order = 1)] public СвРегОргТип1 СвРегОрг { get; set; }
        /// <summary>
        /// Each СвПризнНед sibling becomes one item. This class has no attributes of its own,
        /// unlike ДокументСвИПСвЗапДейств.
        /// </summary>
        [XmlElement("СвПризнНед", Order = 2)] public ДокументСвИПСвЗапНеДействСвПризнНед[] СвПризнНед { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ДокументСвИПСвЗапНеДействСвПризнНед {
        [XmlAttribute] public string ГРНИП { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаЗап { get; set; }
    }

    /// <summary>
    /// TypeName makes this the named schema type ВидЗапТип in this file's namespace. The digit only
    /// separates the C# name from ВидЗапТип in the other response file.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "ВидЗапТип", Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ВидЗапТип1 {
        [XmlAttribute] public string КодСПВЗ { get; set; }
        [XmlAttribute] public string НаимВидЗап { get; set; }
    }

    /// <summary>
    /// Same pattern for СвРегОргТип: the schema name has no digit, while the C# name does.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "СвРегОргТип", Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class СвРегОргТип1 {
        [XmlAttribute] public string КодНО { get; set; }
        [XmlAttribute] public string НаимНО { get; set; }
    }

    /// <summary>
    /// ФИОТип3 serves both ФИОРус and ФИОЛат; all three parts are optional strings.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "ФИОТип", Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class ФИОТип3 {
        [XmlAttribute] public string Фамилия { get; set; }
        [XmlAttribute] public string Имя { get; set; }
        [XmlAttribute] public string Отчество { get; set; }
    }

    /// <summary>
    /// Named type УдЛичнТипР for this namespace. Its ДатаДок follows the DateTime.MinValue default
    /// when absent.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "УдЛичнТипР", Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class УдЛичнТипР1 {
        [XmlAttribute] public string КодВидДок { get; set; }
        [XmlAttribute] public string НаимДок { get; set; }
        [XmlAttribute] public string СерНомДок { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаДок { get; set; }
        [XmlAttribute] public string ВыдДок { get; set; }
        [XmlAttribute] public string КодВыдДок { get; set; }
    }

    /// <summary>
    /// Named type АдрРФТипВып for this namespace. The other response file has a parallel class,
    /// АдрРФТипВып1, that uses the same five element types.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "АдрРФТипВып", Namespace = "http://ws.unisoft/EGRNXX/ResponseVIPFL")]
    public class АдрРФТипВып3 {
        /// <summary>
        /// The five parts are written in this order, before the attributes are considered;
        /// attributes carry no Order.
        /// </summary>
        [XmlElement(Order = 0)] public РегионТип Регион { get; set; }
        [XmlElement(Order = 1)] public РайонТип Район { get; set; }
        [XmlElement(Order = 2)] public ГородТип Город { get; set; }
        [XmlElement(Order = 3)] public НаселПунктТип НаселПункт { get; set; }
        [XmlElement(Order = 4)] public УлицаТип Улица { get; set; }
        /// <summary>
        /// All address attributes are strings, so absent ones stay null and are left out on output.
        /// </summary>
        [XmlAttribute] public string Индекс { get; set; }
        [XmlAttribute] public string КодРегион { get; set; }
        [XmlAttribute] public string Дом { get; set; }
        [XmlAttribute] public string Корпус { get; set; }
        [XmlAttribute] public string Кварт { get; set; }
    }
}

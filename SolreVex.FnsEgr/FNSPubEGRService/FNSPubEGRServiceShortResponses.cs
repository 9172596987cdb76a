/*
 * XmlSerializer classes that read the short-lookup replies and the full-request reply, each group
 * bound to its own namespace. A Документ1 reply holds a list of Ответ elements. Each one carries
 * either a КодОбр code or a СвЮЛ record, with АдресРФ, СвРегОрг, СведУчетНО and СведУправлДеят
 * sections nested below it. Several enums hold a single value, so XML with any other text for them
 * fails deserialization. Date attributes map to non-nullable DateTime, so a missing attribute
 * reads as DateTime.MinValue, and an unset property is written as DateTime.MinValue.
 */
namespace SolreVex.FnsEgr.FNSPubEGRService {
    using System;
    using System.Xml.Serialization;

    // Краткие сведения ИП: ответ (Документ7, ДокументОтвет1, ДокументОтветСвИП в FNSPubEGRService.cs).
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public enum ДокументВерсФорм7 {
        [XmlEnum("4.01")] Item401,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public enum ДокументОтветКодОбр1 {
        [XmlEnum("01")] Item01,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public enum ДокументОтветСвИПКодВидИП {
        [XmlEnum("1")] Item1,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class ДокументОтветСвИПСвРегОрг {
        /// <summary>
        /// КодНО and НаимНО are kept as raw strings. This class and ДокументОтветСвИПСведУчетНОСвНО
        /// have the same shape but remain separate types.
        /// </summary>
        [XmlAttribute] public string КодНО { get; set; }
        [XmlAttribute] public string НаимНО { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class ДокументОтветСвИПСведУчетНО {
        [XmlElement(Order = 0)] public ДокументОтветСвИПСведУчетНОСвНО СвНО { get; set; }
        /// <summary>
        /// DataType = "date" writes and reads only the date part, in yyyy-MM-dd form, with no time
        /// or zone.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаПостУч { get; set; }
        /// <summary>
        /// ДатаСнУч is a plain DateTime like ДатаПостУч, so a reader cannot tell an absent
        /// attribute from one that holds DateTime.MinValue.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime ДатаСнУч { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class ДокументОтветСвИПСведУчетНОСвНО {
        [XmlAttribute] public string КодНО { get; set; }
        [XmlAttribute] public string НаимНО { get; set; }
    }

    [Serializable]
    [XmlType(TypeName = "ФИОТип", Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class ФИОТип2 {
        [XmlAttribute] public string Фамилия { get; set; }
        [XmlAttribute] public string Имя { get; set; }
        [XmlAttribute] public string Отчество { get; set; }
    }

    [Serializable]
    [XmlType(TypeName = "АдрРФТипВып", Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
    public class АдрРФТипВып2 {
        /// <summary>
        /// Order 0 to 4 fixes the written sequence Регион, Район, Город, НаселПункт, Улица; parts
        /// absent from a reply stay null.
        /// </summary>
        [XmlElement(Order = 0)] public РегионТип Регион { get; set; }
        [XmlElement(Order = 1)] public РайонТип Район { get; set; }
        [XmlElement(Order = 2)] public ГородТип Город { get; set; }
        [XmlElement(Order = 3)] public НаселПунктТип НаселПункт { get; set; }
        [XmlElement(Order = 4)] public УлицаТип Улица { get; set; }
        /// <summary>
        /// Индекс, Дом, Корпус and Кварт are kept as strings, so leading zeros or letters in them
        /// survive unchanged.
        /// </summary>
        [XmlAttribute] public string Индекс { get; set; }
        [XmlAttribute] public string КодРегион { get; set; }
        [XmlAttribute] public string Дом { get; set; }
        [XmlAttribute] public string Корпус { get; set; }
        [XmlAttribute] public string Кварт { get; set; }
    }

    // Краткие сведения ЮЛ: ответ.
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class Документ1 {
        /// <summary>
        /// Each Ответ element becomes one array entry, in document order, with no wrapping element.
        /// </summary>
        [XmlElement("Ответ", Order = 0)] public ДокументОтвет[] Ответ { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтвет {
        /// <summary>
        /// Item is typed object and receives either a boxed ДокументОтветКодОбр or a
        /// ДокументОтветСвЮЛ. Because the two CLR types differ, XmlSerializer maps element name to
        /// type without a choice identifier. Callers must test the runtime type, for example Item
        /// is ДокументОтветСвЮЛ, before reading record fields.
        /// </summary>
        [XmlElement("КодОбр", typeof(ДокументОтветКодОбр), Order = 0)]
        [XmlElement("СвЮЛ", typeof(ДокументОтветСвЮЛ), Order = 0)]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public enum ДокументОтветКодОбр {
        [XmlEnum("01")] Item01,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтветСвЮЛ {
        /// <summary>
        /// Section elements missing from a reply stay null, so each needs a null check before use.
        /// </summary>
        [XmlElement(Order = 0)] public АдрРФТипВып АдресРФ { get; set; }
        [XmlElement(Order = 1)] public ДокументОтветСвЮЛСвРегОрг СвРегОрг { get; set; }
        [XmlElement(Order = 2)] public ДокументОтветСвЮЛСведУчетНО СведУчетНО { get; set; }
        [XmlElement(Order = 3)] public ДокументОтветСвЮЛСведУправлДеят СведУправлДеят { get; set; }
        [XmlAttribute] public string ОГРН { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаОГРН { get; set; }
        [XmlAttribute] public string ИНН { get; set; }
        [XmlAttribute] public string КПП { get; set; }
        [XmlAttribute] public string НаимЮЛПолн { get; set; }
        [XmlAttribute] public string НаимЮЛСокр { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтветСвЮЛСвРегОрг {
        [XmlAttribute] public string КодНО { get; set; }
        [XmlAttribute] public string НаимНО { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтветСвЮЛСведУчетНО {
        [XmlElement(Order = 0)] public ДокументОтветСвЮЛСведУчетНОСвНО СвНО { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаПостУч { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime ДатаСнУч { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтветСвЮЛСведУчетНОСвНО {
        [XmlAttribute] public string КодНО { get; set; }
        [XmlAttribute] public string НаимНО { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтветСвЮЛСведУправлДеят {
        /// <summary>
        /// Every СведДолжнФЛ element in the reply is collected into this array. УпрКомпИн and
        /// УпрКомпРос are single elements and stay null when absent.
        /// </summary>
        [XmlElement("СведДолжнФЛ", Order = 0)] public ДокументОтветСвЮЛСведУправлДеятСведДолжнФЛ[] СведДолжнФЛ { get; set; }
        [XmlElement(Order = 1)] public ДокументОтветСвЮЛСведУправлДеятУпрКомпИн УпрКомпИн { get; set; }
        [XmlElement(Order = 2)] public ДокументОтветСвЮЛСведУправлДеятУпрКомпРос УпрКомпРос { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтветСвЮЛСведУправлДеятСведДолжнФЛ {
        /// <summary>
        /// ФИО uses the ResponseKSUL ФИОТип class, not ФИОТип2, so the name parts bind in this
        /// namespace.
        /// </summary>
        [XmlElement(Order = 0)] public ФИОТип ФИО { get; set; }
        [XmlAttribute] public string ИННФЛ { get; set; }
        [XmlAttribute] public string ОГРНИП { get; set; }
        [XmlAttribute] public string ВидДолжн { get; set; }
        [XmlAttribute] public string НаимВидДолжн { get; set; }
        [XmlAttribute] public string НаимДолжн { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтветСвЮЛСведУправлДеятУпрКомпИн {
        [XmlAttribute] public string НаимЮЛПолн { get; set; }
        [XmlAttribute] public string ИНН { get; set; }
        [XmlAttribute] public string ОКСМ { get; set; }
        [XmlAttribute] public string НаимСтр { get; set; }
        [XmlAttribute] public string АдрИн { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ДокументОтветСвЮЛСведУправлДеятУпрКомпРос {
        [XmlAttribute] public string НаимЮЛПолн { get; set; }
        [XmlAttribute] public string ИНН { get; set; }
        [XmlAttribute] public string ОГРН { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class ФИОТип {
        [XmlAttribute] public string Фамилия { get; set; }
        [XmlAttribute] public string Имя { get; set; }
        [XmlAttribute] public string Отчество { get; set; }
    }

    /// <summary>
    /// Referenced by ДокументОтветСвЮЛ.АдресРФ; it mirrors АдрРФТипВып2 field for field, in the
    /// ResponseKSUL namespace.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://ws.unisoft/EGRNXX/ResponseKSUL")]
    public class АдрРФТипВып {
        [XmlElement(Order = 0)] public РегионТип Регион { get; set; }
        [XmlElement(Order = 1)] public РайонТип Район { get; set; }
        [XmlElement(Order = 2)] public ГородТип Город { get; set; }
        [XmlElement(Order = 3)] public НаселПунктТип НаселПункт { get; set; }
        [XmlElement(Order = 4)] public УлицаТип Улица { get; set; }
        [XmlAttribute] public string Индекс { get; set; }
        [XmlAttribute] public string КодРегион { get; set; }
        [XmlAttribute] public string Дом { get; set; }
        [XmlAttribute] public string Корпус { get; set; }
        [XmlAttribute] public string Кварт { get; set; }
    }

    // Части адреса: общие для всех АдрРФТипВып.
    [Serializable]
    public class РегионТип {
        /// <summary>
        /// These classes carry no XmlType attribute and hold only unqualified attributes. Their
        /// element names come from the referencing property, such as Регион or Улица.
        /// </summary>
        [XmlAttribute] public string ТипРегион { get; set; }
        [XmlAttribute] public string НаимРегион { get; set; }
    }

    [Serializable]
    public class РайонТип {
        [XmlAttribute] public string ТипРайон { get; set; }
        [XmlAttribute] public string НаимРайон { get; set; }
    }

    [Serializable]
    public class ГородТип {
        [XmlAttribute] public string ТипГород { get; set; }
        [XmlAttribute] public string НаимГород { get; set; }
    }

    [Serializable]
    public class НаселПунктТип {
        [XmlAttribute] public string ТипНаселПункт { get; set; }
        [XmlAttribute] public string НаимНаселПункт { get; set; }
    }

    [Serializable]
    public class УлицаТип {
        [XmlAttribute] public string ТипУлица { get; set; }
        [XmlAttribute] public string НаимУлица { get; set; }
    }

    // Выписка ИП и ЮЛ: ответ на запрос (идентификатор запроса).
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/Response")]
    public class Документ3 {
        /// <summary>
        /// Only ИдДок is mapped; any other content in the reply is skipped on read, since
        /// XmlSerializer ignores unknown nodes by default.
        /// </summary>
        [XmlAttribute] public string ИдДок { get; set; }
    }
}

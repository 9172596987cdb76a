using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using SolreVex.Common.Service.Entities.Const;

namespace SolreVex.Common.Service.Entities
{
    /// <summary>
    /// Результат обработки XML сообщения СМЭВ.
    /// </summary>
    [ComVisible(true)]
    public class MethodResult : IMethodResult
    {
        #region Properties.

        /// <summary>
        /// Идентификатор запроса инициирующий ответ.
        /// Для реализации Request - Response взаимодействия.
        /// Для асинхронного взаимодействия.
        /// </summary>
        public string OriginRequestIdRef { get; set; }

        /// <summary>
        /// Статус результата выполнения.
        /// </summary>
        public MethodResultStatusType MethodResultStatus { get; set; }

        /// <summary>
        /// Описание ошибки при некорректном завершении обработки.
        /// </summary>
        public string MethodResultDescription { get; set; }

        #region Result of raw xml processing.

        /// <summary>
        /// Xml-сообщение с ответом.
        /// </summary>
        [XmlIgnore]
        public string Xml { get; set; }

        /// <summary>
        /// Данные сертификата, которым был подписан входящих запрос.
        /// </summary>
        public CertificateInfo[] IncomingCertificates { get; set; }

        /// <summary>
        /// Данные сертификата, которым был подписан входящих XML.
        /// </summary>
        public CertificateInfo[] OutcomingCertificates { get; set; }

        /// <summary>
        /// Дата/время формирования ответа на запрос;
        /// </summary>
        public DateTime? SmevTimeStamp { get; set; }

        /// <summary>
        ///  Идентификатор сообщения, сформированный СМЭВ;
        /// </summary>
        public string SmevMessageId { get; set; }

        /// <summary>
        ///  Дата формирования сообщения СМЭВ;
        /// </summary>
        public DateTime?  SmevDate { get; set; }

        /// <summary>
        /// Содержит историю вызовов методов с сервисом.
        /// </summary>
        [XmlIgnore]
        public SoapHistoryEntities SoapHistory { get; set; }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        public MethodResult()
        {
        }

        #endregion
    }
}

using System;

namespace SolreVex.Common.Service.Entities
{
    /// <summary>
    /// Класс параметров клиента сервиса СМЭВ
    /// </summary>
    public class ServiceParameters
    {
        /// <summary>
        /// ИС-владелец вызываемого сервиса
        /// </summary>
        public string OwnerService { get; set; }

        /// <summary>
        /// Наименование вызываемого сервиса
        /// </summary>
        public string ServiceName { get; set; }

        /// <summary>
        /// Отпечаток сертификата доступа к методам клиента (на случай использования
        /// сервиса в односторонним SSL в ситуации, когда клиент должен вызывать методы других сервисов)
        /// </summary>
        public string ClientCertificateThumbprint { get; set; }

        /// <summary>
        /// Идентификатор запроса
        /// </summary>
        public Guid RequestId { get; set; }

        /// <summary>
        /// Наименование фасада сервиса
        /// </summary>
        public string ServiceFasadeName { get; set; }

        /// <summary>
        /// Наименоание вызываемого метода сервиса
        /// </summary>
        public string ServiceMethodName { get; set; }

        /// <summary>
        /// Адрес сервиса
        /// </summary>
        public string ServiceAddress { get; set; }

        /// <summary>
        /// Отпечаток сертификата сервиса
        /// </summary>
        public string ServiceCertificateThumbprint { get; set; }

        /// <summary>
        /// Отправитель ИС
        /// </summary>
        public string SenderSmevName { get; set; }

        /// <summary>
        /// Код ИС отправителя
        /// </summary>
        public string SenderSmevCode { get; set; }

        /// <summary>
        /// ИС-получатель
        /// </summary>
        public string RecipientSmevName { get; set; }

        /// <summary>
        /// Код ИС получателя
        /// </summary>
        public string RecipientSmevCode { get; set; }

        /// <summary>
        /// Системное имя ИС инициатора взаимодействия
        /// </summary>
        public string OriginatorSmevName { get; set; }

        /// <summary>
        /// Системный код ИС инициатора взаимодействия
        /// </summary>
        public string OriginatorSmevCode { get; set; }

        /// <summary>
        /// Параметры вызова
        /// </summary>
        public object[] MethodParameters { get; set; }

        /// <summary>
        /// Номер запроса, в котором находится документ
        /// </summary>
        public string RequestNumber { get; set; }
    }
}

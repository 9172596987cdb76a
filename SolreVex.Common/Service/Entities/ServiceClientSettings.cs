#region using

using System.ServiceModel.Channels;

#endregion

namespace SolreVex.Common.Service.Entities
{
    /// <summary>
    /// Класс с параметрами функционирования клиента для профилей СМЭВ
    /// </summary>
    public class ServiceClientSettings
    {
        /// <summary>
        /// Версия сообщений для клиента
        /// </summary>
        public MessageVersion MessageVersion { get; set; }

        /// <summary>
        /// Количество байт, для чтения сетевой службой
        /// </summary>
        public int MaxBufferSize { get; set; }

        /// <summary>
        /// Максимальный размер сообщения
        /// </summary>
        public long MaxReceivedMessageSize { get; set; }

        /// <summary>
        /// Требовать ответ или завершиться по timeout ошибкой
        /// </summary>
        public bool EnableUnsecuredResponse { get; set; }

        /// <summary>
        /// Выставить сертификат сервиса в CertificateValidationMode = None
        /// </summary>
        public bool HasSpecalistCertificate { get; set; }

        /// <summary>
        /// Если необходимо чтоб xml сообщения не содержали избыточных пробелов
        /// </summary>
        public bool NormalizeXml { get; set; }
    }
}

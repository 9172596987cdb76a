/*
 * Holds one service header entry as a configuration element: each property reads and writes a
 * named attribute through the base class indexer, so SetSmevServiceHeader fills all nine values
 * and the configuration save writes them out as attributes. ServiceName is the only key, and the
 * header collection uses it for lookup. Every attribute is marked required and has an empty-string
 * default.
 */
namespace SolreVex.Fasade.Entities
{
    using System.Configuration;

    /// <summary>
    /// Параметры секции (заголовка) сервиса
    /// </summary>
    public class SmevServiceHeaderElement : ConfigurationElement
    {
        /// <summary>
        /// Код сервиса (из справочника форматов ЭВ или ЕПГУ)
        /// </summary>
        [ConfigurationProperty("ServiceName", DefaultValue = "", IsKey = true, IsRequired = true)]
        public string ServiceName
        {
            // IsKey makes this value the element's identity; GetElementKey in the header
            // collection returns it, so two headers with one ServiceName map to the same entry.
            get
            {
                // The indexer string must match the name given in the ConfigurationProperty
                // attribute, since that name is how the base class finds the property.
                return (string)this["ServiceName"];
            }
            set
            {
                this["ServiceName"] = value;
            }
        }

        /// <summary>
        ///  Адрес сервиса
        /// </summary>
        [ConfigurationProperty("ServiceAddress", DefaultValue = "", IsKey = false, IsRequired = true)]
        public string ServiceAddress
        {
            get
            {
                // For an element built in code whose address has not been assigned, this returns
                // the empty DefaultValue rather than null.
                return (string)this["ServiceAddress"];
            }
            set
            {
                this["ServiceAddress"] = value;
            }
        }

        /// <summary>
        /// Сертификат обработки запроса сервисом
        /// </summary>
        [ConfigurationProperty("ServiceCertificateThumbprint", DefaultValue = "", IsKey = false, IsRequired = true)]
        public string ServiceCertificateThumbprint
        {
            get
            {
                // The thumbprint is written as a plain attribute value in the executable's
                // configuration file when ServiceFasadeSettings calls Save.
                return (string)this["ServiceCertificateThumbprint"];
            }
            set
            {
                this["ServiceCertificateThumbprint"] = value;
            }
        }


        /// <summary>
        /// Название региона отправителя
        /// </summary>
        [ConfigurationProperty("SenderName", DefaultValue = "", IsKey = false, IsRequired = true)]
        public string SenderName
        {
            get
            {
                // SenderName and SenderCode are set together from senderSmevName and
                // senderSmevCode in SetSmevServiceHeader.
                return (string)this["SenderName"];
            }
            set
            {
                this["SenderName"] = value;
            }
        }

        /// <summary>
        /// Код регона отправителя
        /// </summary>
        [ConfigurationProperty("SenderCode", DefaultValue = "", IsKey = false, IsRequired = true)]
        public string SenderCode
        {
            get
            {
                return (string)this["SenderCode"];
            }
            set
            {
                this["SenderCode"] = value;
            }
        }

        /// <summary>
        /// Название региона получателя
        /// </summary>
        [ConfigurationProperty("RecipientName", DefaultValue = "", IsKey = false, IsRequired = true)]
        public string RecipientName
        {
            get
            {
                // The recipient pair comes from recipientSmevName and recipientSmevCode.
                return (string)this["RecipientName"];
            }
            set
            {
                this["RecipientName"] = value;
            }
        }

        /// <summary>
        /// Код регона получателя
        /// </summary>
        [ConfigurationProperty("RecipientCode", DefaultValue = "", IsKey = false, IsRequired = true)]
        public string RecipientCode
        {
            get
            {
                return (string)this["RecipientCode"];
            }
            set
            {
                this["RecipientCode"] = value;
            }
        }

        /// <summary>
        /// Название инициатора запроса
        /// </summary>
        [ConfigurationProperty("OriginatorName", DefaultValue = "", IsKey = false, IsRequired = true)]
        public string OriginatorName
        {
            get
            {
                // The originator pair comes from originatorSmevName and originatorSmevCode in
                // SetSmevServiceHeader.
                return (string)this["OriginatorName"];
            }
            set
            {
                this["OriginatorName"] = value;
            }
        }

        /// <summary>
        /// Код инициатора запроса
        /// </summary>
        [ConfigurationProperty("OriginatorCode", DefaultValue = "", IsKey = false, IsRequired = true)]
        public string OriginatorCode
        {
            get
            {
                // This is the last of the nine attributes; a new one needs its own
                // ConfigurationProperty here and an assignment in SetSmevServiceHeader, or it
                // stays at its empty default.
                return (string)this["OriginatorCode"];
            }
            set
            {
                this["OriginatorCode"] = value;
            }
        }
    }
}

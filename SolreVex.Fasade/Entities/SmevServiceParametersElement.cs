/*
 * Describes one configuration entry per service method: a key naming the method and an optional
 * nested set of name/value parameters, both stored through the ConfigurationElement indexer.
 */
namespace SolreVex.Fasade.Entities
{
    using System.Configuration;

    public class SmevServiceParametersElement : ConfigurationElement
    {
        /// <summary>
        /// Because IsRequired is set, an entry without this attribute fails to load; the empty
        /// default does not stand in for it.
        /// </summary>
        [ConfigurationProperty("ServiceMethodName", DefaultValue = "", IsKey = true, IsRequired = true)]
        public string ServiceMethodName
        {
            get
            {
                return (string) this["ServiceMethodName"];
            }
            set
            {
                this["ServiceMethodName"] = value;
            }
        }

        [ConfigurationProperty("ServiceParameter", IsKey = false, IsRequired = false)]
        public NameValueConfigurationCollection ServiceParameter
        {
            get
            {
                return (NameValueConfigurationCollection) this["ServiceParameter"];
            }
            set
            {
                this["ServiceParameter"] = value;
            }
        }
    }
}

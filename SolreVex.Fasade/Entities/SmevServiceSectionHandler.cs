/*
 * Configuration section grouping two collections, service headers and per-method service
 * parameters, each exposed as a property backed by the section's own indexer storage.
 */
namespace SolreVex.Fasade.Entities
{
    using System.Configuration;

    public sealed class SmevServiceSectionHandler : ConfigurationSection
    {
        [ConfigurationProperty("SmevServiceHeaderSection")]
        public SmevServiceHeaderCollection SmevServiceHeaderSection
        {
            get
            {
                return (SmevServiceHeaderCollection)this["SmevServiceHeaderSection"];
            }
            set
            {
                this["SmevServiceHeaderSection"] = value;
            }
        }

        /// <summary>
        /// Neither property sets IsRequired, so a config file may omit either collection element
        /// and still load.
        /// </summary>
        [ConfigurationProperty("SmevServiceParametersSection")]
        public SmevServiceParametersCollection SmevServiceParametersSection
        {
            get
            {
                return (SmevServiceParametersCollection)this["SmevServiceParametersSection"];
            }
            set
            {
                this["SmevServiceParametersSection"] = value;
            }
        }
    }
}

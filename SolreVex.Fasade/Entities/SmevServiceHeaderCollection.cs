/*
 * Keyed collection of service header elements in the configuration section; ServiceFasadeSettings
 * adds headers through AddElement and reads them by ServiceName through the indexer.
 */
namespace SolreVex.Fasade.Entities
{
    using System.Configuration;

    /// <summary>
    /// Коллекция секций (заголовков) сервиса
    /// </summary>
    [ConfigurationCollection(typeof(SmevServiceHeaderElement))]
    public class SmevServiceHeaderCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new SmevServiceHeaderElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((SmevServiceHeaderElement)element).ServiceName;
        }

        /// <summary>
        /// Добавляет заголовок сервиса в коллекцию
        /// </summary>
        public void AddElement(SmevServiceHeaderElement element)
        {
            // Passing false keeps the base collection from throwing when an element with the same
            // ServiceName is already present.
            BaseAdd(element, false);
        }

        /// <summary>
        /// Индексатор
        /// </summary>
        public SmevServiceHeaderElement this[object key]
        {
            get
            {
                // BaseGet returns null for an unknown key, which GetSmevServiceHeader turns into
                // an ApplicationException.
                return (SmevServiceHeaderElement)BaseGet(key);
            }
        }
    }
}

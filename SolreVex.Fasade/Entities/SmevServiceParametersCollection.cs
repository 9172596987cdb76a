/*
 * Keyed collection of per-method parameter elements, built like the header collection but keyed by
 * ServiceMethodName; ServiceFasadeSettings adds entries through AddElement and finds them through
 * the indexer.
 */
namespace SolreVex.Fasade.Entities
{
    using System.Configuration;

    /// <summary>
    /// Коллекция секций (параметров сервиса)
    /// </summary>
    [ConfigurationCollection(typeof(SmevServiceParametersElement))]
    public class SmevServiceParametersCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new SmevServiceParametersElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // ServiceMethodName is the lookup key, so GetSmevServiceParameters must be given the
            // same method name that SetSmevServiceParameters stored.
            return ((SmevServiceParametersElement)element).ServiceMethodName;
        }

        /// <summary>
        /// Добавляет параметры метода сервиса в коллекцию
        /// </summary>
        public void AddElement(SmevServiceParametersElement element)
        {
            BaseAdd(element, false);
        }

        /// <summary>
        /// Индексатор
        /// </summary>
        public SmevServiceParametersElement this[object key]
        {
            get
            {
                // An unknown method name yields null here, and GetSmevServiceParameters turns that
                // into an ApplicationException.
                return (SmevServiceParametersElement)BaseGet(key);
            }
        }
    }
}

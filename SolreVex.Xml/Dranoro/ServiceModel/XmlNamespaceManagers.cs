using System.Xml;

namespace Dranoro.ServiceModel
{
    /// <summary>
    /// Статический класс, предоставляющий методы, для создания XmlNamespaceManager, содержащих необходимые пространства имен.
    /// </summary>
    public class XmlNamespaceManagers
    {
        /// <summary>
        /// Создает XmlNamespaceManager, содержащий соответствия префиксов пространств имен СМЭВ 3.0.
        /// </summary>
        /// <param name="nameTable">XmlNameTable, который нужно использовать.</param>
        /// <returns></returns>
        public static XmlNamespaceManager CreateSmevThreeZeroNamespaceManager(XmlNameTable nameTable)
        {
            // XPaths given to BinaryResolveXmlText must use these prefixes, because element names
            // are rebuilt by looking prefixes up in this manager.
            var namespaceManager = new XmlNamespaceManager(nameTable);
            namespaceManager.AddNamespace("basic", "urn://x-artefacts-smev-gov-ru/services/message-exchange/types/basic/1.1");
            namespaceManager.AddNamespace("types", "urn://x-artefacts-smev-gov-ru/services/message-exchange/types/1.1");
            return namespaceManager;
        }
    }
}

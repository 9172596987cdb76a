/*
 * Tracks namespace scope during normalized writing and assigns generated prefixes. The stack holds
 * one entry per EnterContext: a NamespaceInfo when a non-empty namespace is not already in scope,
 * and null otherwise. Because of that, every ExitContext pops exactly what its matching Enter
 * pushed. Newly entered namespaces are also queued until Render hands them out for xmlns
 * declarations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace SolreVex.Xml.Cryptography.Xml
{
    // Класс исключительно для внутреннего использования
    internal class XmlNamespacesContext
    {
        private readonly Stack<NamespaceInfo> _namespaces = new Stack<NamespaceInfo>();
        private readonly List<string> _unrendered = new List<string>();
        /// <summary>
        /// Numbers are never reused, so leaving a scope and entering the same namespace again gives
        /// a new prefix. Example: sibling elements A and B in urn:x under a root in urn:r get ns2
        /// and then ns3.
        /// </summary>
        private int _indexCounter = 1;

        public string GetPrefix(string namespaceUri)
        {
            // A namespace appears at most once on the stack, so the first match is the only one.
            var currentNamespace = _namespaces.FirstOrDefault(n => n != null && n.NamespaceUri == namespaceUri);

            if (currentNamespace != null && !string.IsNullOrEmpty(currentNamespace.NamespaceUri))
            {
                return currentNamespace.GetPrifix();
            }

            // Reached for an empty namespace or for one that is not currently in scope.
            throw new Exception(string.Format("Пространство имен '{0}' не найдено в контексте.", namespaceUri));
        }

        public void EnterContext(string namespaceUri)
        {
            if (!HasNamespaceInContext(namespaceUri) && namespaceUri != String.Empty)
            {
                _namespaces.Push(new NamespaceInfo(namespaceUri, _indexCounter));
                _unrendered.Add(namespaceUri);
                _indexCounter++;
            }
            else
            {
                _namespaces.Push(null);
            }
        }

        public void ExitContext()
        {
            _namespaces.Pop();
        }

        public IEnumerable<string> Render()
        {
            var unrenderedArray = _unrendered.ToArray();
            _unrendered.Clear();
            return unrenderedArray;
        }

        private bool HasNamespaceInContext(string namespaceUri)
        {
            return _namespaces.Any(n => n != null && n.NamespaceUri == namespaceUri);
        }

        private class NamespaceInfo
        {
            public NamespaceInfo(string namespaceUri, int index)
            {
                if (string.IsNullOrEmpty(namespaceUri))
                {
                    throw new ArgumentException("namespaceUri");
                }
                if (index < 1)
                {
                    throw new ArgumentException("index");
                }

                NamespaceUri = namespaceUri;
                Index = index;
            }

            public string NamespaceUri { get; private set; }

            private int Index { get; set; }

            public string GetPrifix()
            {
                return string.Format("ns{0}", Index);
            }
        }
    }
}

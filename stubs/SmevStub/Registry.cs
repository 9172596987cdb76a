// STAND-IN: the data file of the SMEV stand-in and the requests it has been handed.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace SmevStub
{
    public class Registry
    {
        private readonly XDocument m_document;
        private readonly ConcurrentDictionary<string, XElement> m_requests = new ConcurrentDictionary<string, XElement>();
        private int m_lastRequestId;

        private Registry(XDocument document)
        {
            m_document = document;
        }

        public static Registry Load()
        {
            return new Registry(XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registry.xml")));
        }

        /// <summary>
        /// An organisation by INN or OGRN, null when it is not in the file.
        /// </summary>
        public XElement FindOrganisation(string inn, string ogrn)
        {
            return Find("organisation", inn, "ogrn", ogrn);
        }

        /// <summary>
        /// A sole trader by INN or OGRNIP, null when it is not in the file.
        /// </summary>
        public XElement FindSoleTrader(string inn, string ogrnip)
        {
            return Find("soleTrader", inn, "ogrnip", ogrnip);
        }

        /// <summary>
        /// An organisation or sole trader by INN.
        /// </summary>
        public XElement FindTaxpayer(string inn)
        {
            return FindOrganisation(inn, null) ?? FindSoleTrader(inn, null);
        }

        public XElement FindPerson(string lastName, string firstName, string middleName, DateTime birthDate, string docSeries, string docNumber)
        {
            return m_document.Root.Elements("person").FirstOrDefault(p =>
                Same(p, "lastName", lastName) && Same(p, "firstName", firstName) && Same(p, "middleName", middleName)
                && (DateTime)p.Attribute("birthDate") == birthDate.Date
                && Same(p, "docSeries", docSeries) && Same(p, "docNumber", docNumber));
        }

        /// <summary>
        /// A group INN package by its id, null when it is not in the file.
        /// </summary>
        public XElement FindPackage(string id)
        {
            return string.IsNullOrEmpty(id) ? null : m_document.Root.Elements("package").FirstOrDefault(p => Same(p, "id", id));
        }

        /// <summary>
        /// The person records a package asked about, found by their identity document; a person not in the file is left out.
        /// </summary>
        public XElement[] PackagePersons(XElement package)
        {
            return package.Elements("asked")
                .Select(a => m_document.Root.Elements("person").FirstOrDefault(p => Same(p, "docSeries", (string)a.Attribute("docSeries")) && Same(p, "docNumber", (string)a.Attribute("docNumber"))))
                .Where(p => p != null).ToArray();
        }

        /// <summary>
        /// Stores what a request asked for and hands out its new id.
        /// </summary>
        public string StoreRequest(XElement request)
        {
            var id = Interlocked.Increment(ref m_lastRequestId).ToString("D8");
            m_requests[id] = request;
            return id;
        }

        /// <summary>
        /// What the request with this id asked for, null for an unknown id.
        /// </summary>
        public XElement FindRequest(string id)
        {
            XElement request;
            return id != null && m_requests.TryGetValue(id, out request) ? request : null;
        }

        private XElement Find(string kind, string inn, string numberName, string number)
        {
            return m_document.Root.Elements(kind).FirstOrDefault(e =>
                (!string.IsNullOrEmpty(inn) && Same(e, "inn", inn)) || (!string.IsNullOrEmpty(number) && Same(e, numberName, number)));
        }

        private static bool Same(XElement element, string name, string value)
        {
            return string.Equals(((string)element.Attribute(name) ?? string.Empty).Trim(), (value ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}

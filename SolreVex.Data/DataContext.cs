/*
 * Forwards every call to one XmlDataEngine, reachable through a lazily created shared instance or
 * through the public constructor. SaveElement also writes the assigned number back to the caller.
 */
using SolreVex.Data.CustomDataEngine;
using SolreVex.Data.DataEngine;
using SolreVex.Common.Service.ClientEntities;


namespace SolreVex.Data
{
    public class DataContext
    {
		private static DataContext _instance;

		private readonly DataEngine.DataEngine m_dataEngine;

		public static DataContext Instance
		{
			get { return _instance ?? (_instance = new DataContext()); }
		}

		public object DataSource
		{
			get { return m_dataEngine.DataSource; }
		}

		public DataContext()
		{
			m_dataEngine = new XmlDataEngine();
		}

		public bool SetConnect(string connectionString)
		{
			return m_dataEngine.SetConnect(connectionString);
		}

		public int SaveElement(ServiceMethodDescription service, ServiceMethodHistory element)
		{
			var numElement = m_dataEngine.SaveElement(service, element);
			// The engine numbered only its clone, so the number is copied back here; a later
			// UpdateElement with this element can then find its record.
			element.NumElement = numElement;
			return numElement;
		}

		public void UpdateElement(ServiceMethodDescription service, ServiceMethodHistory element)
		{
			m_dataEngine.UpdateElement(service,  element);
		}

		public ServiceMethodEntity LoadElement(int number)
		{
			return m_dataEngine.LoadElement(number);
		}
    }
}

/*
 * Keeps service-call records in an in-memory list and mirrors it to an XML file under the user's
 * local application data folder. SetConnect chooses the file and either loads it or empties the
 * list, and SaveElement and UpdateElement change the list and then rewrite the whole file.
 * m_filename is set only by SetConnect, so it must be called before any save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SolreVex.Common.Service.ClientEntities;
using SolreVex.Data.DataEngine;
using SolreVex.Common.Helpers;
using SolreVex.Data.Entities;


namespace SolreVex.Data.CustomDataEngine
{
	public class XmlDataEngine : DataEngine.DataEngine
	{
		private List<ServiceRecordEntity> m_data;

		private string m_filename;

		public XmlDataEngine()
		{
			m_data = new List<ServiceRecordEntity>();
		}

		/// <summary>
		/// The folder is created on demand, so writers never need to check for it.
		/// </summary>
		private static string PathLocal
		{
			get
			{
				var path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
				path = Path.Combine(path, @"SolreVex\Data");
				if (!Directory.Exists(path))
				{
					Directory.CreateDirectory(path);
				}
				return path;
			}
		}

		private void FlushData()
		{
			var xmlString = XmlSerialization.Serialize(m_data);
			File.WriteAllText(m_filename, xmlString);
		}

		private void LoadData()
		{
			var xmlString = File.ReadAllText(m_filename);
			m_data = XmlSerialization.Deserialize<List<ServiceRecordEntity>>(xmlString);
		}
		protected override object GetDataSource()
		{
			// An empty list is reported as null rather than as an empty source.
			if (m_data.Count <= 0)
			{
				return null;
			}
			return m_data;
		}

		public override bool SetConnect(string connectionString)
		{
			// The connection string is a file name relative to PathLocal.
			m_filename = Path.Combine(PathLocal, connectionString);
			// A missing file yields false, and the file is only created by the first save.
			var result = File.Exists(m_filename);
			if (result)
			{
				LoadData();
			}
			else
			{
				m_data.Clear();
			}
			return result;
		}

		public override int SaveElement(ServiceMethodDescription service, ServiceMethodHistory element)
		{
			// Clones are stored, and numbering is applied to the clone, so the caller's element
			// keeps its old NumElement.
			var el = new ServiceRecordEntity()
			{
				ServiceDescription = (ServiceMethodDescription)service.Clone(),
				MethodHistory = (ServiceMethodHistory)element.Clone(),
			};
			// Нумерация с 1.
			el.MethodHistory.NumElement = m_data.Count + 1;
			// Numbers are count + 1, so with 3 records the new one gets 4; records are never
			// removed here, which keeps numbers unique.
			m_data.Add(el);
			FlushData();
			return el.MethodHistory.NumElement;
		}

		public override void UpdateElement(ServiceMethodDescription service, ServiceMethodHistory element)
		{
			// Records are matched by NumElement, so an element that was never saved through the
			// engine is not found.
			var rec = m_data.FirstOrDefault(e => e.MethodHistory.NumElement == element.NumElement);
			if (rec == null)
			{
				throw new ApplicationException("Элемент не найден.");
			}
			rec.ServiceDescription = (ServiceMethodDescription)service.Clone();
			rec.MethodHistory = (ServiceMethodHistory) element.Clone();
			FlushData();
		}

		/// <summary>
		/// Returns null when no record has that number.
		/// </summary>
		public override ServiceMethodEntity LoadElement(int number)
		{
			return m_data.FirstOrDefault(e => e.MethodHistory.NumElement == number);
		}
	}

}

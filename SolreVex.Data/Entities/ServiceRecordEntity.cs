/*
 * Adds read-only display properties over the inherited ServiceDescription and MethodHistory, so
 * both must be set before any getter is read.
 */
using System;
using SolreVex.Common.Helpers;
using SolreVex.Common.Service.ClientEntities;

namespace SolreVex.Data.Entities
{
	public class ServiceRecordEntity : ServiceMethodEntity
	{
		public int NumElement { get { return MethodHistory.NumElement; } }

		/// <summary>
		/// For example, Departament "A" and ServiceName "B" give "A: B".
		/// </summary>
		public string Service { get { return ServiceDescription.Departament + ": " + ServiceDescription.ServiceName; } }

		public string MethodName { get { return ServiceDescription.MethodName; } }

		public DateTime HistoryDate { get { return MethodHistory.HistoryDate; } }

		public string ResultStatus { get { return MethodResultStatusDescr.Descryption(MethodHistory.ResultStatus); } }
	}
}

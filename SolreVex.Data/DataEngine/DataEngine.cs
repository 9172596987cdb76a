using SolreVex.Common.Service.ClientEntities;

namespace SolreVex.Data.DataEngine
{
	/// <summary>
	/// Storage back end behind DataContext; numbers returned by SaveElement are the keys for
	/// UpdateElement and LoadElement.
	/// </summary>
	public abstract class DataEngine
	{
		/// <summary>
		/// Ссылка на источник данных.
		/// </summary>
		public object DataSource { get { return GetDataSource(); } }
		

		/// <summary>
		/// Получить ссылку на источник данных.
		/// </summary>
		/// <returns>Ссылка на источник данных.</returns>
		protected abstract object GetDataSource();
		/// <summary>
		/// Установить парамтетры соединения.
		/// </summary>
		/// <param name="connectionString">Параметры соединения.</param>
		/// <returns>Возвращает результат установки параметров соединения.</returns>
		public abstract bool SetConnect(string connectionString);
		/// <summary>
		/// Returns the number assigned to the stored record.
		/// </summary>
		public abstract int SaveElement(ServiceMethodDescription service, ServiceMethodHistory element);
		/// <summary>
		/// Matches the stored record by element.NumElement.
		/// </summary>
		public abstract void UpdateElement(ServiceMethodDescription service, ServiceMethodHistory element);
		/// <summary>
		/// Returns null when no record has that number.
		/// </summary>
		public abstract ServiceMethodEntity LoadElement(int number);
	}
}

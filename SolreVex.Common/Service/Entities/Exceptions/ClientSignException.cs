#region using

using System;

#endregion

namespace SolreVex.Common.Service.Entities.Exceptions
{
    /// <summary>
    /// Исключение подписания сообщения на клиенте
    /// </summary>
    [Serializable]
    public class ClientSignException : Exception
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public ClientSignException()
            : base("Message cannot be sign")
        {
        }
    }
}

#region using

using System;
using System.Collections.Generic;
using System.Threading;

#endregion

namespace SolreVex.Common.Service.Entities
{
    /// <summary>
    /// Буфер обмена сообщениями и результатами между сервисом и плагином для мультипоточной передачи информации от клиента к сервису
    /// </summary>
    public static class MultiThreadMessageStorage
    {
        /// <summary>
        /// Для определения ID сообщения
        /// </summary>
        [ThreadStatic] public static Guid CurrentMessageId;

        /// <summary>
        /// Для обеспечений защищенной записи и чтения по мультитредному делегату.
        /// </summary>
        public static object SyncRoot = new object();

        /// <summary>
        /// Для блокирования выполнения треда до подписания / отправки сообщения
        /// </summary>
        public static Dictionary<Guid, EventWaitHandle> WaitHandleDictionary =
            new Dictionary<Guid, EventWaitHandle>();

        /// <summary>
        /// Для хранения информации в рамках одного сообщения
        /// </summary>
        public static Dictionary<Guid, MultiThreadMessageInfo> MessageDictionary =
            new Dictionary<Guid, MultiThreadMessageInfo>();
    }

    /// <summary>
    /// Класс с информацией по отправляемому сообщению
    /// </summary>
    public class MultiThreadMessageInfo
    {
        /// <summary>
        /// Необходимо-ли подписывать сообщения 
        /// </summary>
        public bool IsSigned { get; set; }

        /// <summary>
        /// Содержимое сообщения
        /// </summary>
        public string Content { get; set; }
    }
}

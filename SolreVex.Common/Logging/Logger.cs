using System;
using System.IO;
using SolreVex.Common.Helpers;

namespace SolreVex.Logging
{
    /// <summary>
    /// Журнал библиотеки: каждая запись дописывается строкой в файл SolreVex\Log\SolreVex.log
    /// папки LocalApplicationData пользователя. Ошибка записи журнала не передается вызывающему.
    /// </summary>
    public class Logger
    {
        private static readonly Logger m_instance = new Logger();
        private readonly object m_lock = new object();

        public static Logger Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// Версия библиотеки, которой помечается каждая запись.
        /// </summary>
        public string CurrentAppVer { get; set; }

        /// <summary>
        /// Путь к файлу журнала.
        /// </summary>
        public string LogFilePath
        {
            get
            {
                var path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                return Path.Combine(Path.Combine(Path.Combine(path, "SolreVex"), "Log"), "SolreVex.log");
            }
        }

        public void Info(string message, object data)
        {
            Write("INFO", message, () => JsonSerialization.Serialize(data));
        }

        public void Error(string message, Exception exception)
        {
            Write("ERROR", message, () => exception == null ? string.Empty : exception.ToString());
        }

        private void Write(string level, string message, Func<string> details)
        {
            try
            {
                var line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff}\t{1}\t{2}\t{3}\t{4}{5}", DateTime.Now, level, CurrentAppVer, message, details(), Environment.NewLine);
                lock (m_lock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
                    File.AppendAllText(LogFilePath, line);
                }
            }
            catch (Exception)
            {
                // Журнал не должен прерывать работу вызывающего.
            }
        }
    }
}

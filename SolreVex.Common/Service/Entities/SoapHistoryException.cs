#region using

using System;
using System.Runtime.InteropServices;

#endregion

namespace SolreVex.Common.Service.Entities
{
    /// <summary>
    /// Исключение, генерируемое при работе с SOAP передачей информации от клиента к сервису
    /// </summary>
    [ComVisible(true)]
    public class SoapHistoryException : Exception
    {
        #region Fields

        /// <summary>
        /// Входящий запрос
        /// </summary>
        private readonly SoapHistoryEntities _mSoapHistory;

        #endregion

        /// <summary>
        /// Входящий запрос
        /// </summary>
        public SoapHistoryEntities SoapHistory
        {
            get { return _mSoapHistory; }
        }
        public override string ToString()
        {
            // The request XML and then the response XML are appended after the usual exception
            // text, each only when history exists and that message is non-empty. Message itself
            // never includes them.
            string addition = string.Empty;

            if (_mSoapHistory != null && !string.IsNullOrEmpty(_mSoapHistory.RequestSoapMessage))
            {
                addition += "\n\nRequest SOAP Xml:\n" + _mSoapHistory.RequestSoapMessage;
            }

            if (_mSoapHistory != null && !string.IsNullOrEmpty(_mSoapHistory.ResponseSoapMessage))
            {
                addition += "\n\nResponse SOAP Xml:\n" + _mSoapHistory.ResponseSoapMessage;
            }

            return base.ToString() + addition;
        }

        /// <summary>
        /// Создаёт объект SoapHistoryException
        /// </summary>
        /// <param name="message">Сообщение с описанием ошибки</param>
        /// <param name="soapHistory">Объект SoapHistory с информацией о текущем запросе</param>
        public SoapHistoryException(string message, SoapHistoryEntities soapHistory)
            : base(message)
        {
            // History is kept by reference, so anything recorded into it later still appears in
            // ToString.
            _mSoapHistory = soapHistory;
        }

        /// <summary>
        /// Создаёт объект SoapHistoryException
        /// </summary>
        /// <param name="innerException">Исключение, вызвавшее текущее</param>
        /// <param name="soapHistory">Объект SoapHistory с информацией о текущем запросе</param>
        public SoapHistoryException(Exception innerException, SoapHistoryEntities soapHistory)
            : base(innerException.Message, innerException)
        {
            // innerException must not be null, because its Message is read in the base call and
            // becomes this exception's message.
            _mSoapHistory = soapHistory;
        }

        /// <summary>
        /// Создаёт объект SoapHistoryException
        /// </summary>
        /// <param name="message">Сообщение с описанием ошибки</param>
        /// <param name="innerException">Исключение, вызвавшее текущее</param>
        /// <param name="soapHistory">Объект SoapHistory с информацией о текущем запросе</param>
        public SoapHistoryException(string message, Exception innerException, SoapHistoryEntities soapHistory)
            : base(message, innerException)
        {
            _mSoapHistory = soapHistory;
        }
    }
}

#region using

using System.Runtime.InteropServices;

#endregion

namespace SolreVex.Common.Service.Entities
{
    /// <summary>
    /// История SOAP-сообщений. Класс представляет информацию о сообщениях, полученных в результате вызова, и отправленных. 
    /// </summary>
    [ComVisible(true)]
    public class SoapHistoryEntities
    {
        #region Properties

        /// <summary>
        /// SOAP-сообщение отправленное к сервису СМЭВ.
        /// </summary>
        public string RequestSoapMessage { get; set; }

        /// <summary>
        /// SOAP-сообщение полученное от сервиса СМЭВ.
        /// </summary>
        public string ResponseSoapMessage { get; set; }

        #endregion
    }
}

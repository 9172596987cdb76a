#region using

using System;
using System.Runtime.InteropServices;

#endregion

namespace SolreVex.Common.Service.Entities
{
    /// <summary>
    /// Информация о сертификате
    /// </summary>
    [ComVisible(true)]
    public class CertificateInfo : ICloneable
    {
        /// <summary>
        /// Сериализуемый номер сертификата
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Сериализуемое имя выпускателя
        /// </summary>
        public string IssueName { get; set; }

        /// <summary>
        /// Действует начиная со
        /// </summary>
        public DateTime NotBefore { get; set; }

        /// <summary>
        /// Действует до
        /// </summary>
        public DateTime NotAfter { get; set; }

        /// <summary>
        /// Имя держателя сертификата
        /// </summary>
        public string SubjectName { get; set; }

        #region Implementation of ICloneable

        /// <summary>
        /// Gets clone
        /// </summary>
        /// <returns>Clone</returns>
        public object Clone()
        {
            // Every property is a string or a DateTime, so a member-wise copy gives a clone that
            // shares nothing mutable with the source. A property added to the class must also be
            // added here, or clones keep its default value.
            return new CertificateInfo
                           {
                               SerialNumber = SerialNumber,
                               IssueName = IssueName,
                               NotAfter = NotAfter,
                               NotBefore = NotBefore,
                               SubjectName = SubjectName
                           };
        }

        #endregion
    }
}

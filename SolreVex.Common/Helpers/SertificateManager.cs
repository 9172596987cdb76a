/*
 * Looks up certificates in the current user's personal store, either by thumbprint or through a
 * selection dialog shown to the user. Both paths return the first certificate found, and both
 * throw if nothing is found.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace SolreVex.Common.Helpers
{
    /// <summary>
    /// Менеджер работы с сертификатами.
    /// </summary>
    public static class SertificateManager
    {
        /// <summary>
        /// Получение сертификата в локальном хранилище компьютера. 
        /// </summary>
        /// <param name="thumbprint">Отпечаток.</param>
        /// <returns>Сертификат.</returns>
        public static X509Certificate2 GetCertificateByThumbprint(string thumbprint)
        {
            // The store is the current user's personal store only. A certificate installed for the
            // machine account is not searched here.
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);

            // Passing false for validOnly means expired or untrusted certificates are still
            // returned.
            var certificatesFind = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);

            if (certificatesFind.Count == 0) throw new FileNotFoundException(string.Format("Сертификат сервера не найден. Отпечаток {0}", thumbprint));

            return certificatesFind[0];
        }

        /// <summary>
        /// Получение сертификата пользователем.
        /// </summary>
        /// <param name="message">Сообщение.</param>
        /// <param name="description">Описание.</param>
        /// <returns>Сертификат.</returns>
        public static X509Certificate2 GetCertificateByUserSelect(string message, string description)
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            // OpenExistingOnly carries no write flag, so the store opens read-only, and the call
            // fails if the store does not exist.
            store.Open(OpenFlags.OpenExistingOnly);

            var storeCertificates = store.Certificates;

            // If the user cancels the dialog, the returned collection is empty and the next check
            // throws.
            var certificatesFind = X509Certificate2UI.SelectFromCollection(storeCertificates, message, description, X509SelectionFlag.SingleSelection);

            if (certificatesFind.Count == 0) throw new ApplicationException("Сертификат не найден.");

            // SingleSelection should give at most one item, and this check guards that rule.
            if (certificatesFind.Count > 1) throw new ApplicationException("Найдено больше одного сертификата.");

            return certificatesFind[0];
        }
    }
}

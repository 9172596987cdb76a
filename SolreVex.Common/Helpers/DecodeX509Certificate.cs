#region using

using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using SolreVex.Common.Service.Entities;

#endregion

namespace SolreVex.Common.Helpers
{
    /// <summary>
    /// Хелпер для декодирования сертификатов
    /// </summary>
    public static class DecodeX509Certificate
    {
        /// <summary>
        /// Метод возвращающий читаемую информацию о сертификате
        /// </summary>
        /// <param name="x509Certificate">2 экземпляр x509 сертификата</param>
        /// <returns>Информация о сертификате</returns>
        public static CertificateInfo DecodeCertificate(X509Certificate2 x509Certificate)
        {
            // x509Certificate must not be null. Issuer and subject are reduced to a short
            // comma-separated line rather than the full distinguished name.
            return new CertificateInfo
                           {
                               SerialNumber = x509Certificate.SerialNumber,
                               NotBefore = x509Certificate.NotBefore,
                               NotAfter = x509Certificate.NotAfter,
                               IssueName = DecodeX500DistinguishedName(x509Certificate.IssuerName),
                               SubjectName = DecodeX500DistinguishedName(x509Certificate.SubjectName)
                           };
        }

        /// <summary>
        /// Декодирует из строки 1 экземпляр сертификата в CertificateInfo, если не удалось вернет null
        /// </summary>
        /// <param name="certificatestr">Сериализованная строка в base64, содержащая сертификат</param>
        /// <returns>Информация о сертификате</returns>
        public static CertificateInfo DecodeCertificateFromBase64(string certificatestr)
        {
            // Null or empty input returns null without attempting a decode.
            if (string.IsNullOrEmpty(certificatestr))
            {
                return null;
            }

            // Any failure is swallowed and returns null, from bad base64 to bytes that are not a
            // certificate, so callers cannot tell the cause.
            try
            {
                var x509Certificate = new X509Certificate2(Convert.FromBase64String(certificatestr));
                return DecodeCertificate(x509Certificate);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Метод добавляет в result имя параметра из name по переданному code если это необходимо
        /// </summary>
        /// <param name="name">Имя участника</param>
        /// <param name="code">Код параметра</param>
        /// <param name="result">Результирущая строка</param>
        private static void AsnAddValueByCode(AsnEncodedData name, string code, ref string result)
        {
            // Получаем имя отдельного параметра
            var reg = new Regex(code + "=(.*?)" + Environment.NewLine, RegexOptions.IgnoreCase);
            // The pattern relies on the multi-line form, where each attribute ends with a line break, to
            // find the end of a value. Only the first match counts.
            string formattedName = name.Format(true);
            Match match = reg.Match(formattedName);
            string value = match.Success ? match.Value.Replace(code + "=", string.Empty).Replace(Environment.NewLine, string.Empty) : string.Empty;

            // пустую строку или незаполненные параметры не добавляем
            if (value == string.Empty || value == "0")
            {
                return;
            }

            // The separator is added only after the first non-empty value, so a missing CN leaves
            // no leading comma.
            result += result == string.Empty ? value : ", " + value;
        }

        /// <summary>
        /// Декодирует подписчика из из сертификата в строку
        /// </summary>
        /// <param name="name">Держатель сертификата</param>
        /// <returns>Строка с данными о держателе сертификата</returns>
        private static string DecodeX500DistinguishedName(X500DistinguishedName name)
        {
            var result = string.Empty;

            // The order is fixed: CN, OU, O, L, C. Example: "CN=Test, O=Org, C=RU" with no OU or L
            // gives "Test, Org, RU".
            AsnAddValueByCode(name, "CN", ref result);
            AsnAddValueByCode(name, "OU", ref result);
            AsnAddValueByCode(name, "O", ref result);
            AsnAddValueByCode(name, "L", ref result);
            AsnAddValueByCode(name, "C", ref result);

            return result;
        }
    }
}

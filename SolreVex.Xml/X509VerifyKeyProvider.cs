using System.IdentityModel.Tokens;
using System.Security.Cryptography.X509Certificates;

namespace SolreVex.Xml
{
	/// <summary>
	/// Провайдер ключей на основе X509 сертификата, предоставленного клиентом
	/// </summary>
	public class X509VerifyKeyProvider
	{
		/// <summary>
		/// Virtual so a subclass can supply a different key for the certificate.
		/// </summary>
		public virtual X509AsymmetricSecurityKey CreateX509Key(
			X509Certificate2 certificate)
		{
			return new X509AsymmetricSecurityKey(certificate);
		}
	}
}

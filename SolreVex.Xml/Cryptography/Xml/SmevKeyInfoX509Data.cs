/*
 * A KeyInfoX509Data built from one certificate, which is added to the base class's non-public
 * 'm_certificates' list through reflection. When that field is still null, an empty ArrayList is
 * first created and stored in it.
 */
using System.Collections;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;

namespace SolreVex.Xml.Cryptography.Xml
{
    internal class SmevKeyInfoX509Data : KeyInfoX509Data
    {
		public SmevKeyInfoX509Data (X509Certificate certificate)
		{
		    CertificatesField.Add(certificate);
		}

        private ArrayList CertificatesField
        {
            get
            {
                //'m_certificates' is internal field
                var certificatesField = typeof (KeyInfoX509Data).GetField("m_certificates", BindingFlags.NonPublic | BindingFlags.Instance);
                var certificatesValue = (ArrayList) certificatesField.GetValue(this);

                if (certificatesValue == null)
                {
                    certificatesValue = new ArrayList();
                    certificatesField.SetValue(this, certificatesValue);
                }
                return certificatesValue;
            }
        }
	}
}

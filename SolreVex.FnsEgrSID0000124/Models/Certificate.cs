/*
 * Certificate identified by two plain strings: its number and its series.
 */
using System.Runtime.InteropServices;

namespace SolreVex.FnsEgrSID0000124.Models
{
    [ComVisible(true)]
    public class Certificate
    {
        public string CertificateNumber { get; set; }
        public string CertificateSeries { get; set; }
    }
}

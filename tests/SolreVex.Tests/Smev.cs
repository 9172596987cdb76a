/*
 * Starts one SmevHost for every test in the "smev" collection and builds the client parameters
 * those tests use to reach it. xUnit creates SmevFixture once for the collection and disposes it,
 * which stops the host, after the last test.
 */
using System;
using SmevStub;
using SolreVex.Common.Service.Entities;
using Xunit;

namespace SolreVexTests
{
    /// <summary>
    /// The SMEV stand-in, started once for all tests on a port of its own.
    /// </summary>
    public sealed class SmevFixture : IDisposable
    {
        /// <summary>
        /// The host listens on this port and every address built by Parameters points at it, so
        /// both must agree.
        /// </summary>
        public const int Port = 18095;
        public const string ClientThumbprint = "1726619870031719691C0420E5D8C236F890E8C2";

        private readonly SmevHost m_host = SmevHost.Start(Port);

        public static SmevServiceClientParameters Parameters(string path)
        {
            // Sender and originator are the same actor, and only the path after the port differs
            // between services.
            return new SmevServiceClientParameters
            {
                ServiceAddress = string.Format("http://127.0.0.1:{0}/{1}", Port, path),
                ServiceCertificateThumbprint = SmevHost.ServerCertificateThumbprint,
                ClientCertificateThumbprint = ClientThumbprint,
                Sender = new SmevActorIdentification { Code = "CRMT01001", Name = "CRM" },
                Originator = new SmevActorIdentification { Code = "CRMT01001", Name = "CRM" },
                Recipient = new SmevActorIdentification { Code = "FNS001001", Name = "ФНС" }
            };
        }

        public void Dispose()
        {
            m_host.Dispose();
        }
    }

    [CollectionDefinition("smev")]
    public class SmevCollection : ICollectionFixture<SmevFixture>
    {
    }
}

/*
 * Starts the ValvolinService program once for the whole class, on a free loopback port, and calls
 * it through the generated SOAP clients over a default BasicHttpBinding. The StandIn fixture owns
 * the port, the endpoint address and the folder where the service stores the requests it receives;
 * xUnit builds it once and hands it to every test through the constructor. One test asks each
 * client version for its version string. The other two send a certificate from DocumentModelTests,
 * converted by ToSOAP: one reads back the request the service saved, and one expects a SOAP fault
 * for a certificate without its building.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using TorroBex.Helper;
using Xunit;
using V07 = www.syverex.gv.at.SendEnergieausweis._2023.V07;

namespace Program.Tests.Www
{
    /// <summary>The clients against the registry service's stand-in (stubs/ValvolinService), started on a free port.</summary>
    public class RegistryServiceTests : IClassFixture<RegistryServiceTests.StandIn>
    {
        /// <summary>
        /// Created once by xUnit for the class because of IClassFixture, so the service process is
        /// started only once for all three tests.
        /// </summary>
        public class StandIn
        {
            public readonly EndpointAddress Address;
            /// <summary>
            /// Passed to the service as its last argument; ConvertedCertificateIsRegistered reads
            /// the saved request from here.
            /// </summary>
            public readonly string Received = Programs.TempFolder();

            public StandIn()
            {
                // Port 0 makes the system choose a free port; the listener is stopped at once so
                // that the service can bind that port itself.
                var free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                int port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                // A background thread, so a service that is still running does not keep the test
                // process alive when the tests end.
                new Thread(() => Programs.Run("ValvolinService", port.ToString(), Received)) { IsBackground = true }.Start();
                // Polls at most 100 times, 100 ms apart (about 10 s), until a connection succeeds;
                // if it never does, the constructor still returns and the tests fail on their
                // first call.
                for (int i = 0; i < 100 && !Listening(port); i++)
                    Thread.Sleep(100);
                Address = new EndpointAddress("http://127.0.0.1:" + port + "/SendEnergieausweis");
            }

            static bool Listening(int port)
            {
                // A refused connection throws SocketException, which is read as "not listening
                // yet"; a successful connection is disposed at once.
                try { using (new TcpClient("127.0.0.1", port)) return true; }
                catch (SocketException) { return false; }
            }
        }

        readonly StandIn service;
        readonly BasicHttpBinding binding = new BasicHttpBinding();

        public RegistryServiceTests(StandIn service) => this.service = service;

        [Fact]
        public void EveryServiceVersionAnswersWithItsVersion()
        {
            // All six clients use the same address and binding; each expected string names the
            // version of its own client class.
            Assert.Equal("2014/V01", new ValvolinServiceClient(binding, service.Address).GetVersion());
            Assert.Equal("2015/V03", new ValvolinServiceOIB2015V3Client(binding, service.Address).GetVersion());
            Assert.Equal("2015/V04", new ValvolinServiceOIB2015V4Client(binding, service.Address).GetVersion());
            Assert.Equal("2019/V05", new ValvolinServiceOIB2019V5Client(binding, service.Address).GetVersion());
            Assert.Equal("2019/V06", new ValvolinServiceOIB2019V6Client(binding, service.Address).GetVersion());
            Assert.Equal("2023/V07", new ValvolinServiceOIB2023V7Client(binding, service.Address).GetVersion());
        }

        [Fact]
        public void ConvertedCertificateIsRegistered()
        {
            var client = new ValvolinServiceOIB2023V7Client(binding, service.Address);
            V07.SendEAResponse answer = client.SendEnergieausweis(ToSOAP.Convert(DocumentModelTests.Certificate()));

            Assert.Equal("Energieausweis x01objnr registriert (2023/V07)", answer.Description);
            Assert.StartsWith("EA-2023V07-", answer.ValvoLinID);
            // "EA-2023V07-" is 11 characters, so Substring(11) keeps the number and TrimStart
            // drops its leading zeros: "EA-2023V07-000042" gives "42.xml".
            string request = File.ReadAllText(Path.Combine(service.Received, answer.ValvoLinID.Substring(11).TrimStart('0') + ".xml"));
            Assert.Contains("<a01gebaeudeart>28</a01gebaeudeart>", request);
            Assert.Contains("<q26photovoltaik>7</q26photovoltaik>", request);
        }

        [Fact]
        public void CertificateWithoutItsBuildingIsRefused()
        {
            XMLStructure.Energieausweis ea = DocumentModelTests.Certificate();
            // With the building removed, the converted request lacks that element, and the service
            // answers with a fault whose message names it.
            ea.gebaeude = null;
            var client = new ValvolinServiceOIB2023V7Client(binding, service.Address);

            FaultException refusal = Assert.Throws<FaultException>(() => client.SendEnergieausweis(ToSOAP.Convert(ea)));
            Assert.Contains("gebaeude", refusal.Message);
        }
    }
}

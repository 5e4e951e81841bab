/*
 * Opens the real WCF host and calls GenerateCertificate through a BasicHttpBinding channel, so the
 * operations are shown to work over SOAP and not only in-process.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using AlneDex.Services.EldeDex.Contracts.Eldedex;
using AlneDex.Services.EldeDex.Host;
using Xunit;

namespace AlneDex.Services.EldeDex.Tests
{
    public class HostTests
    {
        [Fact]
        public void TheHostServesTheOperationsOverSoap()
        {
            // Port 0 lets the operating system choose a free port; the listener is stopped at once
            // so the host can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Uri address = new Uri("http://localhost:" + port + "/EldedexService.svc");

            // The using blocks close the channel factory before the host.
            using (ServiceHost host = Program.Open(address))
            using (ChannelFactory<IEldedexService> factory = new ChannelFactory<IEldedexService>(new BasicHttpBinding(), new EndpointAddress(address)))
            {
                // No Info is sent, so the call carries no caller, and generation is still expected
                // to succeed.
                GenerateCertificateResponseMessage response = factory.CreateChannel().GenerateCertificate(new GenerateCertificateRequestMessage { CompanyName = "Host Test", DocumentUID = Guid.NewGuid().ToString(), DocumentType = DocumentTypeDataContract.CI, PPI = "host-ppi" });

                Assert.Null(response.Error);
                Assert.True(response.Generated);
            }
        }
    }
}

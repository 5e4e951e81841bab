/*
 * Console host for EldedexService. Main takes the base address from the first argument or falls
 * back to DefaultAddress, and Open builds and opens a ServiceHost there. The host has one
 * BasicHttpBinding endpoint for IEldedexService and HTTP GET metadata. Main then prints the
 * address and blocks the thread so the host keeps serving.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using AlneDex.Services.EldeDex.Contracts.Eldedex;
using AlneDex.Services.EldeDex.Implementation.Eldedex;

namespace AlneDex.Services.EldeDex.Host {
    public static class Program {
        public const string DefaultAddress = "http://localhost:8080/EldedexService.svc";

        public static void Main(string[] args) {
            // Arguments after the first are ignored, and a malformed first argument makes the Uri
            // constructor throw before any host exists.
            using (ServiceHost host = Open(new Uri(args.Length > 0 ? args[0] : DefaultAddress))) {
                Console.WriteLine("EldedexService is serving at {0} (WSDL at {0}?wsdl).", host.BaseAddresses[0]);
                // Serves until the process is stopped, also with no terminal to read from.
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public static ServiceHost Open(Uri address) {
            ServiceHost host = new ServiceHost(typeof(EldedexService), address);
            // The empty relative address places the endpoint at the base address itself.
            host.AddServiceEndpoint(typeof(IEldedexService), new BasicHttpBinding(), "");
            // HttpGetEnabled serves the WSDL at the base address with ?wsdl, which the startup
            // message points to.
            host.Description.Behaviors.Add(new ServiceMetadataBehavior { HttpGetEnabled = true });
            // Open throws if the host cannot start, so Open only ever returns a host that has been
            // opened.
            host.Open();
            return host;
        }
    }
}

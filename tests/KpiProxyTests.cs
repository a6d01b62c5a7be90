/*
 * Runs the proxy against a KpiServer listener on a free loopback port, reached through
 * REMOTE_PROXY_URL. Each test sets that process-wide variable itself before calling GetInstance.
 * Disposing the listener closes it when the test ends.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using SCM.Contract.KPI.IService.Proxy;
using Xunit;

namespace SCM.Contract.KPI.IService.Tests
{
    public class KpiProxyTests
    {
        private static string FreeLoopbackAddress()
        {
            // Port 0 lets the operating system choose a free port, and the trailing slash is
            // required for an HttpListener prefix.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        [Fact]
        public void ActivateReturnsWhenTheServerAnswers()
        {
            string address = FreeLoopbackAddress();
            using HttpListener server = KpiServer.Program.Start(address);
            Environment.SetEnvironmentVariable("REMOTE_PROXY_URL", address);

            KpiProxy.GetInstance().Activate();
        }

        [Fact]
        public void DeleteKpiConfigChargebackIsSentToTheServer()
        {
            string address = FreeLoopbackAddress();
            using HttpListener server = KpiServer.Program.Start(address);
            Environment.SetEnvironmentVariable("REMOTE_PROXY_URL", address);

            // KpiServer's fault text names the SOAPAction it received, so the message shows that
            // the call reached the server under this operation.
            var fault = Assert.Throws<FaultException>(() => KpiProxy.GetInstance().DeleteKPIConfigChargeback("G1", "1,2"));
            Assert.Contains("IKpiService/DeleteKPIConfigChargeback", fault.Message);
        }

        [Fact]
        public void ActivateThrowsWhenNothingListens()
        {
            Environment.SetEnvironmentVariable("REMOTE_PROXY_URL", FreeLoopbackAddress());

            // ThrowsAny accepts any subclass of CommunicationException, not only that exact type.
            Assert.ThrowsAny<CommunicationException>(() => KpiProxy.GetInstance().Activate());
        }
    }
}

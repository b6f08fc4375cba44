/*
 * Hosts each WCF service in-process and calls it over HTTP, as a client would. Call runs Host on a
 * separate thread and rethrows any failure on the test thread. Host opens a ServiceHost on a free
 * loopback port, hands a channel to the test's lambda and closes the host afterwards. Clients are
 * first saved straight into the shared database through ClientAndAuditServiceTests.SaveClient, so
 * the hosted service can verify them.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using System.Threading;
using DalnoMex.Service;
using DalnoMex.Service.Clients;
using DalnoMex.Shared.Interfaces;
using Xunit;

namespace DalnoMex.Tests
{
    /// <summary>
    /// Calls the services as a client would: a BasicHttpBinding ServiceHost on 127.0.0.1 and a
    /// ChannelFactory for the contract.
    /// </summary>
    [Collection("Database")]
    public class ServiceTests
    {
        /// <summary>
        /// Runs on a thread of its own: Mono's ServiceHost leaves a completed ambient transaction on
        /// the thread that opens and closes it, which any later SQLite connection there refuses.
        /// </summary>
        private static void Call<TContract>(Type service, Action<TContract> calls)
        {
            // Captures any exception from the worker thread, including a failed Assert inside the
            // lambda.
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    Host(service, calls);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.Start();
            // Join returns only after the thread ends, so error holds its final value by the time
            // it is checked.
            thread.Join();
            if (error != null)
            {
                // ExceptionDispatchInfo rethrows with the original stack trace, so a failure
                // points into the lambda rather than here.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        private static void Host<TContract>(Type service, Action<TContract> calls)
        {
            // Port 0 asks the operating system for a free port. The listener is stopped at once so
            // the ServiceHost can bind the port it was given.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var address = new Uri("http://127.0.0.1:" + port + "/" + service.Name + ".svc");
            var host = new ServiceHost(service, address);
            // The empty relative address puts the endpoint at the base address itself, which is
            // the address the ChannelFactory targets.
            host.AddServiceEndpoint(typeof(TContract), new BasicHttpBinding(), "");
            host.Open();
            try
            {
                var factory = new ChannelFactory<TContract>(new BasicHttpBinding(), new EndpointAddress(address));
                // When a call or an Assert throws, factory.Close is skipped, but the finally block
                // still closes the host.
                calls(factory.CreateChannel());
                factory.Close();
            }
            finally
            {
                host.Close();
            }
        }

        /// <summary>
        /// Resolved by full name from the assembly that defines IClientService; Type.GetType
        /// returns null when no type has that name.
        /// </summary>
        private static readonly Type ClientServiceType = typeof(IClientService).Assembly.GetType("DalnoMex.Service.Clients.ClientService");

        [Fact]
        public void VerifyLicense_RegisteredActiveClientSucceeds()
        {
            // Activated a minute ago with no end date, so the licence is active when it is
            // verified.
            IClient client = ClientAndAuditServiceTests.SaveClient("Verified", DateTime.UtcNow.AddMinutes(-1), null);

            Call<IClientService>(ClientServiceType, service =>
            {
                ClientResponse response = service.VerifyLicense(client.License);

                Assert.True(response.Result);
                Assert.Equal("License verification succeeded.", response.Message);
                Assert.Equal(client.ClientId, response.VerifiedClient.ClientId);
                Assert.Equal(client.License, response.VerifiedClient.License);
            });
        }

        [Fact]
        public void VerifyLicense_UnknownOrExpiredLicenceFails()
        {
            IClient expired = ClientAndAuditServiceTests.SaveClient("Expired licence", DateTime.UtcNow.AddDays(-10), DateTime.UtcNow.AddDays(-1));

            Call<IClientService>(ClientServiceType, service =>
            {
                // An unknown licence and an expired one must both give the same failed response
                // with no client.
                foreach (Guid license in new[] { Guid.NewGuid(), expired.License })
                {
                    ClientResponse response = service.VerifyLicense(license);

                    Assert.False(response.Result);
                    Assert.Equal("License verification failed.", response.Message);
                    Assert.Null(response.VerifiedClient);
                }
            });
        }

        [Fact]
        public void GetData_EchoesTheValue()
        {
            // GetData(7) is expected to return the text "You entered: 7".
            Call<IService1>(typeof(Service1), service => Assert.Equal("You entered: 7", service.GetData(7)));
        }
    }
}

/*
 * Checks the contract end to end over HTTP. Each test gets a fresh stub host on a fixed local port
 * and a client channel to it. The tests then assert that plain replies and typed refusal faults
 * both reach the client intact.
 */
namespace WebExchangeService
{
    using System;
    using System.ServiceModel;
    using Xunit;

    public class WebExchangeContractTests : IDisposable
    {
        private const string Address = "http://127.0.0.1:8732/WebExchangeService";
        private readonly ServiceHost host = new ServiceHost(typeof(WebExchangeServiceStub), new Uri(Address));
        private readonly IWebExchangeContract client;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test opens its own host, and Dispose
        /// closes it to free port 8732 for the next test.
        /// </summary>
        public WebExchangeContractTests()
        {
            host.AddServiceEndpoint(typeof(IWebExchangeContract), new BasicHttpBinding(), "");
            host.Open();
            client = new ChannelFactory<IWebExchangeContract>(new BasicHttpBinding(), Address).CreateChannel();
        }

        public void Dispose() => host.Close();

        [Fact]
        public void RepliesReachTheClient()
        {
            // The stub returns the host's first base address, so this compares against the same
            // URI string.
            Assert.Equal(Address, client.GetWebServerURL());
            Assert.True(client.isElearningEnded("PID", "SID"));
        }

        [Fact]
        public void RefusalsReachTheClientAsTypedFaults()
        {
            AssertRefused("GetTempToken", () => client.GetTempToken("PID", "SID", WebSearchObjects.ProductName.Security,
                WebSearchObjects.ProductVersion.V1, "", "user", "domain"));
            AssertRefused("LicenseCheckedOut", () => client.LicenseCheckedOut("", "PID", "SID"));
        }

        private static void AssertRefused(string operation, Action call)
        {
            // Assert.Throws requires this exact type, so a plain FaultException without the detail
            // fails the test.
            var fault = Assert.Throws<FaultException<WebExchangeServiceException>>(call);
            Assert.Equal(operation, fault.Detail.Operation);
            Assert.Equal("No licence is granted.", fault.Detail.ErrorMessage);
        }
    }
}

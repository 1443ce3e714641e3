// Stands in for the licence server, which cannot be had here: it refuses every licence call.
namespace WebExchangeService
{
    using System.ServiceModel;

    public class WebExchangeServiceStub : IWebExchangeContract
    {
        public string GetTempToken(string PID, string SID, WebSearchObjects.ProductName AppName,
                                    WebSearchObjects.ProductVersion AppVersion, string ClientKey,
                                    string UserName, string Domain, string UserId,
                                    WebSearchObjects.SupportedLanguage lang) => throw Refusal("GetTempToken");

        public bool UnregisterApp(string PID, string SID) => false;

        public string GetSecurityKey() => throw Refusal("GetSecurityKey");

        public string GetWebServerURL() => OperationContext.Current.Host.BaseAddresses[0].ToString();

        public void LicenseCheckedOut(string tempToken, string pID, string SID) => throw Refusal("LicenseCheckedOut");

        public int GetHeartbeatInterval() => 60;

        public bool isElearningEnded(string PID, string SID) => true;

        private static FaultException<WebExchangeServiceException> Refusal(string operation) =>
            new FaultException<WebExchangeServiceException>(
                new WebExchangeServiceException(operation, "No licence is granted."), "No licence is granted.");
    }
}

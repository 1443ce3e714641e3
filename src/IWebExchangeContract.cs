namespace WebExchangeService
{
    using System.ServiceModel;

    [System.ServiceModel.ServiceContractAttribute(Namespace= "http://WebExchangeService")]
    public interface IWebExchangeContract
    {
        /// <summary>
        /// The C# compiler fills in the defaults for UserId and lang at each call site, so they
        /// only apply to code calling through this interface type.
        /// </summary>
        [OperationContract]
        [FaultContractAttribute(typeof(WebExchangeService.WebExchangeServiceException))]
        string GetTempToken(string PID, string SID, WebSearchObjects.ProductName AppName,
                                    WebSearchObjects.ProductVersion AppVersion, string ClientKey,
                                    string UserName, string Domain, string UserId = "",
                                    WebSearchObjects.SupportedLanguage lang = WebSearchObjects.SupportedLanguage.English);

        [OperationContract]
        [FaultContractAttribute(typeof(WebExchangeService.WebExchangeServiceException))]
        bool UnregisterApp(string PID, string SID);

        [OperationContract]
        [FaultContractAttribute(typeof(WebExchangeService.WebExchangeServiceException))]
        string GetSecurityKey();

        [OperationContract]
        [FaultContractAttribute(typeof(WebExchangeService.WebExchangeServiceException))]
        string GetWebServerURL();

        /// <summary>
        /// The operation is not marked IsOneWay, so the call stays request-reply: the caller waits
        /// for it to finish and can receive a fault.
        /// </summary>
        [OperationContract]
        [FaultContractAttribute(typeof(WebExchangeService.WebExchangeServiceException))]
        void LicenseCheckedOut(string tempToken, string pID, string SID);

        [OperationContract]
        [FaultContractAttribute(typeof(WebExchangeService.WebExchangeServiceException))]
        int GetHeartbeatInterval();

        [OperationContract]
        [FaultContractAttribute(typeof(WebExchangeService.WebExchangeServiceException))]
        bool isElearningEnded(string PID, string SID);

    }
}

/*
 * Runs a self-hosted round trip. Main opens a service host for the stub at the address in args[0]
 * and builds a client channel to that same address. It then calls each contract operation, prints
 * what comes back and closes the host.
 */
namespace WebExchangeService
{
    using System;
    using System.ServiceModel;

    public static class Program
    {
        public static void Main(string[] args)
        {
            // args[0] must be an absolute URI. args[1] and args[2] are later sent as the PID and
            // SID values.
            var host = new ServiceHost(typeof(WebExchangeServiceStub), new Uri(args[0]));
            host.AddServiceEndpoint(typeof(IWebExchangeContract), new BasicHttpBinding(), "");
            // The host must be open before the client's first call.
            host.Open();
            var client = new ChannelFactory<IWebExchangeContract>(new BasicHttpBinding(), args[0]).CreateChannel();
            Console.WriteLine(client.GetWebServerURL());
            Console.WriteLine(client.GetHeartbeatInterval());
            Console.WriteLine(client.UnregisterApp(args[1], args[2]));
            Console.WriteLine(client.isElearningEnded(args[1], args[2]));
            // Calls that can be refused go through Print, so a typed fault prints instead of
            // ending Main.
            Print(() => Console.WriteLine(client.GetTempToken(args[1], args[2], WebSearchObjects.ProductName.Security,
                WebSearchObjects.ProductVersion.V1, "", Environment.UserName, Environment.UserDomainName)));
            Print(() => Console.WriteLine(client.GetSecurityKey()));
            Print(() => client.LicenseCheckedOut("", args[1], args[2]));
            host.Close();
        }

        private static void Print(Action call)
        {
            try
            {
                call();
            }
            catch (FaultException<WebExchangeServiceException> fault)
            {
                // Only this fault type is caught. Any other exception still leaves Main before
                // host.Close runs.
                Console.WriteLine(fault.Detail.Operation + ": " + fault.Detail.ErrorMessage);
            }
        }
    }
}

/*
 * Data contract sent as the detail of WCF faults, carrying the failing operation's name and its
 * error message.
 */
namespace WebExchangeService
{
    using System.Runtime.Serialization;
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class WebExchangeServiceException
    {
        /// <summary>
        /// The private setters still let DataContractSerializer fill both members when
        /// deserializing.
        /// </summary>
        public WebExchangeServiceException(string operation, string errorMessage)
        {
            Operation = operation;
            ErrorMessage = errorMessage;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Operation { get; private set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; private set; }

    }
}

using System.ServiceModel;

namespace DRAREREX.WCF
{
    /// <summary>
    /// The alarm receiver's SOAP service: each call takes the request as a JSON string and answers with a string.
    /// </summary>
    [ServiceContract(ConfigurationName = "DRAREREX.WCF.IReceiverServiceResponse")]
    public interface IReceiverServiceResponse
    {
        [OperationContract]
        string SendAlarm(string requestData);

        [OperationContract]
        string SendRecorderInfo(string requestData);

        [OperationContract]
        string GetNTPServerInfo(string requestData);

        [OperationContract]
        string SendHeartBeat(string requestData);
    }
}

namespace IntegrationHTTPClient.ObleTra
{
    /// <summary>
    /// Proxy of the receiver's service; the binding comes from the endpoint named in app.config, the address from the
    /// object's settings.
    /// </summary>
    public class ReceiverServiceResponseClient : ClientBase<DRAREREX.WCF.IReceiverServiceResponse>, DRAREREX.WCF.IReceiverServiceResponse
    {
        public ReceiverServiceResponseClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public string SendAlarm(string requestData) { return Channel.SendAlarm(requestData); }

        public string SendRecorderInfo(string requestData) { return Channel.SendRecorderInfo(requestData); }

        public string GetNTPServerInfo(string requestData) { return Channel.GetNTPServerInfo(requestData); }

        public string SendHeartBeat(string requestData) { return Channel.SendHeartBeat(requestData); }
    }
}
